using ExifFeather.Core.Metadata;
using Microsoft.UI.Xaml.Media;

namespace ExifFeather.App.Services;

/// <summary>Une ligne du résumé des risques : un type de contenu sensible trouvé et son nombre.</summary>
public sealed record RiskRow(string Glyph, Brush Foreground, Brush Background, string CountText, string Label, string Hint)
{
    /// <summary>
    /// Resource keys of the text and background brushes of a kind of content; technical tags,
    /// which carry no particular risk, are grey.
    /// </summary>
    public static (string Foreground, string Background) BrushKeys(Sensitivity sensitivity) => sensitivity switch
    {
        Sensitivity.AiProvenance => ("PurpleBrush", "PurpleBgBrush"),
        Sensitivity.Location or Sensitivity.Personal => ("RedBrush", "RoseBgBrush"),
        Sensitivity.Device or Sensitivity.Thumbnail => ("AmberBrush", "AmberBgBrush"),
        Sensitivity.Date => ("BlueBrush", "BlueBgBrush"),
        _ => ("MutedBrush", "NeutralBgBrush"),
    };
}
