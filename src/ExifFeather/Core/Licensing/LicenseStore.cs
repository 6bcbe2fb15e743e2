using System.IO;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.Win32;

namespace ExifFeather.Core.Licensing;

/// <summary>
/// Stockage local chiffré (DPAPI, liée à l'utilisateur Windows) :
/// - le numéro de licence (pour ne pas retaper)
/// - la dernière réponse valide (pour le mode offline après expiration du cache serveur)
/// - l'horloge max vue (anti-rollback de date)
/// </summary>
[SupportedOSPlatform("windows")]
public sealed class LicenseStore
{
    /// <summary>
    /// Changing either entropy string makes every existing file or registry value unreadable; Load
    /// then starts from an empty state.
    /// </summary>
    private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("ExifFeather.License.v1");
    private static readonly byte[] UsageEntropy = Encoding.UTF8.GetBytes("ExifFeather.Usage.v1");
    private const string RegistryPath = @"Software\TeltaNo\ExifFeather";

    private readonly string _path;
    private readonly bool _useRegistry;

    public LicenseStore(string? folder = null)
    {
        // Only the default location mirrors usage to the registry; a supplied folder keeps tests
        // away from the real user hive.
        _useRegistry = folder is null;
        folder ??= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ExifFeather");
        Directory.CreateDirectory(folder);
        _path = Path.Combine(folder, "license.dat");
    }

    public State Load()
    {
        State state = new();
        try
        {
            if (File.Exists(_path))
            {
                var plain = ProtectedData.Unprotect(File.ReadAllBytes(_path), Entropy, DataProtectionScope.CurrentUser);
                state = JsonSerializer.Deserialize<State>(plain) ?? new State();
            }
        }
        catch { state = new State(); } // fichier corrompu ou chiffré sur une autre machine/compte

        // Quota d'analyses : sur l'hôte réel, le compteur mensuel est miroré dans la base
        // de registre (chiffrée, liée à l'utilisateur) pour survivre à la suppression du
        // fichier d'état. Dans un dossier de test (_useRegistry == false), on n'y touche pas.
        var reg = ReadRegistryUsage();
        if (reg is not null)
        {
            // "yyyy-MM" strings sort chronologically with ordinal comparison, e.g. "2024-10" >
            // "2024-09".
            int cmp = string.CompareOrdinal(reg.Month, state.UsageMonth ?? "");
            // The higher record wins: a later month, or the same month with a larger count, so
            // deleting the file cannot lower the counter.
            if (cmp > 0 || (cmp == 0 && reg.Count > state.UsageCount))
            {
                state.UsageMonth = reg.Month;
                state.UsageCount = reg.Count;
            }
        }

        return state;
    }

    public void Save(State state)
    {
        var plain = JsonSerializer.SerializeToUtf8Bytes(state);
        var enc = ProtectedData.Protect(plain, Entropy, DataProtectionScope.CurrentUser);
        // Writing to a temporary file then moving it over means a crash never leaves a
        // half-written license.dat.
        var tmp = _path + ".tmp";
        File.WriteAllBytes(tmp, enc);
        File.Move(tmp, _path, overwrite: true);

        // Mirrored after the file write; a registry failure is swallowed and does not undo the
        // file.
        if (state.UsageMonth is not null)
            WriteRegistryUsage(new Usage(state.UsageMonth, state.UsageCount));
    }

    public void Clear()
    {
        try { File.Delete(_path); } catch { }
        if (!_useRegistry) return;
        // Removes the usage mirror as well, so the quota history is reset only by an explicit
        // Clear.
        try { Registry.CurrentUser.DeleteSubKeyTree(RegistryPath, throwOnMissingSubKey: false); } catch { }
    }

    // --- Miroir du compteur de quota dans le registre (anti-contournement) ---

    private Usage? ReadRegistryUsage()
    {
        if (!_useRegistry) return null;
        try
        {
            using var key = Registry.CurrentUser.OpenSubKey(RegistryPath);
            // A missing key or a value of another type is treated as no mirror.
            if (key?.GetValue("u") is not byte[] blob) return null;
            var plain = ProtectedData.Unprotect(blob, UsageEntropy, DataProtectionScope.CurrentUser);
            return JsonSerializer.Deserialize<Usage>(plain);
        }
        catch { return null; }
    }

    private void WriteRegistryUsage(Usage usage)
    {
        if (!_useRegistry) return;
        try
        {
            using var key = Registry.CurrentUser.CreateSubKey(RegistryPath);
            var plain = JsonSerializer.SerializeToUtf8Bytes(usage);
            key.SetValue("u", ProtectedData.Protect(plain, UsageEntropy, DataProtectionScope.CurrentUser),
                         RegistryValueKind.Binary);
        }
        catch { }
    }

    /// <summary>
    /// Serialised as {"Month","Count"}; renaming these properties breaks reading existing registry
    /// values.
    /// </summary>
    private sealed record Usage(string Month, int Count);

    public sealed class State
    {
        public string? Serial { get; set; }
        public string? LastValidEnvelope { get; set; }
        public DateTime? LastValidUtc { get; set; }
        public DateTime? MaxSeenUtc { get; set; }
        /// <summary>Compteur mensuel d'analyses en mode offline (free) : mois "yyyy-MM" et nombre.</summary>
        public string? UsageMonth { get; set; }
        public int UsageCount { get; set; }
    }
}
