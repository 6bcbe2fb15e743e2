/*
 * Exposes the WorkspacePage_obj1_Bindings object to native XAML through one interface, the
 * component connector. Unlike the MetadataPanel_obj3_Bindings object, it lists no data template
 * interfaces.
 */
namespace WinRT.ExifFeatherVtableClasses
{
    using System.Runtime.InteropServices;

    internal sealed class ExifFeather_App_Views_WorkspacePage_WorkspacePage_obj1_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // Has a single entry and is rebuilt on each call.
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }
}
