namespace ExifFeather.Core.Metadata;

public enum OutputMode
{
    /// <summary>
    /// Default member (value 0) when nothing else is set.
    /// </summary>
    Overwrite,      // Écrase les originaux (sauvegardés dans le journal d'opération)
    CopyWithSuffix, // Crée des copies suffixées à côté des originaux
    Folder          // Écrit les copies nettoyées dans un dossier choisi
}
