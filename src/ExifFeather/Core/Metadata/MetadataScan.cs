namespace ExifFeather.Core.Metadata;

/// <summary>Résultat léger d'une analyse — affiché dans la liste avant même l'ouverture d'un fichier.</summary>
public sealed record MetadataScan(int TagCount, int SensitiveCount, bool HasGps, string? Error, int AiCount = 0)
{
    /// <summary>
    /// Keeps only the counts needed for the file list, so the full tag lists need not stay in
    /// memory.
    /// </summary>
    public static MetadataScan From(ImageMetadata m)
        => new(m.Tags.Count, m.SensitiveCount, m.HasGps, m.Error, m.AiCount);
}
