/*
 * Gives the COM interface entries the MetadataPanel control exposes while the native XAML runtime
 * holds it. These are the override interfaces of UIElement, FrameworkElement and Control, so that
 * layout, template and input overrides written in C# are called, the composition interfaces for
 * animation and visuals, and the component connector that wires named markup elements to fields.
 */
namespace WinRT.ExifFeatherVtableClasses
{
    using System.Runtime.InteropServices;

    internal sealed class ExifFeather_App_Controls_MetadataPanelWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        /// <summary>
        /// The order follows the class chain from UIElement down to Control, with the two
        /// composition entries after UIElement. Each entry pairs an interface IID with the vtable
        /// that forwards calls into the managed object.
        /// </summary>
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // Without an entry, a native query for that interface finds nothing on
                            // this object, so overrides at that level are not reached. Unlike the
                            // page and dialog entries, there is no Page or ContentControl level
                            // here.
                            IID = ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Composition.IAnimationObjectMethods.IID,
                            Vtable = ABI.Microsoft.UI.Composition.IAnimationObjectMethods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Composition.IVisualElementMethods.IID,
                            Vtable = ABI.Microsoft.UI.Composition.IVisualElementMethods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Composition.IVisualElement2Methods.IID,
                            Vtable = ABI.Microsoft.UI.Composition.IVisualElement2Methods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.AbiToProjectionVftablePtr
                        },
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            IID = ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                        }
            };
        }
    }
}
