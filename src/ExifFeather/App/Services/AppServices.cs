using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ExifFeather.Core.Licensing;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;
using Microsoft.Windows.AppLifecycle;

namespace ExifFeather.App.Services;

/// <summary>
/// Services partagés par toutes les pages : réglages, licence, moteur de métadonnées, journal
/// et liens externes.
/// </summary>
public static class AppServices
{
    /// <summary>
    /// The folder under local application data that LicenseStore also uses. It is declared before
    /// Settings, whose initializer reads it.
    /// </summary>
    public static readonly string DataFolder =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ExifFeather");

    private static readonly string LogPath = Path.Combine(DataFolder, "exiffeather.log");
    private static readonly object LogLock = new();

    /// <summary>Version de l'application, par exemple « 1.0.0 ».</summary>
    public static string AppVersion { get; } =
        typeof(AppServices).Assembly.GetName().Version?.ToString(3) ?? "1.0.0";

    public static AppSettings Settings { get; } = AppSettings.Load(Path.Combine(DataFolder, "settings.json"));

    public static LicenseManager License { get; } = new(AppVersion);

    /// <summary>ExifTool is looked for at Tools\exiftool\exiftool.exe beside the executable.</summary>
    public static MetadataService Metadata { get; } = new();

    private static readonly Lazy<bool> StoreInstall = new(() =>
    {
        try
        {
            // An unpackaged app has no package identity, and reading it throws.
            return Windows.ApplicationModel.Package.Current.SignatureKind == Windows.ApplicationModel.PackageSignatureKind.Store;
        }
        catch
        {
            return false;
        }
    });

    /// <summary>Vrai uniquement pour une installation depuis le Microsoft Store.</summary>
    public static bool IsStoreInstall => StoreInstall.Value;

    /// <summary>Ajoute une ligne datée au journal ; ne lève jamais d'exception.</summary>
    public static void Log(string message)
    {
        try
        {
            lock (LogLock)
            {
                Directory.CreateDirectory(DataFolder);
                File.AppendAllText(LogPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}{Environment.NewLine}");
            }
        }
        catch
        {
            // Journal indisponible (disque plein, droits) : le message est perdu.
        }
    }

    /// <summary>Ouvre un lien web ou mailto avec le programme par défaut du système.</summary>
    public static async Task OpenUrlAsync(string url)
    {
        try
        {
            if (!await Windows.System.Launcher.LaunchUriAsync(new Uri(url)))
                Log($"Ouverture du lien refusée : {url}");
        }
        catch (Exception ex)
        {
            Log($"Ouverture du lien {url} : {ex.Message}");
        }
    }

    /// <summary>
    /// Technical lines for the support page: versions, engine and plan, with no personal data.
    /// </summary>
    public static string Diagnostics() => string.Join(Environment.NewLine,
        $"{L.T("Version de l'application")} : Exif Feather {AppVersion} ({RuntimeInformation.ProcessArchitecture})",
        $"Windows : {RuntimeInformation.OSDescription}",
        $".NET : {RuntimeInformation.FrameworkDescription}",
        $"ExifTool : {(Metadata.EngineAvailable ? L.T("Présent") : L.T("ABSENT"))}",
        $"{L.T("Formule")} : {License.PlanLabel}");

    /// <summary>Relance l'application ; renvoie faux si le redémarrage est impossible.</summary>
    public static bool Restart()
    {
        try
        {
            // On success the process ends inside this call; any return is a failure reason.
            var reason = AppInstance.Restart("");
            Log($"Redémarrage impossible : {reason}");
        }
        catch (Exception ex)
        {
            Log($"Redémarrage impossible : {ex.Message}");
        }
        return false;
    }

    /// <summary>Efface l'état de licence, les réglages et les journaux de cet ordinateur.</summary>
    public static void ClearLocalData()
    {
        License.ClearLocalData();
        try
        {
            lock (LogLock)
                Directory.Delete(DataFolder, recursive: true);
        }
        catch (Exception ex)
        {
            Debug.WriteLine($"Effacement des données locales : {ex.Message}");
        }
    }

    /// <summary>Arrête le processus ExifTool.</summary>
    public static void Shutdown() => Metadata.Dispose();
}
