/*
 * Holds one metadata entry with its sensitivity class and derives display text from it: a
 * group:name id, the trimmed description or else the name, and a readable size for binary
 * placeholder values.
 */
using System.Text.RegularExpressions;
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

/// <summary>
/// Une métadonnée (groupe, nom, valeur) et sa catégorie de sensibilité.
/// </summary>
public sealed partial record MetaTag(
    string Group,
    string Name,
    string Value,
    Sensitivity Sensitivity,
    string? Description = null,
    string? Raw = null)
{
    /// <summary>
    /// Only Location and Personal count as sensitive, while Device, Date, Thumbnail and AI
    /// provenance do not.
    /// </summary>
    public bool IsSensitive => Sensitivity is Sensitivity.Location or Sensitivity.Personal;

    public bool IsAi => Sensitivity == Sensitivity.AiProvenance;

    /// <summary>Identifiant stable : "XP_COMMENT:XPComment".</summary>
    public string Id => $"{Group}:{Name}";

    public string DisplayName => string.IsNullOrWhiteSpace(Description) ? Name : Description!.Trim();

    /// <summary>Taille des données pour les blocs binaires, i.e. "(Binary data 123456 bytes, use -b option to extract)".</summary>
    public long? BinarySize
    {
        get
        {
            var m = BinaryRx().Match(Value);
            // A value of "(Binary data 123456 bytes, use -b option to extract)" yields 123456. A
            // digit run too long for a long makes TryParse fail, which gives null instead of
            // throwing.
            return m.Success && long.TryParse(m.Groups[1].Value, out var n) ? n : null;
        }
    }

    public string DisplayValue => BinarySize is { } n
        ? L.T("Données binaires ({size})", ("size", FileSizes.Format(n)))
        : Value;

    public string SensitivityLabel => Sensitivity switch
    {
        Sensitivity.Location => L.T("Position"),
        Sensitivity.Personal => L.T("Personnel"),
        Sensitivity.Device => L.T("Appareil"),
        Sensitivity.Date => L.T("Date"),
        Sensitivity.Thumbnail => L.T("Miniature"),
        Sensitivity.AiProvenance => L.T("IA"),
        _ => L.T("Technique")
    };

    /// <summary>
    /// The pattern is anchored at the start, so the marker must open the value, and the byte count
    /// is captured as group 1.
    /// </summary>
    [GeneratedRegex(@"^\(Binary data (\d+) bytes", RegexOptions.CultureInvariant)]
    private static partial Regex BinaryRx();
}
