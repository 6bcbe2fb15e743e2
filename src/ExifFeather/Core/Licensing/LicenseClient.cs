using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Runtime.Versioning;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;

namespace ExifFeather.Core.Licensing;

/// <summary>Client HTTP du serveur d'activation. Aucune autre action
/// n'est utilisée par l'application.</summary>
[SupportedOSPlatform("windows")]
public sealed class LicenseClient
{
    // Une seule instance : on réutilise la même connexion au serveur de
    // licences (évite un coût d'initialisation et d'éventuelles connexions
    // multiples). Le certificat du serveur est toujours vérifié.
    private static readonly HttpClient Http = CreateHttp();

    private readonly Ed25519PublicKeyParameters? _publicKey;
    private readonly string _appVersion;

    public LicenseClient(string appVersion) : this(appVersion, LicenseConfig.PublicKeyBase64) { }

    internal LicenseClient(string appVersion, string publicKeyBase64)
    {
        _appVersion = appVersion;
        try
        {
            var raw = Convert.FromBase64String(publicKeyBase64);
            // Any key that is not exactly 32 bytes, or not valid base64, leaves _publicKey null.
            // IsConfigured is then false, and every envelope is rejected.
            if (raw.Length == 32)
                _publicKey = new Ed25519PublicKeyParameters(raw, 0);
        }
        catch (FormatException) { }
    }

    private static HttpClient CreateHttp()
    {
        // Redirects are not followed, so a 3xx reaches SendAsync and can be treated as tampering.
        var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            Timeout = LicenseConfig.RequestTimeout,
            MaxResponseContentBufferSize = 256 * 1024, // une réponse légale ne dépasse jamais quelques Ko
            DefaultRequestHeaders = { Accept = { new MediaTypeWithQualityHeaderValue("application/json") } },
        };
        client.DefaultRequestHeaders.UserAgent.ParseAdd("ExifFeather-Windows");
        return client;
    }

    public Task<LicenseResult> ActivateAsync(string serial, CancellationToken ct = default)
        => SendAsync("activate", serial, new()
        {
            ["device_name"] = Environment.MachineName,
            ["os_version"]  = OsDescription(),
        }, ct);

    public Task<LicenseResult> ValidateAsync(string serial, CancellationToken ct = default)
        => SendAsync("validate", serial, null, ct);

    public Task<LicenseResult> DeactivateAsync(string serial, CancellationToken ct = default)
        => SendAsync("deactivate", serial, null, ct);

    public bool IsConfigured => _publicKey is not null;

    private async Task<LicenseResult> SendAsync(string action, string serial,
        Dictionary<string, object?>? extra, CancellationToken ct)
    {
        var fp = HardwareFingerprint.Get();
        var nonce = NewNonce();
        var body = new Dictionary<string, object?>
        {
            ["serial"]      = serial,
            ["hwid"]        = fp.Hwid,
            ["components"]  = fp.Components,
            ["nonce"]       = nonce,
            ["app_version"] = _appVersion,
            ["lang"]        = Localization.L.Lang,
        };
        if (extra is not null)
            foreach (var kv in extra) body[kv.Key] = kv.Value;

        string raw;
        try
        {
            using var response = await Http.PostAsJsonAsync(LicenseConfig.ApiUrl(action), body, ct).ConfigureAwait(false);
            // The body is read whatever the status code. Non-2xx responses still go through
            // signature checking, so signed error answers can be shown.
            raw = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            // Le serveur de licences ne redirige jamais : une redirection ne peut
            // venir que d'un portail captif (hôtel, réseau d'entreprise, piège de
            // réseau public). On ne la suit pas et on n'en interprète pas le corps,
            // afin de ne jamais prendre la page HTML d'un tiers pour une
            // réponse du serveur de licences.
            var status = (int)response.StatusCode;
            if (status is >= 300 and < 400)
                return LicenseResult.Tampered();
        }
        catch (TaskCanceledException) when (!ct.IsCancellationRequested)
        {
            return LicenseResult.Network(Localization.L.T("Le serveur de licences ne répond pas (délai dépassé)."));
        }
        catch (HttpRequestException ex)
        {
            return LicenseResult.Network(Localization.L.T("Impossible de joindre le serveur de licences : {err}", ("err", ex.Message)));
        }

        var payload = VerifyEnvelope(raw);
        if (payload is null)
            return LicenseResult.Tampered();

        // Le serveur renvoie systématiquement notre anti-rejeu. Des réponses
        // valides d'un jour à l'autre ne peuvent donc pas être rejouées.
        if (!CryptographicOperations.FixedTimeEquals(
                Encoding.ASCII.GetBytes(payload.Nonce), Encoding.ASCII.GetBytes(nonce)))
            return LicenseResult.Tampered();

        // Le serveur décide ; on vérifie seulement qu'il répond bien pour CE matériel.
        // Exception : une réponse d'échec sans empreinte (NOT_ACTIVATED) suffit.
        if (payload.Hwid != fp.Hwid && (payload.Ok || payload.Hwid.Length > 0))
            return LicenseResult.Tampered();

        // The raw envelope is kept so the same signature can be re-checked offline in CheckLocal.
        return LicenseResult.FromPayload(payload, raw);
    }

    /// <summary>Vérifie l'enveloppe signée et renvoie son contenu — ou null si
    /// la signature ne provient pas du serveur légitime.</summary>
    internal ApiPayload? VerifyEnvelope(string raw)
    {
        if (_publicKey is null) return null;
        try
        {
            using var doc = JsonDocument.Parse(raw);
            var payload = doc.RootElement.GetProperty("payload").GetString();
            var signature = doc.RootElement.GetProperty("signature").GetString();
            if (payload is null || signature is null) return null;

            var bytes = Convert.FromBase64String(payload);
            var sig = Convert.FromBase64String(signature);
            // Ed25519 signatures are always 64 bytes. Anything else is rejected before verifying.
            if (sig.Length != 64) return null;
            var verifier = new Ed25519Signer();
            verifier.Init(false, _publicKey);
            verifier.BlockUpdate(bytes, 0, bytes.Length);
            if (!verifier.VerifySignature(sig)) return null;
            // The payload is deserialized only after its exact signed bytes have been verified.
            return JsonSerializer.Deserialize<ApiPayload>(bytes, Json.Options);
        }
        catch { return null; }
    }

    private static string NewNonce()
    {
        // 24 random bytes give a 48-character lowercase hex nonce.
        Span<byte> b = stackalloc byte[24];
        RandomNumberGenerator.Fill(b);
        return Convert.ToHexString(b).ToLowerInvariant();
    }

    private static string OsDescription()
    {
        var v = Environment.OSVersion.Version;
        // Build 22000 is where the code starts calling it Windows 11. Lower builds are labelled
        // Windows 10.
        var name = v.Build >= 22000 ? "Windows 11" : "Windows 10";
        return $"{name} (build {v.Build})";
    }
}
