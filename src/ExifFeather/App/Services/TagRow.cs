using System;
using ExifFeather.Core.Metadata;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace ExifFeather.App.Services;

/// <summary>Une balise dans la liste « Tout voir ».</summary>
public sealed class TagRow
{
    public TagRow(MetaTag tag) => Tag = tag;

    public MetaTag Tag { get; }

    /// <summary>Clé de regroupement : le groupe ExifTool de la balise.</summary>
    public string Group => Tag.Group;

    public string DisplayName => Tag.DisplayName;

    /// <summary>Group and name, for example "IFD0:Artist".</summary>
    public string IdLine => Tag.Id;

    public string Value => Tag.DisplayValue;

    public string Label => Tag.SensitivityLabel;

    public Brush Foreground => ImageItem.Brand(RiskRow.BrushKeys(Tag.Sensitivity).Foreground);

    /// <summary>The coloured marker shows only for the kinds that carry a risk.</summary>
    public Visibility MarkerVisibility => Tag.Sensitivity == Sensitivity.Technical ? Visibility.Collapsed : Visibility.Visible;

    /// <summary>One line "name : value" for the clipboard.</summary>
    public string CopyText => $"{DisplayName} : {Value}".Replace("\r", " ").Replace("\n", " ");

    /// <summary>
    /// The query arrives trimmed and lower-cased; an empty one matches every row.
    /// </summary>
    public bool Matches(string query) =>
        query.Length == 0
        || Tag.Name.Contains(query, StringComparison.OrdinalIgnoreCase)
        || (Tag.Description?.Contains(query, StringComparison.OrdinalIgnoreCase) ?? false)
        || Tag.Group.Contains(query, StringComparison.OrdinalIgnoreCase)
        || Value.Contains(query, StringComparison.OrdinalIgnoreCase);
}
