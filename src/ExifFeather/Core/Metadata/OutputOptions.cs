/*
 * Default output settings write a copy suffixed _clean, with PreserveFileDate on.
 */
namespace ExifFeather.Core.Metadata;

public sealed class OutputOptions
{
    public OutputMode Mode { get; set; } = OutputMode.CopyWithSuffix;
    public string? Folder { get; set; }
    public string Suffix { get; set; } = "_clean";
    public bool PreserveFileDate { get; set; } = true;
}
