/*
 * Runs the main workspace page, where the user gathers image and document files, reviews their
 * metadata and runs clean or edit jobs on them. Paths from pickers, drag and drop or the launch
 * file list go through AddPaths, which expands and de-duplicates them into Items and then starts
 * ScanPending. ScanPending reads metadata in the background and fills the analysis summary.
 * RunAsync then processes the selection or the whole list under the license quota and the chosen
 * output mode. The _busy flag is shared by all of these: while a job runs, it blocks drops, list
 * edits and new scan batches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ExifFeather.App.Services;
using ExifFeather.Core.Licensing;
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.Storage.Pickers;

namespace ExifFeather.App.Views
{
    public sealed partial class WorkspacePage : Page
    {
        /// <summary>
        /// Set only through SetBusy around a processing run. While it is true, drops, clearing and
        /// removal are refused, ScanPending waits, and UpdateTarget leaves the progress text alone.
        /// </summary>
        private bool _busy;
        /// <summary>
        /// True while LoadOptions writes saved settings into the controls. Those writes raise the
        /// change handlers, and the handlers return early so they don't save half-loaded values
        /// back.
        /// </summary>
        private bool _loadingOptions;
        /// <summary>
        /// Keeps a single ScanPending loop running. Later calls return at once, and the running
        /// loop still picks up newly added items because it queries NeedsScan again on every pass.
        /// </summary>
        private bool _scanning;

        /// <summary>
        /// Bound list of files in the workspace. Every add, remove or clear refreshes the counts
        /// and buttons through the CollectionChanged handler set in the constructor.
        /// </summary>
        public ObservableCollection<ImageItem> Items { get; } = new ObservableCollection<ImageItem>();

        /// <summary>
        /// Shared settings object; each change below is written to it and persisted with Save.
        /// </summary>
        private readonly AppSettings _settings = AppServices.Settings;

        public WorkspacePage()
        {
            InitializeComponent();
            // Required caching keeps this page instance, and so Items, alive across navigation, so
            // the constructor runs only once.
            NavigationCacheMode = NavigationCacheMode.Required;
            // Every add, remove or clear of Items refreshes the counters and buttons through
            // UpdateCount.
            Items.CollectionChanged += (_, _) => UpdateCount();
            DetailPanel.HostWindow = App.MainWindow;
            DetailPanel.OpenInWindowRequested += (_, item) => MetadataWindow.Show(item, true);
            // Options are loaded before the first UpdateCount so the controls already reflect the
            // saved settings.
            LoadOptions();
            UpdateCount();
            DetailPanel.ShowMessage(L.T("Sélectionnez un fichier pour voir ses métadonnées."), "\uE946");
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // Runs on every navigation to the page, so license changes made elsewhere show up
            // here.
            UpdateLicenseUi();
            // Subscribed here and removed in OnNavigatedFrom. Because the page is cached, this
            // pairing keeps the handler attached only once.
            AppServices.License.Changed += OnLicenseChanged;
            if (!AppServices.Metadata.EngineAvailable)
            {
                ShowResult(InfoBarSeverity.Error, L.T("Moteur manquant"), L.T("Le moteur ExifTool est introuvable. Réinstallez l'application."));
            }
            // Files passed at launch are added once, then the list is emptied so a later
            // navigation back to this page doesn't add them again.
            if (App.LaunchFiles.Count > 0)
            {
                AddPaths(App.LaunchFiles);
                App.LaunchFiles = Array.Empty<string>();
            }
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            AppServices.License.Changed -= OnLicenseChanged;
        }

        private void OnLicenseChanged(object? sender, EventArgs e)
        {
            // The refresh is queued on the page's dispatcher so it touches the controls on their
            // own thread, whatever thread raised the license event.
            DispatcherQueue.TryEnqueue(UpdateLicenseUi);
        }

        private void UpdateLicenseUi()
        {
            LicenseManager license = AppServices.License;
            // A null Remaining means no quota applies. Otherwise it is the count left out of
            // FreeQuota.
            QuotaText.Text = license.Remaining is int left
                ? L.T("{plan} · {left} / {quota} fichiers restants ce mois", ("plan", license.PlanLabel), ("left", left), ("quota", license.FreeQuota))
                : L.T("{plan} · fichiers illimités", ("plan", license.PlanLabel));

            string foreground;
            string background;
            // Badge colours follow the quota: null Remaining (unlimited) is green, exactly 0 left
            // is red, and any other count, such as 7 of a 10-file quota, is blue.
            if (!license.Remaining.HasValue)
            {
                foreground = "GreenBrush";
                background = "GreenBgBrush";
            }
            else if (license.Remaining == 0)
            {
                foreground = "RedBrush";
                background = "RoseBgBrush";
            }
            else
            {
                foreground = "BlueBrush";
                background = "BlueBgBrush";
            }
            QuotaBadge.Background = ImageItem.Brand(background);
            QuotaText.Foreground = QuotaIcon.Foreground = ImageItem.Brand(foreground);
            // The lock icon and the alternate tooltip are shown only when editing isn't allowed.
            // The button itself stays enabled so Edit_Click can offer the upgrade dialog.
            EditLock.Visibility = license.CanEdit ? Visibility.Collapsed : Visibility.Visible;
            ToolTipService.SetToolTip(EditButton, license.CanEdit
                ? L.T("Modifier l'auteur, le copyright, la description, les mots-clés ou les dates")
                : L.T("Inclus dans les formules Mensuelle et À vie"));
        }

        private void LoadOptions()
        {
            // Setting IsChecked and SelectedIndex below raises Option_Changed and
            // OutputModes_SelectionChanged. The flag makes them ignore these programmatic changes.
            _loadingOptions = true;
            SubfoldersToggle.IsChecked = _settings.IncludeSubfolders;
            KeepOrientationCheck.IsChecked = _settings.KeepOrientation;
            KeepColorCheck.IsChecked = _settings.KeepColorProfile;
            PreserveDateCheck.IsChecked = _settings.PreserveFileDate;
            // Index order here must match the reverse mapping in OutputModes_SelectionChanged: 0
            // is the suffixed copy, 1 is a folder, 2 is overwrite.
            OutputModes.SelectedIndex = _settings.OutputMode switch
            {
                OutputMode.Overwrite => 2,
                OutputMode.Folder => 1,
                _ => 0
            };
            FolderText.Text = _settings.OutputFolder ?? L.T("Aucun dossier choisi");
            _loadingOptions = false;
            // Called after the flag is cleared so the summary text matches the loaded mode.
            UpdateOutputUi();
        }

        private void UpdateOutputUi()
        {
            // The folder picker row is shown only in folder mode.
            FolderPanel.Visibility = _settings.OutputMode == OutputMode.Folder ? Visibility.Visible : Visibility.Collapsed;
            string text;
            switch (_settings.OutputMode)
            {
                case OutputMode.Overwrite:
                    text = L.T("Écraser les originaux");
                    break;
                case OutputMode.Folder:
                    if (!string.IsNullOrEmpty(_settings.OutputFolder))
                    {
                        // Trailing separators are trimmed so GetFileName returns the last folder
                        // name; for example, "C:\Photos\Out\" gives "Out". When the name comes out
                        // empty, as for a drive root, the full path is shown instead.
                        string name = Path.GetFileName(_settings.OutputFolder.TrimEnd('\\', '/'));
                        text = L.T("Dossier : {name}", ("name", string.IsNullOrEmpty(name) ? _settings.OutputFolder : name));
                    }
                    else
                    {
                        text = L.T("Dossier à choisir");
                    }
                    break;
                default:
                    text = L.T("Copie « _clean »");
                    break;
            }
            OutputText.Text = text;
        }

        private void Option_Changed(object sender, RoutedEventArgs e)
        {
            if (_loadingOptions)
            {
                return;
            }
            // All three checkboxes are saved together, whichever one changed.
            _settings.KeepOrientation = KeepOrientationCheck.IsChecked == true;
            _settings.KeepColorProfile = KeepColorCheck.IsChecked == true;
            _settings.PreserveFileDate = PreserveDateCheck.IsChecked == true;
            _settings.Save();
        }

        private void Subfolders_Click(object sender, RoutedEventArgs e)
        {
            // No _loadingOptions check here, because Click fires only on user interaction, not
            // when LoadOptions sets IsChecked.
            _settings.IncludeSubfolders = SubfoldersToggle.IsChecked == true;
            _settings.Save();
        }

        private void OutputModes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_loadingOptions)
            {
                return;
            }
            // Any index other than 1 or 2, including -1 when nothing is selected, falls back to
            // the suffixed copy.
            _settings.OutputMode = OutputModes.SelectedIndex switch
            {
                1 => OutputMode.Folder,
                2 => OutputMode.Overwrite,
                _ => OutputMode.CopyWithSuffix
            };
            _settings.Save();
            UpdateOutputUi();
        }

        private async void PickFolder_Click(object sender, RoutedEventArgs e)
        {
            await PickOutputFolderAsync();
        }

        /// <summary>
        /// Returns false when the user cancels, and RunAsync uses this to abort a folder-mode run
        /// with no valid destination.
        /// </summary>
        private async Task<bool> PickOutputFolderAsync()
        {
            var picker = new FolderPicker { SuggestedStartLocation = PickerLocationId.PicturesLibrary };
            // A folder picker needs at least one file type filter before it can be shown.
            picker.FileTypeFilter.Add("*");
            InitPicker(picker);
            StorageFolder folder = await picker.PickSingleFolderAsync();
            if (folder == null)
            {
                return false;
            }
            // The path is saved before UpdateOutputUi so the summary shows the new folder name.
            _settings.OutputFolder = folder.Path;
            FolderText.Text = folder.Path;
            _settings.Save();
            UpdateOutputUi();
            return true;
        }

        private async void AddFiles_Click(object sender, RoutedEventArgs e)
        {
            var picker = new FileOpenPicker
            {
                SuggestedStartLocation = PickerLocationId.PicturesLibrary,
                ViewMode = PickerViewMode.Thumbnail
            };
            // Only extensions the metadata service supports are offered.
            foreach (string extension in MetadataService.SupportedExtensions)
            {
                picker.FileTypeFilter.Add(extension);
            }
            InitPicker(picker);
            IReadOnlyList<StorageFile> files = await picker.PickMultipleFilesAsync();
            // A cancelled picker returns no files, and nothing is added.
            if (files != null && files.Count > 0)
            {
                AddPaths(files.Select(f => f.Path));
            }
        }

        private async void AddFolder_Click(object sender, RoutedEventArgs e)
        {
            var picker = new FolderPicker { SuggestedStartLocation = PickerLocationId.PicturesLibrary };
            picker.FileTypeFilter.Add("*");
            InitPicker(picker);
            StorageFolder folder = await picker.PickSingleFolderAsync();
            if (folder != null)
            {
                // The folder is expanded by AddPaths, recursively or not depending on the
                // subfolder toggle.
                AddPaths(new[] { folder.Path });
            }
        }

        private static void InitPicker(object picker)
        {
            // In a desktop app, pickers must be tied to the main window's handle before they are
            // shown, or showing them fails.
            nint hwnd = WinRT.Interop.WindowNative.GetWindowHandle(App.MainWindow);
            WinRT.Interop.InitializeWithWindow.Initialize(picker, hwnd);
        }

        private void DropZone_DragOver(object sender, DragEventArgs e)
        {
            // While busy, AcceptedOperation keeps its default of none, so the drop is refused and
            // the highlight stays hidden.
            if (_busy || !e.DataView.Contains(StandardDataFormats.StorageItems))
            {
                return;
            }
            e.AcceptedOperation = DataPackageOperation.Copy;
            e.DragUIOverride.Caption = L.T("Ajouter à la liste");
            DropBorder.Visibility = Visibility.Visible;
        }

        private void DropZone_DragLeave(object sender, DragEventArgs e)
        {
            DropBorder.Visibility = Visibility.Collapsed;
        }

        private async void DropZone_Drop(object sender, DragEventArgs e)
        {
            // The highlight is hidden first so it clears even when the drop is rejected.
            DropBorder.Visibility = Visibility.Collapsed;
            // Busy state is checked again because a run may have started between drag-over and
            // drop.
            if (_busy || !e.DataView.Contains(StandardDataFormats.StorageItems))
            {
                return;
            }
            IReadOnlyList<IStorageItem> items = await e.DataView.GetStorageItemsAsync();
            // Storage items without a file system path are dropped before expansion.
            AddPaths(items.Select(i => i.Path).Where(p => !string.IsNullOrEmpty(p)));
        }

        /// <summary>
        /// Async void, so it returns to the caller at the first await; the scan it starts also runs
        /// on its own.
        /// </summary>
        private async void AddPaths(IEnumerable<string> paths)
        {
            // The toggle is read on the UI thread before the background task starts.
            bool recursive = SubfoldersToggle.IsChecked == true;
            List<string> list = paths.ToList();
            // Folder expansion and size lookups can touch many files, so they run off the UI
            // thread. Only the results come back to update Items.
            var found = await Task.Run(() =>
                MetadataService.ExpandPaths(list, recursive).Select(f => (Path: f, Size: SizeOf(f))).ToList());

            // Paths are compared without case, as on Windows file systems. The set also grows as
            // items are added, so duplicates inside this same batch are skipped too.
            var known = new HashSet<string>(Items.Select(i => i.Path), StringComparer.OrdinalIgnoreCase);
            int added = 0;
            foreach (var (path, size) in found)
            {
                if (known.Add(path))
                {
                    Items.Add(new ImageItem(path, size));
                    added++;
                }
            }

            // The warning appears only when expansion found no supported file at all. If every
            // found file was already listed, nothing is shown.
            if (found.Count == 0)
            {
                ShowResult(InfoBarSeverity.Warning, L.T("Aucun fichier"), L.T("Aucun fichier pris en charge n'a été trouvé. Formats acceptés : photos, RAW, vidéos MP4/MOV, audio M4A, PDF, Photoshop, Illustrator… (liste complète dans le Guide)."));
            }
            else if (added > 0 && ImageList.SelectedItem == null)
            {
                // New items are appended, so the first one sits at Count minus added; for example,
                // 3 existing plus 2 new selects index 3. It is selected only when nothing is
                // selected yet.
                ImageList.SelectedIndex = Items.Count - added;
            }
            // Scanning starts after every add, including one that added nothing. Any items still
            // pending are then processed.
            ScanPending();
        }

        /// <summary>
        /// Returns null instead of throwing when the size can't be read, such as for a file that
        /// vanished after expansion.
        /// </summary>
        private static long? SizeOf(string path)
        {
            try
            {
                return new FileInfo(path).Length;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads metadata in batches of up to 25 unscanned items until none is left. Async void:
        /// callers don't wait, and the _scanning flag stops a second loop from starting.
        /// </summary>
        private async void ScanPending()
        {
            if (_scanning)
            {
                return;
            }
            _scanning = true;
            try
            {
                while (true)
                {
                    // While a processing run is active, the loop polls every 400 ms rather than
                    // reading files that may be rewritten.
                    if (_busy)
                    {
                        await Task.Delay(400);
                        continue;
                    }

                    // The batch is a snapshot copied from Items, so clearing or removing items
                    // during the await below doesn't disturb the loop.
                    List<ImageItem> batch = Items.Where(i => i.NeedsScan).Take(25).ToList();
                    if (batch.Count == 0)
                    {
                        break;
                    }

                    IReadOnlyDictionary<string, ImageMetadata> results;
                    try
                    {
                        results = await AppServices.Metadata.ReadManyAsync(batch.Select(i => i.CurrentPath).ToList());
                    }
                    catch (Exception ex)
                    {
                        // A failed batch read is logged and each of its items is marked as failed,
                        // then the loop goes on with what still needs scanning.
                        AppServices.Log("Analyse des fichiers : " + ex.Message);
                        foreach (ImageItem item in batch)
                        {
                            item.MarkScanFailed();
                        }
                        continue;
                    }

                    foreach (ImageItem item in batch)
                    {
                        // An item may have changed state during the await, and those items are
                        // left as they are.
                        if (!item.NeedsScan)
                        {
                            continue;
                        }
                        // Results are keyed by full path, so the item's path is normalised the
                        // same way for the lookup. A missing key counts as a failed scan.
                        if (results.TryGetValue(FullPath(item.CurrentPath), out ImageMetadata? metadata))
                        {
                            item.Scan = MetadataScan.From(metadata);
                        }
                        else
                        {
                            item.MarkScanFailed();
                        }
                    }
                    // The summary is refreshed after each batch so the pending count goes down as
                    // work goes on.
                    UpdateAnalysis();
                }
            }
            finally
            {
                // The flag is reset in finally so a failure can't block later scans.
                _scanning = false;
                UpdateAnalysis();
            }
        }

        /// <summary>
        /// Returns the input unchanged when it can't be made absolute, such as a path with invalid
        /// characters.
        /// </summary>
        private static string FullPath(string p)
        {
            try
            {
                return Path.GetFullPath(p);
            }
            catch
            {
                return p;
            }
        }

        private void UpdateAnalysis()
        {
            // Only items with a scan result count toward the totals. Items that are pending or
            // failed are left out.
            List<ImageItem> scanned = Items.Where(i => i.Scan is not null).ToList();
            // An empty list shows no summary at all.
            if (Items.Count == 0)
            {
                AnalysisText.Text = "";
                return;
            }
            int pending = Items.Count(i => i.NeedsScan);
            int withGps = scanned.Count(i => i.Scan.HasGps);
            int sensitive = scanned.Count(i => i.Scan.SensitiveCount > 0);
            int withAi = scanned.Count(i => i.Scan.AiCount > 0);
            string summary = L.T("{s} avec données sensibles · {g} avec position GPS", ("s", sensitive), ("g", withGps))
                + (withAi > 0 ? " · " + L.T("{a} avec mentions d'IA", ("a", withAi)) : "");
            // While any item is still pending, a progress count is shown instead of the totals.
            AnalysisText.Text = pending > 0 ? L.T("Analyse… ({n} restant(s))", ("n", pending)) : summary;
        }

        private void Clear_Click(object sender, RoutedEventArgs e)
        {
            if (_busy)
            {
                return;
            }
            Items.Clear();
            // The result bar is closed too, so its message doesn't refer to files that are gone.
            ResultBar.IsOpen = false;
        }

        private void RemoveSelected_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelected();
        }

        private void RemoveSelected()
        {
            if (_busy)
            {
                return;
            }
            // The selection is copied first because each removal changes SelectedItems while it is
            // being enumerated.
            foreach (ImageItem item in ImageList.SelectedItems.Cast<ImageItem>().ToList())
            {
                Items.Remove(item);
            }
        }

        private void DeleteAccelerator_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
        {
            RemoveSelected();
            // Marked handled even when busy, so the key press goes no further.
            args.Handled = true;
        }

        private void EnterAccelerator_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
        {
            // Opens a window only for exactly one selected item, but the key is always marked
            // handled.
            if (ImageList.SelectedItems.Count == 1 && ImageList.SelectedItem is ImageItem item)
            {
                MetadataWindow.Show(item, true);
            }
            args.Handled = true;
        }

        private void ImageList_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            // Opens the row under the pointer, found through the tapped element's DataContext,
            // even when it isn't the selected one.
            if ((e.OriginalSource as FrameworkElement)?.DataContext is ImageItem item)
            {
                MetadataWindow.Show(item, true);
            }
        }

        private void OpenDetails_Click(object sender, RoutedEventArgs e)
        {
            if (ImageList.SelectedItem is ImageItem item)
            {
                MetadataWindow.Show(item, true);
            }
        }

        /// <summary>
        /// Central refresh of counts and command states. It runs on list changes, selection changes
        /// and each busy toggle.
        /// </summary>
        private void UpdateCount()
        {
            int count = Items.Count;
            CountText.Text = count switch
            {
                0 => L.T("Aucun fichier"),
                1 => L.T("1 fichier"),
                _ => L.T("{n} fichiers", ("n", count))
            };
            EmptyState.Visibility = Items.Count == 0 ? Visibility.Visible : Visibility.Collapsed;
            // Batch commands need a non-empty list and no active run.
            bool canRun = Items.Count > 0 && !_busy;
            CleanAllButton.IsEnabled = canRun;
            SelectiveButton.IsEnabled = canRun;
            EditButton.IsEnabled = canRun;
            ClearButton.IsEnabled = canRun;
            RemoveButton.IsEnabled = canRun && ImageList.SelectedItems.Count > 0;
            // Details depends only on having exactly one selection, not on the busy state.
            DetailsButton.IsEnabled = ImageList.SelectedItems.Count == 1;
            OutputButton.IsEnabled = !_busy;
            UpdateTarget();
            UpdateAnalysis();
        }

        private void UpdateTarget()
        {
            // While busy, TargetText shows the per-file progress written by RunAsync. Selection
            // changes during a run call this method through UpdateCount and would otherwise
            // overwrite it.
            if (_busy)
            {
                return;
            }
            int selected = ImageList.SelectedItems.Count;
            // The wording follows RunAsync's target rule: two or more selected means the
            // selection, otherwise the whole list.
            TargetText.Text = Items.Count == 0
                ? L.T("Ajoutez des fichiers pour commencer.")
                : selected > 1
                    ? L.T("Les actions s'appliquent aux {n} fichiers sélectionnés.", ("n", selected))
                    : L.T("Les actions s'appliquent à toute la liste ({n}).", ("n", Items.Count));
        }

        private async void ImageList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The command states are refreshed first because they depend on the new selection
            // count.
            UpdateCount();
            int selected = ImageList.SelectedItems.Count;
            // A single selection loads that item's metadata into the side panel. Other cases show
            // a message instead.
            if (selected == 1 && ImageList.SelectedItem is ImageItem item)
            {
                await DetailPanel.ShowAsync(item, false, 120);
                return;
            }
            if (selected > 1)
            {
                DetailPanel.ShowMessage(L.T("{n} fichiers sélectionnés.", ("n", selected)), "\uE762");
            }
            else
            {
                DetailPanel.ShowMessage(Items.Count == 0
                    ? L.T("Ajoutez des fichiers pour voir leurs métadonnées.")
                    : L.T("Sélectionnez un fichier pour voir ses métadonnées."), "\uE946");
            }
        }

        /// <summary>
        /// Orientation and colour-profile options are read from the checkboxes each time. The saved
        /// settings mirror them through Option_Changed.
        /// </summary>
        private CleanOptions BaseClean()
        {
            return new CleanOptions
            {
                KeepOrientation = KeepOrientationCheck.IsChecked == true,
                KeepColorProfile = KeepColorCheck.IsChecked == true
            };
        }

        private async void CleanAll_Click(object sender, RoutedEventArgs e)
        {
            CleanOptions clean = BaseClean();
            // Full removal; the category flags used by the selective clean are left unset.
            clean.RemoveAll = true;
            await RunAsync(clean, null);
        }

        private async void CleanSelective_Click(object sender, RoutedEventArgs e)
        {
            // The flyout is hidden before anything else, so it never stays open over a dialog or a
            // run.
            SelectiveFlyout.Hide();
            CleanOptions clean = BaseClean();
            clean.RemoveGps = CbGps.IsChecked == true;
            clean.RemovePersonal = CbPersonal.IsChecked == true;
            clean.RemoveDevice = CbDevice.IsChecked == true;
            clean.RemoveThumbnail = CbThumb.IsChecked == true;
            clean.RemoveAi = CbAi.IsChecked == true;
            // With no category ticked, nothing would be removed, so the user gets a message and no
            // run starts.
            if (clean.IsEmpty)
            {
                ShowResult(InfoBarSeverity.Informational, L.T("Rien à faire"), L.T("Cochez au moins une catégorie de métadonnées à supprimer."));
                return;
            }
            await RunAsync(clean, null);
        }

        private async void Edit_Click(object sender, RoutedEventArgs e)
        {
            // Without edit rights, the upgrade dialog replaces the editor.
            if (!AppServices.License.CanEdit)
            {
                await ShowUpgradeDialogAsync(L.T("La modification des métadonnées est incluse dans les formules Mensuelle et À vie."));
                return;
            }
            var dialog = new EditDialog { XamlRoot = XamlRoot };
            if (await dialog.ShowAsync() == ContentDialogResult.Primary)
            {
                EditOptions? edit = dialog.Result;
                // A dialog closed with the primary button but no effective changes runs nothing.
                if (edit != null && !edit.IsEmpty)
                {
                    await RunAsync(null, edit);
                }
            }
        }

        /// <summary>
        /// Processes either the multi-selection or the whole list, with one of clean or edit set.
        /// Folder checks, overwrite confirmation and quota reservation all happen before any file
        /// is touched.
        /// </summary>
        private async Task RunAsync(CleanOptions? clean, EditOptions? edit)
        {
            if (_busy)
            {
                return;
            }
            // A single selection still targets the whole list. Only two or more selected items
            // narrow the run to the selection.
            List<ImageItem> targets = ImageList.SelectedItems.Count > 1
                ? ImageList.SelectedItems.Cast<ImageItem>().ToList()
                : Items.ToList();
            if (targets.Count == 0)
            {
                return;
            }

            OutputOptions output = _settings.ToOutputOptions();
            // Folder mode needs an existing folder. If there is none, the picker is shown, and
            // cancelling it aborts the run; the options are read again after picking.
            if (output.Mode == OutputMode.Folder && (string.IsNullOrEmpty(output.Folder) || !Directory.Exists(output.Folder)))
            {
                if (!await PickOutputFolderAsync())
                {
                    return;
                }
                output = _settings.ToOutputOptions();
            }

            // The overwrite warning is shown once. After the user accepts, the choice is saved and
            // the dialog is not shown again.
            if (output.Mode == OutputMode.Overwrite && !_settings.OverwriteConfirmed)
            {
                var confirm = new ContentDialog
                {
                    XamlRoot = XamlRoot,
                    Title = L.T("Écraser les fichiers d'origine ?"),
                    Content = L.T("Les fichiers d'origine seront modifiés directement, sans copie de sauvegarde. Cette action est irréversible."),
                    PrimaryButtonText = L.T("Oui, écraser"),
                    CloseButtonText = L.T("Annuler"),
                    DefaultButton = ContentDialogButton.Close
                };
                if (await confirm.ShowAsync() != ContentDialogResult.Primary)
                {
                    return;
                }
                _settings.OverwriteConfirmed = true;
                _settings.Save();
            }

            // Busy is set only after all dialogs, and the finally below always clears it.
            SetBusy(true);
            ResultBar.IsOpen = false;
            try
            {
                // Reserve returns how many of the requested files may be processed now. Zero ends
                // the run with the upgrade dialog, and this return skips the detail refresh and
                // rescan after the finally.
                int allowed = AppServices.License.Reserve(targets.Count);
                if (allowed == 0)
                {
                    await ShowUpgradeDialogAsync(L.T("Vous avez utilisé les {n} fichiers gratuits de ce mois. Le compteur repart à zéro le 1er du mois prochain.", ("n", AppServices.License.FreeQuota)));
                    return;
                }

                int done = 0;
                int failed = 0;
                int unchanged = 0;
                // The progress denominator is the number of files actually processed. For example,
                // 30 targets with 10 allowed show "1 / 10" to "10 / 10", and the other 20 are
                // marked skipped.
                int toProcess = Math.Min(allowed, targets.Count);
                Progress.Value = 0;
                Progress.Visibility = Visibility.Visible;

                for (int index = 0; index < targets.Count; index++)
                {
                    ImageItem item = targets[index];
                    // Targets past the allowance keep their place in the list but are marked
                    // skipped, with no processing.
                    if (index >= allowed)
                    {
                        item.Status = ItemStatus.Skipped;
                        item.StatusText = L.T("Quota atteint");
                        continue;
                    }

                    TargetText.Text = L.T("Traitement {i} / {n} : {file}", ("i", index + 1), ("n", toProcess), ("file", item.FileName));
                    item.Status = ItemStatus.Processing;
                    item.StatusText = L.T("Traitement…");

                    // Files are processed one at a time, in list order.
                    ProcessResult result = await AppServices.Metadata.ProcessAsync(item.Path, clean, edit, output);
                    item.Status = result.Success ? ItemStatus.Done : ItemStatus.Error;
                    item.StatusText = result.Message;
                    if (result.Success && result.OutputPath != null)
                    {
                        item.OutputPath = result.OutputPath;
                    }
                    // The old scan describes the file as it was before processing, so a successful
                    // run discards it.
                    if (result.Success)
                    {
                        item.Scan = null;
                    }

                    // Each result falls into one counter: failed, unchanged (nothing needed
                    // removing) or done.
                    if (!result.Success)
                    {
                        failed++;
                    }
                    else if (result.Unchanged)
                    {
                        unchanged++;
                    }
                    else
                    {
                        done++;
                    }
                    // Percent complete; for example, the 5th of 10 gives 50.
                    Progress.Value = (index + 1) * 100d / toProcess;
                }

                if (failed > 0)
                {
                    // Failed files are handed back to the quota, since they produced no output.
                    AppServices.License.Refund(failed);
                }

                // Never negative, because allowed can exceed the target count.
                int skipped = Math.Max(0, targets.Count - allowed);
                string message = string.Concat(
                    L.T("{n} fichier(s) traité(s)", ("n", done)),
                    unchanged > 0 ? L.T(", {n} déjà propre(s)", ("n", unchanged)) : "",
                    failed > 0 ? L.T(", {n} en erreur", ("n", failed)) : "",
                    skipped > 0 ? L.T(", {n} non traité(s) : quota gratuit atteint", ("n", skipped)) : "",
                    ".");
                // Any failure or skip makes it a warning. Skipped files also show the upgrade
                // action.
                ShowResult(failed > 0 || skipped > 0 ? InfoBarSeverity.Warning : InfoBarSeverity.Success, L.T("Terminé"), message, skipped > 0);
            }
            finally
            {
                // Busy is cleared even when processing throws, so the page doesn't stay locked.
                SetBusy(false);
                Progress.Visibility = Visibility.Collapsed;
            }

            // The detail panel is reloaded because the processed file's metadata may have changed.
            if (ImageList.SelectedItems.Count == 1 && ImageList.SelectedItem is ImageItem selected)
            {
                await DetailPanel.ShowAsync(selected, false, 0);
            }
            // Rescans files whose analysis was cleared above, plus any that were added while the
            // run was going.
            ScanPending();
        }

        private void SetBusy(bool busy)
        {
            _busy = busy;
            // UpdateCount reads _busy, so the flag must be set first.
            UpdateCount();
            // Drop is also blocked here, on top of the busy checks in the drag handlers.
            DropZone.AllowDrop = !busy;
        }

        /// <summary>
        /// The upgrade action in the bar appears only when showUpgrade is true.
        /// </summary>
        private void ShowResult(InfoBarSeverity severity, string title, string message, bool showUpgrade = false)
        {
            ResultBar.Severity = severity;
            ResultBar.Title = title;
            ResultBar.Message = message;
            ResultAction.Visibility = showUpgrade ? Visibility.Visible : Visibility.Collapsed;
            ResultBar.IsOpen = true;
        }

        private async Task ShowUpgradeDialogAsync(string message)
        {
            var dialog = new ContentDialog
            {
                XamlRoot = XamlRoot,
                Title = L.T("Passez à l'illimité"),
                Content = message + "\n\n" + L.T("Formules Mensuelle et À vie : fichiers illimités, modification des métadonnées et plusieurs ordinateurs. Achat sur notre site, puis saisissez votre numéro de série dans « Ma licence »."),
                PrimaryButtonText = L.T("Voir les offres"),
                CloseButtonText = L.T("Plus tard"),
                DefaultButton = ContentDialogButton.Primary
            };
            // Only the primary button opens the pricing page. Closing the dialog does nothing
            // more.
            if (await dialog.ShowAsync() == ContentDialogResult.Primary)
            {
                await AppServices.OpenUrlAsync(LicenseConfig.PricingUrl);
            }
        }

        private async void Upgrade_Click(object sender, RoutedEventArgs e)
        {
            // Opens the pricing page directly, with no dialog.
            await AppServices.OpenUrlAsync(LicenseConfig.PricingUrl);
        }
    }
}
