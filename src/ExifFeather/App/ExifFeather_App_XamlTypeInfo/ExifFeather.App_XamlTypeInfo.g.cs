#pragma warning disable 1591

namespace ExifFeather.App.ExifFeather_App_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2609")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0: //Microsoft.UI.Xaml.Controls.XamlControlsResources
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                    userType.Activator = new Activator(Activate_0_XamlControlsResources);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_0_XamlControlsResources);
                    userType.DictionaryAdd = new AddToDictionary(MapAdd_0_XamlControlsResources);
                    userType.AddMemberName("UseCompactResources");
                    xamlType = userType;
                }
                break;
            case 1: //Microsoft.UI.Xaml.Controls.IconSource
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 2: //Bool
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 3: //Microsoft.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 4: //Microsoft.UI.Xaml.Controls.ProgressBar
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    userType.Activator = new Activator(Activate_4_ProgressBar);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_4_ProgressBar);
                    userType.AddMemberName("IsIndeterminate");
                    userType.AddMemberName("ShowError");
                    userType.AddMemberName("ShowPaused");
                    userType.AddMemberName("TemplateSettings");
                    xamlType = userType;
                }
                break;
            case 5: //Double
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 6: //Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_6_ProgressBarTemplateSettings);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 7: //Object
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 8: //Microsoft.UI.Xaml.Controls.InfoBar
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = new Activator(Activate_8_InfoBar);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_8_InfoBar);
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.InfoBar.Content");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("IsOpen");
                    userType.AddMemberName("IsClosable");
                    userType.AddMemberName("Severity");
                    userType.AddMemberName("ActionButton");
                    userType.AddMemberName("CloseButtonCommand");
                    userType.AddMemberName("CloseButtonCommandParameter");
                    userType.AddMemberName("CloseButtonStyle");
                    userType.AddMemberName("ContentTemplate");
                    userType.AddMemberName("IconSource");
                    userType.AddMemberName("IsIconVisible");
                    userType.AddMemberName("Message");
                    userType.AddMemberName("TemplateSettings");
                    userType.AddMemberName("Title");
                    xamlType = userType;
                }
                break;
            case 9: //Microsoft.UI.Xaml.Controls.InfoBarClosedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 10: //Microsoft.UI.Xaml.Controls.InfoBarSeverity
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_10_InfoBarSeverity);
                    userType.AddEnumValue("Informational", Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                    userType.AddEnumValue("Success", Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                    userType.AddEnumValue("Warning", Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                    userType.AddEnumValue("Error", Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                    xamlType = userType;
                }
                break;
            case 11: //Enum
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    (xamlType as XamlUserType).StaticInitializer = new StaticInitializer(StaticInitializer_11_Enum);
                }
                break;
            case 12: //ValueType
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    (xamlType as XamlUserType).StaticInitializer = new StaticInitializer(StaticInitializer_12_ValueType);
                }
                break;
            case 13: //Object
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 14: //System.Windows.Input.ICommand
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_14_ICommand);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 15: //String
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 16: //Microsoft.UI.Xaml.Style
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 17: //Microsoft.UI.Xaml.Controls.InfoBarActionButtonKind
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 18: //Microsoft.UI.Xaml.DataTemplate
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 19: //Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_19_InfoBarTemplateSettings);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 20:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_20_Tr);
                    userType.AddMemberName("Title");
                    userType.AddMemberName("Label");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("ToolTip");
                    userType.AddMemberName("Placeholder");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("On");
                    userType.AddMemberName("Off");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 21: //ExifFeather.App.Controls.DropDownButton
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Button"));
                    userType.Activator = new Activator(Activate_21_DropDownButton);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_21_DropDownButton);
                    xamlType = userType;
                }
                break;
            case 22: //Microsoft.UI.Xaml.Controls.ButtonFlyoutPlacement
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 23:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 24: //Microsoft.UI.Xaml.Controls.ItemsRepeater
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    userType.Activator = new Activator(Activate_24_ItemsRepeater);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_24_ItemsRepeater);
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("Layout");
                    userType.AddMemberName("Background");
                    userType.AddMemberName("HorizontalCacheLength");
                    userType.AddMemberName("ItemTransitionProvider");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("ItemsSourceView");
                    userType.AddMemberName("VerticalCacheLength");
                    xamlType = userType;
                }
                break;
            case 25: //Microsoft.UI.Xaml.DependencyProperty
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 26: //Microsoft.UI.Xaml.Controls.Layout
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_26_Layout);
                    userType.AddMemberName("IndexBasedLayoutOrientation");
                    xamlType = userType;
                }
                break;
            case 27: //Microsoft.UI.Xaml.FrameworkElement
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 28:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 29: //Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_29_ItemCollectionTransitionProvider);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 30: //Microsoft.UI.Xaml.Controls.ItemsSourceView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_30_ItemsSourceView);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 31: //Microsoft.UI.Xaml.Controls.StackLayout
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                    userType.Activator = new Activator(Activate_31_StackLayout);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_31_StackLayout);
                    userType.AddMemberName("Spacing");
                    userType.AddMemberName("Orientation");
                    xamlType = userType;
                }
                break;
            case 32: //Microsoft.UI.Xaml.Controls.VirtualizingLayout
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"));
                    (xamlType as XamlUserType).Activator = new Activator(Activate_32_VirtualizingLayout);
                    (xamlType as XamlUserType).StaticInitializer = new StaticInitializer(StaticInitializer_32_VirtualizingLayout);
                }
                break;
            case 33: //Double
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 34: //Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_34_IndexBasedLayoutOrientation);
                    userType.AddEnumValue("None", Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.None);
                    userType.AddEnumValue("TopToBottom", Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.TopToBottom);
                    userType.AddEnumValue("LeftToRight", Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.LeftToRight);
                    xamlType = userType;
                }
                break;
            case 35: //Microsoft.UI.Xaml.Controls.SelectorBar
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = new Activator(Activate_35_SelectorBar);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_35_SelectorBar);
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.SelectorBar.Items");
                    userType.AddMemberName("Items");
                    userType.AddMemberName("SelectedItem");
                    xamlType = userType;
                }
                break;
            case 36: //System.Collections.IList
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_36_IList);
                    userType.CollectionAdd = new AddToCollection(VectorAdd_36_IList);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 37: //Microsoft.UI.Xaml.Controls.SelectorBarItem
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemContainer"));
                    userType.Activator = new Activator(Activate_37_SelectorBarItem);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_37_SelectorBarItem);
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemContainer.Child");
                    userType.AddMemberName("Icon");
                    userType.AddMemberName("Text");
                    xamlType = userType;
                }
                break;
            case 38: //Microsoft.UI.Xaml.Controls.ItemContainer
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = new Activator(Activate_38_ItemContainer);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_38_ItemContainer);
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemContainer.Child");
                    userType.AddMemberName("Child");
                    userType.AddMemberName("IsSelected");
                    xamlType = userType;
                }
                break;
            case 39:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 40:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 41: //ExifFeather.App.Controls.MetadataPanel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = new Activator(Activate_41_MetadataPanel);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_41_MetadataPanel);
                    userType.AddMemberName("HostWindow");
                    userType.AddMemberName("IsWindowMode");
                    userType.AddMemberName("Item");
                    userType.AddMemberName("Metadata");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 42:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 43: //Microsoft.UI.Xaml.TextAlignment
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 44: //ExifFeather.App.Services.ImageItem
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_44_ImageItem);
                    userType.AddMemberName("Category");
                    userType.AddMemberName("KindGlyph");
                    userType.AddMemberName("Path");
                    userType.AddMemberName("Size");
                    userType.AddMemberName("FileName");
                    userType.AddMemberName("Folder");
                    userType.AddMemberName("Extension");
                    userType.AddMemberName("Thumbnail");
                    userType.AddMemberName("InfoLine");
                    userType.AddMemberName("OutputPath");
                    userType.AddMemberName("CurrentPath");
                    userType.AddMemberName("HasCleanCopy");
                    userType.AddMemberName("Status");
                    userType.AddMemberName("StatusText");
                    userType.AddMemberName("StatusVisibility");
                    userType.AddMemberName("StatusBrush");
                    userType.AddMemberName("StatusGlyph");
                    userType.AddMemberName("Scan");
                    userType.AddMemberName("NeedsScan");
                    userType.AddMemberName("PillText");
                    userType.AddMemberName("PillForeground");
                    userType.AddMemberName("PillBackground");
                    userType.AddMemberName("PillVisibility");
                    userType.AddMemberName("AiPillVisibility");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 45: //ExifFeather.Core.Metadata.ImageMetadata
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_45_ImageMetadata);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 46: //ExifFeather.App.MainWindow
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                    userType.Activator = new Activator(Activate_46_MainWindow);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_46_MainWindow);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 47: //Windows.UI.Color
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_47_Color);
                    userType.AddMemberName("A");
                    userType.AddMemberName("R");
                    userType.AddMemberName("G");
                    userType.AddMemberName("B");
                    xamlType = userType;
                }
                break;
            case 48: //Byte
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_48_Byte);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 49: //Microsoft.UI.Xaml.Controls.ProgressRing
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = new Activator(Activate_49_ProgressRing);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_49_ProgressRing);
                    userType.AddMemberName("IsActive");
                    userType.AddMemberName("IsIndeterminate");
                    userType.AddMemberName("Maximum");
                    userType.AddMemberName("Minimum");
                    userType.AddMemberName("TemplateSettings");
                    userType.AddMemberName("Value");
                    xamlType = userType;
                }
                break;
            case 50: //Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_50_ProgressRingTemplateSettings);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 51: //ExifFeather.App.Pages.ActivationPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_51_ActivationPage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_51_ActivationPage);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 52: //Int32
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 53: //Microsoft.UI.Xaml.Controls.RadioButtons
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = new Activator(Activate_53_RadioButtons);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_53_RadioButtons);
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.RadioButtons.Items");
                    userType.AddMemberName("Items");
                    userType.AddMemberName("SelectedIndex");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("MaxColumns");
                    userType.AddMemberName("SelectedItem");
                    xamlType = userType;
                }
                break;
            case 54: //System.Collections.IList
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_54_IList);
                    userType.CollectionAdd = new AddToCollection(VectorAdd_54_IList);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 55: //Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 56: //Microsoft.UI.Xaml.Controls.NumberBox
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = new Activator(Activate_56_NumberBox);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_56_NumberBox);
                    userType.AddMemberName("Minimum");
                    userType.AddMemberName("Maximum");
                    userType.AddMemberName("Value");
                    userType.AddMemberName("SpinButtonPlacementMode");
                    userType.AddMemberName("AcceptsExpression");
                    userType.AddMemberName("Description");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsWrapEnabled");
                    userType.AddMemberName("LargeChange");
                    userType.AddMemberName("NumberFormatter");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("PreventKeyboardDisplayOnProgrammaticFocus");
                    userType.AddMemberName("SelectionFlyout");
                    userType.AddMemberName("SelectionHighlightColor");
                    userType.AddMemberName("SmallChange");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("TextReadingOrder");
                    userType.AddMemberName("ValidationMode");
                    xamlType = userType;
                }
                break;
            case 57: //Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_57_NumberBoxSpinButtonPlacementMode);
                    userType.AddEnumValue("Hidden", Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Hidden);
                    userType.AddEnumValue("Compact", Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Compact);
                    userType.AddEnumValue("Inline", Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Inline);
                    xamlType = userType;
                }
                break;
            case 58: //Windows.Globalization.NumberFormatting.INumberFormatter2
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_58_INumberFormatter2);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 59: //Microsoft.UI.Xaml.GridLength
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 60: //Microsoft.UI.Xaml.Controls.NumberBoxValueChangedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 61: //Microsoft.UI.Xaml.Controls.TextControlCharacterReceivedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 62: //Microsoft.UI.Xaml.Controls.NumberBoxValidationMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_62_NumberBoxValidationMode);
                    userType.AddEnumValue("InvalidInputOverwritten", Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.InvalidInputOverwritten);
                    userType.AddEnumValue("Disabled", Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.Disabled);
                    xamlType = userType;
                }
                break;
            case 63: //ExifFeather.App.Pages.EditDialog
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                    userType.Activator = new Activator(Activate_63_EditDialog);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_63_EditDialog);
                    userType.AddMemberName("Result");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 64: //Microsoft.UI.Xaml.Controls.ContentDialogResult
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 65: //ExifFeather.App.Pages.EditOptions
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_65_EditOptions);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 66: //ExifFeather.App.Pages.GuidePage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_66_GuidePage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_66_GuidePage);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 67: //ExifFeather.App.Pages.LicensePage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_67_LicensePage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_67_LicensePage);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 68: //ExifFeather.App.Pages.MetadataWindow
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_68_MetadataWindow);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 69: //Microsoft.UI.Xaml.Controls.NavigationView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.Activator = new Activator(Activate_69_NavigationView);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_69_NavigationView);
                    userType.AddMemberName("PaneDisplayMode");
                    userType.AddMemberName("IsSettingsVisible");
                    userType.AddMemberName("IsBackButtonVisible");
                    userType.AddMemberName("IsPaneToggleButtonVisible");
                    userType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    userType.AddMemberName("OpenPaneLength");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("FooterMenuItems");
                    userType.AddMemberName("AlwaysShowHeader");
                    userType.AddMemberName("AutoSuggestBox");
                    userType.AddMemberName("CompactModeThresholdWidth");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("ContentOverlay");
                    userType.AddMemberName("DisplayMode");
                    userType.AddMemberName("ExpandedModeThresholdWidth");
                    userType.AddMemberName("FooterMenuItemsSource");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsBackEnabled");
                    userType.AddMemberName("IsPaneOpen");
                    userType.AddMemberName("IsPaneVisible");
                    userType.AddMemberName("MenuItemContainerStyle");
                    userType.AddMemberName("MenuItemContainerStyleSelector");
                    userType.AddMemberName("MenuItemTemplate");
                    userType.AddMemberName("MenuItemTemplateSelector");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("OverflowLabelMode");
                    userType.AddMemberName("PaneCustomContent");
                    userType.AddMemberName("PaneFooter");
                    userType.AddMemberName("PaneHeader");
                    userType.AddMemberName("PaneTitle");
                    userType.AddMemberName("PaneToggleButtonStyle");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("SelectionFollowsFocus");
                    userType.AddMemberName("SettingsItem");
                    userType.AddMemberName("ShoulderNavigationEnabled");
                    userType.AddMemberName("TemplateSettings");
                    xamlType = userType;
                }
                break;
            case 70: //Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_70_NavigationViewPaneDisplayMode);
                    userType.AddEnumValue("Auto", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    userType.AddEnumValue("Left", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    userType.AddEnumValue("Top", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    userType.AddEnumValue("LeftCompact", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    userType.AddEnumValue("LeftMinimal", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    xamlType = userType;
                }
                break;
            case 71: //Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_71_NavigationViewBackButtonVisible);
                    userType.AddEnumValue("Collapsed", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    userType.AddEnumValue("Visible", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    userType.AddEnumValue("Auto", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    xamlType = userType;
                }
                break;
            case 72: //Microsoft.UI.Xaml.Controls.NavigationViewDisplayModeChangedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 73: //Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_73_NavigationViewDisplayMode);
                    userType.AddEnumValue("Minimal", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    userType.AddEnumValue("Compact", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    userType.AddEnumValue("Expanded", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    xamlType = userType;
                }
                break;
            case 74: //Microsoft.UI.Xaml.Controls.NavigationViewItemCollectionChangingEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 75: //Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 76: //Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_76_NavigationViewOverflowLabelMode);
                    userType.AddEnumValue("MoreLabel", Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    userType.AddEnumValue("NoLabel", Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    xamlType = userType;
                }
                break;
            case 77: //Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_77_NavigationViewSelectionFollowsFocus);
                    userType.AddEnumValue("Disabled", Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    userType.AddEnumValue("Enabled", Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    xamlType = userType;
                }
                break;
            case 78: //Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_78_NavigationViewShoulderNavigationEnabled);
                    userType.AddEnumValue("WhenSelectionFollowsFocus", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    userType.AddEnumValue("Always", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    userType.AddEnumValue("Never", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    xamlType = userType;
                }
                break;
            case 79: //Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_79_NavigationViewTemplateSettings);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 80: //Microsoft.UI.Xaml.Controls.NavigationViewItem
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    userType.Activator = new Activator(Activate_80_NavigationViewItem);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_80_NavigationViewItem);
                    userType.AddMemberName("Icon");
                    userType.AddMemberName("SelectsOnInvoked");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("InfoBadge");
                    userType.AddMemberName("IsChildSelected");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("MenuItemsSource");
                    xamlType = userType;
                }
                break;
            case 81: //Microsoft.UI.Xaml.Controls.NavigationViewItemBase
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_81_NavigationViewItemBase);
                    userType.AddMemberName("IsSelected");
                    xamlType = userType;
                }
                break;
            case 82: //Microsoft.UI.Xaml.Controls.InfoBadge
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_82_InfoBadge);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 83: //ExifFeather.App.Pages.ShellPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_83_ShellPage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_83_ShellPage);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 84: //ExifFeather.App.Pages.StartupPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_84_StartupPage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_84_StartupPage);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 85: //ExifFeather.App.Pages.SupportPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_85_SupportPage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_85_SupportPage);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 86: //ExifFeather.App.Pages.WorkspacePage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = new Activator(Activate_86_WorkspacePage);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_86_WorkspacePage);
                    userType.AddMemberName("Items");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 87: //System.Collections.ObjectModel.ObservableCollection<ExifFeather.App.Services.ImageItem>
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<ExifFeather.App.Services.ImageItem>"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_87_ObservableCollection);
                    userType.CollectionAdd = new AddToCollection(VectorAdd_87_ObservableCollection);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 88: //System.Collections.ObjectModel.Collection<ExifFeather.App.Services.ImageItem>
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    (xamlType as XamlUserType).Activator = new Activator(Activate_88_Collection);
                    (xamlType as XamlUserType).StaticInitializer = new StaticInitializer(StaticInitializer_88_Collection);
                    (xamlType as XamlUserType).CollectionAdd = new AddToCollection(VectorAdd_88_Collection);
                }
                break;
            case 89: //ExifFeather.Core.Metadata.FormatCategory
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_89_FormatCategory);
                    userType.AddEnumValue("Image", ExifFeather.Core.Metadata.FormatCategory.Image);
                    userType.AddEnumValue("Raw", ExifFeather.Core.Metadata.FormatCategory.Raw);
                    userType.AddEnumValue("Video", ExifFeather.Core.Metadata.FormatCategory.Video);
                    userType.AddEnumValue("Audio", ExifFeather.Core.Metadata.FormatCategory.Audio);
                    userType.AddEnumValue("Document", ExifFeather.Core.Metadata.FormatCategory.Document);
                    userType.AddEnumValue("Sidecar", ExifFeather.Core.Metadata.FormatCategory.Sidecar);
                    xamlType = userType;
                }
                break;
            case 90: //System.Nullable<System.Int64>
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("Int64"));
                    userType.BoxInstance = new BoxInstanceMethod(userType.BoxType<global::System.Int64>);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_90_Nullable);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 91: //Microsoft.UI.Xaml.TextDecorations
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 92: //Microsoft.UI.Xaml.VerticalAlignment
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 93: //ExifFeather.App.Services.ItemStatus
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_93_ItemStatus);
                    userType.AddEnumValue("Pending", ExifFeather.App.Services.ItemStatus.Pending);
                    userType.AddEnumValue("Processing", ExifFeather.App.Services.ItemStatus.Processing);
                    userType.AddEnumValue("Done", ExifFeather.App.Services.ItemStatus.Done);
                    userType.AddEnumValue("Error", ExifFeather.App.Services.ItemStatus.Error);
                    userType.AddEnumValue("Skipped", ExifFeather.App.Services.ItemStatus.Skipped);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            case 94: //Microsoft.UI.Xaml.Controls.TextWrapping
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            case 95: //ExifFeather.Core.Metadata.MetadataScan
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_95_MetadataScan);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            case 96: //Microsoft.UI.Xaml.Controls.TreeViewNode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.Activator = new Activator(Activate_96_TreeViewNode);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_96_TreeViewNode);
                    userType.AddMemberName("Children");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("Depth");
                    userType.AddMemberName("HasChildren");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("Parent");
                    userType.SetIsBindable();
                    xamlType = userType;
                }
                break;
            case 97: //System.Collections.Generic.IList<Microsoft.UI.Xaml.Controls.TreeViewNode>
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = new StaticInitializer(StaticInitializer_97_IList);
                    userType.CollectionAdd = new AddToCollection(VectorAdd_97_IList);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            }
            return xamlType;
        }
    }
}

#pragma warning restore 1591
