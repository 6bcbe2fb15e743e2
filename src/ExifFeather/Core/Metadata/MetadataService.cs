/*
 * Reads, classifies and rewrites media metadata by building argument lists for an external engine
 * and parsing the JSON it prints. ReadAsync and ReadManyAsync run the engine with "-json" and pass
 * its output through ParseJson and ParseObject, which split each "Group:Name" key, unwrap value
 * objects, keep engine errors and warnings apart and label every tag through Classify.
 * ProcessAsync joins the argument lists from BuildCleanArgs and BuildEditArgs, adds the
 * output-mode options and the source path last, runs the engine once for that file, then reads the
 * engine's text summary to decide whether anything changed. The engine is the only instance state;
 * every other member is static.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

/// <summary>
/// An engine passed to the constructor is disposed together with this service, just like one it
/// creates itself.
/// </summary>
public sealed class MetadataService : IDisposable
{
    /// <summary>
    /// Holds the same array instance as MediaFormats.Extensions, not a copy.
    /// </summary>
    public static readonly string[] SupportedExtensions = MediaFormats.Extensions;

    private readonly ExifToolEngine _engine;

    /// <summary>
    /// A null engine makes the service create and own a default ExifToolEngine.
    /// </summary>
    public MetadataService(ExifToolEngine? engine = null)
    {
        _engine = engine ?? new ExifToolEngine();
    }

    public bool EngineAvailable => _engine.IsAvailable;

    public static bool IsSupported(string path)
        => SupportedExtensions.Contains(Path.GetExtension(path), StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Lazy iterator: a directory yields its supported files, a file path yields itself if
    /// supported, and anything else is skipped without error.
    /// </summary>
    public static IEnumerable<string> ExpandPaths(IEnumerable<string> paths, bool recursive)
    {
        // Duplicates are found by comparing path strings, ignoring case; two different spellings
        // of one file (relative and absolute) are both yielded.
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in paths)
        {
            if (Directory.Exists(p))
            {
                IEnumerable<string> files;
                try
                {
                    // Hidden and system entries are skipped and unreadable folders are ignored; if
                    // setting up the enumeration throws, the whole directory entry is skipped.
                    files = Directory.EnumerateFiles(p, "*", new EnumerationOptions
                    {
                        RecurseSubdirectories = recursive,
                        IgnoreInaccessible = true,
                        AttributesToSkip = FileAttributes.Hidden | FileAttributes.System
                    });
                }
                catch { continue; }
                foreach (var f in files)
                    if (IsSupported(f) && seen.Add(f)) yield return f;
            }
            else if (File.Exists(p) && IsSupported(p) && seen.Add(p))
                yield return p;
        }
    }

    /// <summary>
    /// Only makes the path absolute against the current directory, so the path that is passed,
    /// returned and used as a dictionary key stays in the same form.
    /// </summary>
    private static string SafePath(string path) => Path.GetFullPath(path);

    /// <summary>
    /// "-l" asks for a description and a numeric form of each value, and "-lang" picks the language
    /// of those descriptions; only the first JSON object is kept, and its Path is replaced with the
    /// absolute input path.
    /// </summary>
    public async Task<ImageMetadata> ReadAsync(string path, CancellationToken ct = default)
    {
        path = SafePath(path);
        var lang = L.IsEnglish ? "en" : "fr";
        var res = await _engine.ExecuteAsync(new[]
        {
            "-json", "-G1", "-a", "-l", "-lang", lang, "-api", "LargeFileSupport=1", path
        }, ct).ConfigureAwait(false);

        var list = ParseJson(res.Output);
        if (list.Count > 0)
            return list[0] with { Path = path };
        // When no object comes back, the first engine error is translated, or a generic message is
        // used if the engine reported none.
        return new ImageMetadata(path, Array.Empty<MetaTag>())
        {
            Error = res.Errors.Count > 0 ? TranslateError(res.Errors[0]) : L.T("Lecture impossible.")
        };
    }

    /// <summary>
    /// Runs one engine call for all files, without "-l" or "-lang", so tags carry plain values and
    /// Description and Numeric stay null.
    /// </summary>
    public async Task<IReadOnlyDictionary<string, ImageMetadata>> ReadManyAsync(
        IReadOnlyList<string> paths, CancellationToken ct = default)
    {
        var result = new Dictionary<string, ImageMetadata>(StringComparer.OrdinalIgnoreCase);
        // An empty list returns an empty dictionary without starting the engine.
        if (paths.Count == 0) return result;
        var args = new List<string> { "-json", "-G1", "-a", "-api", "LargeFileSupport=1" };
        args.AddRange(paths.Select(SafePath));
        var res = await _engine.ExecuteAsync(args, ct).ConfigureAwait(false);
        foreach (var meta in ParseJson(res.Output))
        {
            // Keys are full paths of SourceFile, compared ignoring case; files missing from the
            // output are simply absent, a repeated path keeps the last object, and a SourceFile
            // that GetFullPath rejects (such as "") is dropped.
            try { result[Path.GetFullPath(meta.Path)] = meta; } catch { /* entrée ignorée */ }
        }
        return result;
    }

    // ---------------- parsing JSON des métadonnées ----------------
    internal static List<ImageMetadata> ParseJson(string output)
    {
        // Only the text from the first "[" to the last "]" is parsed, so lines printed before or
        // after the array are ignored; a malformed array still makes JsonDocument.Parse throw, and
        // neither reader catches it.
        var list = new List<ImageMetadata>();
        if (string.IsNullOrWhiteSpace(output)) return list;
        int start = output.IndexOf('[');
        int end = output.LastIndexOf(']');
        if (start < 0 || end <= start) return list;
        using var doc = JsonDocument.Parse(output.AsMemory(start, end - start + 1));
        if (doc.RootElement.ValueKind != JsonValueKind.Array) return list;
        foreach (var obj in doc.RootElement.EnumerateArray())
        {
            // Array items that are not objects are skipped.
            if (obj.ValueKind != JsonValueKind.Object) continue;
            list.Add(ParseObject(obj));
        }
        return list;
    }

    /// <summary>
    /// With "-G1" each key reads "Group:Name" and is split at its first colon, e.g.
    /// "GPS:GPSLatitude" gives group "GPS" and name "GPSLatitude"; a key with no colon, or one
    /// starting with it, keeps its full text as the name and gets an empty group.
    /// </summary>
    private static ImageMetadata ParseObject(JsonElement obj)
    {
        var tags = new List<MetaTag>();
        var info = new List<MetaTag>();
        // Path stays empty when the object has no SourceFile property.
        string path = "";
        string error = "", warning = "";
        foreach (var prop in obj.EnumerateObject())
        {
            if (prop.Name == "SourceFile") { path = prop.Value.GetString() ?? ""; continue; }
            int c = prop.Name.IndexOf(':');
            string group = c > 0 ? prop.Name[..c] : "";
            string name = c > 0 ? prop.Name[(c + 1)..] : prop.Name;

            // avec -l, chaque valeur est un objet : valeur (val), description (desc) et valeur numérique (num)
            var v = prop.Value;
            string? desc = null, num = null;
            // Only objects that contain "val" are unwrapped; "num" is kept as a string, or as raw
            // JSON text when it is a number. Any other object is flattened later by ValueToString.
            if (v.ValueKind == JsonValueKind.Object && v.TryGetProperty("val", out var vv))
            {
                if (v.TryGetProperty("desc", out var d) && d.ValueKind == JsonValueKind.String)
                    desc = d.GetString();
                if (v.TryGetProperty("num", out var n))
                    num = n.ValueKind == JsonValueKind.String ? n.GetString() : n.GetRawText();
                v = vv;
            }
            string value = ValueToString(v);
            // Entries of the "ExifTool" group are not tags: Error and Warning are kept aside, a
            // later one replacing an earlier one, and all others are dropped.
            if (group.Equals("ExifTool", StringComparison.OrdinalIgnoreCase))
            {
                if (name == "Error") error = value;
                else if (name == "Warning") warning = value;
                continue;
            }
            var t = new MetaTag(group, name, value, Classify(group, name, value), desc, num);
            // File, System and Composite entries go to Info rather than Tags, but they are still
            // classified.
            if (InfoGroups.Contains(group)) info.Add(t);
            else tags.Add(t);
        }
        // Only the error is translated; the warning keeps the engine's wording.
        return new ImageMetadata(path, tags)
        {
            Info = info,
            Error = error.Length > 0 ? TranslateError(error) : null,
            Warning = warning.Length > 0 ? warning : null
        };
    }

    /// <summary>
    /// Group names matched exactly, ignoring case, to send tags to Info.
    /// </summary>
    private static readonly HashSet<string> InfoGroups = new(StringComparer.OrdinalIgnoreCase)
        { "File", "System", "Composite" };

    /// <summary>
    /// Compared with the tag name only, ignoring case, whatever its group.
    /// </summary>
    private static readonly string[] PersonalTags =
    {
        "Artist", "Creator", "By-line", "OwnerName", "CameraOwnerName", "SerialNumber",
        "InternalSerialNumber", "LensSerialNumber", "BodySerialNumber", "XPAuthor", "Copyright",
        "Rights", "CopyrightNotice", "HostComputer", "ImageUniqueID", "UserComment", "XPComment",
        "Contact", "CreatorContactInfo", "Email", "Owner"
    };

    /// <summary>
    /// Matched as group prefixes, so a group whose name starts with one of these entries counts as
    /// maker data.
    /// </summary>
    private static readonly string[] MakerGroups =
    {
        "MakerNotes", "Canon", "Nikon", "Sony", "Apple", "Samsung", "Olympus", "Panasonic",
        "Fujifilm", "FujiFilm", "Pentax", "Ricoh", "Leica", "Sigma", "Google", "Huawei",
        "Xiaomi", "DJI", "GoPro", "Kodak", "Minolta", "Casio", "XMP-aux"
    };

    /// Rang d'affichage des avertissements (plus faible = plus important).
    public static int Rank(Sensitivity s) => s switch
    {
        Sensitivity.AiProvenance => -1,
        Sensitivity.Location => 0,
        Sensitivity.Personal => 1,
        Sensitivity.Thumbnail => 2,
        Sensitivity.Device => 3,
        Sensitivity.Date => 4,
        _ => 5
    };

    /// <summary>
    /// Numbers keep their raw JSON text (e.g. "2.8", not formatted for the culture), booleans
    /// become localised Yes/No, arrays join with ", ", nested objects become "k=v; k=v"
    /// recursively, and null gives "".
    /// </summary>
    private static string ValueToString(JsonElement v) => v.ValueKind switch
    {
        JsonValueKind.String => v.GetString() ?? "",
        JsonValueKind.Number => v.GetRawText(),
        JsonValueKind.True => L.T("Oui"),
        JsonValueKind.False => L.T("Non"),
        JsonValueKind.Array => string.Join(", ", v.EnumerateArray().Select(ValueToString)),
        JsonValueKind.Object => string.Join("; ", v.EnumerateObject().Select(p => p.Name + "=" + ValueToString(p.Value))),
        _ => ""
    };

    /// <summary>
    /// Tool and phrase names bounded by word edges, ignoring case; matched only against the values
    /// of tags listed in AiValueTags.
    /// </summary>
    private static readonly Regex AiToolRx = new(
        @"\b(midjourney|dall[·\-\s]?e|stable[\s_-]?diffusion|sdxl|comfyui|automatic1111|invokeai|novelai|fooocus|firefly|imagen|gemini|chatgpt|openai|gpt-?4o|leonardo[\s.]?ai|ideogram|flux(\.1)?|runway(ml)?|sora|kling|pika|bing image creator|image creator|copilot|made with ai|ai[\s-]generated|generated (by|with) ai)\b",
        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

    /// <summary>
    /// Singleline lets ".*" cross line breaks, so "Steps: 30\nSampler: Euler" matches; a "Steps:"
    /// line with no Sampler, CFG scale or Seed label after it does not.
    /// </summary>
    private static readonly Regex SdParamsRx = new(
        @"Steps:\s*\d+.*(Sampler|CFG scale|Seed):",
        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

    /// <summary>
    /// Plain substring match without word edges, used only for DigitalSource* tags.
    /// </summary>
    private static readonly Regex AlgorithmicSourceRx = new(
        @"algorithmic|synthetic",
        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

    /// <summary>
    /// PNG text chunk names, checked only when the group is "PNG".
    /// </summary>
    private static readonly HashSet<string> AiPngText = new(StringComparer.OrdinalIgnoreCase)
        { "Parameters", "Prompt", "Workflow", "Invokeai_metadata", "Invokeai_graph", "Sd-metadata",
          "Dream", "Generation_data", "Fooocus_scheme", "Lora_hashes" };

    private static readonly HashSet<string> AiValueTags = new(StringComparer.OrdinalIgnoreCase)
        { "Software", "CreatorTool", "Credit", "Source", "Comment", "UserComment", "XPComment",
          "HistorySoftwareAgent", "Producer", "Encoder", "ProcessingSoftware" };

    /// <summary>
    /// Checks run from cheapest to broadest: group, then name prefix, then PNG chunk name, and last
    /// the value; an empty value can only match through the group or name checks.
    /// </summary>
    public static bool IsAiTag(string group, string name, string value = "")
    {
        // These three group names are compared case-sensitively, unlike the other checks.
        if (group == "JUMBF" || group == "CBOR" || group == "C2PA") return true;
        if (group.Equals("Jpeg2000", StringComparison.OrdinalIgnoreCase)
            && name.StartsWith("C2PA", StringComparison.OrdinalIgnoreCase)) return true;
        if (name.StartsWith("AISystem", StringComparison.OrdinalIgnoreCase)
            || name.StartsWith("AIPrompt", StringComparison.OrdinalIgnoreCase)) return true;
        // Returns the regex result directly, so a DigitalSource* tag never goes on to the later
        // checks even when its value does not match.
        if (name.StartsWith("DigitalSource", StringComparison.OrdinalIgnoreCase))
            return AlgorithmicSourceRx.IsMatch(value);

        if (group.Equals("PNG", StringComparison.OrdinalIgnoreCase) && AiPngText.Contains(name))
            return true;

        // Needs both a listed tag name and a matching value, e.g. Software="ComfyUI" matches while
        // Software="GIMP" does not.
        return value.Length > 0 && AiValueTags.Contains(name)
               && (AiToolRx.IsMatch(value) || SdParamsRx.IsMatch(value));
    }

    public static Sensitivity Classify(string group, string name, string value = "")
    {
        // Provenance IA (avertit sur tous les formats pris en charge)
        if (IsAiTag(group, name, value)) return Sensitivity.AiProvenance;

        // Localisation (coordonnées GPS + texte IPTC/XMP de lieu)
        if (group.Equals("GPS", StringComparison.OrdinalIgnoreCase)
            || name.StartsWith("GPS", StringComparison.OrdinalIgnoreCase)
            || name is "City" or "Country" or "Province-State" or "State" or "Sub-location"
                or "Location" or "LocationCreated" or "LocationShown"
                or "Country-PrimaryLocationName" or "Country-PrimaryLocationCode" or "CountryCode")
            return Sensitivity.Location;

        // identité / personnel
        if (PersonalTags.Any(t => name.Equals(t, StringComparison.OrdinalIgnoreCase)))
            return Sensitivity.Personal;
        // Embedded previews are caught either by tag name or by any group whose name contains
        // "Thumbnail".
        if (name is "ThumbnailImage" or "PreviewImage" or "JpgFromRaw"
            || group.Contains("Thumbnail", StringComparison.OrdinalIgnoreCase))
            return Sensitivity.Thumbnail;
        // Software and CreatorTool land here only when IsAiTag did not already claim their value.
        if (MakerGroups.Any(g => group.StartsWith(g, StringComparison.OrdinalIgnoreCase))
            || name is "Make" or "Model" or "Software" or "LensMake" or "LensInfo" or "LensModel"
                or "CreatorTool" or "ProcessingSoftware")
            return Sensitivity.Device;
        // "Exposure" is checked case-sensitively, unlike the "Date" and "Time" tests.
        if (name.Contains("Date", StringComparison.OrdinalIgnoreCase)
            || (name.Contains("Time", StringComparison.OrdinalIgnoreCase) && !name.Contains("Exposure")))
            return Sensitivity.Date;
        return Sensitivity.Technical;
    }

    /// Construit les arguments de nettoyage (sans l'opération finale ni le fichier).
    public static List<string> BuildCleanArgs(CleanOptions o) => BuildCleanArgs(o, FormatCategory.Image);

    /// <summary>
    /// With RemoveAll on a non-RAW file only the "remove everything" branch runs and every other
    /// flag is ignored; otherwise one list of "-Tag=" deletions is built from each chosen flag, and
    /// overlapping options can repeat the same argument.
    /// </summary>
    public static List<string> BuildCleanArgs(CleanOptions o, FormatCategory category, string? extension = null)
    {
        var a = new List<string>();
        var post = new List<string>();
        bool isRaw = category == FormatCategory.Raw;
        // Documents and audio get extra explicit tag deletions on top of the group-wide ones.
        bool light = category is FormatCategory.Document or FormatCategory.Audio;

        if (o.RemoveAll && !isRaw)
        {
            // "-all=" deletes all writable tags; the "--" and "-tagsfromfile" arguments added
            // after it only narrow that deletion or copy values back.
            a.Add("-all=");
            // Pour les PDF/audio on retire aussi explicitement ces balises
            if (light) a.AddRange(new[] { "-gps*=", "-LocationInformation=", "-Make=", "-Model=", "-Software=", "-Encoder=" });
            // Le profil colorimétrique ne sert qu'à l'affichage : on peut le conserver pour
            // éviter de changer les couleurs rendues. Jamais pour les audio.
            if (o.KeepColorProfile && (category is FormatCategory.Image or FormatCategory.Document))
                a.Add("--icc_profile:all");
            // Pour les images, on conserve aussi l'orientation si demandé, afin d'éviter un
            // retournement après suppression des métadonnées.
            if (o.KeepOrientation && category == FormatCategory.Image)
            {
                // These three must stay together in this order: "-tagsfromfile @" copies the
                // listed Orientation tag back from the source file after "-all=".
                a.Add("-tagsfromfile"); a.Add("@"); a.Add("-exif:Orientation");
            }
            return a;
        }

        // RAW : suppression par balises précises uniquement (« tout supprimer » coupe l'aperçu)
        if (o.RemoveAll && isRaw)
        {
            // Whole XMP, IPTC, Photoshop and comment groups are removed; the RAW image data and
            // maker notes are left in place.
            a.AddRange(new[] { "-xmp:all=", "-iptc:all=", "-photoshop:all=", "-comment=" });
            // Replaces the caller's options for the rest of the method, so RAW files always get
            // GPS, personal, device and AI removal with thumbnails kept, whatever else was
            // selected.
            o = new CleanOptions { RemoveGps = true, RemovePersonal = true, RemoveDevice = true, RemoveThumbnail = false, RemoveAi = true };
        }

        if (o.RemoveGps)
            a.AddRange(new[]
            {
                "-gps:all=", "-xmp:gps*=", "-gps*=", "-LocationInformation=",
                "-xmp-photoshop:City=", "-xmp-photoshop:State=", "-xmp-photoshop:Country=",
                "-xmp-iptcCore:Location=", "-xmp-iptcExt:LocationCreated=", "-xmp-iptcExt:LocationShown=",
                "-iptc:City=", "-iptc:Sub-location=", "-iptc:Province-State=", "-iptc:Country-PrimaryLocationName="
            });
        if (o.RemoveDevice)
        {
            // Maker notes are deleted for all formats except RAW.
            if (!isRaw) a.Add("-makernotes:all=");
            if (light) a.AddRange(new[] { "-Encoder=", "-AndroidMake=", "-AndroidModel=", "-AndroidVersion=" });
            a.AddRange(new[]
            {
                "-xmp-aux:all=", "-Make=", "-Model=", "-Software=", "-HostComputer=",
                "-LensMake=", "-LensModel=", "-LensInfo=", "-xmp-xmp:CreatorTool=",
                "-SerialNumber=", "-InternalSerialNumber=", "-LensSerialNumber="
            });
        }
        if (o.RemovePersonal)
            a.AddRange(new[]
            {
                "-Artist=", "-XPAuthor=", "-OwnerName=", "-Copyright=", "-UserComment=", "-XPComment=",
                "-ImageUniqueID=", "-SerialNumber=", "-InternalSerialNumber=", "-LensSerialNumber=",
                "-xmp-dc:creator=", "-xmp-dc:rights=", "-xmp-iptcCore:CreatorContactInfo=",
                "-iptc:By-line=", "-iptc:CopyrightNotice=", "-iptc:Writer-Editor=", "-Author=",
                "-LastModifiedBy=", "-Comment="
            });
        if (o.RemoveThumbnail)
            a.AddRange(new[]
            {
                "-ThumbnailImage=", "-PreviewImage="
            });
        // Removes JUMBF data, the IPTC digital-source and AI fields, and the software and history
        // fields that can name a generator.
        if (o.RemoveAi)
        {
            a.Add("-JUMBF:all=");
            a.AddRange(new[]
            {
                "-xmp-iptcExt:DigitalSourceType=", "-xmp-iptcExt:DigitalSourceFileType=",
                "-xmp-iptcExt:AISystemUsed=", "-xmp-iptcExt:AISystemVersionUsed=",
                "-xmp-iptcExt:AIPromptInformation=", "-xmp-iptcExt:AIPromptWriterName=",
                "-Software=", "-xmp-xmp:CreatorTool=", "-xmp-xmpMM:History=",
                "-UserComment=", "-iptc:Credit=", "-xmp-photoshop:Credit="
            });
            // Paramètres Stable Diffusion : un PNG d'IA les stocke dans ses blocs textuels.
            // On retire tout le groupe PNG puis on recopie ses valeurs d'affichage (gamma, sRGB).
            if (string.Equals(extension, ".png", StringComparison.OrdinalIgnoreCase))
            {
                // The whole PNG group is removed; the copy-back arguments go into post so they
                // follow every deletion. A null extension, as from the one-argument overload,
                // never matches here.
                a.Add("-PNG:all=");
                post = new() { "-tagsfromfile", "@", "-PNG:Gamma", "-PNG:SRGBRendering" };
            }
        }
        // Appended last so the "-tagsfromfile @" copy of Gamma and SRGBRendering comes after all
        // deletions.
        a.AddRange(post);
        return a;
    }

    /// Arguments d'édition (sans l'opération finale ni le fichier).
    public static List<string> BuildEditArgs(EditOptions o)
    {
        // Turns line breaks into spaces and trims, e.g. "A\r\nB " gives "A  B", so each value
        // stays on one line.
        string Clean(string t) => t.Replace("\r", " ").Replace("\n", " ").Trim();

        var a = new List<string>();
        // Empty or whitespace-only fields add no argument, so editing never clears a tag.
        if (!string.IsNullOrWhiteSpace(o.Author))
        {
            var v = Clean(o.Author);
            a.AddRange(new[] { "-Artist=" + v, "-XPAuthor=" + v, "-xmp-dc:creator=" + v, "-iptc:By-line=" + v, "-Author=" + v });
        }
        if (!string.IsNullOrWhiteSpace(o.Copyright))
        {
            var v = Clean(o.Copyright);
            a.AddRange(new[] { "-Copyright=" + v, "-xmp-dc:rights=" + v, "-iptc:CopyrightNotice=" + v });
        }
        if (!string.IsNullOrWhiteSpace(o.Description))
        {
            var v = Clean(o.Description);
            a.AddRange(new[] { "-ImageDescription=" + v, "-xmp-dc:description=" + v, "-iptc:Caption-Abstract=" + v });
        }
        if (!string.IsNullOrWhiteSpace(o.Keywords))
        {
            // "sea, sky,,sea" gives "sea" and "sky": entries are trimmed, empty ones dropped,
            // duplicates removed case-sensitively, and at most 64 are kept, each written to both
            // XMP and IPTC.
            foreach (var kw in Clean(o.Keywords).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Distinct().Take(64))
            {
                a.Add("-xmp-dc:subject=" + kw);
                a.Add("-iptc:Keywords=" + kw);
            }
        }
        // The IPTC character set is declared as UTF-8 only when at least one IPTC tag is written.
        if (a.Any(x => x.StartsWith("-iptc:", StringComparison.OrdinalIgnoreCase)))
            a.Add("-iptc:CodedCharacterSet=UTF8");
        // A fixed date takes precedence; a shift is used only when no date is set.
        if (o.SetDate is { } d)
        {
            a.Add("-AllDates=" + d.ToString("yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture));
        }
        else if (o.ShiftDate is { } shift && shift != TimeSpan.Zero)
        {
            // Duration gives the absolute value and the sign picks the operator. Example: a shift
            // of minus 1 day 2 h 30 min gives "-AllDates-=0:0:1 2:30:0"; years and months stay 0
            // and milliseconds are dropped.
            var abs = shift.Duration();
            string op = shift < TimeSpan.Zero ? "-=" : "+=";
            a.Add($"-AllDates{op}0:0:{abs.Days} {abs.Hours}:{abs.Minutes}:{abs.Seconds}");
        }
        return a;
    }

    public async Task<ProcessResult> ProcessAsync(
        string path, CleanOptions? clean, EditOptions? edit, OutputOptions output,
        CancellationToken ct = default)
    {
        path = SafePath(path);
        var opts = new List<string>();
        // The category chosen from the path decides which clean arguments are built.
        var category = MediaFormats.CategoryOf(path);
        if (clean is not null && !clean.IsEmpty) opts.AddRange(BuildCleanArgs(clean, category, Path.GetExtension(path)));
        if (edit is not null && !edit.IsEmpty) opts.AddRange(BuildEditArgs(edit));
        // Returns a failure without starting the engine when neither option set adds any argument.
        if (opts.Count == 0) return new ProcessResult(path, false, L.T("Aucune action sélectionnée."), null, false);

        // "-P" keeps the file's modification date.
        if (output.PreserveFileDate) opts.Add("-P");

        // "written" is the name handed to the tool, which differs from target when OutputArg picks a
        // temporary one.
        string target = path, written = path;
        switch (output.Mode)
        {
            case OutputMode.Overwrite:
                // Replaces the original file in place; target and written stay equal to the source
                // path.
                opts.Add("-overwrite_original");
                break;
            case OutputMode.CopyWithSuffix:
                // Example: "a.jpg" with suffix "_clean" becomes "a_clean.jpg", or "a_clean
                // (2).jpg" if that name exists. UniquePath runs before the try block, so its
                // IOException reaches the caller.
                target = UniquePath(Path.Combine(Path.GetDirectoryName(path)!,
                    Path.GetFileNameWithoutExtension(path) + SafeSuffix(output.Suffix) + Path.GetExtension(path)));
                opts.Add("-o"); opts.Add(written = OutputArg(target));
                break;
            case OutputMode.Folder:
                if (string.IsNullOrEmpty(output.Folder))
                    return new ProcessResult(path, false, L.T("Dossier de destination non défini."), null, false);
                // The folder is created if missing; the target keeps the source file name, made
                // unique.
                Directory.CreateDirectory(output.Folder);
                target = UniquePath(Path.Combine(output.Folder, Path.GetFileName(path)));
                opts.Add("-o"); opts.Add(written = OutputArg(target));
                break;
        }
        // The source file must come after all options.
        opts.Add(path);

        try
        {
            var res = await _engine.ExecuteAsync(opts, ct).ConfigureAwait(false);
            // Any error line fails the whole file, and the first one is shown.
            if (res.Errors.Count > 0)
                return new ProcessResult(path, false, TranslateError(res.Errors[0]), null, false);
            // Moves a temporary "%" name into place; File.Move throws if target now exists, and
            // the catch below reports that as a failure.
            if (written != target && File.Exists(written)) File.Move(written, target);

            // "&&" binds tighter than "||": "1 image files updated" or any "created" counts as
            // changed, while "0 image files updated" does not (that check is case-sensitive).
            bool changed = res.Output.Contains("updated", StringComparison.OrdinalIgnoreCase)
                           && !res.Output.Contains("0 image files updated")
                           || res.Output.Contains("created", StringComparison.OrdinalIgnoreCase);
            // With "-o", a file with nothing to change is still written, and reported "copied".
            bool copied = res.Output.Contains("copied", StringComparison.OrdinalIgnoreCase);
            // Reported as success with the unchanged flag; a file path comes back only when the
            // original was overwritten or a copy was actually written.
            if (!changed && (copied || res.Output.Contains("unchanged", StringComparison.OrdinalIgnoreCase)))
                return new ProcessResult(path, true, L.T("Aucune métadonnée concernée : fichier inchangé."),
                    output.Mode == OutputMode.Overwrite || copied ? target : null, true);

            string extra = output.Mode == OutputMode.Overwrite ? L.T("Fichier mis à jour.") : L.T("Copie créée.");
            // The PDF note is added only when the category is Document and the extension is
            // ".pdf", ignoring case.
            if (category == FormatCategory.Document
                && Path.GetExtension(path).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                extra += " " + L.T("PDF : réimprimez-le en PDF pour une suppression définitive (voir le Guide).");
            return new ProcessResult(path, true, extra, target, false);
        }
        catch (OperationCanceledException) { throw; }
        catch (Exception ex)
        {
            // Any other exception becomes a failed result with its raw message; cancellation is
            // rethrown unchanged.
            return new ProcessResult(path, false, ex.Message, null, false);
        }
    }

    /// <summary>
    /// The tool reads "%" in "-o" names as format codes ("%d", "%f", "%c"…) and has no escape for
    /// it, so a name holding "%" is written under a temporary name, moved into place afterwards.
    /// </summary>
    public static string OutputArg(string path) => path.Contains('%')
        ? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(path))
        : path;

    /// <summary>
    /// Removes the characters that this platform forbids in file names, e.g. "x/y" becomes "xy";
    /// null, empty or whitespace-only results fall back to "_clean".
    /// </summary>
    private static string SafeSuffix(string s)
    {
        var invalid = Path.GetInvalidFileNameChars();
        var clean = new string((s ?? "").Where(c => !invalid.Contains(c)).ToArray());
        return string.IsNullOrWhiteSpace(clean) ? "_clean" : clean;
    }

    /// <summary>
    /// Returns the path itself if free, otherwise tries "name (2).ext" up to "name (9999).ext" and
    /// throws an IOException when all of them exist.
    /// </summary>
    private static string UniquePath(string path)
    {
        if (!File.Exists(path)) return path;
        string dir = Path.GetDirectoryName(path)!;
        string name = Path.GetFileNameWithoutExtension(path);
        string ext = Path.GetExtension(path);
        for (int i = 2; i < 10000; i++)
        {
            string candidate = Path.Combine(dir, $"{name} ({i}){ext}");
            if (!File.Exists(candidate)) return candidate;
        }
        throw new IOException(L.T("Impossible de créer un nom de fichier unique."));
    }

    /// <summary>
    /// Matches English engine messages by substring, in this order, and returns localised text;
    /// anything else is returned with each "Error: " removed.
    /// </summary>
    private static string TranslateError(string e)
    {
        if (e.Contains("not a valid", StringComparison.OrdinalIgnoreCase)
            || e.Contains("Unknown file type", StringComparison.OrdinalIgnoreCase)
            || e.Contains("File format error", StringComparison.OrdinalIgnoreCase))
            return L.T("Fichier image invalide ou endommagé.");
        // "Writing of JXR files is not yet supported", or "Can't write QTIF files" with "-o".
        if ((e.Contains("Writing of", StringComparison.OrdinalIgnoreCase)
             && e.Contains("supported", StringComparison.OrdinalIgnoreCase))
            || e.StartsWith("Can't write", StringComparison.OrdinalIgnoreCase))
            return L.T("L'écriture de ce format n'est pas prise en charge.");
        if (e.Contains("Error opening", StringComparison.OrdinalIgnoreCase)
            || e.Contains("Error renaming", StringComparison.OrdinalIgnoreCase))
            return L.T("Fichier inaccessible (ouvert dans un autre logiciel ou en lecture seule ?).");
        return e.Replace("Error: ", "");
    }

    /// <summary>
    /// Disposes the engine, including one passed to the constructor.
    /// </summary>
    public void Dispose() => _engine.Dispose();
}
