/*
 * Shows the selected image's metadata in a panel with two tabs: a summary (state pill, risk
 * groups, AI, GPS, shot, people and file sections) and a searchable, grouped table of every tag.
 * ShowAsync reads the metadata and Render fills both tabs from it. A version counter shared by
 * ShowMessage, ShowAsync and the version combo lets a newer request cancel any older read still
 * running. Copy, export, map, Explorer and pop-out handlers act on the cached _item and _meta. A
 * timed InfoBar reports each action's outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using ExifFeather.App.Services;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage.Pickers;

namespace ExifFeather.App.Controls
{
    /// <summary>Panneau d'informations sur l'image sélectionnée : résumé, toutes les métadonnées et risques de confidentialité.</summary>
    public sealed partial class MetadataPanel : UserControl
    {
        private ImageItem? _item;
        private ImageMetadata? _meta;
        /// <summary>
        /// Incremented by every ShowAsync and ShowMessage call; an async call compares its own
        /// captured number with this field after each await and gives up when they differ, so only
        /// the latest request paints the panel.
        /// </summary>
        private int _version;
        /// <summary>
        /// Set while ShowAsync changes VersionCombo itself, so VersionCombo_SelectionChanged
        /// ignores that change instead of starting a second ShowAsync.
        /// </summary>
        private bool _settingVersion;
        private bool _windowMode;
        /// <summary>
        /// Created lazily by the first Toast call and reused after that.
        /// </summary>
        private DispatcherTimer? _toastTimer;
        /// <summary>
        /// Both row lists are rebuilt by Render; ApplyFilter reads the info list only for filter
        /// index 9 and the tag list otherwise.
        /// </summary>
        private List<TagRow> _tagRows = new(), _infoRows = new();

        public MetadataPanel() => InitializeComponent();

        /// <summary>Fenêtre propriétaire du panneau (requise pour l'export via le sélecteur de fichier).</summary>
        public Window? HostWindow { get; set; }

        #region Réglages d'affichage

        /// <summary>Passe le panneau en mode « fenêtre détachée » : aperçu plus grand, sans bouton de détachement.</summary>
        public bool IsWindowMode
        {
            get => _windowMode;
            set
            {
                _windowMode = value;
                // The box is 120 px square in window mode and 64 px otherwise; SetPreview decodes
                // at twice that width (240 or 128 px).
                PreviewBox.Width = PreviewBox.Height = value ? 120 : 64;
                PopOutButton.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>Image actuellement affichée (ou <c>null</c>).</summary>
        public ImageItem? Item => _item;

        /// <summary>Métadonnées actuellement affichées (ou <c>null</c>).</summary>
        public ImageMetadata? Metadata => _meta;

        /// <summary>Émis quand l'utilisateur détache l'image dans une fenêtre dédiée.</summary>
        public event EventHandler<ImageItem>? OpenInWindowRequested;

        /// <summary>Affiche un message d'état à la place des informations.</summary>
        public void ShowMessage(string text, string glyph = "\uE946")
        {
            // Bumping the version makes any ShowAsync still awaiting a delay or a read drop its
            // result, so the message is not overwritten later.
            _version++;
            _item = null;
            _meta = null;
            Header.Visibility = TabsRow.Visibility = SummaryView.Visibility = AllView.Visibility = Visibility.Collapsed;
            LoadingBar.Visibility = Visibility.Collapsed;
            EmptyText.Text = text;
            EmptyGlyph.Glyph = glyph;
            EmptyPanel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Affiche les informations de l'image. <paramref name="showOriginal"/> force la version d'origine,
        /// <paramref name="debounceMs"/> retarde l'affichage pendant les sélections rapides.
        /// </summary>
        public async Task ShowAsync(ImageItem item, bool showOriginal = false, int debounceMs = 0)
        {
            // Example: item A is selected with a 200 ms debounce (version 1), then B arrives
            // within that delay (version 2); A wakes up, sees 1 != 2 and returns without touching
            // the UI.
            int version = ++_version;
            _item = item;
            if (debounceMs > 0)
            {
                await Task.Delay(debounceMs);
                if (version != _version) return;
            }

            // The original file is shown when asked for or when no clean copy exists; otherwise
            // the cleaned copy at CurrentPath is shown.
            string path = showOriginal || !item.HasCleanCopy ? item.Path : item.CurrentPath;
            EmptyPanel.Visibility = Visibility.Collapsed;
            Header.Visibility = TabsRow.Visibility = Visibility.Visible;

            FileTitle.Text = Path.GetFileName(path);
            FileSubtitle.Text = item.Extension;
            SetPreview(item.Category, path);

            // SelectedIndex 0 is the current (cleaned) file and 1 is the original, matching the
            // showOriginal test in VersionCombo_SelectionChanged.
            _settingVersion = true;
            VersionCombo.Visibility = item.HasCleanCopy ? Visibility.Visible : Visibility.Collapsed;
            VersionCombo.SelectedIndex = showOriginal ? 1 : 0;
            _settingVersion = false;

            SetState(L.T("Lecture…"), "MutedBrush", "NeutralBgBrush");
            LoadingBar.Visibility = Visibility.Visible;

            ImageMetadata meta;
            // A failed read still produces an empty metadata object carrying the message, so
            // Render shows the "Illisible" state and an error bar instead of leaving the panel
            // half-filled.
            try { meta = await AppServices.Metadata.ReadAsync(path); }
            catch (Exception ex) { meta = new ImageMetadata(path, Array.Empty<MetaTag>()) { Error = ex.Message }; }
            // This check runs after the read, because another selection may have started while the
            // file was being read.
            if (version != _version) return;
            LoadingBar.Visibility = Visibility.Collapsed;

            _meta = meta;
            // L'analyse n'est mise en cache que pour la version courante du fichier.
            if (path.Equals(item.CurrentPath, StringComparison.OrdinalIgnoreCase))
                item.Scan = MetadataScan.From(meta);
            Render(meta, item.Category);
        }

        /// <summary>Remplit le résumé et les deux listes « Tout voir » avec les métadonnées lues.</summary>
        private void Render(ImageMetadata meta, FormatCategory category)
        {
            int count = meta.Tags.Count, sensitive = meta.SensitiveCount;
            // The pill checks four cases in order: read error, no tags, any sensitive tag, then a
            // plain count. Example: 12 tags of which 3 are sensitive gives the red "3 sensible(s)"
            // pill.
            if (meta.Error != null) SetState(L.T("Illisible"), "MutedBrush", "NeutralBgBrush");
            else if (count == 0) SetState(L.T("Propre"), "GreenBrush", "GreenBgBrush");
            else if (sensitive > 0) SetState(L.T("{n} sensible(s)", ("n", sensitive)), "RedBrush", "RoseBgBrush");
            else SetState(L.T("{n} métadonnée(s)", ("n", count)), "BlueBrush", "BlueBgBrush");

            // The read error wins over the tool's warning, which wins over the format's own note.
            string? note = MediaFormats.CategoryNote(category);
            (NoteBar.Severity, NoteBar.Title, NoteBar.Message) =
                meta.Error != null ? (InfoBarSeverity.Error, L.T("Lecture impossible"), meta.Error)
                : meta.Warning != null ? (InfoBarSeverity.Warning, "", meta.Warning)
                : (InfoBarSeverity.Informational, "", note ?? "");
            // The bar stays closed only when there is no error, no warning and no format note, so
            // an empty informational bar is never shown.
            NoteBar.IsOpen = meta.Error != null || meta.Warning != null || note != null;

            CleanText.Text = count == 0
                ? L.T("Aucune métadonnée : ce fichier est propre.")
                : L.T("{n} métadonnées, dont {s} sensible(s)", ("n", count), ("s", sensitive));
            // One risk row per sensitivity present, ordered by MetadataService.Rank, with the
            // number of tags in that group as its count.
            RiskList.ItemsSource = meta.Tags.GroupBy(t => t.Sensitivity)
                .OrderBy(g => MetadataService.Rank(g.Key))
                .Select(g =>
                {
                    var (glyph, label, hint) = Risk(g.Key);
                    var (fg, bg) = RiskRow.BrushKeys(g.Key);
                    return new RiskRow(glyph, ImageItem.Brand(fg), ImageItem.Brand(bg), g.Count().ToString(), label, hint);
                })
                .ToList();

            // The AI section exists only when at least one tag is AI-related; tool and prompt rows
            // drop out through Rows when their values are null.
            var ai = meta.AiCount > 0 ? Rows(
                (L.T("Généré par IA"), meta.DeclaredAi ? L.T("Oui, déclaré dans les métadonnées") : L.T("Non déclaré")),
                (L.T("Certificat d'origine (C2PA)"), meta.HasC2pa ? L.T("Présent") : L.T("Non")),
                (L.T("Outil"), AiTool(meta) ?? ""),
                (L.T("Prompt"), AiPrompt(meta) ?? "")) : new List<InfoRow>();
            Fill(AiSection, AiList, ai);

            var gps = meta.Location;
            GpsSection.Visibility = gps is null ? Visibility.Collapsed : Visibility.Visible;
            // Altitude is rounded to one decimal, so 152.347 becomes "Altitude : 152.3 m" on a
            // second line.
            if (gps is { } point)
                GpsText.Text = point.Altitude is double alt
                    ? point.Decimal + Environment.NewLine + L.T("Altitude : {a} m", ("a", Math.Round(alt, 1)))
                    : point.Decimal;

            // Each row passes several tag names to meta.Get; a row whose result is null becomes
            // "", and Rows then removes it, so Fill hides a section whose rows are all empty.
            Fill(ShotSection, ShotList, Rows(
                (L.T("Appareil"), Camera(meta) ?? ""),
                (L.T("Objectif"), meta.Get("LensModel", "Lens", "LensInfo") ?? ""),
                (L.T("Exposition"), Exposure(meta) ?? ""),
                (L.T("Focale"), meta.Get("FocalLength") ?? ""),
                (L.T("Flash"), meta.Get("Flash") ?? ""),
                (L.T("Date de prise de vue"), FormatDate(meta.Find("DateTimeOriginal", "CreateDate", "MediaCreateDate")?.Value) ?? ""),
                (L.T("Dimensions"), Dimensions(meta) ?? ""),
                (L.T("Logiciel"), meta.Get("Software", "CreatorTool", "Producer") ?? "")));
            Fill(PeopleSection, PeopleList, Rows(
                (L.T("Auteur"), meta.Get("Artist", "Creator", "By-line", "XPAuthor", "Author") ?? ""),
                (L.T("Copyright"), meta.Get("Copyright", "Rights", "CopyrightNotice") ?? ""),
                (L.T("Propriétaire"), meta.Get("OwnerName", "CameraOwnerName", "Owner") ?? ""),
                (L.T("Titre"), meta.Get("Title", "ObjectName", "XPTitle") ?? ""),
                (L.T("Description"), meta.Get("ImageDescription", "Description", "Caption-Abstract") ?? ""),
                (L.T("Mots-clés"), meta.Get("Keywords", "Subject", "XPKeywords") ?? ""),
                (L.T("Commentaire"), meta.Get("UserComment", "XPComment", "Comment") ?? "")));
            // The name and folder fall back to the path itself when the tool gave no FileName or
            // Directory tag.
            Fill(FileSection, FileList, Rows(
                (L.T("Nom"), meta.Get("FileName") ?? Path.GetFileName(meta.Path)),
                (L.T("Dossier"), meta.Get("Directory") ?? Path.GetDirectoryName(meta.Path) ?? ""),
                (L.T("Taille"), meta.Get("FileSize") ?? ""),
                (L.T("Type"), meta.Get("FileType") ?? ""),
                (L.T("Modifié le"), FormatDate(meta.Find("FileModifyDate")?.Value) ?? ""),
                (L.T("Durée"), meta.Get("Duration") ?? "")));

            // The table rows must exist before ApplyFilter runs, and UpdateTabs comes last so the
            // tab that is already selected stays in view.
            _tagRows = MetadataExport.Ordered(meta.Tags).Select(t => new TagRow(t)).ToList();
            _infoRows = MetadataExport.Ordered(meta.Info).Select(t => new TagRow(t)).ToList();
            ApplyFilter();
            UpdateTabs();
        }

        /// <summary>Shows a section with its rows, or hides it when it has none.</summary>
        private static void Fill(FrameworkElement section, ItemsRepeater list, List<InfoRow> rows)
        {
            list.ItemsSource = rows;
            section.Visibility = rows.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Icône, libellé et explication d'un type de contenu sensible.</summary>
        private static (string Glyph, string Label, string Hint) Risk(Sensitivity s) => s switch
        {
            Sensitivity.AiProvenance => ("\uE945", L.T("IA et certificat d'origine"), L.T("Mention « généré par IA », outil et prompt utilisés, certificat d'origine C2PA (Content Credentials).")),
            Sensitivity.Location => ("\uE707", L.T("Position GPS"), L.T("Lieu exact de la prise de vue (GPS, ville, pays).")),
            Sensitivity.Personal => ("\uE77B", L.T("Données personnelles"), L.T("Auteur, propriétaire, copyright, numéros de série.")),
            Sensitivity.Thumbnail => ("\uE8B9", L.T("Miniature intégrée"), L.T("Peut montrer l'image avant recadrage ou floutage.")),
            Sensitivity.Device => ("\uE722", L.T("Appareil et logiciel"), L.T("Marque, modèle, objectif, logiciel, notes du fabricant.")),
            Sensitivity.Date => ("\uE787", L.T("Dates"), L.T("Date et heure de prise de vue ou de modification.")),
            _ => ("\uE9D9", L.T("Données techniques"), L.T("Dimensions, exposition, couleurs : sans risque particulier.")),
        };

        private void SetState(string text, string fg, string bg)
        {
            StateText.Text = text;
            StateText.Foreground = ImageItem.Brand(fg);
            StatePill.Background = ImageItem.Brand(bg);
        }

        private void SetPreview(FormatCategory category, string path)
        {
            PreviewGlyph.Glyph = ImageItem.GlyphOf(category);
            // The old thumbnail is cleared first so it does not stay visible next to a non-image
            // item, which only shows its glyph.
            PreviewImage.Source = null;
            if (category != FormatCategory.Image) return;
            // If the path cannot be turned into a Uri the source stays null and the glyph remains
            // the only preview.
            try { PreviewImage.Source = new BitmapImage { DecodePixelWidth = _windowMode ? 240 : 128, UriSource = new Uri(path) }; }
            catch { /* image corrompue ou illisible : icône de remplacement */ }
        }

        private void Tabs_SelectionChanged(SelectorBar sender, SelectorBarSelectionChangedEventArgs args) => UpdateTabs();

        private void UpdateTabs()
        {
            // While a status message is shown the header is hidden, so both views stay collapsed
            // whatever tab is selected.
            if (_item == null || Header.Visibility != Visibility.Visible) return;
            bool all = Tabs.SelectedItem == TabAll;
            SummaryView.Visibility = all ? Visibility.Collapsed : Visibility.Visible;
            AllView.Visibility = all ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Bascule l'affichage sur l'onglet « Tout voir » (détail de toutes les métadonnées).</summary>
        public void SelectAllTab() => Tabs.SelectedItem = TabAll;

        #endregion

        #region « Tout voir » : recherche et tableau

        private void Search_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args) => ApplyFilter();
        private void Filter_SelectionChanged(object sender, SelectionChangedEventArgs e) => ApplyFilter();

        private void ApplyFilter()
        {
            // Returns when nothing is loaded, or when TagList is still null because the event
            // fired before the named elements were assigned.
            if (_meta == null || TagList == null) return;
            string q = (SearchBox.Text ?? "").Trim().ToLowerInvariant();
            int f = FilterCombo.SelectedIndex;
            // Filter indices 1 to 8 keep one kind of tag, index 9 lists the info rows instead of
            // tags, and index 0 or any other index keeps every row.
            var source = f == 9 ? _infoRows : _tagRows;
            Func<TagRow, bool> keep = f switch
            {
                1 => r => r.Tag.IsSensitive,
                2 => r => r.Tag.Sensitivity == Sensitivity.Device,
                3 => r => r.Tag.Sensitivity == Sensitivity.Location,
                4 => r => r.Tag.Sensitivity == Sensitivity.Personal,
                5 => r => r.Tag.Sensitivity == Sensitivity.Technical,
                6 => r => r.Tag.Sensitivity is Sensitivity.Date or Sensitivity.Thumbnail,
                7 => r => r.Tag.Sensitivity == Sensitivity.Technical,
                8 => r => r.Tag.IsAi,
                _ => _ => true,
            };
            // The search text is trimmed and lower-cased once here; each row's Matches decides how
            // it compares.
            var rows = source.Where(r => keep(r) && r.Matches(q)).ToList();
            var groups = new List<TagGroup>();
            foreach (var r in rows)
            {
                // A new group starts whenever the Group key changes from the previous row, so rows
                // must arrive with each group together; EXIF, EXIF, GPS gives two groups, while
                // EXIF, GPS, EXIF would give three.
                if (groups.Count == 0 || groups[^1].Key != r.Group) groups.Add(new TagGroup(r.Group));
                groups[^1].Add(r);
            }
            var view = new CollectionViewSource { IsSourceGrouped = true, Source = groups };
            TagList.ItemsSource = view.View;
            // Example: 12 of 40 tags kept shows "12 sur 40"; when nothing is filtered out it shows
            // only the total.
            ResultCount.Text = rows.Count == source.Count
                ? L.T("{n} balise(s)", ("n", rows.Count))
                : L.T("{n} sur {t}", ("n", rows.Count), ("t", source.Count));
            NoMatchText.Visibility = rows.Count == 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        private void Copy_Click(object sender, RoutedEventArgs e) => CopySelection();
        private void CopyAccelerator_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
        {
            CopySelection();
            args.Handled = true;
        }

        private void CopySelection()
        {
            // A selected row is copied alone; with no selection every row left by the current
            // filter is copied, one per line.
            if (TagList.SelectedItem is TagRow row) { SetClipboard(row.CopyText); Toast(L.T("Ligne copiée.")); }
            else
            {
                var rows = (TagList.ItemsSource as ICollectionView)?.OfType<TagRow>().ToList() ?? new List<TagRow>();
                if (rows.Count == 0) return;
                SetClipboard(string.Join(Environment.NewLine, rows.Select(x => x.CopyText)));
                Toast(L.T("{n} ligne(s) copiée(s).", ("n", rows.Count)));
            }
        }

        private void CopyAll_Click(object sender, RoutedEventArgs e)
        {
            if (_meta == null) return;
            SetClipboard(MetadataExport.ToText(_meta, true));
            Toast(L.T("Métadonnées copiées dans le presse-papiers."));
        }

        private async void Export_Click(object sender, RoutedEventArgs e)
        {
            // A detached window exports through its own HostWindow; the main window is used
            // otherwise, and without either nothing happens.
            var w = HostWindow ?? App.MainWindow;
            if (_meta == null || w == null) return;
            // The export format comes from the clicked element's Tag ("csv" or "json"); anything
            // else, or no Tag, exports text.
            string format = (sender as FrameworkElement)?.Tag as string ?? "txt";
            // Taking a local copy keeps the export on the metadata that was shown when the click
            // happened, even if another image is shown while the picker is open.
            var meta = _meta;
            try
            {
                var picker = new FileSavePicker
                {
                    SuggestedStartLocation = PickerLocationId.DocumentsLibrary,
                    SuggestedFileName = Path.GetFileNameWithoutExtension(meta.Path) + L.T("-metadonnees"),
                };
                switch (format)
                {
                    case "csv": picker.FileTypeChoices.Add(L.T("Tableau CSV"), [".csv"]); break;
                    case "json": picker.FileTypeChoices.Add("JSON", [".json"]); break;
                    default: picker.FileTypeChoices.Add(L.T("Texte"), [".txt"]); break;
                }
                // A desktop WinUI picker needs the owner window's handle before it can be shown.
                WinRT.Interop.InitializeWithWindow.Initialize(picker, WinRT.Interop.WindowNative.GetWindowHandle(w));
                var file = await picker.PickSaveFileAsync();
                // A null file means the user cancelled, and the panel then shows no toast.
                if (file == null) return;
                var (content, bom) = format switch
                {
                    "csv" => (MetadataExport.ToCsv(meta), true),
                    "json" => (MetadataExport.ToJson(meta), false),
                    _ => (MetadataExport.ToText(meta, true), true),
                };
                // BOM pour le texte et le CSV ; JSON reste sans BOM.
                await File.WriteAllTextAsync(file.Path, content, new UTF8Encoding(encoderShouldEmitUTF8Identifier: bom));
                Toast(L.T("Exporté : {f}", ("f", file.Name)));
            }
            catch (Exception ex) { AppServices.Log($"Export des métadonnées : {ex.Message}"); Toast(L.T("Export impossible : {err}", ("err", ex.Message)), InfoBarSeverity.Error); }
        }

        private void CopyGps_Click(object sender, RoutedEventArgs e)
        {
            if (_meta?.Location is not { } g) return;
            SetClipboard(g.Decimal);
            Toast(L.T("Coordonnées copiées."));
        }

        private async void Map_Click(object sender, RoutedEventArgs e)
        {
            if (_meta?.Location is { } g) await AppServices.OpenUrlAsync(g.MapUrl);
        }

        private void OpenLocation_Click(object sender, RoutedEventArgs e)
        {
            if (_meta == null) return;
            // Explorer's /select switch opens the containing folder with this file highlighted.
            try { System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", $"/select,\"{_meta.Path}\"") { UseShellExecute = false }); }
            catch (Exception ex) { AppServices.Log($"Ouverture de l'Explorateur : {ex.Message}"); }
        }

        /// <summary>Détache l'image courante dans sa propre fenêtre.</summary>
        private void PopOut_Click(object sender, RoutedEventArgs e)
        {
            if (_item != null) OpenInWindowRequested?.Invoke(this, _item);
        }

        private async void VersionCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_settingVersion || _item == null) return;
            // Choosing a version re-reads the chosen file: index 1 shows the original, index 0 the
            // cleaned copy.
            await ShowAsync(_item, showOriginal: VersionCombo.SelectedIndex == 1);
        }

        private static void SetClipboard(string text)
        {
            var p = new DataPackage();
            p.SetText(text);
            Clipboard.SetContent(p);
        }

        private void Toast(string message, InfoBarSeverity severity = InfoBarSeverity.Success)
        {
            ToastBar.Severity = severity;
            ToastBar.Message = message;
            ToastBar.IsOpen = true;
            // The timer is stopped and restarted so each new toast gets its full four seconds;
            // removing the handler before adding it keeps it attached only once however many
            // toasts are shown.
            _toastTimer ??= new DispatcherTimer { Interval = TimeSpan.FromSeconds(4) };
            _toastTimer.Stop();
            _toastTimer.Tick -= ToastTimer_Tick;
            _toastTimer.Tick += ToastTimer_Tick;
            _toastTimer.Start();
        }
        private void ToastTimer_Tick(object? sender, object e) { _toastTimer?.Stop(); ToastBar.IsOpen = false; }

        #endregion

        #region Calcul des sous-titres

        /// <summary>
        /// Blank values are dropped and the others trimmed, so the caller can pass "" for "no
        /// value".
        /// </summary>
        private static List<InfoRow> Rows(params (string Label, string Value)[] rows) =>
            rows.Where(r => !string.IsNullOrWhiteSpace(r.Value)).Select(r => new InfoRow(r.Label, r.Value.Trim())).ToList();

        private static string? Join(string sep, params string?[] parts)
        {
            // Example: Join(" ", "Canon", null) gives "Canon", and when every part is blank the
            // result is null rather than "".
            var list = parts.Where(p => !string.IsNullOrWhiteSpace(p)).Cast<string>().ToList();
            return list.Count == 0 ? null : string.Join(sep, list);
        }

        /// <summary>Valeur d'une balise commune aux provenances d'image IA connues, ou <c>null</c>.</summary>
        private static string? AiValue(ImageMetadata m, params string[] names)
        {
            // Names are tried in the order given, so earlier names take priority; only AI-flagged
            // tags with a non-blank value count, and names are compared without regard to case.
            foreach (var n in names)
            {
                var t = m.Tags.FirstOrDefault(t => t.IsAi && t.Name.Equals(n, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(t.Value));
                if (t != null) return t.DisplayValue.Trim();
            }
            return null;
        }

        /// <summary>Outil de création signalé par les métadonnées, ou <c>null</c>.</summary>
        private static string? AiTool(ImageMetadata m) =>
            AiValue(m, "AISystemUsed") is { } v ? Join(" ", v, AiValue(m, "AISystemVersionUsed")) : AiValue(m, "ActionsSoftwareAgentName","Claim_Generator_InfoName","Claim_generator","CreatorTool","Software","Source","Credit");

        private static string? AiPrompt(ImageMetadata m)
        {
            // Newlines become spaces so the prompt fits on one row, and a prompt longer than 300
            // characters is cut there, so 450 characters give the first 300 followed by "…".
            string? s = AiValue(m, "AIPromptInformation", "Parameters", "UserComment");
            if (s == null) return null;
            s = s.Replace("\r", " ").Replace("\n", " ");
            return s.Length <= 300 ? s : s[..300] + "…";
        }

        private static string? Camera(ImageMetadata m)
        {
            string? make = m.Get("Make","AndroidMake"), model = m.Get("Model","AndroidModel","CameraModelName");
            // When the model already begins with the make, the make is not repeated: "Canon" with
            // "Canon EOS R5" gives "Canon EOS R5", while "Apple" with "iPhone" gives "Apple
            // iPhone".
            if (make != null && model?.StartsWith(make, StringComparison.OrdinalIgnoreCase) == true) return model;
            return Join(" ", make, model);
        }

        private static string? Exposure(ImageMetadata m)
        {
            string? shutter = m.Get("ExposureTime","ShutterSpeed"), fnum = m.Get("FNumber","Aperture"), iso = m.Get("ISO");
            // Example: "1/250", "2.8" and "100" give "1/250 s · f/2.8 · ISO 100"; an ISO of "0" is
            // left out, and null when no part exists.
            return Join(" · ", shutter == null ? null : shutter + " s", fnum == null ? null : "f/" + fnum, iso == null || iso == "0" ? null : "ISO " + iso);
        }

        /// <summary>
        /// Every "x" is replaced, so "4000x3000" becomes "4000 × 3000".
        /// </summary>
        private static string? Dimensions(ImageMetadata m) => m.Get("ImageSize")?.Replace("x", " × ", StringComparison.Ordinal);

        /// <summary>Formate une date EXIF (<c>AAAA:MM:JJ HH:MM:SS</c>) dans la culture courante.</summary>
        private static string? FormatDate(string? exif)
        {
            if (string.IsNullOrWhiteSpace(exif)) return null;
            string s = exif.Trim();
            // Only the first 19 characters are parsed as date and time; a trailing offset or "Z"
            // right after them is appended in brackets, so a value ending in "+02:00" shows "
            // (+02:00)" after the formatted date.
            if (s.Length >= 19 && DateTime.TryParseExact(s[..19], "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                return L.Date(dt, true) + (s.Length > 19 && (s[19] == '+' || s[19] == '-' || s[19] == 'Z') ? " (" + s[19..] + ")" : "");
            // If the time part does not parse, the first ten characters are tried as a date alone;
            // when that fails too, the trimmed text is returned unchanged.
            if (s.Length >= 10 && DateTime.TryParseExact(s[..10], "yyyy:MM:dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return L.Date(d, false);
            return s;
        }

        #endregion
    }
}
