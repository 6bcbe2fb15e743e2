/*
 * Exposes the type metadata provider to native code as IXamlMetadataProvider. The XAML parser uses
 * it to resolve the type names found in markup to descriptors of this app's types.
 */
namespace WinRT.ExifFeatherVtableClasses
{
    using System.Runtime.InteropServices;

    internal sealed class ExifFeather_App_ExifFeather_App_XamlTypeInfo_XamlMetaDataProviderWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // Has a single entry and is rebuilt on each call.
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }
}
