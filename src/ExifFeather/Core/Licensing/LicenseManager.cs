using System.Globalization;
using System.Text.RegularExpressions;
using ExifFeather.Core.Localization;
using System.Runtime.Versioning;

namespace ExifFeather.Core.Licensing;

/// <summary>API du gestionnaire de licences.</summary>
[SupportedOSPlatform("windows")]
public sealed partial class LicenseManager
{
    public const int DefaultFreeQuota = 12;

    // Tolérance d'horloge avant de conclure à un retour en arrière de la date.
    private static readonly TimeSpan ClockTolerance = TimeSpan.FromHours(48);

    private readonly LicenseClient _client;
    private readonly LicenseStore _store;
    private readonly Func<IReadOnlyDictionary<string, string>> _components;
    private LicenseStore.State _state;

    public LicenseManager(string appVersion, LicenseStore? store = null)
        : this(new LicenseClient(appVersion), store ?? new LicenseStore(),
               () => HardwareFingerprint.Get().Components) { }

    internal LicenseManager(LicenseClient client, LicenseStore store,
        Func<IReadOnlyDictionary<string, string>> components)
    {
        _client = client;
        _store = store;
        _components = components;
        _state = _store.Load();
    }

    /// <summary>Métadonnées non-sensibles au dernier statut accepté du serveur,
    /// ou null sans numéro de série.</summary>
    public LicenseData? Current { get; private set; }

    /// <summary>Numéro de série enregistré, ou null.</summary>
    public string? Serial => _state.Serial;

    /// <summary>True si un numéro de série a déjà été validé par le serveur.</summary>
    public bool HasSerial => !string.IsNullOrEmpty(_state.Serial) && _state.LastValidEnvelope is not null;

    /// <summary>Message à afficher sur l'état de la licence, ou null.</summary>
    public string? Notice { get; private set; }

    /// <summary>Date de la dernière confirmation du statut par le serveur.</summary>
    public DateTime? LastOnlineCheckUtc => _state.LastValidUtc;

    /// <summary>Une formule payée n'est valide que jusqu'à la date renvoyée :
    /// au renouvellement mensuel non réglé, on retombe sur la gratuité.</summary>
    public bool IsExpired => Current is { Plan: "monthly" } d && (d.ValidUntilUtc is null || d.ValidUntilUtc < DateTime.UtcNow);

    public bool IsPaidActive => Current?.IsPaid == true && !IsExpired;

    public bool CanEdit => IsPaidActive;

    public string Plan => IsPaidActive ? Current!.Plan! : "free";

    public string PlanLabel => Plan switch
    {
        "monthly" => L.T("Mensuel"),
        "lifetime" => L.T("À vie"),
        _ => L.T("Gratuit"),
    };

    /// <summary>
    /// A quota is picked in order: the explicit FreeQuota, then Quota on a free plan, then 12.
    /// </summary>
    public int FreeQuota => Current?.FreeQuota ?? (Current?.Plan == "free" ? Current.Quota : null) ?? DefaultFreeQuota;
    /// <summary>
    /// The months are "yyyy-MM" strings, so ordinal order is date order. A stored month earlier
    /// than now counts as 0 used, without writing anything.
    /// </summary>
    public int FreeUsed => string.CompareOrdinal(_state.UsageMonth ?? "", CurrentMonth()) < 0 ? 0 : _state.UsageCount;
    public int? Remaining => IsPaidActive ? null : Math.Max(0, FreeQuota - FreeUsed);

    public event EventHandler? Changed;

    // -----------------------------------------------------------------------
    // Format du numéro de série : EXF-XXXXX-XXXXX-XXXXX-XXXXX
    // -----------------------------------------------------------------------

    [GeneratedRegex("^EXF-[23456789A-HJ-NP-Z]{5}(-[23456789A-HJ-NP-Z]{5}){3}$")]
    private static partial Regex SerialRegex();

    /// <summary>Ramener une saisie libre (espaces, casse, tirets oubliés) au format officiel.</summary>
    public static string? NormalizeSerial(string? input)
    {
        // "exf abcde-..." becomes "EXFABCDE..."; after the prefix is dropped, exactly 20
        // characters must remain.
        var s = Regex.Replace(input ?? "", @"[\s\-_]", "").ToUpperInvariant();
        if (s.StartsWith("EXF")) s = s[3..];
        if (s.Length != 20) return null;
        var serial = "EXF-" + string.Join("-", Enumerable.Range(0, 4).Select(i => s.Substring(i * 5, 5)));
        return SerialRegex().IsMatch(serial) ? serial : null;
    }

    // -----------------------------------------------------------------------
    // Réponse du serveur : état d'une vérification
    // -----------------------------------------------------------------------

    /// <summary>Vérifie la dernière réponse du serveur de licences (enveloppe
    /// signée ou non) sans appel réseau.</summary>
    public TokenCheck CheckLocal()
    {
        Notice = null;
        if (!HasSerial)
        {
            SetCurrent(null);
            return TokenCheck.None;
        }

        // The stored envelope is re-verified on every load; a tampered file fails the signature
        // and results in Invalid.
        var payload = _client.VerifyEnvelope(_state.LastValidEnvelope!);
        var now = DateTime.UtcNow;
        var check = Evaluate(payload, _components(), now, _state.MaxSeenUtc);
        switch (check)
        {
            case TokenCheck.Valid:
                SetCurrent(payload!.Data);
                // MaxSeenUtc only moves forward. It records the latest time seen, which is used to
                // detect the clock being set back.
                if (_state.MaxSeenUtc is null || now > _state.MaxSeenUtc)
                {
                    _state.MaxSeenUtc = now;
                    Save();
                }
                if (IsExpired)
                    Notice = L.T("Votre abonnement mensuel a pris fin le {d}. Renouvelez-le sur le site puis cliquez sur « Actualiser » : en attendant, la formule gratuite s'applique.",
                        ("d", Current!.ValidUntilUtc is { } d ? L.Date(d.ToLocalTime()) : "—"));
                break;
            case TokenCheck.Invalid:
                Forget();
                Notice = L.T("La licence enregistrée sur cet ordinateur n'est pas valide. Saisissez à nouveau votre numéro de série.");
                break;
            case TokenCheck.HardwareChanged:
                SetCurrent(null);
                Notice = L.T("Le matériel de cet ordinateur a changé depuis l'activation. Une connexion internet est nécessaire une fois pour confirmer votre licence ; en attendant, la formule gratuite s'applique.");
                break;
            case TokenCheck.ClockRolledBack:
                SetCurrent(null);
                Notice = L.T("La date de l'ordinateur semble incorrecte. Corrigez-la ou connectez-vous à internet pour confirmer votre licence ; en attendant, la formule gratuite s'applique.");
                break;
        }
        return check;
    }

    /// <summary>
    /// Évalue une charge utile signée : serveur accepté, matériel attendu et
    /// horloge plausible.
    /// </summary>
    public static TokenCheck Evaluate(ApiPayload? payload, IReadOnlyDictionary<string, string> current,
        DateTime nowUtc, DateTime? maxSeenUtc)
    {
        // Only success codes from activation or validation count. A signed failure envelope is
        // Invalid.
        if (payload is null || !payload.Ok || payload.Data is null || !ActivationCodes.Contains(payload.Code))
            return TokenCheck.Invalid;

        var data = payload.Data;
        var signed = data.Components;
        if (signed is null || signed.Count == 0)
            return TokenCheck.Invalid;

        var matches = HardwareFingerprint.ComponentNames.Count(n =>
            signed.TryGetValue(n, out var a) && current.TryGetValue(n, out var b) && string.Equals(a, b, StringComparison.Ordinal));
        // The default is 3 of 5 matching components. Server values are clamped to 1–5, so 0 cannot
        // disable the check.
        var needed = Math.Clamp(data.HwMinMatch ?? 3, 1, HardwareFingerprint.ComponentNames.Length);
        if (matches < needed) return TokenCheck.HardwareChanged;

        // A negative ServerTime is clamped to the epoch. It therefore never triggers a rollback.
        var issued = DateTimeOffset.FromUnixTimeSeconds(Math.Max(0, payload.ServerTime)).UtcDateTime;
        // The clock counts as rolled back only when it is more than 48 hours before the signed
        // issue time or the highest time seen. This tolerates timezone and drift errors.
        if (nowUtc < issued - ClockTolerance) return TokenCheck.ClockRolledBack;
        if (maxSeenUtc is DateTime seen && nowUtc < seen - ClockTolerance) return TokenCheck.ClockRolledBack;

        return TokenCheck.Valid;
    }

    /// <summary>Faut-il confirmer la licence en tâche de fond (abonnement arrivé à
    /// échéance, ou statut confirmé il y a trop longtemps) ?</summary>
    public bool ShouldRefreshInBackground()
    {
        if (!HasSerial || Current is null) return false;
        if (IsExpired) return true;
        var days = Current.RevalidateDays ?? 30;
        // A zero or negative RevalidateDays turns off the periodic refresh, but expiry still
        // triggers one.
        if (days <= 0) return false;
        return _state.LastValidUtc is DateTime last
            ? DateTime.UtcNow - last > TimeSpan.FromDays(days)
            : true;
    }

    // -----------------------------------------------------------------------
    // Activation / validation / désactivation
    // -----------------------------------------------------------------------

    /// <summary>Activer depuis une saisie libre (espaces, casse, tirets oubliés) ;
    /// format invalide → erreur locale.</summary>
    public async Task<LicenseResult> ActivateAsync(string? serialInput, CancellationToken ct = default)
    {
        var serial = NormalizeSerial(serialInput);
        if (serial is null)
            return LicenseResult.Local("INVALID_FORMAT", L.T("Format attendu : EXF-XXXXX-XXXXX-XXXXX-XXXXX."));
        if (!_client.IsConfigured)
            return LicenseResult.Local("NOT_CONFIGURED", L.T("Cette version de l'application n'est pas encore reliée au serveur de licences. Téléchargez la dernière version sur le site."));

        var result = await _client.ActivateAsync(serial, ct).ConfigureAwait(false);
        if (result.Ok && result.Data is not null && ActivationCodes.Contains(result.Code))
            Accept(serial, result);
        return result;
    }

    /// <summary>Revalider le numéro de série enregistré après activation.</summary>
    public async Task<LicenseResult> RevalidateAsync(CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(_state.Serial))
            return LicenseResult.Local("NO_SERIAL", L.T("Aucun numéro de série n'est enregistré sur cet ordinateur."));

        var result = await _client.ValidateAsync(_state.Serial, ct).ConfigureAwait(false);
        if (result.Ok && result.Data is not null && ActivationCodes.Contains(result.Code))
        {
            Notice = null;
            Accept(_state.Serial, result);
            if (IsExpired)
                Notice = L.T("Votre abonnement mensuel a pris fin le {d}. Renouvelez-le sur le site puis cliquez sur « Actualiser » : en attendant, la formule gratuite s'applique.",
                    ("d", Current!.ValidUntilUtc is { } d ? L.Date(d.ToLocalTime()) : "—"));
        }
        else if (result.Code is "INVALID_SERIAL" or "LICENSE_REVOKED" or "NOT_ACTIVATED" or "ACCOUNT_BLOCKED" or "LICENSE_SUSPENDED")
        {
            Forget();
            Notice = result.Code == "NOT_ACTIVATED"
                ? L.T("Cet ordinateur n'est plus activé (libéré depuis l'espace client ou matériel trop différent). Réactivez-le avec votre numéro de série ; en attendant, la formule gratuite s'applique.")
                : result.Message;
        }
        return result;
    }

    /// <summary>Libérer cet ordinateur du numéro de série enregistré.</summary>
    public async Task<LicenseResult> DeactivateAsync(CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(_state.Serial))
            return LicenseResult.Local("NO_SERIAL", L.T("Aucun numéro de série n'est enregistré sur cet ordinateur."));

        var result = await _client.DeactivateAsync(_state.Serial, ct).ConfigureAwait(false);
        // Local state is kept if the server refuses, so the serial can be released again later.
        if (result.Ok)
            Forget();
        return result;
    }

    /// <summary>Oublier le numéro de série et l'état de licence du poste.</summary>
    public void Forget()
    {
        _state.Serial = null;
        _state.LastValidEnvelope = null;
        // MaxSeenUtc and the usage counters survive Forget, so the clock and quota tracking are
        // not reset by re-entering a serial.
        _state.LastValidUtc = null;
        Save();
        SetCurrent(null);
    }

    private void Accept(string serial, LicenseResult result)
    {
        var now = DateTime.UtcNow;
        _state.Serial = serial;
        _state.LastValidEnvelope = result.RawEnvelope;
        _state.LastValidUtc = now;
        if (_state.MaxSeenUtc is null || now > _state.MaxSeenUtc)
            _state.MaxSeenUtc = now;
        Save();
        SetCurrent(result.Data);
    }

    // -----------------------------------------------------------------------
    // Quota de la version gratuite
    // -----------------------------------------------------------------------

    /// <summary>Réserver jusqu'à count fichiers dans le quota du mois : renvoie
    /// combien seront réellement traités. Inutile pour une formule payée.</summary>
    public int Reserve(int count)
    {
        if (count <= 0) return 0;
        if (IsPaidActive) return count; // pas de quota
        // The month is rolled first so a new month starts from 0 before checking the quota.
        RollMonth();
        // Grants at most what remains: with a quota of 12, 10 used and 5 requested, 2 are granted.
        var allowed = Math.Clamp(FreeQuota - _state.UsageCount, 0, count);
        if (allowed > 0)
        {
            _state.UsageCount += allowed;
            Save();
            Changed?.Invoke(this, EventArgs.Empty);
        }
        return allowed;
    }

    /// <summary>Remettre count fichiers au quota, quand ils n'ont finalement pas
    /// été traités. Inutile pour une formule payée.</summary>
    public void Refund(int count)
    {
        if (count <= 0 || IsPaidActive) return;
        RollMonth();
        // The count is floored at 0, so refunding more than was reserved cannot create extra
        // quota.
        _state.UsageCount = Math.Max(0, _state.UsageCount - count);
        Save();
        Changed?.Invoke(this, EventArgs.Empty);
    }

    private void RollMonth()
    {
        var month = CurrentMonth();
        if (_state.UsageMonth is null || string.CompareOrdinal(month, _state.UsageMonth) > 0)
        {
            _state.UsageMonth = month;
            _state.UsageCount = 0;
        }
    }

    private static string CurrentMonth() => DateTime.UtcNow.ToString("yyyy-MM", CultureInfo.InvariantCulture);

    /// <summary>Remise à zéro locale, sans appel réseau.</summary>
    public void ClearLocalData()
    {
        _store.Clear();
        _state = new LicenseStore.State();
        SetCurrent(null);
    }

    private void Save()
    {
        // Save failures are swallowed. The session keeps working from in-memory state, but changes
        // are lost on exit.
        try { _store.Save(_state); }
        catch { /* lecture seule ou disque absent : l'état reste en mémoire */ }
    }

    private void SetCurrent(LicenseData? data)
    {
        Current = data;
        Changed?.Invoke(this, EventArgs.Empty);
    }

    private static readonly string[] ActivationCodes = { "ACTIVATED", "ALREADY_ACTIVE", "VALID" };
}
