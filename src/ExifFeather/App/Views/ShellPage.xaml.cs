/*
 * Hosts the app's main navigation: a NavigationView whose selected item decides which page the
 * content frame shows, plus two info bars for a newer release and for license notices. When the
 * page is shown, it refreshes both bars and selects the work item, which raises
 * Nav_SelectionChanged to load the matching page. It then starts a background license revalidation
 * that redraws the bars when it finishes. License change events from the shared service update the
 * bars and the upgrade entry. Menu items tagged "web-…" open links instead of changing pages.
 */
using ExifFeather.App.Services;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Licensing;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;

namespace ExifFeather.App.Views;

public sealed partial class ShellPage : Page
{
    public ShellPage()
    {
        InitializeComponent();
        // The handler is removed on Unloaded so that the long-lived license service does not keep
        // a reference to this page.
        AppServices.License.Changed += OnLicenseChanged;
        Unloaded += (_, _) => AppServices.License.Changed -= OnLicenseChanged;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        UpdateUpgradeVisibility();
        UpdateNewVersionBar();
        UpdateLicenseBar();
        // Assigning SelectedItem raises Nav_SelectionChanged, and that handler performs the actual
        // frame navigation.
        Nav.SelectedItem = NavWork;

        // Re-vérification silencieuse en arrière-plan (licence réseau)
        _ = RefreshInBackgroundAsync();
    }

    private async Task RefreshInBackgroundAsync()
    {
        // The call is fire-and-forget, so every exception is caught and logged rather than left
        // unobserved. A skipped refresh leaves the bars as OnNavigatedTo set them.
        if (!AppServices.License.ShouldRefreshInBackground()) return;
        try
        {
            var r = await AppServices.License.RevalidateAsync();
            AppServices.Log($"Actualisation de la licence : {r.Code}");
            // The bars are UI elements, so their refresh is queued on this page's dispatcher.
            DispatcherQueue.TryEnqueue(() =>
            {
                UpdateNewVersionBar();
                UpdateLicenseBar();
            });
        }
        catch (Exception ex)
        {
            AppServices.Log($"Actualisation de la licence : {ex.Message}");
        }
    }

    private void UpdateNewVersionBar()
    {
        var lic = AppServices.License.Current;
        // This method only ever opens the bar. It never closes it, so a bar opened earlier stays
        // open even when a later check fails these conditions.
        if (AppServices.IsStoreInstall || lic is null || !lic.HasNewerVersion(AppServices.AppVersion)) return;
        UpdateBar.Title = L.T("Nouvelle version disponible");
        UpdateBar.Message = L.T("La version {v} d'Exif Feather est disponible sur le site (vous utilisez la {cur}).",
            ("v", lic.LatestVersion), ("cur", AppServices.AppVersion));
        UpdateBar.IsOpen = true;
    }

    private void UpdateLicenseBar()
    {
        var notice = AppServices.License.Notice;
        LicenseBar.Title = L.T("Licence");
        // A null notice becomes an empty message, and the bar is open only when there is notice
        // text.
        LicenseBar.Message = notice ?? "";
        LicenseBar.IsOpen = !string.IsNullOrEmpty(notice);
    }

    private void LicenseBar_Click(object sender, RoutedEventArgs e)
    {
        Nav.SelectedItem = NavLicense;
    }

    private async void Update_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.DownloadUrl);
    }

    private void OnLicenseChanged(object? sender, EventArgs e)
    {
        // The updates are queued on the page's dispatcher so that the handler can run whichever
        // thread raises Changed.
        DispatcherQueue.TryEnqueue(() => { UpdateUpgradeVisibility(); UpdateLicenseBar(); });
    }

    private void UpdateUpgradeVisibility()
    {
        // La version Lifetime n'a pas de mise à niveau — on masque l'entrée du menu
        NavUpgrade.Visibility = AppServices.License.Plan == "lifetime"
            ? Visibility.Collapsed
            : Visibility.Visible;
    }

    private void Nav_SelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args)
    {
        // A missing or unknown tag, including null, falls back to WorkspacePage. For example,
        // "guide" maps to GuidePage and "work" maps to WorkspacePage.
        var tag = (args.SelectedItem as NavigationViewItem)?.Tag as string;
        var target = tag switch
        {
            "license" => typeof(LicensePage),
            "support" => typeof(SupportPage),
            "guide" => typeof(GuidePage),
            _ => typeof(WorkspacePage),
        };
        // Navigation is skipped when the target page is already shown, which avoids adding a
        // duplicate back-stack entry and replaying the transition.
        if (ContentFrame.CurrentSourcePageType != target)
            ContentFrame.Navigate(target, null, new EntranceNavigationTransitionInfo());
    }

    private async void Nav_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        // Only the "web-…" tags are handled here. Every other tag does nothing, so page changes
        // stay with Nav_SelectionChanged.
        var tag = args.InvokedItemContainer?.Tag as string;
        switch (tag)
        {
            case "web-account":
                await AppServices.OpenUrlAsync(LicenseConfig.AccountUrl);
                break;
            case "web-pricing":
                await AppServices.OpenUrlAsync(LicenseConfig.PricingUrl);
                break;
            case "web-privacy":
                await AppServices.OpenUrlAsync(LicenseConfig.PrivacyUrl);
                break;
            case "web-support":
                // The support link is built from the running app version.
                await AppServices.OpenUrlAsync(LicenseConfig.AccountSupportUrl(AppServices.AppVersion));
                break;
        }
    }
}
