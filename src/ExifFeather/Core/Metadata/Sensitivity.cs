namespace ExifFeather.Core.Metadata;

/// <summary>Type de sensibilité d'un champ de métadonnées.</summary>
public enum Sensitivity
{
    /// <summary>
    /// Values are positional; inserting a member shifts the ones after it.
    /// </summary>
    Technical,   // Paramètres de capture : ISO, ouverture, focale, flash, logiciel
    Date,        // Dates : prise de vue, digitalisation, modification
    Device,      // Boîtier/objectif + numéros de série
    Personal,    // Identité de l'auteur : nom, copyright, contact
    Location,    // GPS / positions
    Thumbnail,   // Vignettes embarquées dans le conteneur
    AiProvenance // Provenance IA (C2PA, XMP-dc, Stability, A1111)
}
