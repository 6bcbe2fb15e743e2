namespace ExifFeather.App.ExifFeather_App_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember xamlMember = null;
            switch (longMemberName)
            {
            case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "UseCompactResources", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsIndeterminate", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_1_ProgressBar_IsIndeterminate;
                xamlMember.Setter = set_1_ProgressBar_IsIndeterminate;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ShowError", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_2_ProgressBar_ShowError;
                xamlMember.Setter = set_2_ProgressBar_ShowError;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ShowPaused", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_3_ProgressBar_ShowPaused;
                xamlMember.Setter = set_3_ProgressBar_ShowPaused;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                xamlMember.Getter = get_4_ProgressBar_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.Content":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Content", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_5_InfoBar_Content;
                xamlMember.Setter = set_5_InfoBar_Content;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.IsOpen":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsOpen", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_6_InfoBar_IsOpen;
                xamlMember.Setter = set_6_InfoBar_IsOpen;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.IsClosable":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsClosable", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_7_InfoBar_IsClosable;
                xamlMember.Setter = set_7_InfoBar_IsClosable;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.Severity":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Severity", "Microsoft.UI.Xaml.Controls.InfoBarSeverity");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_8_InfoBar_Severity;
                xamlMember.Setter = set_8_InfoBar_Severity;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.ActionButton":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ActionButton", "Microsoft.UI.Xaml.Controls.Primitives.ButtonBase");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_9_InfoBar_ActionButton;
                xamlMember.Setter = set_9_InfoBar_ActionButton;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonCommand":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CloseButtonCommand", "System.Windows.Input.ICommand");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_10_InfoBar_CloseButtonCommand;
                xamlMember.Setter = set_10_InfoBar_CloseButtonCommand;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonCommandParameter":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CloseButtonCommandParameter", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_11_InfoBar_CloseButtonCommandParameter;
                xamlMember.Setter = set_11_InfoBar_CloseButtonCommandParameter;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonStyle":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CloseButtonStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_12_InfoBar_CloseButtonStyle;
                xamlMember.Setter = set_12_InfoBar_CloseButtonStyle;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.ContentTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_13_InfoBar_ContentTemplate;
                xamlMember.Setter = set_13_InfoBar_ContentTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.IconSource":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_14_InfoBar_IconSource;
                xamlMember.Setter = set_14_InfoBar_IconSource;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.IsIconVisible":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsIconVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_15_InfoBar_IsIconVisible;
                xamlMember.Setter = set_15_InfoBar_IsIconVisible;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.Message":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Message", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_16_InfoBar_Message;
                xamlMember.Setter = set_16_InfoBar_Message;
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.TemplateSettings":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_17_InfoBar_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.InfoBar.Title":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Title", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_18_InfoBar_Title;
                xamlMember.Setter = set_18_InfoBar_Title;
                break;

            case "ExifFeather.App.Services.Tr.Title":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Title", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_19_Tr_Title;
                xamlMember.Setter = set_19_Tr_Title;
                break;

            case "ExifFeather.App.Services.Tr.Label":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Label", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_20_Tr_Label;
                xamlMember.Setter = set_20_Tr_Label;
                break;

            case "ExifFeather.App.Services.Tr.Text":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Text", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_21_Tr_Text;
                xamlMember.Setter = set_21_Tr_Text;
                break;

            case "ExifFeather.App.Services.Tr.ToolTip":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ToolTip", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_22_Tr_ToolTip;
                xamlMember.Setter = set_22_Tr_ToolTip;
                break;

            case "ExifFeather.App.Services.Tr.Placeholder":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Placeholder", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_23_Tr_Placeholder;
                xamlMember.Setter = set_23_Tr_Placeholder;
                break;

            case "ExifFeather.App.Services.Tr.Header":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Header", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_24_Tr_Header;
                xamlMember.Setter = set_24_Tr_Header;
                break;

            case "ExifFeather.App.Services.Tr.On":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "On", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_25_Tr_On;
                xamlMember.Setter = set_25_Tr_On;
                break;

            case "ExifFeather.App.Services.Tr.Off":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.Tr");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Off", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_26_Tr_Off;
                xamlMember.Setter = set_26_Tr_Off;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ItemTemplate", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_27_ItemsRepeater_ItemTemplate;
                xamlMember.Setter = set_27_ItemsRepeater_ItemTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Layout":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Layout", "Microsoft.UI.Xaml.Controls.Layout");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_28_ItemsRepeater_Layout;
                xamlMember.Setter = set_28_ItemsRepeater_Layout;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Background":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Background", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_29_ItemsRepeater_Background;
                xamlMember.Setter = set_29_ItemsRepeater_Background;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.HorizontalCacheLength":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HorizontalCacheLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_30_ItemsRepeater_HorizontalCacheLength;
                xamlMember.Setter = set_30_ItemsRepeater_HorizontalCacheLength;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTransitionProvider":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ItemTransitionProvider", "Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_31_ItemsRepeater_ItemTransitionProvider;
                xamlMember.Setter = set_31_ItemsRepeater_ItemTransitionProvider;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSource":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_32_ItemsRepeater_ItemsSource;
                xamlMember.Setter = set_32_ItemsRepeater_ItemsSource;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceView":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ItemsSourceView", "Microsoft.UI.Xaml.Controls.ItemsSourceView");
                xamlMember.Getter = get_33_ItemsRepeater_ItemsSourceView;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.VerticalCacheLength":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "VerticalCacheLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_34_ItemsRepeater_VerticalCacheLength;
                xamlMember.Setter = set_34_ItemsRepeater_VerticalCacheLength;
                break;

            case "Microsoft.UI.Xaml.Controls.StackLayout.Spacing":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackLayout");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Spacing", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_35_StackLayout_Spacing;
                xamlMember.Setter = set_35_StackLayout_Spacing;
                break;

            case "Microsoft.UI.Xaml.Controls.StackLayout.Orientation":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackLayout");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_36_StackLayout_Orientation;
                xamlMember.Setter = set_36_StackLayout_Orientation;
                break;

            case "Microsoft.UI.Xaml.Controls.Layout.IndexBasedLayoutOrientation":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IndexBasedLayoutOrientation", "Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation");
                xamlMember.Getter = get_37_Layout_IndexBasedLayoutOrientation;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.SelectorBar.Items":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.SelectorBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Items", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.SelectorBarItem>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_38_SelectorBar_Items;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.ItemContainer.Child":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemContainer");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Child", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_39_ItemContainer_Child;
                xamlMember.Setter = set_39_ItemContainer_Child;
                break;

            case "Microsoft.UI.Xaml.Controls.ItemContainer.IsSelected":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemContainer");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_40_ItemContainer_IsSelected;
                xamlMember.Setter = set_40_ItemContainer_IsSelected;
                break;

            case "Microsoft.UI.Xaml.Controls.SelectorBarItem.Icon":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.SelectorBarItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_41_SelectorBarItem_Icon;
                xamlMember.Setter = set_41_SelectorBarItem_Icon;
                break;

            case "Microsoft.UI.Xaml.Controls.SelectorBarItem.Text":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.SelectorBarItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Text", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_42_SelectorBarItem_Text;
                xamlMember.Setter = set_42_SelectorBarItem_Text;
                break;

            case "Microsoft.UI.Xaml.Controls.SelectorBar.SelectedItem":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.SelectorBar");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectedItem", "Microsoft.UI.Xaml.Controls.SelectorBarItem");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_43_SelectorBar_SelectedItem;
                xamlMember.Setter = set_43_SelectorBar_SelectedItem;
                break;

            case "ExifFeather.App.Controls.MetadataPanel.HostWindow":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Controls.MetadataPanel");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HostWindow", "Microsoft.UI.Xaml.Window");
                xamlMember.Getter = get_44_MetadataPanel_HostWindow;
                xamlMember.Setter = set_44_MetadataPanel_HostWindow;
                break;

            case "ExifFeather.App.Controls.MetadataPanel.IsWindowMode":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Controls.MetadataPanel");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsWindowMode", "Boolean");
                xamlMember.Getter = get_45_MetadataPanel_IsWindowMode;
                xamlMember.Setter = set_45_MetadataPanel_IsWindowMode;
                break;

            case "ExifFeather.App.Controls.MetadataPanel.Item":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Controls.MetadataPanel");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Item", "ExifFeather.App.Services.ImageItem");
                xamlMember.Getter = get_46_MetadataPanel_Item;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Controls.MetadataPanel.Metadata":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Controls.MetadataPanel");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Metadata", "ExifFeather.Core.Metadata.ImageMetadata");
                xamlMember.Getter = get_47_MetadataPanel_Metadata;
                xamlMember.SetIsReadOnly();
                break;

            case "Windows.UI.Color.A":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "A", "Byte");
                xamlMember.Getter = get_48_Color_A;
                xamlMember.Setter = set_48_Color_A;
                break;

            case "Windows.UI.Color.R":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "R", "Byte");
                xamlMember.Getter = get_49_Color_R;
                xamlMember.Setter = set_49_Color_R;
                break;

            case "Windows.UI.Color.G":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "G", "Byte");
                xamlMember.Getter = get_50_Color_G;
                xamlMember.Setter = set_50_Color_G;
                break;

            case "Windows.UI.Color.B":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "B", "Byte");
                xamlMember.Getter = get_51_Color_B;
                xamlMember.Setter = set_51_Color_B;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.IsActive":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsActive", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_52_ProgressRing_IsActive;
                xamlMember.Setter = set_52_ProgressRing_IsActive;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.IsIndeterminate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsIndeterminate", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_53_ProgressRing_IsIndeterminate;
                xamlMember.Setter = set_53_ProgressRing_IsIndeterminate;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.Maximum":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_54_ProgressRing_Maximum;
                xamlMember.Setter = set_54_ProgressRing_Maximum;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.Minimum":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_55_ProgressRing_Minimum;
                xamlMember.Setter = set_55_ProgressRing_Minimum;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.TemplateSettings":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings");
                xamlMember.Getter = get_56_ProgressRing_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.Value":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_57_ProgressRing_Value;
                xamlMember.Setter = set_57_ProgressRing_Value;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.Items":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_58_RadioButtons_Items;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedIndex":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectedIndex", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_59_RadioButtons_SelectedIndex;
                xamlMember.Setter = set_59_RadioButtons_SelectedIndex;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.Header":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_60_RadioButtons_Header;
                xamlMember.Setter = set_60_RadioButtons_Header;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.HeaderTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_61_RadioButtons_HeaderTemplate;
                xamlMember.Setter = set_61_RadioButtons_HeaderTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ItemTemplate", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_62_RadioButtons_ItemTemplate;
                xamlMember.Setter = set_62_RadioButtons_ItemTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSource":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_63_RadioButtons_ItemsSource;
                xamlMember.Setter = set_63_RadioButtons_ItemsSource;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.MaxColumns":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MaxColumns", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_64_RadioButtons_MaxColumns;
                xamlMember.Setter = set_64_RadioButtons_MaxColumns;
                break;

            case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItem":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_65_RadioButtons_SelectedItem;
                xamlMember.Setter = set_65_RadioButtons_SelectedItem;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.Minimum":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_66_NumberBox_Minimum;
                xamlMember.Setter = set_66_NumberBox_Minimum;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.Maximum":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_67_NumberBox_Maximum;
                xamlMember.Setter = set_67_NumberBox_Maximum;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.Value":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_68_NumberBox_Value;
                xamlMember.Setter = set_68_NumberBox_Value;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.SpinButtonPlacementMode":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SpinButtonPlacementMode", "Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_69_NumberBox_SpinButtonPlacementMode;
                xamlMember.Setter = set_69_NumberBox_SpinButtonPlacementMode;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.AcceptsExpression":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "AcceptsExpression", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_70_NumberBox_AcceptsExpression;
                xamlMember.Setter = set_70_NumberBox_AcceptsExpression;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.Description":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Description", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_71_NumberBox_Description;
                xamlMember.Setter = set_71_NumberBox_Description;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.Header":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_72_NumberBox_Header;
                xamlMember.Setter = set_72_NumberBox_Header;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.HeaderTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_73_NumberBox_HeaderTemplate;
                xamlMember.Setter = set_73_NumberBox_HeaderTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.IsWrapEnabled":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsWrapEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_74_NumberBox_IsWrapEnabled;
                xamlMember.Setter = set_74_NumberBox_IsWrapEnabled;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.LargeChange":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "LargeChange", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_75_NumberBox_LargeChange;
                xamlMember.Setter = set_75_NumberBox_LargeChange;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.NumberFormatter":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter2");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_76_NumberBox_NumberFormatter;
                xamlMember.Setter = set_76_NumberBox_NumberFormatter;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.PlaceholderText":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PlaceholderText", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_77_NumberBox_PlaceholderText;
                xamlMember.Setter = set_77_NumberBox_PlaceholderText;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.PreventKeyboardDisplayOnProgrammaticFocus":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PreventKeyboardDisplayOnProgrammaticFocus", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_78_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus;
                xamlMember.Setter = set_78_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.SelectionFlyout":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectionFlyout", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_79_NumberBox_SelectionFlyout;
                xamlMember.Setter = set_79_NumberBox_SelectionFlyout;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.SelectionHighlightColor":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectionHighlightColor", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_80_NumberBox_SelectionHighlightColor;
                xamlMember.Setter = set_80_NumberBox_SelectionHighlightColor;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.SmallChange":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SmallChange", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_81_NumberBox_SmallChange;
                xamlMember.Setter = set_81_NumberBox_SmallChange;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.Text":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Text", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_82_NumberBox_Text;
                xamlMember.Setter = set_82_NumberBox_Text;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.TextReadingOrder":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "TextReadingOrder", "Microsoft.UI.Xaml.TextReadingOrder");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_83_NumberBox_TextReadingOrder;
                xamlMember.Setter = set_83_NumberBox_TextReadingOrder;
                break;

            case "Microsoft.UI.Xaml.Controls.NumberBox.ValidationMode":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ValidationMode", "Microsoft.UI.Xaml.Controls.NumberBoxValidationMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_84_NumberBox_ValidationMode;
                xamlMember.Setter = set_84_NumberBox_ValidationMode;
                break;

            case "ExifFeather.App.Views.EditDialog.Result":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Views.EditDialog");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Result", "ExifFeather.Core.Metadata.EditOptions");
                xamlMember.Getter = get_85_EditDialog_Result;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_86_NavigationView_PaneDisplayMode;
                xamlMember.Setter = set_86_NavigationView_PaneDisplayMode;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsSettingsVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_87_NavigationView_IsSettingsVisible;
                xamlMember.Setter = set_87_NavigationView_IsSettingsVisible;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_88_NavigationView_IsBackButtonVisible;
                xamlMember.Setter = set_88_NavigationView_IsBackButtonVisible;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_89_NavigationView_IsPaneToggleButtonVisible;
                xamlMember.Setter = set_89_NavigationView_IsPaneToggleButtonVisible;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_90_NavigationView_IsTitleBarAutoPaddingEnabled;
                xamlMember.Setter = set_90_NavigationView_IsTitleBarAutoPaddingEnabled;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "OpenPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_91_NavigationView_OpenPaneLength;
                xamlMember.Setter = set_91_NavigationView_OpenPaneLength;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_92_NavigationView_MenuItems;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_93_NavigationView_FooterMenuItems;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "AlwaysShowHeader", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_94_NavigationView_AlwaysShowHeader;
                xamlMember.Setter = set_94_NavigationView_AlwaysShowHeader;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_95_NavigationView_AutoSuggestBox;
                xamlMember.Setter = set_95_NavigationView_AutoSuggestBox;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CompactModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_96_NavigationView_CompactModeThresholdWidth;
                xamlMember.Setter = set_96_NavigationView_CompactModeThresholdWidth;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CompactPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_97_NavigationView_CompactPaneLength;
                xamlMember.Setter = set_97_NavigationView_CompactPaneLength;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_98_NavigationView_ContentOverlay;
                xamlMember.Setter = set_98_NavigationView_ContentOverlay;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_99_NavigationView_DisplayMode;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_100_NavigationView_ExpandedModeThresholdWidth;
                xamlMember.Setter = set_100_NavigationView_ExpandedModeThresholdWidth;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "FooterMenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_101_NavigationView_FooterMenuItemsSource;
                xamlMember.Setter = set_101_NavigationView_FooterMenuItemsSource;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_102_NavigationView_Header;
                xamlMember.Setter = set_102_NavigationView_Header;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_103_NavigationView_HeaderTemplate;
                xamlMember.Setter = set_103_NavigationView_HeaderTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsBackEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_104_NavigationView_IsBackEnabled;
                xamlMember.Setter = set_104_NavigationView_IsBackEnabled;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsPaneOpen", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_105_NavigationView_IsPaneOpen;
                xamlMember.Setter = set_105_NavigationView_IsPaneOpen;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsPaneVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_106_NavigationView_IsPaneVisible;
                xamlMember.Setter = set_106_NavigationView_IsPaneVisible;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_107_NavigationView_MenuItemContainerStyle;
                xamlMember.Setter = set_107_NavigationView_MenuItemContainerStyle;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_108_NavigationView_MenuItemContainerStyleSelector;
                xamlMember.Setter = set_108_NavigationView_MenuItemContainerStyleSelector;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_109_NavigationView_MenuItemTemplate;
                xamlMember.Setter = set_109_NavigationView_MenuItemTemplate;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_110_NavigationView_MenuItemTemplateSelector;
                xamlMember.Setter = set_110_NavigationView_MenuItemTemplateSelector;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_111_NavigationView_MenuItemsSource;
                xamlMember.Setter = set_111_NavigationView_MenuItemsSource;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_112_NavigationView_OverflowLabelMode;
                xamlMember.Setter = set_112_NavigationView_OverflowLabelMode;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_113_NavigationView_PaneCustomContent;
                xamlMember.Setter = set_113_NavigationView_PaneCustomContent;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_114_NavigationView_PaneFooter;
                xamlMember.Setter = set_114_NavigationView_PaneFooter;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_115_NavigationView_PaneHeader;
                xamlMember.Setter = set_115_NavigationView_PaneHeader;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PaneTitle", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_116_NavigationView_PaneTitle;
                xamlMember.Setter = set_116_NavigationView_PaneTitle;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_117_NavigationView_PaneToggleButtonStyle;
                xamlMember.Setter = set_117_NavigationView_PaneToggleButtonStyle;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_118_NavigationView_SelectedItem;
                xamlMember.Setter = set_118_NavigationView_SelectedItem;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_119_NavigationView_SelectionFollowsFocus;
                xamlMember.Setter = set_119_NavigationView_SelectionFollowsFocus;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SettingsItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_120_NavigationView_SettingsItem;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_121_NavigationView_ShoulderNavigationEnabled;
                xamlMember.Setter = set_121_NavigationView_ShoulderNavigationEnabled;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_122_NavigationView_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_123_NavigationViewItem_Icon;
                xamlMember.Setter = set_123_NavigationViewItem_Icon;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "SelectsOnInvoked", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_124_NavigationViewItem_SelectsOnInvoked;
                xamlMember.Setter = set_124_NavigationViewItem_SelectsOnInvoked;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CompactPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_125_NavigationViewItem_CompactPaneLength;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_126_NavigationViewItem_HasUnrealizedChildren;
                xamlMember.Setter = set_126_NavigationViewItem_HasUnrealizedChildren;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.InfoBadge":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_127_NavigationViewItem_InfoBadge;
                xamlMember.Setter = set_127_NavigationViewItem_InfoBadge;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsChildSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_128_NavigationViewItem_IsChildSelected;
                xamlMember.Setter = set_128_NavigationViewItem_IsChildSelected;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_129_NavigationViewItem_IsExpanded;
                xamlMember.Setter = set_129_NavigationViewItem_IsExpanded;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_130_NavigationViewItem_MenuItems;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "MenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_131_NavigationViewItem_MenuItemsSource;
                xamlMember.Setter = set_131_NavigationViewItem_MenuItemsSource;
                break;

            case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_132_NavigationViewItemBase_IsSelected;
                xamlMember.Setter = set_132_NavigationViewItemBase_IsSelected;
                break;

            case "ExifFeather.App.Views.WorkspacePage.Items":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Views.WorkspacePage");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Items", "System.Collections.ObjectModel.ObservableCollection`1<ExifFeather.App.Services.ImageItem>");
                xamlMember.Getter = get_133_WorkspacePage_Items;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Category":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Category", "ExifFeather.Core.Metadata.FormatCategory");
                xamlMember.Getter = get_134_ImageItem_Category;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.KindGlyph":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "KindGlyph", "String");
                xamlMember.Getter = get_135_ImageItem_KindGlyph;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Path":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Path", "String");
                xamlMember.Getter = get_136_ImageItem_Path;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Size":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Size", "System.Nullable`1<Int64>");
                xamlMember.Getter = get_137_ImageItem_Size;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.FileName":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "FileName", "String");
                xamlMember.Getter = get_138_ImageItem_FileName;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Folder":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Folder", "String");
                xamlMember.Getter = get_139_ImageItem_Folder;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Extension":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Extension", "String");
                xamlMember.Getter = get_140_ImageItem_Extension;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Thumbnail":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Thumbnail", "Microsoft.UI.Xaml.Media.Imaging.BitmapImage");
                xamlMember.Getter = get_141_ImageItem_Thumbnail;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.InfoLine":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "InfoLine", "String");
                xamlMember.Getter = get_142_ImageItem_InfoLine;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.OutputPath":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "OutputPath", "String");
                xamlMember.Getter = get_143_ImageItem_OutputPath;
                xamlMember.Setter = set_143_ImageItem_OutputPath;
                break;

            case "ExifFeather.App.Services.ImageItem.CurrentPath":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "CurrentPath", "String");
                xamlMember.Getter = get_144_ImageItem_CurrentPath;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.HasCleanCopy":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HasCleanCopy", "Boolean");
                xamlMember.Getter = get_145_ImageItem_HasCleanCopy;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Status":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Status", "ExifFeather.App.Services.ItemStatus");
                xamlMember.Getter = get_146_ImageItem_Status;
                xamlMember.Setter = set_146_ImageItem_Status;
                break;

            case "ExifFeather.App.Services.ImageItem.StatusText":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "StatusText", "String");
                xamlMember.Getter = get_147_ImageItem_StatusText;
                xamlMember.Setter = set_147_ImageItem_StatusText;
                break;

            case "ExifFeather.App.Services.ImageItem.StatusVisibility":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "StatusVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_148_ImageItem_StatusVisibility;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.StatusBrush":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "StatusBrush", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.Getter = get_149_ImageItem_StatusBrush;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.StatusGlyph":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "StatusGlyph", "String");
                xamlMember.Getter = get_150_ImageItem_StatusGlyph;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.Scan":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Scan", "ExifFeather.Core.Metadata.MetadataScan");
                xamlMember.Getter = get_151_ImageItem_Scan;
                xamlMember.Setter = set_151_ImageItem_Scan;
                break;

            case "ExifFeather.App.Services.ImageItem.NeedsScan":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "NeedsScan", "Boolean");
                xamlMember.Getter = get_152_ImageItem_NeedsScan;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.PillText":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PillText", "String");
                xamlMember.Getter = get_153_ImageItem_PillText;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.PillForeground":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PillForeground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.Getter = get_154_ImageItem_PillForeground;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.PillBackground":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PillBackground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.Getter = get_155_ImageItem_PillBackground;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.PillVisibility":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "PillVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_156_ImageItem_PillVisibility;
                xamlMember.SetIsReadOnly();
                break;

            case "ExifFeather.App.Services.ImageItem.AiPillVisibility":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ExifFeather.App.Services.ImageItem");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "AiPillVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_157_ImageItem_AiPillVisibility;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                xamlMember.Getter = get_158_TreeViewNode_Children;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Content", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_159_TreeViewNode_Content;
                xamlMember.Setter = set_159_TreeViewNode_Content;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Depth", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_160_TreeViewNode_Depth;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HasChildren", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_161_TreeViewNode_HasChildren;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                xamlMember.Getter = get_162_TreeViewNode_HasUnrealizedChildren;
                xamlMember.Setter = set_162_TreeViewNode_HasUnrealizedChildren;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_163_TreeViewNode_IsExpanded;
                xamlMember.Setter = set_163_TreeViewNode_IsExpanded;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                _ = (global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember.Getter = get_164_TreeViewNode_Parent;
                xamlMember.SetIsReadOnly();
                break;
            }
            return xamlMember;
        }
    }
}
