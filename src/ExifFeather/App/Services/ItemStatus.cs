namespace ExifFeather.App.Services;

/// <summary>
/// Represents the current processing status of a queue item.
/// </summary>
public enum ItemStatus
{
    /// <summary>
    /// Default value: an uninitialized ItemStatus reads as Pending.
    /// </summary>
    Pending,
    Processing,
    Done,
    Error,
    Skipped
}
