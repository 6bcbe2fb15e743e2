/*
 * Checks reading through MetadataService. ReadAsync on the tagged test JPEG gives tags with their
 * group, sensitivity class, counts and a decoded location. ReadManyAsync keys its results by full
 * path. Failures come back in Error rather than as an exception, and the static ExpandPaths and
 * Classify are tested directly.
 */
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.Core.Tests;

public class ReadingTests
{
    public ReadingTests() => L.Init(L.French);

    [Fact]
    public async Task ReadAsync_gives_groups_sensitivity_location_and_counts()
    {
        using var files = new TestFiles();
        var path = await files.TaggedJpeg();

        var meta = await files.Service.ReadAsync(path);

        Assert.Null(meta.Error);
        // Single also fails if the name appears in more than one group.
        MetaTag Tag(string name) => Assert.Single(meta.Tags, t => t.Name == name);
        Assert.Equal(("GPS", Sensitivity.Location), (Tag("GPSLatitude").Group, Tag("GPSLatitude").Sensitivity));
        Assert.Equal(("IFD0", Sensitivity.Personal), (Tag("Artist").Group, Tag("Artist").Sensitivity));
        Assert.Equal(("IFD0", Sensitivity.Device), (Tag("Make").Group, Tag("Make").Sensitivity));
        Assert.Equal(("ExifIFD", Sensitivity.Date), (Tag("DateTimeOriginal").Group, Tag("DateTimeOriginal").Sensitivity));
        // The test image's Software value is classified as AI provenance, and it is the only such
        // tag, as AiCount shows.
        Assert.Equal(Sensitivity.AiProvenance, Tag("Software").Sensitivity);
        Assert.Equal(Sensitivity.Technical, Tag("Orientation").Sensitivity);

        // Only the location and personal tags count as sensitive.
        Assert.Equal(meta.Tags.Count(t => t.Group == "GPS") + 1, meta.SensitiveCount);
        Assert.True(meta.HasGps);
        Assert.Equal(1, meta.AiCount);
        Assert.Equal("Canon EOS R5", meta.Get("Model"));

        // Coordinates are signed decimal degrees, checked to four places; altitude is checked to
        // one.
        var location = Assert.NotNull(meta.Location);
        Assert.Equal(48.8584, location.Latitude, 4);
        Assert.Equal(-2.2945, location.Longitude, 4); // West is negative
        Assert.Equal(35, location.Altitude!.Value, 1);
    }

    [Fact]
    public async Task ReadManyAsync_keys_results_by_full_path()
    {
        using var files = new TestFiles();
        var tagged = await files.TaggedJpeg("a.jpg");
        var plain = files.Png("b.png");
        // A relative path given as input must still be found under its full-path key.
        var relative = Path.GetRelativePath(Environment.CurrentDirectory, plain);

        var results = await files.Service.ReadManyAsync(new[] { tagged, relative });

        Assert.Equal(2, results.Count);
        Assert.True(results[tagged].HasGps);
        // Looking up the PNG by its full path shows the keys are made absolute.
        Assert.False(results[Path.GetFullPath(plain)].HasGps);
    }

    [Fact]
    public async Task A_file_that_is_not_an_image_gives_the_translated_error()
    {
        using var files = new TestFiles();
        var path = Path.Combine(files.Folder, "broken.jpg");
        // Bytes that form no image.
        File.WriteAllBytes(path, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 });

        var meta = await files.Service.ReadAsync(path);

        Assert.Equal("Fichier image invalide ou endommagé.", meta.Error);
        // On error the tag list is empty, not null.
        Assert.Empty(meta.Tags);
    }

    [Fact]
    public void ExpandPaths_lists_supported_files_once_and_recurses_on_request()
    {
        using var files = new TestFiles();
        var top = files.Jpeg("top.jpg");
        File.WriteAllText(Path.Combine(files.Folder, "notes.txt"), "x");
        Directory.CreateDirectory(Path.Combine(files.Folder, "sub"));
        var nested = files.Png(Path.Combine("sub", "nested.png"));

        // The folder and a file inside it both name the same JPEG, which appears once; without
        // recursion the sub folder is skipped, and the text file is dropped as unsupported.
        Assert.Equal(new[] { top }, MetadataService.ExpandPaths(new[] { files.Folder, top }, recursive: false));
        // Sorted before comparing, since the listing order is not fixed.
        Assert.Equal(new[] { nested, top }, MetadataService.ExpandPaths(new[] { files.Folder }, recursive: true).Order());
        // A missing path is skipped without an error.
        Assert.Empty(MetadataService.ExpandPaths(new[] { Path.Combine(files.Folder, "missing.jpg") }, true));
    }

    [Fact]
    public void Classify_applies_the_first_matching_rule()
    {
        // A generator's name wins over the device rule, but an ordinary editor stays a device tag.
        Assert.Equal(Sensitivity.AiProvenance, MetadataService.Classify("IFD0", "Software", "Stable Diffusion XL"));
        Assert.Equal(Sensitivity.Device, MetadataService.Classify("IFD0", "Software", "Photoshop"));
        // A PNG Parameters tag counts as AI by its name alone.
        Assert.Equal(Sensitivity.AiProvenance, MetadataService.Classify("PNG", "Parameters", "a cat"));
        // For DigitalSourceType the value decides the class.
        Assert.Equal(Sensitivity.AiProvenance, MetadataService.Classify("XMP-iptcExt", "DigitalSourceType", "trainedAlgorithmicMedia"));
        Assert.Equal(Sensitivity.Technical, MetadataService.Classify("XMP-iptcExt", "DigitalSourceType", "digitalCapture"));
        Assert.Equal(Sensitivity.Location, MetadataService.Classify("IPTC", "City", "Paris"));
        Assert.Equal(Sensitivity.Thumbnail, MetadataService.Classify("IFD1", "ThumbnailImage"));
        // A tag in a maker's own group counts as device information.
        Assert.Equal(Sensitivity.Device, MetadataService.Classify("Canon", "FirmwareVersion"));
        // A time-zone offset counts as a date tag.
        Assert.Equal(Sensitivity.Date, MetadataService.Classify("ExifIFD", "OffsetTime"));
        Assert.Equal(Sensitivity.Technical, MetadataService.Classify("ExifIFD", "ExposureTime"));
    }
}
