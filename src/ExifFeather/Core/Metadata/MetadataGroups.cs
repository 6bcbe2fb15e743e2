/*
 * Maps the group names that ExifTool reports for metadata fields to a display rank and a readable
 * title in the current language. Order and Title share the IsMaker and IsVideo tests, so the same
 * maker prefixes and audio or video group names decide both the rank and the title. Lower ranks
 * are shown first. An unknown group ranks 70, after the video groups and PDF and before the file
 * and composite groups, and it keeps its raw name as its title.
 */
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

/// <summary>
/// Both switches test their arms from top to bottom, so the first match wins. In Order, any name
/// ending in IFD (a case-sensitive check) ranks 15, even if it starts with a maker prefix. In
/// Title, only SubIFD names get the EXIF prefix. Other IFD names fall through to the maker or video
/// titles, or else to the raw name. For example, Keys ranks 60 and is titled as video or audio
/// followed by Keys.
/// </summary>
public static class MetadataGroups
{
    // Constructeurs d'appareils photo : leurs « MakerNotes » sont des structures
    // propriétaires, bien plus sensibles que l'EXIF normalisé (numéro de série de
    // l'appareil, paramètres exacts, parfois des identifiants uniques).
    private static readonly string[] MakerPrefixes =
    {
        "MakerNotes", "Canon", "Nikon", "Sony", "Apple", "Samsung",
        "Olympus", "Panasonic", "Fujifilm", "FujiFilm", "Pentax", "Ricoh",
        "Leica", "Sigma", "Google", "Huawei", "Xiaomi", "DJI", "GoPro",
        "Kodak", "Minolta", "Casio", "Sanyo", "Motorola",
    };

    // Ordre d'affichage : les sections importantes d'abord, le fichier à la fin.
    public static int Order(string group) => group switch
    {
        "IFD0"      => 10,
        "ExifIFD"   => 11,
        "GPS"       => 12,
        "InteropIFD"=> 13,
        "IFD1"      => 14,
        _ when group.StartsWith("SubIFD", StringComparison.OrdinalIgnoreCase) => 15,
        _ when group.EndsWith("IFD", StringComparison.Ordinal) => 15,
        _ when IsMaker(group) => 20,
        _ when group.StartsWith("XMP", StringComparison.OrdinalIgnoreCase) => 30,
        "IPTC" => 40,
        "Photoshop" => 41,
        _ when group.StartsWith("ICC", StringComparison.OrdinalIgnoreCase) => 50,
        "JFIF" or "JFXX" => 51,
        _ when IsVideo(group) => 60,
        "PDF" => 61,
        "System" or "File" => 90,
        "Composite" => 95,
        _ => 70,
    };

    /// <summary>Titre lisible d'un groupe, dans la langue courante.</summary>
    public static string Title(string group) => group switch
    {
        "IFD0"      => L.T("EXIF · Image principale") + " (IFD0)",
        "ExifIFD"   => L.T("EXIF · Prise de vue") + " (ExifIFD)",
        "GPS"       => L.T("EXIF · Position GPS") + " (GPS)",
        "InteropIFD"=> L.T("EXIF · Interopérabilité") + " (InteropIFD)",
        "IFD1"      => L.T("EXIF · Miniature") + " (IFD1)",
        _ when group.StartsWith("SubIFD", StringComparison.OrdinalIgnoreCase) => "EXIF · " + group,
        "XMP" => "XMP",
        _ when group.StartsWith("XMP-", StringComparison.OrdinalIgnoreCase) => "XMP · " + group[4..],
        "IPTC" => "IPTC",
        "Photoshop" => "Photoshop",
        _ when group.StartsWith("ICC", StringComparison.OrdinalIgnoreCase) => L.T("Profil couleur ICC") + " (" + group + ")",
        "System" or "File" => L.T("Fichier"),
        "Composite" => L.T("Valeurs calculées par ExifTool"),
        _ when IsMaker(group) => L.T("Notes du fabricant") + " · " + group,
        _ when IsVideo(group) => L.T("Vidéo / audio") + " · " + group,
        _ => group,
    };

    /// <summary>
    /// This is a case-insensitive prefix match, so CanonCustom and nikon both count as maker
    /// groups. A maker group ranks 20 and gets the maker-notes title.
    /// </summary>
    private static bool IsMaker(string group)
        => MakerPrefixes.Any(p => group.StartsWith(p, StringComparison.OrdinalIgnoreCase));

    // Groupes de formats vidéo / audio (MP4, MOV, QuickTime) renvoyés par ExifTool.
    private static bool IsVideo(string group) => group switch
    {
        "QuickTime" or "Microsoft" or "AudioKeys" or "VideoKeys" or "Keys"
            or "UserData" or "ItemList" or "MP4" => true,
        _ => group.StartsWith("Track", StringComparison.OrdinalIgnoreCase),
    };
}
