/*
 * Lists the COM interfaces the LicensePage object answers for while the native XAML runtime holds
 * it. It has the UIElement, FrameworkElement and Control override interfaces and the two
 * composition ones, as the other controls here do. It also adds the Page overrides and the
 * component connector that binds the named elements of its markup.
 */
namespace WinRT.ExifFeatherVtableClasses
{
    using System.Runtime.InteropServices;

    internal sealed class ExifFeather_App_Views_LicensePageWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        /// <summary>
        /// Entries follow the class chain from UIElement to Page, one override interface per level,
        /// with the two composition interfaces placed after UIElement.
        /// </summary>
        public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // A fresh array is returned on each call, so a caller that keeps or changes it does
            // not affect later calls.
            return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
            {
                new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                        {
                            // Each entry pairs an IID with a vtable that forwards into the managed
                            // object. The Page entry further down is what lets the frame call
                            // navigation overrides such as OnNavigatedTo on this page. Without it,
                            // navigation still happens but those overrides are not run.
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
                            IID = ABI.Microsoft.UI.Xaml.Controls.IPageOverridesMethods.IID,
                            Vtable = ABI.Microsoft.UI.Xaml.Controls.IPageOverridesMethods.AbiToProjectionVftablePtr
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
