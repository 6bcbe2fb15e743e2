/*
 * Describes a supported file format: its extensions, a localized display name and a label of
 * upper-case extensions.
 */
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

/// <summary>Format de fichier pris en charge.</summary>
public sealed record MediaFormat(string[] Extensions, string Name, FormatCategory Category)
{
    public string DisplayName => L.T(Name);
    /// <summary>
    /// For example, ".jpg" and ".jpeg" give "JPG, JPEG".
    /// </summary>
    public string ExtensionsLabel => string.Join(", ", Extensions.Select(e => e.TrimStart('.').ToUpperInvariant()));
}
