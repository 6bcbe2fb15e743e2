using System;
using System.Collections.Generic;
using System.Linq;
using ExifFeather.App.Services;
using ExifFeather.Core.Localization;
using Microsoft.UI.Xaml;

namespace ExifFeather.App.Views;

/// <summary>
/// Fenêtre « Détails EXIF » d'un fichier : le panneau de métadonnées en grand, une fenêtre par
/// fichier.
/// </summary>
public sealed partial class MetadataWindow : Window
{
    /// <summary>Dimensions naturelles ; la fenêtre se réduit à l'écran s'il est plus petit.</summary>
    public static readonly (double Width, double Height) NaturalSize = (720, 860);

    /// <summary>Plus petite fenêtre admise.</summary>
    public static readonly (double Width, double Height) MinimumSize = (420, 480);

    /// <summary>Open windows by source path, so a file is never shown in two windows.</summary>
    private static readonly Dictionary<string, MetadataWindow> OpenWindows = new(StringComparer.OrdinalIgnoreCase);

    private readonly bool _maximize;

    private MetadataWindow(ImageItem item)
    {
        InitializeComponent();
        WindowSizer.ApplyStandardChrome(this, AppTitleBar, Root);
        _maximize = WindowSizer.Fit(this, NaturalSize, MinimumSize);
        WindowSizer.TrackScale(this, Root, MinimumSize);

        Title = TitleText.Text = L.T("Détails EXIF — {file}", ("file", item.FileName));
        DetailPanel.IsWindowMode = true;
        DetailPanel.HostWindow = this;
        Closed += (_, _) => OpenWindows.Remove(item.Path);
    }

    /// <summary>
    /// Opens the item's window, or brings forward the one already open for that file, then shows
    /// the item, on the "Tout voir" tab when <paramref name="allTab"/> is set.
    /// </summary>
    public static void Show(ImageItem item, bool allTab)
    {
        if (!OpenWindows.TryGetValue(item.Path, out var window))
        {
            window = new MetadataWindow(item);
            OpenWindows[item.Path] = window;
            window.Activate();
            WindowSizer.MaximizeIfNeeded(window, window._maximize);
        }
        else
        {
            window.Activate();
        }

        // ShowAsync makes the tabs visible before its first await, so the tab can be chosen now.
        _ = window.DetailPanel.ShowAsync(item);
        if (allTab) window.DetailPanel.SelectAllTab();
    }

    /// <summary>Ferme toutes les fenêtres de détails (à la fermeture de la fenêtre principale).</summary>
    public static void CloseAll()
    {
        foreach (var window in OpenWindows.Values.ToList())
            window.Close();
    }
}
