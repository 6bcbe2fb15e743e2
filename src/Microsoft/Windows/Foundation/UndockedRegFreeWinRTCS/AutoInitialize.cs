namespace Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS
{
    using System;
    using System.Globalization;

    internal class AutoInitialize
    {
        /// <summary>
        /// Points the Windows App SDK at the copy next to the app and loads its DLLs.
        /// </summary>
        internal static void AccessWindowsAppSDK()
        {
            // Set these environment variables prior to calling WindowsAppSDK APIs.

            Environment.SetEnvironmentVariable("MICROSOFT_WINDOWSAPPRUNTIME_BASE_DIRECTORY", AppContext.BaseDirectory);
            // The process id is written with invariant culture, so the value is plain digits
            // whatever the user's locale.
            Environment.SetEnvironmentVariable("MICROSOFT_WINDOWSAPPRUNTIME_BASE_DIRECTORY_PID", Environment.ProcessId.ToString(CultureInfo.InvariantCulture));

            // Ensure load WindowsAppSDK DLLs.

            NativeMethods.WindowsAppRuntime_EnsureIsLoaded();
        }
    }
}
