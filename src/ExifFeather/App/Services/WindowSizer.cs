using System;
using Microsoft.UI.Composition.SystemBackdrops;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using WinRT.Interop;

namespace ExifFeather.App.Services;

/// <summary>Mise en page du cadre de fenêtre : gabarit standard (barre de titre personnalisée, Mica) et
/// dimensions par défaut ajustées à l'écran.</summary>
internal static class WindowSizer
{
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    private static extern uint GetDpiForWindow(nint hwnd);

    /// <summary>Facteur d'échelle de l'écran qui affiche la fenêtre (DPI de la fenêtre / 96).</summary>
    public static double Scale(Window window)
    {
        try
        {
            uint dpi = GetDpiForWindow(WindowNative.GetWindowHandle(window));
            // A DPI of 0 is treated as scale 1.0, and so is any failure. For example, 144 DPI
            // gives 1.5.
            return dpi > 0 ? dpi / 96.0 : 1.0;
        }
        catch
        {
            return 1.0;
        }
    }

    /// <summary>Dimensions naturelles (en unités logiques, mises à l'échelle), bornées à la zone de travail
    /// et centrées. Renvoie vrai si elles dépassaient l'écran. Le minimum suit l'échelle courante ; au
    /// changement d'écran la fenêtre suit via <see cref="TrackScale"/>.</summary>
    public static bool Fit(Window window, (double Width, double Height) natural, (double Width, double Height) minimum)
    {
        AppWindow appWindow = window.AppWindow;
        double scale = Scale(window);
        int Px(double value) => (int)Math.Round(value * scale);
        Windows.Graphics.RectInt32 work = DisplayArea.GetFromWindowId(
            appWindow.Id, DisplayAreaFallback.Primary).WorkArea;

        // Minimum d'abord : sinon une fenêtre agrandie avant conserve l'ancien minimum et refuse l'ajustement.
        SetMinimum(window, minimum, scale);

        // Logical size times the scale, rounded; for example 1200 × 1.5 gives 1800 physical
        // pixels.
        int width = Px(natural.Width), height = Px(natural.Height);
        // Checked before clamping, so the result reports an overflow even though the window itself
        // is shrunk to fit the work area.
        bool tooBig = width > work.Width || height > work.Height;
        width = Math.Min(width, work.Width);
        height = Math.Min(height, work.Height);
        // Centers within the work area, which excludes the taskbar. Integer halving can leave the
        // window one pixel off center.
        appWindow.MoveAndResize(new Windows.Graphics.RectInt32(
            work.X + (work.Width - width) / 2, work.Y + (work.Height - height) / 2, width, height));
        return tooBig;
    }

    /// <summary>Minimum, ré-appliqué à chaque déplacement vers un écran d'échelle différente.</summary>
    public static void SetMinimum(Window window, (double Width, double Height) minimum, double? scale = null)
    {
        try
        {
            // Fit passes the scale it has already read, and TrackScale passes the new
            // rasterization scale, so only a direct call reads the DPI again.
            double effective = scale ?? Scale(window);
            Windows.Graphics.RectInt32
                work = DisplayArea.GetFromWindowId(window.AppWindow.Id, DisplayAreaFallback.Primary).WorkArea;
            // Only the overlapped presenter has a minimum size; with any other presenter nothing
            // is set.
            if (window.AppWindow.Presenter is OverlappedPresenter overlapped)
            {
                // Capped at the work area so the minimum never exceeds what the screen can show.
                // The cap uses the work area of the screen that holds the window now.
                overlapped.PreferredMinimumWidth = Math.Min((int)Math.Round(minimum.Width * effective), work.Width);
                overlapped.PreferredMinimumHeight = Math.Min((int)Math.Round(minimum.Height * effective), work.Height);
            }
        }
        catch (Exception ex)
        {
            AppServices.Log("Taille minimale de la fenêtre : " + ex.Message);
        }
    }

    /// <summary>Ré-applique le minimum quand l'échelle d'affichage de la fenêtre change
    /// (déplacement vers un autre écran).</summary>
    public static void TrackScale(Window window, FrameworkElement root, (double Width, double Height) minimum)
    {
        root.Loaded += (_, _) =>
        {
            // The XamlRoot is read only after Loaded, because it can be null before then. If it is
            // still null, the scale is never tracked.
            if (root.XamlRoot is null) return;
            double last = root.XamlRoot.RasterizationScale;
            root.XamlRoot.Changed += (xr, _) =>
            {
                // XamlRoot.Changed also fires for size and visibility changes; the 0.01 tolerance
                // limits the update to real scale changes.
                if (Math.Abs(xr.RasterizationScale - last) < 0.01) return;
                last = xr.RasterizationScale;
                SetMinimum(window, minimum, last);
            };
        };
    }

    public static void MaximizeIfNeeded(Window window, bool needed)
    {
        // Does nothing unless needed is true, and does nothing when the presenter is not
        // overlapped.
        if (needed && window.AppWindow.Presenter is OverlappedPresenter overlapped) overlapped.Maximize();
    }

    /// <summary>Barre de titre personnalisée (boutons système sur fond transparent), icône de
    /// l'application et fond Mica lorsqu'il est disponible.</summary>
    public static void ApplyStandardChrome(Window window, UIElement titleBar, Panel root)
    {
        // Must be set before SetTitleBar so that the element passed in is drawn in the caption
        // area and used for dragging.
        window.ExtendsContentIntoTitleBar = true;
        window.SetTitleBar(titleBar);
        AppWindowTitleBar titleBarChrome = window.AppWindow.TitleBar;
        titleBarChrome.PreferredHeightOption = TitleBarHeightOption.Tall;
        titleBarChrome.ButtonBackgroundColor = Microsoft.UI.Colors.Transparent;
        titleBarChrome.ButtonInactiveBackgroundColor = Microsoft.UI.Colors.Transparent;
        // The button colors are semi-transparent black, so they assume a light background behind
        // the title bar.
        titleBarChrome.ButtonForegroundColor = Microsoft.UI.ColorHelper.FromArgb(0xE4, 0x00, 0x00, 0x00);
        titleBarChrome.ButtonInactiveForegroundColor = Microsoft.UI.ColorHelper.FromArgb(0x5C, 0x00, 0x00, 0x00);
        titleBarChrome.ButtonHoverBackgroundColor = Microsoft.UI.ColorHelper.FromArgb(0x10, 0x00, 0x00, 0x00);
        titleBarChrome.ButtonHoverForegroundColor = Microsoft.UI.ColorHelper.FromArgb(0xE4, 0x00, 0x00, 0x00);
        titleBarChrome.ButtonPressedBackgroundColor = Microsoft.UI.ColorHelper.FromArgb(0x18, 0x00, 0x00, 0x00);
        titleBarChrome.ButtonPressedForegroundColor = Microsoft.UI.ColorHelper.FromArgb(0xE4, 0x00, 0x00, 0x00);
        try
        {
            // A missing or unreadable icon is ignored so that the window still opens.
            window.AppWindow.SetIcon(System.IO.Path.Combine(AppContext.BaseDirectory, "Assets", "AppIcon.ico"));
        }
        catch
        {
        }
        if (MicaController.IsSupported())
        {
            window.SystemBackdrop = new MicaBackdrop();
            // The root background is made transparent so the Mica backdrop shows through;
            // otherwise the WindowBgBrush resource, which must exist in the application resources,
            // is used.
            root.Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }
        else
        {
            root.Background = (Brush)Application.Current.Resources["WindowBgBrush"];
        }
    }
}
