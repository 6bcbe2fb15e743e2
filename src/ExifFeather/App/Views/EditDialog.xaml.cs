/*
 * Turns the dialog's text boxes and date controls into an EditOptions when the user applies. The
 * DateMode index (1 sets a date, 2 shifts dates) decides both which panel is visible and which
 * date option the click handler fills. Failed validation shows the error bar and cancels the
 * close.
 */
using System;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.App.Views;

/// <summary>
/// Dialog to modify metadata: all fields are
/// optional, the user picks what to apply.
/// </summary>
public sealed partial class EditDialog : ContentDialog
{
    /// <summary>
    /// Null unless applying succeeds; cancelling or failed validation leaves it unset.
    /// </summary>
    public EditOptions? Result { get; private set; }

    public EditDialog()
    {
        InitializeComponent();
        Style = (Style)Application.Current.Resources["DefaultContentDialogStyle"];
        PrimaryButtonText = L.T("Appliquer");
        CloseButtonText = L.T("Annuler");
    }

    private void DateMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        SetDatePanel.Visibility = DateMode.SelectedIndex == 1 ? Visibility.Visible : Visibility.Collapsed;
        ShiftPanel.Visibility = DateMode.SelectedIndex == 2 ? Visibility.Visible : Visibility.Collapsed;
    }

    private void Dialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        var opts = new EditOptions
        {
            Author = AuthorBox.Text,
            Copyright = CopyrightBox.Text,
            Description = DescriptionBox.Text,
            Keywords = KeywordsBox.Text
        };

        if (DateMode.SelectedIndex == 1)
        {
            var day = DatePick.Date;
            if (day is null)
            {
                Fail(L.T("Choisissez une date."));
                args.Cancel = true;
                return;
            }
            // Date is midnight of the picked day, so adding TimePick.Time gives the full moment,
            // such as 14:30 that day.
            opts.SetDate = day.Value.Date + TimePick.Time;
        }
        else if (DateMode.SelectedIndex == 2)
        {
            var delta = new TimeSpan(Safe(ShiftDays.Value), Safe(ShiftHours.Value), Safe(ShiftMinutes.Value), 0);
            // Sign index 1 negates, so 1 day and 2 hours become minus 1.02:00.
            opts.ShiftDate = ShiftSign.SelectedIndex == 1 ? delta.Negate() : delta;
        }

        if (opts.IsEmpty)
        {
            Fail(L.T("Renseignez au moins un champ à modifier."));
            args.Cancel = true;
            return;
        }

        Result = opts;
    }

    /// <summary>
    /// Empty number boxes report NaN and become 0; negatives clamp to 0 and fractions truncate, so
    /// 2.7 gives 2.
    /// </summary>
    private static int Safe(double v) => double.IsNaN(v) ? 0 : (int)Math.Max(0, v);

    private void Fail(string message)
    {
        ErrorBar.Message = message;
        ErrorBar.IsOpen = true;
    }
}
