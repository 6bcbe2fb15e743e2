namespace ExifFeather.Core.Metadata;

/// <summary>
/// Unchanged marks a success where nothing was written because there was nothing to change.
/// </summary>
public sealed record ProcessResult(string Source, bool Success, string Message, string? OutputPath, bool Unchanged = false);
