/*
 * Exposes a descriptor of one app type to native code as IXamlType, which the XAML parser uses to
 * create instances of that type and find its members.
 */
namespace WinRT.ExifFeatherVtableClasses
{
    using System.Runtime.InteropServices;

    internal sealed class ExifFeather_App_ExifFeather_App_XamlTypeInfo_XamlUserTypeWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // Has a single entry and is rebuilt on each call.
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.Markup.IXamlTypeMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Markup.IXamlTypeMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }
}
