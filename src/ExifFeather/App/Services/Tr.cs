/*
 * Lets XAML markup set the text of a control through attached properties such as Text, Header,
 * Placeholder, ToolTip, Label, Title, On and Off on the Tr class. Each property has a static
 * Get/Set accessor pair and a change callback. The callback passes the new string, or "" when it
 * is null, through L.T and writes the result to the matching member of the target element. An
 * element whose type matches no case is left unchanged.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using L = ExifFeather.Core.Localization.L;

namespace ExifFeather.App.Services;

/// <summary>
/// Extensions attachées de localisation XAML.
/// Usage : <TextBlock local:Tr.Text="Ouvrir…" />
/// </summary>
public static class Tr
{
    /// <summary>
    /// The default value is null, so the callback runs the first time a string is set. After that
    /// it runs only when the value changes, and setting the same string again does nothing.
    /// </summary>
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.RegisterAttached("Text", typeof(string), typeof(Tr),
            new PropertyMetadata(null, OnText));

    /// <summary>
    /// XAML looks up the accessors by the name given to RegisterAttached ("Text" resolves to
    /// GetText/SetText), so renaming one without the other breaks markup that uses Tr.Text.
    /// </summary>
    public static string GetText(DependencyObject o) => (string)o.GetValue(TextProperty);
    public static void SetText(DependencyObject o, string value) => o.SetValue(TextProperty, value);

    private static void OnText(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A null value, for example when the property is cleared, is turned into "" before L.T, so
        // the target is overwritten rather than keeping its old text.
        string text = L.T(e.NewValue as string ?? "");
        switch (d)
        {
            // A switch on types takes the first case that matches. Derived types must therefore
            // come before any base type they share a case with.
            case TextBlock tb: tb.Text = text; break;
            case Run run: run.Text = text; break;
            case AppBarButton abb: abb.Label = text; break;
            case AppBarToggleButton abtb: abtb.Label = text; break;
            case SelectorBarItem sbi: sbi.Text = text; break;
            case MenuFlyoutSubItem sub: sub.Text = text; break;
            case ToggleSwitch ts: ts.Header = text; break;
            case NavigationViewItemHeader nvh: nvh.Content = text; break;
            // AppBarButton derives from Button, which is a ContentControl, so its Label case above
            // must stay before this one. Otherwise the string would land in Content instead of
            // Label.
            case ContentControl cc: cc.Content = text; break;   // Button.Content, ToggleButton…
            case TextBox tbx: tbx.Text = text; break;
            case InfoBar ib: ib.Message = text; break;         // bandeau : le texte est le message
            case MenuFlyoutItem mfi: mfi.Text = text; break;   // éléments de menu Flyout (le `Content` n'y existe pas)
            case ComboBox cb: cb.Header = text; break;         // libellé d'une liste déroulante
        }
    }

    /// <summary>
    /// Header uses the same pattern as Text but covers only input controls. ComboBox and
    /// ToggleSwitch appear in both, so either property sets their Header.
    /// </summary>
    public static readonly DependencyProperty HeaderProperty =
        DependencyProperty.RegisterAttached("Header", typeof(string), typeof(Tr),
            new PropertyMetadata(null, OnHeader));

    public static string GetHeader(DependencyObject o) => (string)o.GetValue(HeaderProperty);
    public static void SetHeader(DependencyObject o, string value) => o.SetValue(HeaderProperty, value);

    private static void OnHeader(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        string text = L.T(e.NewValue as string ?? "");
        switch (d)
        {
            case TextBox tb: tb.Header = text; break;
            case PasswordBox pb: pb.Header = text; break;
            case ComboBox cb: cb.Header = text; break;
            case DatePicker dp: dp.Header = text; break;
            case TimePicker tp: tp.Header = text; break;
            case NumberBox nb: nb.Header = text; break;
            case ToggleSwitch ts: ts.Header = text; break;
            case RadioButtons rb: rb.Header = text; break;
            case CalendarDatePicker cdp: cdp.Header = text; break;
        }
    }

    public static readonly DependencyProperty PlaceholderProperty =
        DependencyProperty.RegisterAttached("Placeholder", typeof(string), typeof(Tr),
            new PropertyMetadata(null, OnPlaceholder));

    public static string GetPlaceholder(DependencyObject o) => (string)o.GetValue(PlaceholderProperty);
    public static void SetPlaceholder(DependencyObject o, string value) => o.SetValue(PlaceholderProperty, value);

    /// <summary>
    /// TextBox, ComboBox and the other cases set PlaceholderText. Any other element ignores the
    /// value.
    /// </summary>
    private static void OnPlaceholder(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        string text = L.T(e.NewValue as string ?? "");
        switch (d)
        {
            case TextBox tb: tb.PlaceholderText = text; break;
            case PasswordBox pb: pb.PlaceholderText = text; break;
            case ComboBox cb: cb.PlaceholderText = text; break;
            case NumberBox nb: nb.PlaceholderText = text; break;
            case AutoSuggestBox asb: asb.PlaceholderText = text; break;
            case CalendarDatePicker cdp: cdp.PlaceholderText = text; break;
        }
    }

    public static readonly DependencyProperty ToolTipProperty =
        DependencyProperty.RegisterAttached("ToolTip", typeof(string), typeof(Tr),
            new PropertyMetadata(null, OnToolTip));

    public static string GetToolTip(DependencyObject o) => (string)o.GetValue(ToolTipProperty);
    public static void SetToolTip(DependencyObject o, string value) => o.SetValue(ToolTipProperty, value);

    /// <summary>
    /// ToolTipService accepts any DependencyObject, so no type switch is needed and every element
    /// receives the string as its tooltip.
    /// </summary>
    private static void OnToolTip(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ToolTipService.SetToolTip(d, L.T(e.NewValue as string ?? ""));

    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.RegisterAttached("Label", typeof(string), typeof(Tr),
            new PropertyMetadata(null, OnLabel));

    public static string GetLabel(DependencyObject o) => (string)o.GetValue(LabelProperty);
    public static void SetLabel(DependencyObject o, string value) => o.SetValue(LabelProperty, value);

    /// <summary>
    /// Label sets the accessibility name (AutomationProperties.Name), not any visible caption. It
    /// suits icon-only buttons, where Text would replace the displayed content.
    /// </summary>
    private static void OnLabel(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        AutomationProperties.SetName(d, L.T(e.NewValue as string ?? ""));

    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.RegisterAttached("Title", typeof(string), typeof(Tr),
            new PropertyMetadata(null, OnTitle));

    public static string GetTitle(DependencyObject o) => (string)o.GetValue(TitleProperty);
    public static void SetTitle(DependencyObject o, string value) => o.SetValue(TitleProperty, value);

    private static void OnTitle(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        string text = L.T(e.NewValue as string ?? "");
        switch (d)
        {
            case InfoBar ib: ib.Title = text; break;
            case ContentDialog cd: cd.Title = text; break;
            // Expander has no Title, so the string goes to its Header.
            case Expander exp: exp.Header = text; break;
        }
    }

    /// <summary>
    /// On and Off register lambdas inline and act only on ToggleSwitch. Other element types ignore
    /// them without error.
    /// </summary>
    public static readonly DependencyProperty OnProperty =
        DependencyProperty.RegisterAttached("On", typeof(string), typeof(Tr),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is ToggleSwitch ts) ts.OnContent = L.T(e.NewValue as string ?? "");
            }));

    public static readonly DependencyProperty OffProperty =
        DependencyProperty.RegisterAttached("Off", typeof(string), typeof(Tr),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is ToggleSwitch ts) ts.OffContent = L.T(e.NewValue as string ?? "");
            }));

    /// <summary>
    /// These accessors come after the fields, which is allowed because static readonly fields are
    /// initialized before any static member is called.
    /// </summary>
    public static string GetOn(DependencyObject o) => (string)o.GetValue(OnProperty);
    public static void SetOn(DependencyObject o, string value) => o.SetValue(OnProperty, value);
    public static string GetOff(DependencyObject o) => (string)o.GetValue(OffProperty);
    public static void SetOff(DependencyObject o, string value) => o.SetValue(OffProperty, value);
}
