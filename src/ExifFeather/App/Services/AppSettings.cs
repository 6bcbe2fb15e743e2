using System;
using System.IO;
using System.Text.Json;
using ExifFeather.Core.Metadata;

namespace ExifFeather.App.Services;

/// <summary>
/// Réglages de l'application, enregistrés en JSON dans le dossier de données et lus une fois au
/// démarrage.
/// </summary>
public sealed class AppSettings
{
    private static readonly JsonSerializerOptions JsonOptions = new() { WriteIndented = true };

    private string _path = "";

    /// <summary>"fr", "en", or null to follow the Windows language.</summary>
    public string? Language { get; set; }

    /// <summary>Version des conditions acceptées, ou null.</summary>
    public string? PrivacyAcceptedVersion { get; set; }

    public bool IncludeSubfolders { get; set; }

    // The three keep options default to true, as in CleanOptions and OutputOptions.
    public bool KeepOrientation { get; set; } = true;
    public bool KeepColorProfile { get; set; } = true;
    public bool PreserveFileDate { get; set; } = true;

    public OutputMode OutputMode { get; set; } = OutputMode.CopyWithSuffix;
    public string? OutputFolder { get; set; }

    /// <summary>Vrai une fois l'écrasement des originaux confirmé par l'utilisateur.</summary>
    public bool OverwriteConfirmed { get; set; }

    /// <summary>
    /// A missing or unreadable file gives the defaults; Save writes back to the same path.
    /// </summary>
    public static AppSettings Load(string path)
    {
        AppSettings settings;
        try
        {
            settings = File.Exists(path)
                ? JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(path), JsonOptions) ?? new AppSettings()
                : new AppSettings();
        }
        catch (Exception ex)
        {
            AppServices.Log($"Réglages illisibles, valeurs par défaut : {ex.Message}");
            settings = new AppSettings();
        }
        settings._path = path;
        return settings;
    }

    public void Save()
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
            File.WriteAllText(_path, JsonSerializer.Serialize(this, JsonOptions));
        }
        catch (Exception ex)
        {
            AppServices.Log($"Enregistrement des réglages : {ex.Message}");
        }
    }

    public OutputOptions ToOutputOptions() => new()
    {
        Mode = OutputMode,
        Folder = OutputFolder,
        PreserveFileDate = PreserveFileDate
    };
}
