/*
 * Formats a byte count as a short size, with French or English unit names chosen by the current
 * language.
 */
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

public static class FileSizes
{
    public static string Format(long bytes)
    {
        var frenchUnits = new[] { "octets", "Ko", "Mo", "Go", "To" };
        var englishUnits = new[] { "bytes", "KB", "MB", "GB", "TB" };
        var units = L.IsEnglish ? englishUnits : frenchUnits;
        if (bytes < 1024) return $"{bytes} {units[0]}";
        double v = bytes;
        int i = 0;
        while (v >= 1024 && i < units.Length - 1) { v /= 1024.0; i++; }
        // Example in English: 1536 becomes 1.5 KB, with one decimal under 10, and 20480 becomes 20
        // KB.
        return $"{v.ToString(v < 10 ? "0.0" : "0", L.Culture)} {units[i]}";
    }
}
