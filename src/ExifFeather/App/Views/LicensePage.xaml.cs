using System;
using System.Threading;
using System.Threading.Tasks;
using ExifFeather.App.Services;
using ExifFeather.Core.Licensing;
using ExifFeather.Core.Localization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace ExifFeather.App.Views;

/// <summary>
/// Page « Ma licence » : formule, quota du mois, numéro de série et ordinateurs. Tout état vient du
/// gestionnaire de licences ; la page ne fait que l'afficher et relayer ses actions.
/// </summary>
public sealed partial class LicensePage : Page
{
    public LicensePage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Subscribing here and unsubscribing in OnNavigatedFrom keeps one Changed handler per visit.
    /// </summary>
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        AppServices.License.Changed += OnLicenseChanged;
        UpdateView();
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        AppServices.License.Changed -= OnLicenseChanged;
    }

    /// <summary>
    /// Changed may be raised off the UI thread (a quota reservation, a background check), hence
    /// the dispatcher hop.
    /// </summary>
    private void OnLicenseChanged(object? sender, EventArgs e) => DispatcherQueue.TryEnqueue(UpdateView);

    private void UpdateView()
    {
        LicenseManager license = AppServices.License;
        LicenseData? data = license.Current;

        PlanText.Text = license.PlanLabel;
        PlanHint.Text = license.IsPaidActive
            ? L.T("Votre formule n'a pas de limite de fichiers et inclut la modification des métadonnées.")
            : L.T("Formule gratuite : {n} fichiers par mois, comptés sur cet ordinateur, sans compte ni connexion. Le compteur repart à zéro le 1er de chaque mois.",
                ("n", license.FreeQuota));
        NoticeBar.Message = license.Notice ?? "";
        NoticeBar.IsOpen = !string.IsNullOrEmpty(license.Notice);

        // A null Remaining means a paid plan without quota.
        bool unlimited = license.Remaining is null;
        UsageText.Text = unlimited
            ? L.T("Fichiers illimités")
            : L.T("{used} / {quota} fichiers", ("used", license.FreeUsed), ("quota", license.FreeQuota));
        UsageBar.Visibility = unlimited ? Visibility.Collapsed : Visibility.Visible;
        UsageBar.Maximum = Math.Max(1, license.FreeQuota);
        UsageBar.Value = Math.Min(license.FreeUsed, license.FreeQuota);

        // Only a monthly plan ends; once ended, the free plan applies until it is renewed.
        bool monthly = data?.Plan == "monthly";
        ValidUntilPanel.Visibility = monthly ? Visibility.Visible : Visibility.Collapsed;
        if (monthly)
        {
            string end = data!.ValidUntilUtc is DateTime d ? L.Date(d.ToLocalTime()) : "—";
            ValidUntilText.Text = license.IsExpired ? L.T("Terminé le {d}", ("d", end)) : end;
        }

        SerialText.Text = data?.SerialHint ?? license.Serial ?? L.T("Aucun — formule gratuite");

        DevicesPanel.Visibility = data is null ? Visibility.Collapsed : Visibility.Visible;
        if (data is not null)
        {
            string devices = data.MaxDevices is int max ? $"{data.DevicesActive ?? 0} / {max}" : $"{data.DevicesActive ?? 0}";
            DevicesText.Text = license.LastOnlineCheckUtc is DateTime last
                ? devices + " · " + L.T("dernière vérification en ligne") + " " + L.Date(last.ToLocalTime(), true)
                : devices;
        }

        // Refreshing and deactivating act on the serial registered on this computer.
        bool registered = !string.IsNullOrEmpty(license.Serial);
        RefreshButton.Visibility = DeactivateButton.Visibility = registered ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>The activation page returns to the shell after activating or continuing.</summary>
    private void EnterSerial_Click(object sender, RoutedEventArgs e) => App.MainWindow?.GoTo(typeof(ActivationPage));

    private async void Refresh_Click(object sender, RoutedEventArgs e) =>
        await RunAsync(AppServices.License.RevalidateAsync, "Actualisation de la licence", L.T("Licence à jour."));

    private async void Deactivate_Click(object sender, RoutedEventArgs e)
    {
        var confirm = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = L.T("Désactiver cet ordinateur ?"),
            Content = L.T("La place sera libérée pour activer votre licence sur un autre ordinateur. Exif Feather reste utilisable ici en formule gratuite ; vous pourrez réactiver cet ordinateur plus tard avec votre numéro de série."),
            PrimaryButtonText = L.T("Désactiver"),
            CloseButtonText = L.T("Annuler"),
            DefaultButton = ContentDialogButton.Close
        };
        if (await confirm.ShowAsync() != ContentDialogResult.Primary) return;

        await RunAsync(AppServices.License.DeactivateAsync, "Désactivation",
            L.T("Cet ordinateur a été désactivé. La formule gratuite s'applique."));
    }

    /// <summary>
    /// Runs a licence request with the buttons disabled, then shows its outcome: network errors as
    /// a warning, since they may pass on a retry.
    /// </summary>
    private async Task RunAsync(Func<CancellationToken, Task<LicenseResult>> request, string logLabel, string success)
    {
        SetBusy(true);
        LicenseResult result = await request(CancellationToken.None);
        SetBusy(false);
        AppServices.Log($"{logLabel} : {result.Code}");
        if (result.Ok)
            Show(InfoBarSeverity.Success, success);
        else
            Show(result.IsNetworkError ? InfoBarSeverity.Warning : InfoBarSeverity.Error, result.Message);
        // A notice may be set after Changed was raised, so the view is refreshed once more here.
        UpdateView();
    }

    private void SetBusy(bool busy)
    {
        RefreshButton.IsEnabled = DeactivateButton.IsEnabled = !busy;
        BusyRing.IsActive = busy;
        BusyRing.Visibility = busy ? Visibility.Visible : Visibility.Collapsed;
    }

    private void Show(InfoBarSeverity severity, string message)
    {
        MessageBar.Severity = severity;
        MessageBar.Message = message;
        MessageBar.IsOpen = true;
    }

    private async void Devices_Click(object sender, RoutedEventArgs e) => await AppServices.OpenUrlAsync(LicenseConfig.DevicesUrl);

    private async void Pricing_Click(object sender, RoutedEventArgs e) => await AppServices.OpenUrlAsync(LicenseConfig.PricingUrl);
}
