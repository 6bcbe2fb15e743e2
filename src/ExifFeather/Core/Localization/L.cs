using System.Globalization;

namespace ExifFeather.Core.Localization;

/// Localisation. Le français est la langue source : un texte sans entrée en anglais
/// s'affiche tel quel en français.
public static class L
{
    public const string French = "fr";
    public const string English = "en";

    public static string Lang { get; private set; } = French;
    public static bool IsEnglish => Lang == English;

    /// Culture à passer aux arguments des messages.
    public static CultureInfo Culture => IsEnglish
        ? CultureInfo.GetCultureInfo("en-US") : CultureInfo.GetCultureInfo("fr-FR");

    public static void Init(string? preference)
    {
        // An explicit "fr" or "en" wins; otherwise French only if the system UI language is
        // French, and English for every other language.
        Lang = preference == French || preference == English
            ? preference
            : (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Equals(French, StringComparison.OrdinalIgnoreCase)
                ? French : English);
        // Also sets the default UI culture for threads created afterwards.
        CultureInfo.DefaultThreadCurrentUICulture = Culture;
    }

    /// Traduction d'un texte français, avec variables {nom}.
    public static string T(string fr)
    {
        // French is the source language: in French mode, or for a missing or empty English entry,
        // the French text is returned as is.
        if (!IsEnglish || string.IsNullOrEmpty(fr)) return fr;
        return Strings.En.TryGetValue(fr, out var en) && en.Length > 0 ? en : fr;
    }

    public static string T(string fr, params (string Name, object Value)[] args)
    {
        var s = T(fr);
        // Placeholders are replaced in order with values formatted in the current culture; a null
        // value becomes empty text.
        foreach (var (name, value) in args)
            s = s.Replace("{" + name + "}", Convert.ToString(value, Culture) ?? "", StringComparison.Ordinal);
        return s;
    }

    /// Format de date localisé.
    public static string Date(DateTime d, bool withTime = false)
        => d.ToString(withTime ? (IsEnglish ? "MMM d, yyyy HH:mm" : "dd/MM/yyyy HH:mm")
                               : (IsEnglish ? "MMM d, yyyy" : "dd/MM/yyyy"), Culture);
}
