/*
 * Turns an image's metadata into three exports: a readable text report, a CSV sheet and an
 * indented JSON document. All three run their tags through Ordered, so each group's tags are
 * contiguous and keep their input order. Text and CSV flatten line breaks with OneLine, and every
 * CSV cell also goes through Cell.
 */
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.Encodings.Web;
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

public static class MetadataExport
{
    /// <summary>
    /// Sorts by group rank, then by ordinal group name so groups of equal rank never interleave,
    /// then by original index.
    /// </summary>
    public static IEnumerable<MetaTag> Ordered(IEnumerable<MetaTag> tags)
        => tags.Select((t, i) => (t, i))
            .OrderBy(x => MetadataGroups.Order(x.t.Group)).ThenBy(x => x.t.Group, StringComparer.Ordinal).ThenBy(x => x.i)
            .Select(x => x.t);

    /// <summary>Rapport texte lisible par l'humain (balises système comprises).</summary>
    public static string ToText(ImageMetadata m, bool includeFileInfo = true)
    {
        var sb = new StringBuilder();
        sb.AppendLine(L.T("Exif Feather — métadonnées de {file}", ("file", Path.GetFileName(m.Path))));
        sb.AppendLine(m.Path);
        sb.AppendLine(L.T("{n} métadonnées, dont {s} sensible(s)", ("n", m.Tags.Count), ("s", m.SensitiveCount)));
        // The header count above covers only m.Tags, even when System and File info entries are
        // merged in here.
        IEnumerable<MetaTag> all = includeFileInfo ? m.Tags.Concat(m.Info.Where(i => i.Group is "System" or "File")) : m.Tags;
        string? lastGroup = null;
        foreach (var t in Ordered(all))
        {
            // Ordered keeps each group contiguous, so each group gets exactly one bracketed title.
            if (t.Group != lastGroup)
            {
                lastGroup = t.Group;
                sb.AppendLine().Append('[').Append(MetadataGroups.Title(lastGroup)).AppendLine("]");
            }
            sb.Append("  ").Append(t.DisplayName);
            // The raw tag name is appended only when it differs from the display name.
            if (!t.DisplayName.Equals(t.Name, StringComparison.Ordinal)) sb.Append(" (").Append(t.Name).Append(')');
            sb.Append(" : ").AppendLine(OneLine(t.DisplayValue));
        }
        return sb.ToString();
    }

    /// <summary>CSV avec séparateur de liste régional, formules neutralisées.</summary>
    public static string ToCsv(ImageMetadata m)
    {
        var sb = new StringBuilder();
        // Taken from the current culture, so it is ";" under fr-FR and "," under en-US.
        string sep = L.Culture.TextInfo.ListSeparator;
        void Row(params string[] cells) => sb.AppendLine(string.Join(sep, cells.Select(c => Cell(c, sep))));
        Row(L.T("Groupe"), L.T("Balise"), L.T("Description"), L.T("Valeur"), L.T("Sensibilité"));
        foreach (var t in Ordered(m.Tags))
            Row(t.Group, t.Name, t.DisplayName, t.DisplayValue, t.SensitivityLabel);
        return sb.ToString();
    }

    /// <summary>
    /// The timestamp is UTC in invariant form; relaxed escaping keeps accented text readable;
    /// sensitivity is the lowercased enum name.
    /// </summary>
    public static string ToJson(ImageMetadata m) => JsonSerializer.Serialize(new
    {
        file = m.Path,
        exported = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture),
        count = m.Tags.Count,
        sensitive = m.SensitiveCount,
        tags = Ordered(m.Tags).Select(t => new
        {
            t.Group, t.Name, label = t.DisplayName, value = t.DisplayValue, raw = t.Raw, sensitivity = t.Sensitivity.ToString().ToLowerInvariant()
        })
    }, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });

    private static string OneLine(string s) => s.Replace("\r", " ").Replace("\n", " ");

    internal static string Cell(string value, string sep)
    {
        string c = OneLine(value ?? "");
        // For example "-5" becomes "'-5".
        if (c.Length > 0 && "=+-@\t".Contains(c[0])) c = "'" + c; // neutralisation des formules
        // Cells with a quote or the separator are wrapped and inner quotes doubled: a"b becomes
        // "a""b".
        return c.Contains('"') || c.Contains(sep, StringComparison.Ordinal) ? "\"" + c.Replace("\"", "\"\"") + "\"" : c;
    }
}
