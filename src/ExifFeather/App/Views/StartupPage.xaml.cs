/*
 * Decides at launch whether the app may go to the shell. It first checks the license locally and
 * goes straight to the shell when the token is valid. Otherwise it revalidates online and either
 * proceeds or shows an error bar with action buttons. Retry reruns the online step, and Continue
 * enters the shell whatever the result was.
 */
using ExifFeather.App.Services;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Licensing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace ExifFeather.App.Views;

public sealed partial class StartupPage : Page
{
    public StartupPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs the local check first and goes online only when it fails, so a valid token starts
    /// without network.
    /// </summary>
    protected override async void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);

        StatusText.Text = L.T("Vérification de la licence sur cet ordinateur…");
        // The local check runs on the thread pool so the status text stays responsive while it
        // works.
        var check = await Task.Run(() => AppServices.License.CheckLocal());
        AppServices.Log($"Démarrage : licence {check}");

        if (check == TokenCheck.Valid)
        {
            App.MainWindow?.GoTo(typeof(ShellPage));
            return;
        }

        await RevalidateAsync();
    }

    private async Task RevalidateAsync()
    {
        // The spinner is reset and the error bar and buttons are hidden so that a retry starts
        // from a clean state.
        Ring.IsActive = true;
        Ring.Visibility = Visibility.Visible;
        Actions.Visibility = Visibility.Collapsed;
        ErrorBar.IsOpen = false;
        TitleText.Text = L.T("Confirmation de votre licence");
        StatusText.Text = AppServices.License.Notice ?? L.T("Connexion au serveur de licences…");

        var result = await AppServices.License.RevalidateAsync();

        Ring.IsActive = false;
        Ring.Visibility = Visibility.Collapsed;

        // The page stays only on a network error, "UPDATE_REQUIRED" or "TAMPERED". For example, a
        // non-network failure with any other code still enters the shell.
        if (result.Ok || (!result.IsNetworkError && result.Code != "UPDATE_REQUIRED" && result.Code != "TAMPERED"))
        {
            App.MainWindow?.GoTo(typeof(ShellPage));
            return;
        }

        // Pas encore validé → on montre l'écran d'accueil avec le message
        ErrorBar.Title = result.IsNetworkError ? L.T("Pas de connexion") : L.T("Vérification impossible");
        ErrorBar.Message = result.Message;
        ErrorBar.IsOpen = true;
        Actions.Visibility = Visibility.Visible;
        // The download button is shown only for "UPDATE_REQUIRED" when the app is not a Store
        // install.
        DownloadButton.Visibility = result.Code == "UPDATE_REQUIRED" && !AppServices.IsStoreInstall
            ? Visibility.Visible : Visibility.Collapsed;
        AppServices.Log($"Vérification en ligne impossible : {result.Code} — {result.Message}");
    }

    private async void Retry_Click(object sender, RoutedEventArgs e) => await RevalidateAsync();

    /// <summary>
    /// Enters the shell without a successful revalidation.
    /// </summary>
    private void Continue_Click(object sender, RoutedEventArgs e) => App.MainWindow?.GoTo(typeof(ShellPage));

    private async void Support_Click(object sender, RoutedEventArgs e) =>
        await AppServices.OpenUrlAsync(LicenseConfig.ContactUrl(AppServices.AppVersion));

    private async void Privacy_Click(object sender, RoutedEventArgs e) =>
        await AppServices.OpenUrlAsync(LicenseConfig.PrivacyUrl);

    private async void Download_Click(object sender, RoutedEventArgs e) =>
        await AppServices.OpenUrlAsync(LicenseConfig.DownloadUrl);
}
