/*
 * Stores a latitude, longitude and optional altitude, and derives culture-independent text, an
 * OpenStreetMap link and a plausibility check from them.
 */
using System.Globalization;

namespace ExifFeather.Core.Metadata;

public readonly record struct GeoPoint(double Latitude, double Longitude, double? Altitude = null)
{
    public string Decimal => string.Create(CultureInfo.InvariantCulture, $"{Latitude:0.000000}, {Longitude:0.000000}");

    /// <summary>Lien vers OpenStreetMap, centré sur le point.</summary>
    public string MapUrl => string.Create(CultureInfo.InvariantCulture,
        $"https://www.openstreetmap.org/?mlat={Latitude:0.######}&mlon={Longitude:0.######}#map=16/{Latitude:0.######}/{Longitude:0.######}");

    /// <summary>
    /// Both bounds are inclusive, and only the exact 0,0 point is rejected, so (0, 12.5) still
    /// passes.
    /// </summary>
    public bool IsValid =>
        Latitude is >= -90 and <= 90 && Longitude is >= -180 and <= 180 &&
        (Latitude != 0 || Longitude != 0);
}
