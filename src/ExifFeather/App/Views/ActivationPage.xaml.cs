/*
 * Collects a serial number and terms consent, and enables activation only when the serial
 * normalizes and the consent box is checked. Consent is saved to settings as soon as it changes
 * and is restored on navigation when the stored version matches. The raw serial text is passed to
 * the license service. On success the page moves to the shell. On failure it opens the info bar
 * and, for a device limit, shows the devices link. The remaining handlers open service pages.
 */
using System.Threading.Tasks;
using ExifFeather.App.Services;
using ExifFeather.Core.Licensing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace ExifFeather.App.Views;

/// <summary>
/// Page d'activation du logiciel : saisie et activation du numéro de série,
/// acceptation des CGV et liens vers le compte, les tarifs et le support.
/// </summary>
public sealed partial class ActivationPage : Page
{
    public ActivationPage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // Message éventuel transmis lors de la navigation.
        if (e.Parameter is string message && message.Length > 0)
        {
            Show(InfoBarSeverity.Warning, message);
        }

        // Prefills the serial from the license service, so that a known serial needs no retyping.
        if (AppServices.License.Serial is { } serial)
        {
            SerialBox.Text = serial;
        }

        // CGV 2026-10-18 : coche pré-remplie si déjà acceptées à cette version.
        ConsentCheck.IsChecked =
            AppServices.Settings.PrivacyAcceptedVersion == "2026-10-18";

        // Focuses the serial box, so typing and the Enter shortcut work without clicking first.
        SerialBox.Focus(FocusState.Programmatic);
    }

    /// <summary>
    /// NormalizeSerial returns null for an unusable serial, and a null IsChecked (indeterminate)
    /// counts as unchecked. Both conditions must hold.
    /// </summary>
    private bool CanActivate =>
        LicenseManager.NormalizeSerial(SerialBox.Text) is not null && (ConsentCheck.IsChecked ?? false);

    private void SerialBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        ActivateButton.IsEnabled = CanActivate;
    }

    private void Consent_Changed(object sender, RoutedEventArgs e)
    {
        ActivateButton.IsEnabled = CanActivate;
        // Unchecking stores null, so the box starts unchecked on the next visit. Save persists the
        // choice at once rather than waiting for activation.
        AppServices.Settings.PrivacyAcceptedVersion =
            (ConsentCheck.IsChecked ?? false) ? "2026-10-18" : null;
        AppServices.Settings.Save();
    }

    private async void SerialBox_KeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        // Checks IsEnabled so that Enter follows the same rule as the button and is ignored while
        // SetBusy(true) has disabled it.
        if (e.Key == Windows.System.VirtualKey.Enter && ActivateButton.IsEnabled)
        {
            await ActivateAsync();
        }
    }

    private async void Activate_Click(object sender, RoutedEventArgs e)
    {
        await ActivateAsync();
    }

    private async Task ActivateAsync()
    {
        // Disables input during the await, which prevents a second activation from starting in
        // parallel.
        SetBusy(true);
        MessageBar.IsOpen = false;
        // Hides the devices link left over from an earlier device-limit failure.
        DevicesLinkPanel.Visibility = Visibility.Collapsed;

        LicenseResult result = await AppServices.License.ActivateAsync(SerialBox.Text);

        // Recomputes the button state from CanActivate instead of simply re-enabling it.
        SetBusy(false);

        if (result.Ok)
        {
            AppServices.Log($"Activation réussie : {result.Code}");
            App.MainWindow?.GoTo(typeof(ShellPage));
            return;
        }

        if (result.Code == "DEVICE_LIMIT")
        {
            DevicesLinkPanel.Visibility = Visibility.Visible;
        }

        // Network errors are shown as warnings and other failures as errors.
        Show(result.IsNetworkError ? InfoBarSeverity.Warning : InfoBarSeverity.Error, result.Message);
    }

    private void SetBusy(bool busy)
    {
        ActivateButton.IsEnabled = !busy && CanActivate;
        SerialBox.IsEnabled = !busy;
        ActivateRing.IsActive = busy;
        ActivateRing.Visibility = busy ? Visibility.Visible : Visibility.Collapsed;
        ActivateIcon.Visibility = busy ? Visibility.Collapsed : Visibility.Visible;
    }

    private void Show(InfoBarSeverity severity, string message)
    {
        MessageBar.Severity = severity;
        MessageBar.Message = message;
        MessageBar.IsOpen = true;
    }

    /// <summary>
    /// Leaves for the shell without activating.
    /// </summary>
    private void Continue_Click(object sender, RoutedEventArgs e)
    {
        App.MainWindow?.GoTo(typeof(ShellPage));
    }

    private async void Pricing_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.PricingUrl);
    }

    private async void Account_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.AccountUrl);
    }

    private async void Terms_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.TermsUrl);
    }

    private async void Privacy_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.PrivacyUrl);
    }

    private async void Cgv_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.SalesTermsUrl);
    }

    private async void Support_Click(object sender, RoutedEventArgs e)
    {
        // The support link carries the app version.
        await AppServices.OpenUrlAsync(LicenseConfig.ContactUrl(AppServices.AppVersion));
    }

    private async void Devices_Click(object sender, RoutedEventArgs e)
    {
        await AppServices.OpenUrlAsync(LicenseConfig.DevicesUrl);
    }
}
