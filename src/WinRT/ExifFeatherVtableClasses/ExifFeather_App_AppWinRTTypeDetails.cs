/*
 * Lists the WinRT interfaces, with their IIDs and vtables, that the App object answers for when it
 * is handed to native code: the application overrides, through which callbacks such as launch
 * reach it, and the XAML metadata provider used to resolve types.
 */
namespace WinRT.ExifFeatherVtableClasses
{
    using System.Runtime.InteropServices;

    internal sealed class ExifFeather_App_AppWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // A new array is built on each call.
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.IApplicationOverridesMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.IApplicationOverridesMethods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }
}
