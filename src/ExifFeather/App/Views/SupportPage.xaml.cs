/*
 * Fills a support page every time it is navigated to: contact addresses, version and legal text,
 * diagnostics, a list of benefits, supported formats grouped by category, the saved language and
 * an update status. The language combo saves the chosen tag to settings and then reveals a restart
 * button, whose handler asks the app to restart. The link buttons all pass a web or mailto address
 * through one helper to the shared URL opener. Other handlers copy the diagnostics, open the data
 * folder, or confirm and wipe local data before exiting, and all feedback goes through a single
 * message bar.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ExifFeather.App.Services;
using ExifFeather.Core.Licensing;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Windows.ApplicationModel.DataTransfer;
using Application = Microsoft.UI.Xaml.Application;

namespace ExifFeather.App.Views;

public sealed partial class SupportPage : Page
{
    public SupportPage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        SupportMailText.Text = LicenseConfig.SupportEmail;
        PrivacyMailText.Text = LicenseConfig.PrivacyEmail;
        VersionText.Text = L.T("Version {v}", ("v", AppServices.AppVersion));
        CopyrightText.Text = L.T("© {year} {author} — tous droits réservés. Création {author}.",
            ("year", DateTime.Now.Year), ("author", "Nadia Mercier"));
        LegalVersionText.Text = L.T("Documents en vigueur : version {v}", ("v", "2026-10-18"));
        DiagText.Text = AppServices.Diagnostics();
        BenefitsText.Text = string.Join(Environment.NewLine,
            "• " + L.T("Vie privée : position GPS, numéros de série, auteur et logiciel retirés avant tout partage."),
            "• " + L.T("Sécurité : traitement 100 % local, aucun fichier envoyé en ligne."),
            "• " + L.T("Qualité intacte : aucune recompression de l'image, du son ou de la vidéo."),
            "• " + L.T("Gain de temps : des centaines de fichiers et de dossiers traités en un clic."),
            "• " + L.T("Contrôle : suppression sélective, modification de l'auteur, du copyright, des mots-clés et des dates."),
            "• " + L.T("Conformité : aide à respecter le RGPD quand vous publiez des photos de personnes ou de lieux."));
        // Groups all formats by category and writes one line per group, with each extension's
        // leading dot removed and the rest upper-cased; for example, a group holding .jpg and
        // .jpeg becomes "label : JPG, JPEG".
        FormatsText.Text = string.Join(Environment.NewLine,
            MediaFormats.All.GroupBy(f => f.Category)
                .Select(g => MediaFormats.CategoryLabel(g.Key) + " : " +
                             string.Join(", ", g.SelectMany(f => f.Extensions).Select(v => v.TrimStart('.').ToUpperInvariant()))));

        // The flag is raised around the SelectedIndex assignment because changing the index fires
        // Language_SelectionChanged; without the flag, just opening the page would save the
        // language and show the restart prompt.
        _loadingLanguage = true;
        var lang = AppServices.Settings.Language ?? "";
        // Index 0 is the entry used for an empty or unknown setting, and indexes 1 and 2 stand for
        // fr and en, so this mapping must match the order of the items in the combo.
        LanguageCombo.SelectedIndex = lang switch { "fr" => 1, "en" => 2, _ => 0 };
        _loadingLanguage = false;
        var data = AppServices.License.Current;
        // A store install hides the download button and skips the version check. Otherwise, an
        // update is reported only when license data exists and says a newer version than the
        // running one is available.
        if (AppServices.IsStoreInstall)
        {
            UpdateText.Text = L.T("Installée depuis le Microsoft Store : les mises à jour sont automatiques.");
            DownloadButton.Visibility = Visibility.Collapsed;
        }
        else if (data is not null && data.HasNewerVersion(AppServices.AppVersion))
            UpdateText.Text = L.T("La version {v} est disponible (vous utilisez la {cur}).",
                ("v", data.LatestVersion), ("cur", AppServices.AppVersion));
        else
            UpdateText.Text = L.T("Vous utilisez la dernière version ({v}).", ("v", AppServices.AppVersion));
    }

    /// <summary>
    /// True only while OnNavigatedTo is setting the combo from code.
    /// </summary>
    private bool _loadingLanguage;

    private void Language_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Skips changes made from code and items that have no string Tag.
        if (_loadingLanguage || LanguageCombo.SelectedItem is not ComboBoxItem { Tag: string tag }) return;
        // An empty tag is stored as null, which OnNavigatedTo reads back as index 0.
        AppServices.Settings.Language = tag.Length == 0 ? null : tag;
        AppServices.Settings.Save();
        RestartButton.Visibility = Visibility.Visible;
        // The en and fr messages are fixed strings, not translated ones, so the confirmation
        // appears in the newly chosen language even though the running interface still uses the
        // old one.
        Show(InfoBarSeverity.Informational, tag == "en"
            ? "Language saved. Restart Exif Feather to apply it."
            : tag == "fr"
                ? "Langue enregistrée. Redémarrez Exif Feather pour l'appliquer."
                : L.T("Langue enregistrée. Redémarrez Exif Feather pour l'appliquer."));
    }

    private void Restart_Click(object sender, RoutedEventArgs e)
    {
        // If Restart returns false, a warning asks the user to close and reopen the app by hand.
        if (!AppServices.Restart())
            Show(InfoBarSeverity.Warning, L.T("Fermez puis rouvrez Exif Feather pour appliquer la nouvelle langue."));
    }

    private async void Download_Click(object sender, RoutedEventArgs e) => await Open(LicenseConfig.DownloadUrl);

    private async void AccountSupport_Click(object sender, RoutedEventArgs e)
        => await Open(LicenseConfig.AccountSupportUrl(AppServices.AppVersion));

    /// <summary>
    /// Every link handler goes through here, so all addresses reach the shared opener the same way.
    /// </summary>
    private static Task Open(string url) => AppServices.OpenUrlAsync(url);

    private async void Contact_Click(object sender, RoutedEventArgs e)
        => await Open(LicenseConfig.ContactUrl(AppServices.AppVersion));

    /// <summary>
    /// Only the subject is escaped with EscapeDataString, which turns spaces and the dash into
    /// valid mailto query characters; the address itself is inserted unchanged.
    /// </summary>
    private async void Mail_Click(object sender, RoutedEventArgs e)
        => await Open($"mailto:{LicenseConfig.SupportEmail}?subject=" +
                      Uri.EscapeDataString(L.T("Exif Feather {v} — demande de support",
                          ("v", AppServices.AppVersion))));

    private async void PrivacyMail_Click(object sender, RoutedEventArgs e)
        => await Open($"mailto:{LicenseConfig.PrivacyEmail}?subject=" +
                      Uri.EscapeDataString(L.T("Exif Feather — demande RGPD")));
    private async void Faq_Click(object sender, RoutedEventArgs e) => await Open(LicenseConfig.FaqUrl);
    private async void Privacy_Click(object sender, RoutedEventArgs e)
        => await Open(LicenseConfig.PrivacyUrl);
    private async void MyData_Click(object sender, RoutedEventArgs e)
        => await Open(LicenseConfig.AccountPrivacyUrl);
    private async void Terms_Click(object sender, RoutedEventArgs e) => await Open(LicenseConfig.TermsUrl);
    private async void Cgv_Click(object sender, RoutedEventArgs e)
        => await Open(LicenseConfig.SalesTermsUrl);

    private async void Legal_Click(object sender, RoutedEventArgs e)
        => await Open(LicenseConfig.LegalNoticeUrl);
    private async void Site_Click(object sender, RoutedEventArgs e) => await Open(LicenseConfig.BaseUrl);
    private async void ExifTool_Click(object sender, RoutedEventArgs e) => await Open("https://exiftool.org");

    private void CopyDiag_Click(object sender, RoutedEventArgs e)
    {
        // Copies the text shown on the page, which OnNavigatedTo filled from the diagnostics.
        var package = new DataPackage();
        package.SetText(DiagText.Text);
        Clipboard.SetContent(package);
        Show(InfoBarSeverity.Success, L.T("Informations techniques copiées dans le presse-papiers."));
    }

    private async void OpenLogs_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            // If resolving or launching the folder throws, for example because the path is
            // missing, the error is caught and shown as a warning with the exception message.
            var folder = await Windows.Storage.StorageFolder.GetFolderFromPathAsync(AppServices.DataFolder);
            await Windows.System.Launcher.LaunchFolderAsync(folder);
        }
        catch (Exception ex)
        {
            Show(InfoBarSeverity.Warning, L.T("Impossible d'ouvrir le dossier : {err}", ("err", ex.Message)));
        }
    }

    private async void ClearLocal_Click(object sender, RoutedEventArgs e)
    {
        var confirm = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = L.T("Effacer les données locales ?"),
            Content = L.T("Le numéro de série enregistré, les réglages et les journaux de cet ordinateur seront supprimés, puis Exif Feather se fermera. Votre compte et votre licence en ligne ne sont pas supprimés : vous pourrez réactiver l'application avec votre numéro de série. Pour libérer la place de cet ordinateur, utilisez d'abord « Ma licence › Désactiver cet ordinateur »."),
            PrimaryButtonText = L.T("Effacer et fermer"),
            CloseButtonText = L.T("Annuler"),
            DefaultButton = ContentDialogButton.Close
        };
        // Any result other than the primary button cancels, including dismissing the dialog; Close
        // is the default button, so pressing Enter does not wipe data.
        if (await confirm.ShowAsync() != ContentDialogResult.Primary) return;
        AppServices.ClearLocalData();
        // Exits right after clearing, as the dialog text told the user.
        Application.Current.Exit();
    }

    /// <summary>
    /// Reuses the one InfoBar: each call replaces the previous severity and message and opens it
    /// again.
    /// </summary>
    private void Show(InfoBarSeverity severity, string message)
    {
        MessageBar.Severity = severity;
        MessageBar.Message = message;
        MessageBar.IsOpen = true;
    }
}
