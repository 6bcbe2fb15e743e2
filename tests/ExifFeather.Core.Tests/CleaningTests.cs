/*
 * Exercises MetadataService.ProcessAsync end to end on temporary files from TestFiles. It checks
 * where the cleaned output lands for each OutputMode, which tags survive, and which French message
 * comes back when processing fails. It also checks the argument lists that BuildCleanArgs produces
 * for each format category, without touching any file. Each test makes its own TestFiles inside a
 * using block, so the folder it counts files in holds only what that test wrote.
 */
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.Core.Tests;

public class CleaningTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every one; the message
    /// assertions compare against French text and depend on the French catalogue being active.
    /// </summary>
    public CleaningTests() => L.Init(L.French);

    /// <summary>
    /// A fresh options object on each access, so no test can change another's options. RemoveAll
    /// alone leaves the keep flags at their defaults, which keep orientation and the colour
    /// profile, as the first test and the document/audio argument test show.
    /// </summary>
    private static CleanOptions All => new() { RemoveAll = true };

    [Fact]
    public async Task Clean_all_writes_a_clean_copy_beside_the_untouched_source()
    {
        using var files = new TestFiles();
        var path = await files.TaggedJpeg();
        // Read before processing so the later byte comparison proves the source file was not
        // rewritten in copy mode.
        var before = File.ReadAllBytes(path);

        // Null edit options means cleaning only; default OutputOptions writes a copy with a
        // suffix, giving "photo_clean.jpg" beside the source.
        var result = await files.Service.ProcessAsync(path, All, null, new OutputOptions());

        Assert.True(result.Success, result.Message);
        Assert.False(result.Unchanged);
        Assert.Equal(Path.Combine(files.Folder, "photo_clean.jpg"), result.OutputPath);
        Assert.Equal(before, File.ReadAllBytes(path));
        var copy = await files.Service.ReadAsync(result.OutputPath!);
        Assert.False(copy.HasGps);
        Assert.Null(copy.Get("Artist"));
        Assert.Null(copy.Get("Make"));
        Assert.Equal(0, copy.AiCount);
        // Orientation survives a full clean because the default keep-orientation option restores
        // it; the raw value is compared, not the printed text.
        Assert.Equal("6", copy.Find("Orientation")!.Raw);
    }

    [Fact]
    public async Task Selective_gps_clean_keeps_the_author()
    {
        using var files = new TestFiles();
        var path = await files.TaggedJpeg();

        // GPS removal only: the author and camera make stay, unlike in the full clean above.
        var result = await files.Service.ProcessAsync(path, new CleanOptions { RemoveGps = true }, null, new OutputOptions());

        var copy = await files.Service.ReadAsync(result.OutputPath!);
        Assert.False(copy.HasGps);
        Assert.Equal("Jeanne Martin", copy.Get("Artist"));
        Assert.Equal("Canon", copy.Get("Make"));
    }

    [Fact]
    public async Task Folder_mode_keeps_the_name_and_numbers_a_taken_one()
    {
        using var files = new TestFiles();
        var path = await files.TaggedJpeg();
        var output = new OutputOptions { Mode = OutputMode.Folder, Folder = Path.Combine(files.Folder, "out") };

        // The same source processed twice into one folder: the first copy keeps the plain name,
        // and the second finds it taken and gets " (2)" before the extension.
        var first = await files.Service.ProcessAsync(path, All, null, output);
        var second = await files.Service.ProcessAsync(path, All, null, output);

        Assert.Equal(Path.Combine(output.Folder, "photo.jpg"), first.OutputPath);
        Assert.Equal(Path.Combine(output.Folder, "photo (2).jpg"), second.OutputPath);
        Assert.True(File.Exists(second.OutputPath));
    }

    [Fact]
    public async Task Folder_mode_without_a_folder_fails()
    {
        using var files = new TestFiles();
        var path = files.Jpeg();

        // Folder mode with no Folder set must fail rather than write somewhere else.
        var result = await files.Service.ProcessAsync(path, All, null, new OutputOptions { Mode = OutputMode.Folder });

        Assert.False(result.Success);
        Assert.Equal("Dossier de destination non défini.", result.Message);
    }

    [Fact]
    public async Task Overwrite_mode_changes_the_file_itself()
    {
        using var files = new TestFiles();
        var path = await files.TaggedJpeg();

        // Overwrite writes back to the source path; the single file left in the folder shows
        // nothing else was left beside it.
        var result = await files.Service.ProcessAsync(path, All, null, new OutputOptions { Mode = OutputMode.Overwrite });

        Assert.True(result.Success, result.Message);
        Assert.Equal(path, result.OutputPath);
        Assert.Equal("Fichier mis à jour.", result.Message);
        Assert.False((await files.Service.ReadAsync(path)).HasGps);
        Assert.Single(Directory.GetFiles(files.Folder));
    }

    [Fact]
    public async Task A_file_with_nothing_to_remove_reports_unchanged()
    {
        using var files = new TestFiles();
        var path = files.Jpeg();

        // The plain JPEG has no GPS, so a GPS-only clean finds nothing to remove and reports
        // Unchanged while still succeeding.
        var result = await files.Service.ProcessAsync(path, new CleanOptions { RemoveGps = true }, null,
            new OutputOptions { Mode = OutputMode.Overwrite });

        Assert.True(result.Success);
        Assert.True(result.Unchanged);
        Assert.Equal(path, result.OutputPath);
        Assert.Equal("Aucune métadonnée concernée : fichier inchangé.", result.Message);
        Assert.Single(Directory.GetFiles(files.Folder));

        // In copy mode the tool still writes the copy, and reports it "copied".
        var copy = await files.Service.ProcessAsync(path, new CleanOptions { RemoveGps = true }, null, new OutputOptions());

        // Unchanged stays true in copy mode even though a new file now exists.
        Assert.True(copy.Unchanged, copy.Message);
        Assert.Equal(Path.Combine(files.Folder, "photo_clean.jpg"), copy.OutputPath);
        Assert.True(File.Exists(copy.OutputPath));
    }

    [Fact]
    public async Task A_name_holding_percent_signs_gets_its_copy_under_that_name()
    {
        using var files = new TestFiles();
        // "%20d" and "%2C" are what the tool's "-o" reads as format codes (directory, copy number).
        var path = await files.TaggedJpeg("plage%20de%2Cnuit 100%.jpg");

        // The copy's name is the source name with its percent signs kept, plus the suffix; exactly
        // two files remain, the source and its copy, so no file named from a misread code appears.
        var result = await files.Service.ProcessAsync(path, All, null, new OutputOptions());

        Assert.True(result.Success, result.Message);
        Assert.Equal(Path.Combine(files.Folder, "plage%20de%2Cnuit 100%_clean.jpg"), result.OutputPath);
        Assert.Null((await files.Service.ReadAsync(result.OutputPath!)).Get("Artist"));
        Assert.Equal(2, Directory.GetFiles(files.Folder).Length);
    }

    [Fact]
    public async Task Writing_a_format_the_tool_only_reads_fails_with_the_translated_message()
    {
        using var files = new TestFiles();
        var path = Path.Combine(files.Folder, "image.qtif");
        // A tiny file with the .qtif extension, a format the tool can read but not write.
        File.WriteAllBytes(path, [0, 0, 0, 8, (byte)'i', (byte)'d', (byte)'s', (byte)'c']);

        // Both copy and overwrite modes must refuse it with the same message; the single remaining
        // file shows neither mode left a partial output.
        foreach (var mode in new[] { OutputMode.CopyWithSuffix, OutputMode.Overwrite })
        {
            var result = await files.Service.ProcessAsync(path, All, null, new OutputOptions { Mode = mode });

            Assert.False(result.Success, mode.ToString());
            Assert.Equal("L'écriture de ce format n'est pas prise en charge.", result.Message);
        }
        Assert.Single(Directory.GetFiles(files.Folder));
    }

    [Fact]
    public async Task No_option_at_all_reports_no_action()
    {
        using var files = new TestFiles();
        var path = files.Jpeg();

        // Empty clean and edit options together mean there is nothing to do, which is an error
        // rather than an unchanged success.
        var result = await files.Service.ProcessAsync(path, new CleanOptions(), new EditOptions(), new OutputOptions());

        Assert.False(result.Success);
        Assert.Equal("Aucune action sélectionnée.", result.Message);
    }

    [Fact]
    public async Task Writing_into_a_file_that_is_not_an_image_gives_the_translated_error()
    {
        using var files = new TestFiles();
        var path = Path.Combine(files.Folder, "notes.jpg");
        // Text behind a .jpg extension: the write failure is translated into the same message that
        // reading such a file gives.
        File.WriteAllText(path, "hello world");

        var result = await files.Service.ProcessAsync(path, All, null, new OutputOptions());

        Assert.False(result.Success);
        Assert.Equal("Fichier image invalide ou endommagé.", result.Message);
    }

    [Fact]
    public async Task Ai_clean_of_a_png_removes_its_text_chunks()
    {
        using var files = new TestFiles();
        var path = files.Png();
        // The engine is disposed right after writing the comment, so the file is free before the
        // service reads it; -overwrite_original stops exiftool keeping a backup file beside it.
        using (var engine = new ExifToolEngine(TestFiles.ExifToolPath))
            await engine.ExecuteAsync(new[] { "-PNG:Comment=a cat, Steps: 20, Sampler: Euler a", "-overwrite_original", path });
        // The comment text counts as one AI-provenance tag, which confirms the setup before
        // cleaning.
        Assert.Equal(1, (await files.Service.ReadAsync(path)).AiCount);

        var result = await files.Service.ProcessAsync(path, new CleanOptions { RemoveAi = true }, null, new OutputOptions());

        Assert.True(result.Success, result.Message);
        Assert.Equal(0, (await files.Service.ReadAsync(result.OutputPath!)).AiCount);
    }

    [Fact]
    public void Raw_clean_all_keeps_maker_notes_and_previews()
    {
        // BuildCleanArgs depends only on the options and the category, so its argument list is
        // checked directly.
        var a = MetadataService.BuildCleanArgs(All, FormatCategory.Raw);

        // For raw files there is no blanket -all=, and maker notes and the embedded thumbnail
        // stay; named groups and identifying tags are cleared one by one instead.
        Assert.DoesNotContain("-all=", a);
        Assert.DoesNotContain("-makernotes:all=", a);
        Assert.DoesNotContain("-ThumbnailImage=", a);
        Assert.Contains("-xmp:all=", a);
        Assert.Contains("-gps:all=", a);
        Assert.Contains("-Artist=", a);
        Assert.Contains("-SerialNumber=", a);
        Assert.Contains("-JUMBF:all=", a);
    }

    [Fact]
    public void Document_and_audio_clean_all_list_their_tags_and_keep_no_orientation()
    {
        var doc = MetadataService.BuildCleanArgs(All, FormatCategory.Document);
        var audio = MetadataService.BuildCleanArgs(All, FormatCategory.Audio);
        var image = MetadataService.BuildCleanArgs(All, FormatCategory.Image);

        // For documents the full clear comes first and extra tags such as Encoder follow it; audio
        // clears GPS with a wildcard.
        Assert.Equal("-all=", doc[0]);
        Assert.Contains("-Encoder=", doc);
        Assert.Contains("-gps*=", audio);
        // The double dash keeps the ICC profile out of the deletion for documents; audio gets no
        // such exclusion.
        Assert.Contains("--icc_profile:all", doc);
        Assert.DoesNotContain("--icc_profile:all", audio);
        Assert.DoesNotContain("-tagsfromfile", doc);
        Assert.DoesNotContain("-Encoder=", image);
        // Only images restore orientation, by copying it back from the source ("@") in the last
        // three arguments.
        Assert.Equal(new[] { "-tagsfromfile", "@", "-exif:Orientation" }, image.TakeLast(3));
        // With both keep options off, a full clean of an image shrinks to this single argument.
        Assert.Equal(new[] { "-all=" }, MetadataService.BuildCleanArgs(
            new CleanOptions { RemoveAll = true, KeepColorProfile = false, KeepOrientation = false }, FormatCategory.Image));
    }

    [Fact]
    public void Png_ai_clean_restores_the_display_chunks_last()
    {
        // The extension is matched without regard to case, since ".PNG" still takes the PNG
        // branch.
        var png = MetadataService.BuildCleanArgs(new CleanOptions { RemoveAi = true, RemoveGps = true }, FormatCategory.Image, ".PNG");
        var jpg = MetadataService.BuildCleanArgs(new CleanOptions { RemoveAi = true }, FormatCategory.Image, ".jpg");

        Assert.Contains("-PNG:all=", png);
        // For PNG the AI clean wipes all PNG chunks and then copies Gamma and SRGBRendering back
        // from the source; these must be the last four arguments.
        Assert.Equal(new[] { "-tagsfromfile", "@", "-PNG:Gamma", "-PNG:SRGBRendering" }, png.TakeLast(4));
        Assert.DoesNotContain("-PNG:all=", jpg);
        Assert.DoesNotContain("-tagsfromfile", jpg);
    }
}
