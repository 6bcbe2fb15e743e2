/*
 * Runs when the module loads, before its other code, to prepare and load the Windows App SDK
 * runtime.
 */
namespace Microsoft.Windows.ApplicationModel.WindowsAppRuntime.Common
{
    using System.Runtime.CompilerServices;

    internal class AutoInitialize
    {
        [ModuleInitializer]
        internal static void InitializeWindowsAppSDK()
        {
            global::Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS.AutoInitialize.AccessWindowsAppSDK();
        }
    }
}
