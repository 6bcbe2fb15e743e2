/*
 * Data shapes for the licence server's JSON replies, plus the high-level result handed to callers.
 * ApiPayload is the raw envelope (status, code, server time, nonce, hardware id) that wraps
 * optional LicenseData. LicenseResult is built from a parsed envelope by FromPayload, which also
 * keeps the raw text, or directly by the Network, Tampered and Local factories for failures
 * without a parsed reply. LicenseData derives plan flags, a version comparison and a UTC expiry
 * from its string fields.
 */
using System.Text.Json.Serialization;

namespace ExifFeather.Core.Licensing;

public sealed class ApiPayload
{
    [JsonPropertyName("ok")] public bool Ok { get; init; }
    [JsonPropertyName("code")] public string Code { get; init; } = "";
    [JsonPropertyName("message")] public string Message { get; init; } = "";
    [JsonPropertyName("server_time")] public long ServerTime { get; init; }
    [JsonPropertyName("nonce")] public string Nonce { get; init; } = "";
    [JsonPropertyName("hwid")] public string Hwid { get; init; } = "";
    [JsonPropertyName("data")] public LicenseData? Data { get; init; }
}

public sealed class LicenseData
{
    [JsonPropertyName("plan")] public string? Plan { get; init; }
    [JsonPropertyName("plan_label")] public string? PlanLabel { get; init; }
    [JsonPropertyName("status")] public string? Status { get; init; }
    [JsonPropertyName("valid_until")] public string? ValidUntil { get; init; }
    [JsonPropertyName("max_devices")] public int? MaxDevices { get; init; }
    [JsonPropertyName("quota")] public int? Quota { get; init; }
    [JsonPropertyName("activation_id")] public int? ActivationId { get; init; }
    [JsonPropertyName("devices_active")] public int? DevicesActive { get; init; }
    [JsonPropertyName("serial_hint")] public string? SerialHint { get; init; }

    // Empreinte matérielle (V2)
    [JsonPropertyName("components")] public Dictionary<string, string>? Components { get; init; }
    [JsonPropertyName("hw_min_match")] public int? HwMinMatch { get; init; }
    [JsonPropertyName("revalidate_days")] public int? RevalidateDays { get; init; }
    [JsonPropertyName("free_quota")] public int? FreeQuota { get; init; }

    [JsonPropertyName("account_url")] public string? AccountUrl { get; init; }
    [JsonPropertyName("support_url")] public string? SupportUrl { get; init; }

    // Mise à jour
    [JsonPropertyName("latest_version")] public string? LatestVersion { get; init; }
    [JsonPropertyName("download_url")] public string? DownloadUrl { get; init; }
    [JsonPropertyName("min_version")] public string? MinVersion { get; init; }

    /// <summary>
    /// Returns false if either string fails Version.TryParse, including a null LatestVersion.
    /// Otherwise it compares component by component, so "1.10.0" is newer than "1.9.2".
    /// </summary>
    public bool HasNewerVersion(string current) =>
        Version.TryParse(LatestVersion, out var l) && Version.TryParse(current, out var c) && l > c;

    /// <summary>
    /// Any other plan string counts as not paid, including null or a different casing such as
    /// "Monthly".
    /// </summary>
    public bool IsPaid => Plan is "monthly" or "lifetime";
    /// <summary>
    /// A quota that is null, whether missing from the JSON or explicitly null, is treated as
    /// unlimited.
    /// </summary>
    public bool IsUnlimited => Quota is null;

    /// <summary>
    /// Parses with the invariant culture. A string with no offset is taken as UTC, and a string
    /// with an offset is converted, so 10:00+02:00 becomes 08:00 UTC. A null or unparseable string
    /// gives null.
    /// </summary>
    public DateTime? ValidUntilUtc => DateTime.TryParse(ValidUntil, System.Globalization.CultureInfo.InvariantCulture,
        System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out var d) ? d : null;
}

/// <summary>Résultat haut niveau d'une opération de licence.</summary>
public sealed class LicenseResult
{
    public bool Ok { get; private init; }
    public string Code { get; private init; } = "";
    public string Message { get; private init; } = "";
    public LicenseData? Data { get; private init; }
    /// <summary>Vrai si l'échec est dû au réseau (=> fallback offline applicable).</summary>
    public bool IsNetworkError { get; private init; }
    /// <summary>Vrai si la réponse a échoué la vérification d'enveloppe.</summary>
    public bool IsTampered { get; private init; }
    /// <summary>
    /// The unparsed response text is kept next to the parsed fields, and only FromPayload sets it.
    /// </summary>
    internal string? RawEnvelope { get; private init; }

    internal static LicenseResult FromPayload(ApiPayload p, string raw) => new()
    {
        Ok = p.Ok, Code = p.Code, Message = p.Message, Data = p.Data, RawEnvelope = raw
    };

    /// <summary>
    /// Only this factory sets IsNetworkError, which marks failures where the offline fallback
    /// applies.
    /// </summary>
    public static LicenseResult Network(string message) => new() { Ok = false, Code = "NETWORK", Message = message, IsNetworkError = true };
    public static LicenseResult Tampered() => new() { Ok = false, Code = "TAMPERED", IsTampered = true,
        Message = Localization.L.T("La réponse du serveur de licences n'est pas authentique. Vérifiez votre connexion (proxy, pare-feu) et réessayez.") };
    /// <summary>
    /// Ok is always false here; the caller picks the code and may still pass along license data.
    /// </summary>
    public static LicenseResult Local(string code, string message, LicenseData? data = null) => new()
    { Ok = false, Code = code, Message = message, Data = data };
}
