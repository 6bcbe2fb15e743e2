/*
 * Checks the French-to-English string table. L.T looks up French source text, fills {name}
 * placeholders with culture formatting, and falls back to the French text when no entry exists.
 * Two tests scan the table and the app's XAML for consistency, and the others cover
 * culture-dependent file sizes and lookup by extension. Dispose restores French because L keeps
 * the chosen language globally.
 */
using System.Xml.Linq;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.Core.Tests;

public class LocalizationTests : IDisposable
{
    public LocalizationTests() => L.Init(L.French);

    public void Dispose() => L.Init(L.French);

    [Fact]
    public void T_translates_to_english_and_fills_placeholders_in_the_culture()
    {
        // In French the decimal is written with a comma.
        Assert.Equal("3 balise(s) — 1,5", L.T("{n} balise(s) — {x}", ("n", 3), ("x", 1.5)));

        L.Init(L.English);
        Assert.Equal("You have used this month's 12 free files. The counter resets on the 1st of next month.",
            L.T("Vous avez utilisé les {n} fichiers gratuits de ce mois. Le compteur repart à zéro le 1er du mois prochain.", ("n", 12)));
        // With no entry the French text is kept, but the number still follows English culture.
        Assert.Equal("Texte sans traduction 1.5", L.T("Texte sans traduction {x}", ("x", 1.5)));
        Assert.Equal("Mar 4, 2021", L.Date(new DateTime(2021, 3, 4)));
    }

    [Fact]
    public void Every_english_entry_keeps_the_placeholders_of_its_french_key()
    {
        // Placeholder names are sorted, so a translation may reorder them but may not rename or
        // drop one.
        static string[] Names(string s) => System.Text.RegularExpressions.Regex.Matches(s, @"\{[a-z]+\}")
            .Select(m => m.Value).Order().ToArray();
        Assert.All(Strings.En, kv => Assert.Equal(Names(kv.Key), Names(kv.Value)));
    }

    [Fact]
    public void Every_text_the_app_xaml_passes_to_Tr_has_an_english_entry()
    {
        var app = Path.Combine("src", "ExifFeather", "App");
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        while (root is not null && !Directory.Exists(Path.Combine(root.FullName, app))) root = root.Parent;
        Assert.NotNull(root);
        XNamespace services = "using:ExifFeather.App.Services";

        // Only attributes in the services namespace whose names start with "Tr." carry text to
        // translate.
        var texts = Directory.EnumerateFiles(Path.Combine(root.FullName, app), "*.xaml", SearchOption.AllDirectories)
            .SelectMany(f => XDocument.Load(f).Descendants().Attributes())
            .Where(a => a.Name.Namespace == services && a.Name.LocalName.StartsWith("Tr."))
            .Select(a => a.Value).Distinct().ToList();

        // Guards against the search finding no XAML at all.
        Assert.Contains("Tout nettoyer", texts);
        Assert.All(texts, t => Assert.True(Strings.En.TryGetValue(t, out var en) && en.Length > 0, $"No English entry for «{t}»"));
    }

    [Fact]
    public void FileSizes_Format_picks_the_unit_and_decimals()
    {
        Assert.Equal("512 octets", FileSizes.Format(512));
        Assert.Equal("1,5 Ko", FileSizes.Format(1536));
        // 5,000,000 bytes divided by 1024² is about 4.77, shown with one decimal.
        Assert.Equal("4,8 Mo", FileSizes.Format(5_000_000));
        // At about 12.4 the decimal is dropped and the value shows as 12.
        Assert.Equal("12 Mo", FileSizes.Format(13_002_342));
        // To is the largest unit, so 2048 of them are not converted to any larger one.
        Assert.Equal("2048 To", FileSizes.Format(2048L << 40));

        L.Init(L.English);
        Assert.Equal("1.5 KB", FileSizes.Format(1536));
    }

    [Fact]
    public void MediaFormats_find_by_the_last_extension_and_default_to_image()
    {
        // Matching ignores case and the directory part.
        Assert.Equal("Nikon RAW", MediaFormats.Find(@"C:\Photos\DSC_0001.NEF")?.Name);
        // Only the last extension counts.
        Assert.Equal(FormatCategory.Sidecar, MediaFormats.Find("photo.jpg.xmp")?.Category);
        Assert.Null(MediaFormats.Find("README"));
        Assert.Equal(FormatCategory.Video, MediaFormats.CategoryOf("clip.mov"));
        // Unknown extensions default to the image category, though IsSupported still rejects them.
        Assert.Equal(FormatCategory.Image, MediaFormats.CategoryOf("notes.txt"));
        Assert.True(MetadataService.IsSupported("scan.PDF"));
        Assert.False(MetadataService.IsSupported("notes.txt"));
    }
}
