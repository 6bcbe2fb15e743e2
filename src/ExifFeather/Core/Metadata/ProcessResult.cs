namespace ExifFeather.Core.Metadata;

/// <summary>
/// Unchanged marks a success where no metadata changed because there was nothing to change; in copy
/// and folder modes the copy is still written.
/// </summary>
public sealed record ProcessResult(string Source, bool Success, string Message, string? OutputPath, bool Unchanged = false);
