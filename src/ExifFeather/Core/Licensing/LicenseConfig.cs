using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Licensing;

/// <summary>
/// Points d'entrée du serveur de licences — variables de configuration.
/// </summary>
public static class LicenseConfig
{
    /// <summary>Site officiel.</summary>
    public const string BaseUrl = "https://exiffeather.example";

    /// <summary>Clé publique Ed25519 : seul moyen pour l'application de savoir
    /// qu'une réponse vient du serveur légitime. La clé privée reste hors de
    /// l'application et de ce dépôt.</summary>
    public const string PublicKeyBase64 = "vE9QBzd3ZIw2aofYTRr6sReWpSa5Ngcw6gTvLEWzLAY=";

    /// <summary>Adresse affichée dans les messages d'erreur de l'application.</summary>
    public const string SupportEmail = "support@exiffeather.example";
    /// <summary>Adresse dédiée aux demandes relatives aux données personnelles.</summary>
    public const string PrivacyEmail = "privacy@exiffeather.example";

    public static string ApiUrl(string action)
        => $"{BaseUrl}/api/v1/index.php?action={action}";

    // La langue de l'interface est toujours passée en ?lang=.
    public static string Web(string path, string? query = null, string? anchor = null)
        => $"{BaseUrl}/{path}?{(string.IsNullOrEmpty(query) ? "" : query + "&")}lang={Localization.L.Lang}"
           + (anchor is null ? "" : "#" + anchor);

    public static string RegisterUrl => Web("register.php");
    public static string AccountUrl => Web("account/");
    public static string PricingUrl => Web("account/", anchor: "offres");
    public static string DevicesUrl => Web("account/devices.php");
    public static string ForgotUrl => Web("forgot.php");
    public static string AccountPrivacyUrl => Web("account/privacy.php");
    public static string SupportUrl => Web("support.php");

    /// <summary>Questions fréquentes : section #faq de la page d'assistance.</summary>
    public static string FaqUrl => Web("support.php", anchor: "faq");
    public static string PrivacyUrl => Web("legal/privacy.php");
    public static string TermsUrl => Web("legal/terms.php");
    public static string SalesTermsUrl => Web("legal/cgv.php");
    public static string LegalNoticeUrl => Web("legal/mentions.php");
    public static string DownloadUrl => Web("download.php");

    /// <summary>Formulaire de contact public. La version installée est passée
    /// dans l'URL.</summary>
    public static string ContactUrl(string appVersion)
        => Web("support.php", "v=" + Uri.EscapeDataString(appVersion), "contact");

    public static string AccountSupportUrl(string appVersion)
        => Web("account/support.php", "v=" + Uri.EscapeDataString(appVersion));

    /// <summary>
    /// This is also the HttpClient timeout; when it elapses, SendAsync reports a network error.
    /// </summary>
    public static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(15);
}
