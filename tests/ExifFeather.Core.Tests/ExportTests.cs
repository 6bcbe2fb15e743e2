/*
 * Checks the three exports of MetadataExport against one fixed ImageMetadata built in memory, so
 * no file or tool is involved. The text export groups tags under translated headings in display
 * order, with optional file information. The CSV export uses the culture's list separator and
 * neutralises spreadsheet formulas. The JSON export carries the counts, the ordered tags and their
 * raw values.
 */
using System.Text.Json;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.Core.Tests;

public class ExportTests
{
    /// <summary>
    /// French is set first because headings, the CSV header and the separator all follow the active
    /// language.
    /// </summary>
    public ExportTests() => L.Init(L.French);

    // Given out of display order: the export sorts GPS after IFD0 and the file group last.
    private static readonly ImageMetadata Meta = new("/photos/plage.jpg", new[]
    {
        new MetaTag("GPS", "GPSLatitude", "48 deg 51' 30.24\" N", Sensitivity.Location, "Latitude GPS", "48.8584"),
        new MetaTag("IFD0", "Artist", "=HYPERLINK(\"x\")", Sensitivity.Personal, "Artiste"),
        new MetaTag("IFD0", "ImageDescription", "ligne 1\nligne 2; fin", Sensitivity.Technical),
    })
    {
        // File-level information is kept apart from Tags; only the text export's file section
        // shows it, and it is not counted.
        Info = new[] { new MetaTag("System", "FileSize", "2 MB", Sensitivity.Technical, "Taille du fichier") }
    };

    [Fact]
    public void ToText_lists_groups_in_display_order_with_file_information()
    {
        var text = MetadataExport.ToText(Meta);

        // The header uses the file name, not the full path.
        Assert.StartsWith("Exif Feather — métadonnées de plage.jpg", text);
        // Three tags, two of them location or personal, which matches the JSON counts below.
        Assert.Contains("3 métadonnées, dont 2 sensible(s)", text);
        int ifd0 = text.IndexOf("[EXIF · Image principale (IFD0)]"), gps = text.IndexOf("[EXIF · Position GPS (GPS)]"),
            file = text.IndexOf("[Fichier]");
        Assert.True(ifd0 >= 0 && ifd0 < gps && gps < file, text);
        Assert.Contains("  Artiste (Artist) : =HYPERLINK(\"x\")", text);
        // Newlines inside a value become spaces so each tag stays on one line; with no
        // description, only the tag name is shown.
        Assert.Contains("  ImageDescription : ligne 1 ligne 2; fin", text);
        Assert.DoesNotContain("[Fichier]", MetadataExport.ToText(Meta, includeFileInfo: false));
    }

    [Fact]
    public void ToCsv_neutralises_formulas_and_quotes_with_the_culture_separator()
    {
        var lines = MetadataExport.ToCsv(Meta).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

        Assert.Equal("Groupe;Balise;Description;Valeur;Sensibilité", lines[0]);
        // A value starting with = gets a leading quote, and is then wrapped in double quotes with
        // its inner quotes doubled.
        Assert.Equal("IFD0;Artist;Artiste;\"'=HYPERLINK(\"\"x\"\")\";Personnel", lines[1]);
        // Quoted because the value contains the ";" separator.
        Assert.Equal("IFD0;ImageDescription;ImageDescription;\"ligne 1 ligne 2; fin\";Technique", lines[2]);
        // The header plus three tag lines; the FileSize entry is not exported.
        Assert.Equal(4, lines.Length); // file information is left out

        // With English active the separator becomes a comma, so the value containing ";" needs no
        // quotes; the finally block restores French for the later tests.
        L.Init(L.English);
        try
        {
            var english = MetadataExport.ToCsv(Meta).Split(Environment.NewLine)[0..3];
            Assert.Equal("Group,Tag,Description,Value,Sensitivity", english[0]);
            Assert.Equal("IFD0,ImageDescription,ImageDescription,ligne 1 ligne 2; fin,Technical", english[2]);
        }
        finally { L.Init(L.French); }
    }

    [Fact]
    public void Csv_cell_neutralises_every_formula_start()
    {
        Assert.Equal("'+1", MetadataExport.Cell("+1", ";"));
        Assert.Equal("'-1", MetadataExport.Cell("-1", ";"));
        Assert.Equal("'@SUM(A1)", MetadataExport.Cell("@SUM(A1)", ";"));
        Assert.Equal("'\tx", MetadataExport.Cell("\tx", ";"));
        // Null gives an empty cell instead of throwing.
        Assert.Equal("", MetadataExport.Cell(null!, ";"));
        Assert.Equal("\"a,b\"", MetadataExport.Cell("a,b", ","));
    }

    [Fact]
    public void ToJson_holds_counts_and_ordered_tags()
    {
        using var doc = JsonDocument.Parse(MetadataExport.ToJson(Meta));
        var root = doc.RootElement;

        Assert.Equal("/photos/plage.jpg", root.GetProperty("file").GetString());
        Assert.Equal(3, root.GetProperty("count").GetInt32());
        Assert.Equal(2, root.GetProperty("sensitive").GetInt32());
        var tags = root.GetProperty("tags").EnumerateArray().ToList();
        // IFD0 tags come before GPS whatever the input order.
        Assert.Equal(new[] { "Artist", "ImageDescription", "GPSLatitude" }, tags.Select(t => t.GetProperty("Name").GetString()));
        Assert.Equal("location", tags[2].GetProperty("sensitivity").GetString());
        Assert.Equal("48.8584", tags[2].GetProperty("raw").GetString());
        // JSON keeps the formula text as it is; only the CSV export neutralises it.
        Assert.Equal("=HYPERLINK(\"x\")", tags[0].GetProperty("value").GetString());
    }
}
