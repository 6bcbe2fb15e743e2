namespace ExifFeather.App.Services;

/// <summary>Une ligne « libellé : valeur » des sections du résumé.</summary>
public sealed record InfoRow(string Label, string Value);
