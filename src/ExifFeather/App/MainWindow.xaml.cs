using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using ExifFeather.App.Services;
using ExifFeather.App.Views;

namespace ExifFeather.App;

public sealed partial class MainWindow : Window
{
    /// <summary>Dimensions naturelles de la fenêtre principale ; elle se réduit
    /// à l'écran s'il est plus petit, elle ne s'agrandit jamais.</summary>
    public static readonly (double Width, double Height) NaturalSize = (1300, 800);

    /// <summary>Plus petite fenêtre admise.</summary>
    public static readonly (double Width, double Height) MinimumSize = (960, 600);

    /// <summary>
    /// Computed by Fit in the constructor and only applied after Activate in ShowFitted.
    /// </summary>
    private readonly bool _maximize;

    /// <summary>
    /// Order matters: chrome, then sizing and placement, then scale tracking, all before the window
    /// is first shown.
    /// </summary>
    public MainWindow()
    {
        InitializeComponent();
        WindowSizer.ApplyStandardChrome(this, AppTitleBar, Root);
        // Fit shrinks toward the screen, at least 960 by 600 and at most 1300 by 800, and reports
        // whether to maximize instead.
        _maximize = WindowSizer.Fit(this, NaturalSize, MinimumSize);
        WindowSizer.TrackScale(this, Root, MinimumSize);

        // Licence changes may arrive off the UI thread, so the title update is queued onto the
        // window's dispatcher.
        AppServices.License.Changed += (_, _) =>
            DispatcherQueue.TryEnqueue(UpdateTitle);
        UpdateTitle();

        // Always starts on the startup page; later moves go through GoTo.
        RootFrame.Navigate(typeof(StartupPage));
    }

    /// <summary>Affiche la fenêtre à sa taille utile (elle doit déjà avoir été
    /// logée par <see cref="WindowSizer.Fit"/> pour apparaître au bon endroit,
    /// sans avoir sauté sur l'écran principal) puis la met au premier plan.</summary>
    public void ShowFitted()
    {
        // Maximizing waits until the window has been activated.
        Activate();
        WindowSizer.MaximizeIfNeeded(this, _maximize);
    }

    /// <summary>Affiche le plan à côté du nom de l'application : utile pour
    /// voir d'un coup d'œil dans quelle formule l'utilisateur travaille.</summary>
    private void UpdateTitle()
        => TitlePlan.Text = AppServices.License.PlanLabel;

    /// <summary>Navigation globale (depuis la page d'accueil notamment).</summary>
    public void GoTo(Type page, object? parameter = null)
        => RootFrame.Navigate(page, parameter, new DrillInNavigationTransitionInfo());
}
