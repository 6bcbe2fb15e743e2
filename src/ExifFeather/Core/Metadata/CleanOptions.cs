namespace ExifFeather.Core.Metadata;

/// <summary>Quoi retirer du fichier. Orientation, profil couleur et miniature sont conservés par défaut.</summary>
public sealed class CleanOptions
{
    /// <summary>Retire tout : EXIF, XMP, IPTC, mais garde le profil ICC pour ne pas altérer les couleurs.</summary>
    public bool RemoveAll { get; set; }

    public bool RemoveGps { get; set; }
    public bool RemoveDevice { get; set; }
    public bool RemovePersonal { get; set; }
    public bool RemoveThumbnail { get; set; }

    /// <summary>Retire toute trace d'intervention de l'IA : image IA déclarée,
    /// credentials AI d'un manifeste C2PA co-signé, historique. Attention : cela
    /// efface aussi la preuve de provenance, qui protège les artistes — à soi d'en
    /// juger. N'agit pas sur un filigrane visible peint dans l'image.</summary>
    public bool RemoveAi { get; set; }

    public bool KeepOrientation { get; set; } = true;
    public bool KeepColorProfile { get; set; } = true;

    /// <summary>
    /// The Keep flags are ignored here, because keeping something alone gives nothing to strip.
    /// </summary>
    public bool IsEmpty => !RemoveAll && !RemoveGps && !RemoveDevice && !RemovePersonal && !RemoveThumbnail && !RemoveAi;
}
