/*
 * Builds a help page entirely in code from a fixed list of localized guide sections and from the
 * core media format list. The constructor first loads the XAML, then fills two named panels.
 * BuildSections turns each Section record into a card: an icon and title header, an optional intro
 * line, and one check-mark row per point. BuildFormats groups MediaFormats.All by category, writes
 * the extension count into FormatsTitle, and adds one block per category to FormatsPanel. Both
 * builders read colours and styles from application resources by string key.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Linq;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.App.Views;

/// <summary>
/// How the software works and how to keep a file's metadata private.
/// </summary>
public sealed partial class GuidePage : Page
{
    public GuidePage()
    {
        // This must run before the two builders, because it creates the XAML-named elements
        // Sections, FormatsPanel and FormatsTitle that they add children to or set text on.
        InitializeComponent();
        BuildSections();
        BuildFormats();
    }

    /// <summary>
    /// This is a method rather than a stored array, so every L.T call runs each time it is invoked
    /// and never at type load. Each entry gives a Segoe-style glyph, a brush resource key, a title,
    /// an optional intro (null in the last three) and its bullet points. The third section uses the
    /// same glyph as the bullet rows.
    /// </summary>
    private static Section[] GuideSections() =>
    [
        new Section("\uE72E", "GreenBrush", L.T("Comment fonctionne Exif Feather"),
            L.T("Exif Feather lit et réécrit les métadonnées directement dans vos fichiers, sur votre ordinateur, grâce au moteur ExifTool intégré à l'application."),
            [
                L.T("100 % local : vos fichiers ne sont jamais envoyés sur internet, ni à nous ni à un service tiers."),
                L.T("Sans perte : seuls les blocs de métadonnées sont réécrits ; l'image, le son et la vidéo ne sont jamais recompressés."),
                L.T("Copie par défaut : Exif Feather crée « fichier_clean » et laisse l'original intact, sauf si vous choisissez d'écraser les originaux."),
                L.T("Internet ne sert qu'à activer une licence payante (numéro de série et empreinte anonymisée de l'ordinateur, une seule fois) — aucun contenu. La formule gratuite fonctionne entièrement hors ligne."),
            ]),
        new Section("\uE7BA", "RedBrush", L.T("Ce que vos fichiers peuvent révéler"),
            L.T("Un fichier partagé tel quel transporte souvent bien plus que ce que l'on voit :"),
            [
                L.T("Position GPS exacte du lieu de prise de vue (domicile, travail, école…), y compris dans les vidéos de smartphone."),
                L.T("Numéro de série de l'appareil photo ou de l'objectif : il relie toutes vos photos entre elles, même publiées sous des pseudonymes différents."),
                L.T("Nom, propriétaire, auteur, copyright et commentaires saisis par l'appareil ou un logiciel."),
                L.T("Dates et heures précises, fuseau horaire, logiciel et ordinateur utilisés (HostComputer, CreatorTool)."),
                L.T("Miniature intégrée : elle peut montrer l'image AVANT recadrage ou floutage."),
                L.T("Documents PDF et Photoshop : auteur, société, historique des modifications, chemins de fichiers de votre ordinateur."),
                L.T("Images créées par IA : mention « généré par IA », outil utilisé (Midjourney, DALL·E, Firefly, Stable Diffusion…), prompt et réglages, certificat d'origine C2PA (Content Credentials) ; la liste les signale par la pastille violette « IA ».")
            ]),
        new Section("\uE73E", "BlueBrush", L.T("La méthode recommandée en 6 étapes"), null,
            [
                L.T("1. Glissez vos fichiers ou un dossier entier dans Exif Feather."),
                L.T("2. Sélectionnez un fichier : les métadonnées sensibles apparaissent en rouge en haut de la liste."),
                L.T("3. Cliquez sur « Tout nettoyer » (ou utilisez la suppression sélective pour garder la date ou le copyright)."),
                L.T("4. Vérifiez : sélectionnez la copie « _clean », la liste doit indiquer que le fichier est propre."),
                L.T("5. Partagez uniquement la copie nettoyée."),
                L.T("6. Gardez les originaux dans un dossier privé (idéalement chiffré avec BitLocker) : ils contiennent toujours leurs métadonnées."),
            ]),
        new Section("\uE8D7", "PurpleBrush", L.T("Aller plus loin : ne rien laisser fuiter"), null,
            [
                L.T("Désactivez la géolocalisation de l'appareil photo de votre téléphone si vous n'en avez pas besoin : la position ne sera même plus enregistrée."),
                L.T("Renommez les fichiers avant de les partager : un nom comme « IMG_20260718_Plage_Hammamet.jpg » révèle une date et un lieu."),
                L.T("Les captures d'écran et les fichiers exportés par des applications contiennent aussi des métadonnées : nettoyez-les de la même façon."),
                L.T("PDF : la suppression est réversible par nature (le format garde l'historique). Après le nettoyage, réimprimez le document avec « Microsoft Print to PDF » pour obtenir un fichier sans historique."),
                L.T("Vidéos de caméras d'action (GoPro, DJI…) : la télémétrie GPS peut être enregistrée dans une piste de données séparée, qui n'est pas une métadonnée. Exportez la vidéo sans télémétrie depuis le logiciel du fabricant, puis nettoyez-la avec Exif Feather."),
                L.T("Photos RAW : partagez plutôt un JPEG exporté puis nettoyé ; Exif Feather conserve dans les RAW les données du fabricant indispensables au développement."),
                L.T("Méfiez-vous des « nettoyeurs en ligne » : pour retirer les métadonnées, ils doivent d'abord recevoir votre fichier complet, avec toutes les informations que vous voulez protéger."),
                L.T("Les réseaux sociaux ne suppriment pas tous les métadonnées, et les messageries les conservent souvent quand le fichier est envoyé en tant que « document » : nettoyez toujours avant d'envoyer."),
                L.T("Modifier plutôt que supprimer : avec les formules payantes, remplacez l'auteur par un pseudonyme ou décalez les dates au lieu de tout effacer.")
            ]),
        new Section("\uE946", "AmberBrush", L.T("Bon à savoir"), null,
            [
                L.T("L'orientation et le profil couleur sont conservés par défaut, pour que l'image s'affiche correctement après le nettoyage."),
                L.T("« Conserver la date du fichier » garde la date de modification Windows ; elle n'est pas transmise quand vous envoyez le fichier par internet."),
                L.T("Un fichier « inchangé » ne contenait aucune métadonnée concernée par l'action choisie : il est déjà propre."),
                L.T("Le traitement par lot accepte des centaines de fichiers et les sous-dossiers ; les formats non pris en charge sont ignorés automatiquement."),
                L.T("Mentions d'IA : « Tout nettoyer » les retire, ainsi que le nettoyage sélectif « Mentions d'IA et certificat C2PA ». Les filigranes invisibles intégrés aux pixels (SynthID de Google…) ne sont pas des métadonnées : Exif Feather ne les détecte pas et ne les retire pas, car il ne modifie jamais l'image."),
                L.T("Retirer ces mentions ne dispense pas d'indiquer qu'un contenu a été généré par IA lorsque la loi ou une plateforme l'exige (par exemple pour une image réaliste de personnes ou d'événements réels).")
            ]),
    ];

    // ------------------------------------------------------------------
    // ui elements
    // ------------------------------------------------------------------

    private void BuildSections()
    {
        // Cards are added in array order, so the order of entries in GuideSections is the order
        // shown on screen.
        foreach (var section in GuideSections())
        {
            // The inner stack holds the header, then the intro if there is one, then the bullet
            // rows, with 8 units between each.
            var inner = new StackPanel { Spacing = 8 };

            var header = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
            // The icon takes its colour from the section's brush key, and the bullets below use
            // the same key, so each card keeps one accent colour.
            header.Children.Add(new FontIcon { Glyph = section.Glyph, FontSize = 16, Foreground = Res(section.Brush) });
            // A direct cast from the resource lookup, so the CardTitle resource has to be a Style.
            header.Children.Add(new TextBlock { Text = section.Title, Style = (Style)Application.Current.Resources["CardTitle"] });
            inner.Children.Add(header);

            // Sections with a null intro go straight from the header to their points.
            if (section.Intro is not null)
            {
                inner.Children.Add(new TextBlock
                {
                    Text = section.Intro,
                    TextWrapping = TextWrapping.Wrap,
                    Style = (Style)Application.Current.Resources["Muted"],
                });
            }

            foreach (var point in section.Points)
            {
                // The first column sizes to the icon and the second takes the rest of the width.
                // This gives the wrapping text a bounded width, and long points wrap beside the
                // bullet instead of running past it.
                var grid = new Grid { ColumnSpacing = 8 };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // The top margin of 4 moves the 12-point icon down toward the first line of the
                // 13-point text beside it.
                var bullet = new FontIcon
                {
                    Glyph = "\uE73E", // CheckMark, a real checklist style bullet
                    FontSize = 12,
                    Foreground = Res(section.Brush),
                    Margin = new Thickness(0, 4, 0, 0),
                };
                grid.Children.Add(bullet);

                var text = new TextBlock
                {
                    Text = point,
                    TextWrapping = TextWrapping.Wrap,
                    FontSize = 13,
                    IsTextSelectionEnabled = true,
                };
                // Children default to column 0, so only the text needs a column set. The bullet
                // stays in the Auto column.
                Grid.SetColumn(text, 1);
                grid.Children.Add(text);

                inner.Children.Add(grid);
            }

            // Each card is wrapped in a Border with the shared CardBorder style and appended to
            // the page's Sections panel.
            Sections.Children.Add(new Border
            {
                Style = (Style)Application.Current.Resources["CardBorder"],
                Child = inner,
            });
        }
    }

    /// <summary>The supported formats, grouped by kind, straight from the core list.</summary>
    private void BuildFormats()
    {
        // The count comes from MediaFormats.Extensions, a separate collection from
        // MediaFormats.All that is grouped below, so the title number and the listed formats are
        // read from different sources.
        var count = MediaFormats.Extensions.Length;
        // The ("n", count) pair fills the {n} placeholder in the localized title.
        FormatsTitle.Text = L.T("Formats pris en charge ({n} extensions)", ("n", count));

        // LINQ GroupBy yields groups in the order their category first appears in
        // MediaFormats.All, and keeps the source order of formats inside each group.
        foreach (var group in MediaFormats.All.GroupBy(f => f.Category))
        {
            var panel = new StackPanel { Spacing = 4 };
            panel.Children.Add(new TextBlock
            {
                // Culture-aware uppercase: matters for accented letters.
                Text = MediaFormats.CategoryLabel(group.Key).ToUpper(L.Culture),
                Style = (Style)Application.Current.Resources["Label"],
            });
            // Each format becomes "DisplayName (ExtensionsLabel)", with entries joined by " · ".
            // For example, two formats A with label x and B with label y give "A (x) · B (y)".
            panel.Children.Add(new TextBlock
            {
                Text = string.Join(" · ", group.Select(f => f.DisplayName + " (" + f.ExtensionsLabel + ")")),
                TextWrapping = TextWrapping.Wrap,
                FontSize = 12,
                IsTextSelectionEnabled = true,
            });

            // Categories whose note is null show only the label and the format list. A non-null
            // note is added below in the amber accent.
            var note = MediaFormats.CategoryNote(group.Key);
            if (note is not null)
            {
                panel.Children.Add(new TextBlock
                {
                    Text = note,
                    TextWrapping = TextWrapping.Wrap,
                    FontSize = 11,
                    Foreground = Res("AmberBrush"),
                });
            }
            // One stacked block is added per category, in the group order above.
            FormatsPanel.Children.Add(panel);
        }
    }

    /// <summary>
    /// Looks up a resource by key and casts it to Brush. The cast throws InvalidCastException if
    /// the resource under that key is not a Brush.
    /// </summary>
    private static Brush Res(string key) =>
        (Brush)Application.Current.Resources[key];

    /// <summary>
    /// Brush holds a resource key, not a Brush object; Res resolves it when the card is built.
    /// Intro is nullable because only some sections have one. Points is enumerated directly, so it
    /// must not be null.
    /// </summary>
    private sealed record Section(string Glyph, string Brush, string Title, string? Intro, string[] Points);
}
