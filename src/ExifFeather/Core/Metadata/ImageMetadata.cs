using System.Globalization;

namespace ExifFeather.Core.Metadata;

/// <summary>Présentation des métadonnées d'une image : tri, titres lisibles, coordonnées, avertissements.</summary>
public sealed record ImageMetadata(string Path, IReadOnlyList<MetaTag> Tags)
{
    /// <summary>Données structurées (JSON) produites par ExifTool, conservées pour l'affichage détaillé.</summary>
    public IReadOnlyList<MetaTag> Info { get; init; } = [];

    public string? Error { get; init; }
    public string? Warning { get; init; }

    public int SensitiveCount => Tags.Count(t => t.IsSensitive);
    public bool HasGps => Tags.Any(t => t.Sensitivity == Sensitivity.Location);

    /// <summary>Nombre de champs indiquant une origine par IA (ou crédit co-signé par un outil IA).</summary>
    public int AiCount => Tags.Count(t => t.IsAi);

    /// <summary>Jeton C2PA : racine du manifeste embarquée (JUMBF / CBOR).</summary>
    public bool HasC2pa => Tags.Any(t => t.Group is "JUMBF" or "CBOR" or "C2PA");

    /// <summary>Vrai si l'image se déclare comme DE L'IA (et non une image réelle retouchée).</summary>
    public bool DeclaredAi => Tags.Any(t => t.IsAi && t.Group is not ("JUMBF" or "CBOR" or "C2PA")
                                             && !t.Name.StartsWith("C2PA", StringComparison.OrdinalIgnoreCase))
                              || Tags.Any(t => t.Group == "CBOR" && t.Name.Contains("DigitalSourceType", StringComparison.OrdinalIgnoreCase)
                                                                 && t.Value.Contains("algorithmic", StringComparison.OrdinalIgnoreCase));

    public int CountOf(Sensitivity s) => Tags.Count(t => t.Sensitivity == s);

    /// <summary>Cherche d'abord dans les valeurs brutes EXIF, sinon dans les valeurs calculées.</summary>
    public MetaTag? Find(params string[] names)
    {
        // Names are tried in the order given, and for each name the EXIF tags win over Info; an
        // entry whose value is blank counts as absent, so the next name is tried.
        foreach (var n in names)
        {
            var t = Tags.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(x.Value))
                 ?? Info.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(x.Value));
            if (t is not null) return t;
        }
        return null;
    }

    public string? Get(params string[] names) => Find(names)?.DisplayValue.Trim();

    /// <summary>Extrait un point GPS des coordonnées brutes (forme JSON, avec signes, ou forme texte décimale).</summary>
    public GeoPoint? Location
    {
        get
        {
            var alt = Number(Raw("GPSAltitude"));
            // The paired forms already carry signed values, so no hemisphere reference is applied
            // to them.
            if (Pair(Raw("GPSPosition")) is { } p1) return Valid(new GeoPoint(p1.Lat, p1.Lon, alt));
            if (Pair(Raw("GPSCoordinates")) is { } p2) return Valid(new GeoPoint(p2.Lat, p2.Lon, alt));
            var lat = Number(Raw("GPSLatitude"));
            var lon = Number(Raw("GPSLongitude"));
            if (lat is null || lon is null) return null;
            // The sign is flipped only when it is still positive, so a latitude already stored as
            // negative is not turned back to positive.
            if ((Raw("GPSLatitudeRef") ?? "").StartsWith('S') && lat > 0) lat = -lat;
            if ((Raw("GPSLongitudeRef") ?? "").StartsWith('W') && lon > 0) lon = -lon;
            return Valid(new GeoPoint(lat.Value, lon.Value, alt));
        }
    }

    /// <summary>
    /// Points that fail GeoPoint.IsValid give null, so callers never get an impossible coordinate.
    /// </summary>
    private static GeoPoint? Valid(GeoPoint g) => g.IsValid ? g : null;

    /// <summary>
    /// Invariant culture is used so a decimal point parses the same whatever the user's locale is.
    /// </summary>
    private static double? Number(string? s)
        => double.TryParse((s ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : null;

    /// <summary>
    /// Splits on spaces and commas, so "48.85, 2.35" and "48.85 2.35" both give (48.85, 2.35);
    /// fewer than two numbers give null.
    /// </summary>
    private static (double Lat, double Lon)? Pair(string? s)
    {
        var parts = (s ?? "").Split([' ', ','], StringSplitOptions.RemoveEmptyEntries);
        return parts.Length >= 2
               && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var a)
               && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var b)
            ? (a, b) : null;
    }

    /// <summary>Valeur brute d'un champ (données structurées d'abord), ou sa valeur affichée à défaut.</summary>
    private string? Raw(string name) =>
        (Info.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
      ?? Tags.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase))) is { } t ? t.Raw ?? t.Value : null;
}
