namespace ExifFeather.Core.Metadata;

/// <summary>Catégories d'affichage dans le sélecteur de formats.</summary>
public enum FormatCategory
{
    /// <summary>
    /// Order here sets the default numeric values; persisted values depend on it.
    /// </summary>
    Image,
    Raw,
    Video,
    Audio,
    Document,
    Sidecar
}
