global using Xunit;
using ExifFeather.Core.Metadata;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ExifFeather.Core.Tests;

/// <summary>
/// A temporary folder with small image files, and a MetadataService on Debian's ExifTool.
/// Tests share the static language of L, so they run one at a time.
/// </summary>
public sealed class TestFiles : IDisposable
{
    public const string ExifToolPath = "/usr/bin/exiftool";

    // A 1×1 grey baseline JPEG and a 1×1 grey PNG, with no metadata.
    private const string JpegBase64 = "/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDABALDA4MChAODQ4SERATGCgaGBYWGDEjJR0oOjM9PDkzODdASFxOQERXRTc4UG1RV19iZ2hnPk1xeXBkeFxlZ2P/wAALCAABAAEBAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAAf/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AH//Z";
    private const string PngBase64 = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVQI12OoAwAAgAB/zkuMpAAAAABJRU5ErkJggg==";

    /// <summary>GPS, author, device, date, orientation and an image generator named as software.</summary>
    public static readonly string[] PhotoTags =
    {
        "-GPSLatitude=48.8584", "-GPSLatitudeRef=N", "-GPSLongitude=2.2945", "-GPSLongitudeRef=W",
        "-GPSAltitude=35", "-Artist=Jeanne Martin", "-Make=Canon", "-Model=Canon EOS R5",
        "-DateTimeOriginal=2020:05:01 10:00:00", "-Orientation#=6", "-Software=Midjourney v6"
    };

    public string Folder { get; } = Directory.CreateTempSubdirectory("exiffeather-").FullName;
    public MetadataService Service { get; }

    public TestFiles()
    {
        Assert.True(File.Exists(ExifToolPath), "ExifTool is missing: apt-get install libimage-exiftool-perl");
        Service = new MetadataService(new ExifToolEngine(ExifToolPath));
    }

    public string Jpeg(string name = "photo.jpg") => Write(name, JpegBase64);
    public string Png(string name = "image.png") => Write(name, PngBase64);

    private string Write(string name, string base64)
    {
        var path = Path.Combine(Folder, name);
        File.WriteAllBytes(path, Convert.FromBase64String(base64));
        return path;
    }

    /// <summary>A JPEG into which ExifTool itself has written the given tags.</summary>
    public async Task<string> TaggedJpeg(string name = "photo.jpg", params string[] tags)
    {
        var path = Jpeg(name);
        using var engine = new ExifToolEngine(ExifToolPath);
        var res = await engine.ExecuteAsync(
            (tags.Length == 0 ? PhotoTags : tags).Append("-overwrite_original").Append(path));
        Assert.Empty(res.Errors);
        return path;
    }

    public void Dispose()
    {
        Service.Dispose();
        try { Directory.Delete(Folder, true); } catch { }
    }
}
