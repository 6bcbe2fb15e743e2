namespace ExifFeather.Core.Metadata;

/// <summary>Édition en lot de champs choisis. Une valeur nulle ou vide signifie « ne pas toucher au champ ».</summary>
public sealed class EditOptions
{
    public string? Author { get; set; }
    public string? Copyright { get; set; }
    public string? Description { get; set; }
    public string? Keywords { get; set; }
    public DateTime? SetDate { get; set; }
    public TimeSpan? ShiftDate { get; set; }

    /// <summary>
    /// A zero shift counts as no edit, just like a null one, and fields holding only whitespace are
    /// treated as unset.
    /// </summary>
    public bool IsEmpty =>
        string.IsNullOrWhiteSpace(Author) && string.IsNullOrWhiteSpace(Copyright) &&
        string.IsNullOrWhiteSpace(Description) && string.IsNullOrWhiteSpace(Keywords) &&
        SetDate is null && (ShiftDate is null || ShiftDate == TimeSpan.Zero);
}
