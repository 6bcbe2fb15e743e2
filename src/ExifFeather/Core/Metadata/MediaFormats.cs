/*
 * Maps file extensions to a label and a category from one static table, and answers lookups by
 * path. At type initialization the table is flattened into a case-insensitive dictionary, and the
 * dictionary's keys are sorted into a public extension list. These static initializers run in
 * textual order, so All must stay above ByExtension and ByExtension above Extensions. Find reads
 * the extension of a path and returns the matching entry or null, and CategoryOf falls back to
 * Image when nothing matches. CategoryLabel and CategoryNote turn a category into localized text
 * through L.T, and only RAW, video and document categories get a note.
 */
using System.Linq;
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

/// <summary>Formats de fichier reconnus par l'application, d'après l'extension du chemin.</summary>
/// <remarks>
/// Les extensions reconnues (HEIC/HEIF, RAW propriétaires, GIF, MOV, WebP…) sont réunies ici,
/// chacune avec son libellé et sa catégorie.
/// </remarks>
public static class MediaFormats
{
    /// <summary>
    /// Each extension is written in lowercase with its leading dot, as Path.GetExtension returns
    /// it. An extension may appear in only one entry, even with a different case, because
    /// ToDictionary below throws on a duplicate key. That exception would fail the type's static
    /// initialization and make every member unusable.
    /// </summary>
    public static readonly IReadOnlyList<MediaFormat> All =
    [
        new([".jpg", ".jpeg", ".jpe"], "JPEG", FormatCategory.Image),
        new([".png", ".jng", ".mng"], "PNG / JNG / MNG", FormatCategory.Image),
        new([".tif", ".tiff"], "TIFF", FormatCategory.Image),
        new([".webp"], "WebP", FormatCategory.Image),
        new([".heic", ".heif", ".hif"], "HEIC / HEIF (iPhone, Android)", FormatCategory.Image),
        new([".avif"], "AVIF", FormatCategory.Image),
        new([".gif"], "GIF", FormatCategory.Image),
        new([".jxl"], "JPEG XL", FormatCategory.Image),
        new([".jp2", ".jpf", ".jpm", ".jpx", ".jph"], "JPEG 2000", FormatCategory.Image),
        new([".jxr", ".hdp", ".wdp"], "JPEG XR / HD Photo", FormatCategory.Image),
        new([".mpo"], "MPO (photo 3D / multi-images)", FormatCategory.Image),
        new([".insp"], "Insta360 (photo 360°)", FormatCategory.Image),
        new([".flif"], "FLIF", FormatCategory.Image),
        new([".ppm", ".pbm", ".pgm"], "PPM / PBM / PGM", FormatCategory.Image),
        new([".qtif", ".qti", ".qif"], "Image QuickTime", FormatCategory.Image),
        new([".thm"], "Miniature vidéo THM", FormatCategory.Image),
        new([".dng"], "Adobe DNG", FormatCategory.Raw),
        new([".cr2", ".cr3", ".crw", ".ciff"], "Canon RAW", FormatCategory.Raw),
        new([".nef", ".nrw"], "Nikon RAW", FormatCategory.Raw),
        new([".arw", ".arq", ".sr2"], "Sony RAW", FormatCategory.Raw),
        new([".orf", ".ori"], "Olympus / OM System RAW", FormatCategory.Raw),
        new([".rw2", ".raw"], "Panasonic RAW", FormatCategory.Raw),
        new([".raf"], "Fujifilm RAW", FormatCategory.Raw),
        new([".pef"], "Pentax RAW", FormatCategory.Raw),
        new([".srw"], "Samsung RAW", FormatCategory.Raw),
        new([".rwl"], "Leica RAW", FormatCategory.Raw),
        new([".gpr"], "GoPro RAW", FormatCategory.Raw),
        new([".x3f"], "Sigma RAW", FormatCategory.Raw),
        new([".iiq"], "Phase One RAW", FormatCategory.Raw),
        new([".fff"], "Hasselblad RAW", FormatCategory.Raw),
        new([".mef"], "Mamiya RAW", FormatCategory.Raw),
        new([".erf"], "Epson RAW", FormatCategory.Raw),
        new([".mos"], "Leaf RAW", FormatCategory.Raw),
        new([".mrw"], "Minolta RAW", FormatCategory.Raw),
        new([".cs1"], "Sinar RAW", FormatCategory.Raw),
        new([".mp4"], "MP4", FormatCategory.Video),
        new([".mov", ".qt"], "QuickTime MOV (iPhone)", FormatCategory.Video),
        new([".m4v"], "MPEG-4 vidéo (M4V)", FormatCategory.Video),
        new([".3gp", ".3gpp", ".3g2", ".3gp2"], "3GP / 3G2 (mobile)", FormatCategory.Video),
        new([".lrv", ".lrf"], "Vidéo basse résolution (GoPro, DJI)", FormatCategory.Video),
        new([".crm"], "Canon RAW Movie", FormatCategory.Video),
        new([".mqv"], "Sony Mobile QuickTime", FormatCategory.Video),
        new([".glv"], "Garmin (vidéo)", FormatCategory.Video),
        new([".dvb"], "Digital Video Broadcasting", FormatCategory.Video),
        new([".f4v", ".f4p"], "Adobe Flash vidéo (F4V)", FormatCategory.Video),
        new([".m4a", ".m4b", ".m4p"], "MPEG-4 audio (M4A, livres audio)", FormatCategory.Audio),
        new([".f4a", ".f4b"], "Adobe Flash audio (F4A)", FormatCategory.Audio),
        new([".aax"], "Livre audio Audible (AAX)", FormatCategory.Audio),
        new([".pdf"], "PDF", FormatCategory.Document),
        new([".psd", ".psb", ".psdt"], "Adobe Photoshop", FormatCategory.Document),
        new([".ai", ".ait"], "Adobe Illustrator", FormatCategory.Document),
        new([".eps", ".epsf", ".ps"], "PostScript / EPS", FormatCategory.Document),
        new([".indd", ".ind", ".indt"], "Adobe InDesign", FormatCategory.Document),
        // Fichiers annexes : ils portent des métadonnées, mais ce ne sont pas des médias.
        new([".xmp"], "XMP (fichier annexe)", FormatCategory.Sidecar),
        new([".nksc"], "Nikon NX Studio (fichier annexe)", FormatCategory.Sidecar),
        new([".exv"], "Exiv2 (métadonnées)", FormatCategory.Sidecar),
        new([".exif"], "EXIF (métadonnées seules)", FormatCategory.Sidecar),
        new([".mie"], "MIE (métadonnées)", FormatCategory.Sidecar),
        new([".icc", ".icm"], "Profil couleur ICC", FormatCategory.Sidecar),
        new([".dcp"], "Profil d'appareil DNG (DCP)", FormatCategory.Sidecar),
        new([".vrd", ".dr4"], "Recette Canon DPP", FormatCategory.Sidecar),
    ];

    /// <summary>
    /// Flattens the table into (extension, format) pairs, so the JPEG entry yields three keys that
    /// all point to the same MediaFormat instance. OrdinalIgnoreCase lets "IMG_0001.JPG" match the
    /// ".jpg" key.
    /// </summary>
    private static readonly Dictionary<string, MediaFormat> ByExtension =
        All.SelectMany(f => f.Extensions.Select(e => (e, f)))
           .ToDictionary(x => x.e, x => x.f, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// The order in which a Dictionary enumerates its keys is not guaranteed, so the keys are
    /// sorted ordinally to give a stable list. Ordinal order puts digits before letters, so ".3g2"
    /// comes before ".ai".
    /// </summary>
    public static readonly string[] Extensions = ByExtension.Keys.OrderBy(e => e, StringComparer.Ordinal).ToArray();

    /// <summary>
    /// Path.GetExtension keeps only the last segment and its dot. "clip.backup.MOV" gives ".MOV",
    /// which matches the QuickTime entry, while a name with no extension gives an empty string that
    /// matches no key and yields null.
    /// </summary>
    public static MediaFormat? Find(string path) =>
        ByExtension.TryGetValue(Path.GetExtension(path), out var f) ? f : null;

    /// <summary>
    /// Catégorie du fichier à ouvrir ; les fichiers inconnus sont traités comme des images.
    /// </summary>
    public static FormatCategory CategoryOf(string path) => Find(path)?.Category ?? FormatCategory.Image;

    /// <summary>
    /// The discard arm covers Sidecar and any value not listed, so an unexpected enum value still
    /// gets the metadata-and-profiles label instead of throwing.
    /// </summary>
    public static string CategoryLabel(FormatCategory c) => c switch
    {
        FormatCategory.Image => L.T("Images"),
        FormatCategory.Raw => L.T("Photos RAW"),
        FormatCategory.Video => L.T("Vidéos"),
        FormatCategory.Audio => L.T("Audio"),
        FormatCategory.Document => L.T("Documents"),
        _ => L.T("Métadonnées et profils"),
    };

    /// <summary>Précision propre à la catégorie, pour l'info-bulle.</summary>
    public static string? CategoryNote(FormatCategory c) => c switch
    {
        FormatCategory.Raw => L.T("RAW : les données du fabricant indispensables au développement de l'image sont conservées ; la position, l'auteur et les numéros de série sont retirés."),
        FormatCategory.Video => L.T("Vidéo : la position GPS, l'appareil et les dates des pistes sont retirés ; le flux vidéo n'est jamais réencodé."),
        FormatCategory.Document => L.T("PDF : la suppression est réversible par nature (le format conserve l'historique des modifications). Pour une suppression définitive, réimprimez ensuite le PDF avec « Microsoft Print to PDF »."),
        _ => null,
    };
}
