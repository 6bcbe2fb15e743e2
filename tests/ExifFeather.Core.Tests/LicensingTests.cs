/*
 * Covers licence handling without a server. Envelopes hold a base64 payload and an Ed25519
 * signature made with a key pair generated for each test instance, and LicenseManager reads a
 * fixed machine fingerprint through a delegate. The tests cover serial normalisation, signature
 * checks, the hardware-match and clock rules in Evaluate, refusals made locally before any
 * request, and the monthly free quota. Each instance keeps its stored licence state in its own
 * temporary folder, which Dispose deletes.
 */
using System.Text;
using System.Text.Json;
using ExifFeather.Core.Licensing;
using ExifFeather.Core.Localization;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Security;

namespace ExifFeather.Core.Tests;

/// <summary>No test here reaches the licence server: envelopes are signed with a key pair made here.</summary>
public class LicensingTests : IDisposable
{
    /// <summary>
    /// Every fingerprint component gets a distinct fake hash, so a test can change chosen
    /// components to control how many match.
    /// </summary>
    private static readonly Dictionary<string, string> Machine =
        HardwareFingerprint.ComponentNames.ToDictionary(n => n, n => "hash-" + n);

    /// <summary>
    /// One UTC instant serves as both the token's issue time and the local clock, so the time
    /// checks compare known offsets.
    /// </summary>
    private static readonly DateTime Now = new(2026, 12, 14, 12, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// A new random key for each instance; only the PublicKey derived from it can verify these
    /// envelopes.
    /// </summary>
    private readonly Ed25519PrivateKeyParameters _key = new(new SecureRandom());
    private readonly string _folder = Directory.CreateTempSubdirectory("exiffeather-licence-").FullName;

    public LicensingTests() => L.Init(L.French);

    public void Dispose() => Directory.Delete(_folder, true);

    private string PublicKey => Convert.ToBase64String(_key.GeneratePublicKey().GetEncoded());

    /// <summary>
    /// The third argument supplies the machine components; passing an invalid public key lets a
    /// test build an unconfigured client.
    /// </summary>
    private LicenseManager Manager(string? publicKey = null) =>
        new(new LicenseClient("1.0.0", publicKey ?? PublicKey), new LicenseStore(_folder), () => Machine);

    /// <summary>
    /// The defaults describe a valid, signed free-plan answer for this machine, issued at Now in
    /// Unix seconds; each named argument changes one aspect.
    /// </summary>
    private static ApiPayload Payload(bool ok = true, string code = "VALID", Dictionary<string, string>? components = null,
        int? minMatch = null, DateTime? issued = null) => new()
    {
        Ok = ok, Code = code, ServerTime = new DateTimeOffset(issued ?? Now).ToUnixTimeSeconds(),
        Data = new LicenseData { Plan = "free", Components = components ?? Machine, HwMinMatch = minMatch }
    };

    /// <summary>
    /// Signs the exact payload bytes and can then alter the signature before encoding, so a test
    /// can break the signature while keeping the payload.
    /// </summary>
    private string Envelope(byte[] payload, Func<byte[], byte[]>? alterSignature = null)
    {
        var signer = new Ed25519Signer();
        signer.Init(true, _key);
        signer.BlockUpdate(payload, 0, payload.Length);
        var signature = signer.GenerateSignature();
        return JsonSerializer.Serialize(new
        {
            payload = Convert.ToBase64String(payload),
            signature = Convert.ToBase64String(alterSignature?.Invoke(signature) ?? signature)
        });
    }

    [Theory]
    [InlineData(" exf-abcde fghjk_mnpqr-stuvw ", "EXF-ABCDE-FGHJK-MNPQR-STUVW")]
    [InlineData("23456789ABCDEFGHJKLM", "EXF-23456-789AB-CDEFG-HJKLM")]
    [InlineData("EXF-ABCDE-FGHJK-MNPQR-STUVO", null)] // O is not in the alphabet
    [InlineData("EXF-ABCDE-FGHJK-MNPQR", null)]
    [InlineData(null, null)]
    public void NormalizeSerial_accepts_free_input_and_rejects_other_forms(string? input, string? expected)
        => Assert.Equal(expected, LicenseManager.NormalizeSerial(input));

    [Fact]
    public void VerifyEnvelope_accepts_only_the_signed_payload()
    {
        var client = new LicenseClient("1.0.0", PublicKey);
        // Server time and quota are JSON strings here, yet the client still reads the quota as the
        // number 12.
        var bytes = Encoding.UTF8.GetBytes("""{"ok":true,"code":"VALID","server_time":"1765713600","nonce":"n1","data":{"plan":"free","quota":"12"}}""");

        var payload = client.VerifyEnvelope(Envelope(bytes));
        Assert.NotNull(payload);
        Assert.Equal(("VALID", "n1", 12), (payload.Code, payload.Nonce, payload.Data!.Quota));

        // The same signature over changed bytes must be rejected.
        var changed = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(bytes).Replace("free", "lifetime"));
        var forged = JsonSerializer.Serialize(new
        {
            payload = Convert.ToBase64String(changed),
            signature = JsonDocument.Parse(Envelope(bytes)).RootElement.GetProperty("signature").GetString()
        });
        Assert.Null(client.VerifyEnvelope(forged));
        // Flipping one bit or cutting the 64-byte signature to 63 bytes is rejected, as are
        // non-JSON text and a signature checked with another key.
        Assert.Null(client.VerifyEnvelope(Envelope(bytes, s => { s[0] ^= 1; return s; })));
        Assert.Null(client.VerifyEnvelope(Envelope(bytes, s => s[..63])));
        Assert.Null(client.VerifyEnvelope("<html>portail captif</html>"));
        var otherKey = new Ed25519PrivateKeyParameters(new SecureRandom()).GeneratePublicKey().GetEncoded();
        Assert.Null(new LicenseClient("1.0.0", Convert.ToBase64String(otherKey)).VerifyEnvelope(Envelope(bytes)));
    }

    [Fact]
    public void Evaluate_requires_enough_matching_hardware_components()
    {
        // "two" matches only on machine and bios; "three" differs only in disk and cpu, as the
        // names count.
        var two = Machine.ToDictionary(kv => kv.Key, kv => kv.Key is "machine" or "bios" ? kv.Value : "other");
        var three = Machine.ToDictionary(kv => kv.Key, kv => kv.Key is "disk" or "cpu" ? "other" : kv.Value);

        // The default threshold accepts three matches but not two; a minMatch of 4 puts three
        // below it.
        Assert.Equal(TokenCheck.Valid, LicenseManager.Evaluate(Payload(), Machine, Now, null));
        Assert.Equal(TokenCheck.Valid, LicenseManager.Evaluate(Payload(components: three), Machine, Now, null));
        Assert.Equal(TokenCheck.HardwareChanged, LicenseManager.Evaluate(Payload(components: two), Machine, Now, null));
        Assert.Equal(TokenCheck.HardwareChanged, LicenseManager.Evaluate(Payload(components: three, minMatch: 4), Machine, Now, null));
        // A threshold of 0 is raised to 1, so a machine sharing no component is still refused.
        var none = Machine.ToDictionary(kv => kv.Key, _ => "other");
        Assert.Equal(TokenCheck.HardwareChanged, LicenseManager.Evaluate(Payload(components: none, minMatch: 0), Machine, Now, null));
        // With the threshold raised to 1, two matches pass.
        Assert.Equal(TokenCheck.Valid, LicenseManager.Evaluate(Payload(components: two, minMatch: 0), Machine, Now, null));
    }

    [Fact]
    public void Evaluate_detects_a_clock_set_back_beyond_48_hours()
    {
        // An issue time 49 hours ahead of the local clock counts as rollback and 47 hours does
        // not, so the limit lies between them.
        Assert.Equal(TokenCheck.ClockRolledBack, LicenseManager.Evaluate(Payload(issued: Now.AddHours(49)), Machine, Now, null));
        Assert.Equal(TokenCheck.Valid, LicenseManager.Evaluate(Payload(issued: Now.AddHours(47)), Machine, Now, null));
        // The fourth argument is a time seen earlier: a clock three days behind it is rollback,
        // one day behind is not.
        Assert.Equal(TokenCheck.ClockRolledBack, LicenseManager.Evaluate(Payload(), Machine, Now, Now.AddDays(3)));
        Assert.Equal(TokenCheck.Valid, LicenseManager.Evaluate(Payload(), Machine, Now, Now.AddDays(1)));
    }

    [Fact]
    public void Evaluate_refuses_a_signed_failure_or_an_empty_answer()
    {
        // A null payload, a signed failure, a code other than VALID, an empty component set and
        // missing data are all refused.
        Assert.Equal(TokenCheck.Invalid, LicenseManager.Evaluate(null, Machine, Now, null));
        Assert.Equal(TokenCheck.Invalid, LicenseManager.Evaluate(Payload(ok: false, code: "LICENSE_REVOKED"), Machine, Now, null));
        Assert.Equal(TokenCheck.Invalid, LicenseManager.Evaluate(Payload(code: "DEACTIVATED"), Machine, Now, null));
        Assert.Equal(TokenCheck.Invalid, LicenseManager.Evaluate(Payload(components: new()), Machine, Now, null));
        Assert.Equal(TokenCheck.Invalid, LicenseManager.Evaluate(new ApiPayload { Ok = true, Code = "VALID" }, Machine, Now, null));
    }

    [Fact]
    public async Task Activation_is_refused_locally_for_a_bad_serial_or_an_unconfigured_key()
    {
        // A serial of the wrong shape is refused before any client call, with a fixed code and
        // message.
        var badFormat = await Manager().ActivateAsync("EXF-1234");
        Assert.Equal("INVALID_FORMAT", badFormat.Code);
        Assert.Equal("Format attendu : EXF-XXXXX-XXXXX-XXXXX-XXXXX.", badFormat.Message);

        var unconfigured = Manager(publicKey: "not a key");
        // Without the EXF- prefix the serial still passes normalisation, so this refusal comes
        // from the unparseable key; it is neither a success nor a network error, and no serial is
        // stored.
        var result = await unconfigured.ActivateAsync("ABCDE-FGHJK-MNPQR-STUVW");
        Assert.Equal("NOT_CONFIGURED", result.Code);
        Assert.False(result.Ok || result.IsNetworkError);
        Assert.False(unconfigured.HasSerial);
        Assert.Equal("free", unconfigured.Plan);
    }

    [Fact]
    public async Task Without_a_serial_the_free_plan_applies_and_nothing_is_sent()
    {
        var manager = Manager();

        // With no stored serial the local check returns None, and the server calls return
        // NO_SERIAL.
        Assert.Equal(TokenCheck.None, manager.CheckLocal());
        Assert.Equal("NO_SERIAL", (await manager.RevalidateAsync()).Code);
        Assert.Equal("NO_SERIAL", (await manager.DeactivateAsync()).Code);
        // The free plan cannot edit.
        Assert.Equal(("free", "Gratuit", false), (manager.Plan, manager.PlanLabel, manager.CanEdit));
    }

    [Fact]
    public void Free_quota_grants_12_files_a_month_and_takes_back_refunds()
    {
        var manager = Manager();
        int changes = 0;
        // Counts Changed events; only calls that change the counter should fire one.
        manager.Changed += (_, _) => changes++;

        Assert.Equal(12, manager.FreeQuota);
        // Reserve grants at most what remains: 5 of 12, then 7 of the 10 asked for, then nothing.
        Assert.Equal(5, manager.Reserve(5));
        Assert.Equal(7, manager.Reserve(10));
        Assert.Equal(0, manager.Reserve(1));
        Assert.Equal(0, manager.Remaining);

        // Refund gives files back to the counter: the used count drops from 12 to 9.
        manager.Refund(3);
        Assert.Equal((9, 3), (manager.FreeUsed, manager.Remaining));
        // A refund larger than the used count stops at zero instead of going negative.
        manager.Refund(50);
        Assert.Equal(0, manager.FreeUsed);
        Assert.Equal(0, manager.Reserve(0));
        // Four events: the two grants and the two refunds; the reserves that granted nothing fired
        // none.
        Assert.Equal(4, changes);
    }
}
