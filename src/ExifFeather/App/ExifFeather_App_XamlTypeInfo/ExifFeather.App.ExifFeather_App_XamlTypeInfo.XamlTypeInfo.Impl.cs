#pragma warning disable 1591

namespace ExifFeather.App.ExifFeather_App_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2609")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Resolves a CLR type to its XAML metadata. On a cache miss it scans _typeTable for an
        /// exact match, builds the entry with CreateXamlType, and may replace that entry with
        /// another provider's answer. A null result is never cached, so each later call for an
        /// unknown type repeats the scan and the provider check.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            // GetXamlTypeByName locks this same dictionary, so both caches and the lazy table fill
            // in the lookup helpers are guarded by one lock. The miss path of a by-type lookup and
            // that of a by-name lookup therefore never run at the same time.
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                {
                    // A hit returns the entry stored by an earlier call without rescanning or
                    // consulting other providers, even when that stored entry was a stub.
                    return xamlType;
                }
                // Returns -1 when the type is not one of the 98 table entries. For example,
                // typeof(InfoBar) yields 8, and CreateXamlType(8) then builds its metadata.
                int typeIndex = LookupTypeIndexByType(type);
                if(typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }
                // The as-cast leaves xamlUserType null for any result that is not a XamlUserType,
                // so the stub test below can only match this provider's own user types.
                global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType xamlUserType = xamlType as global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType;
                // Other providers are consulted in exactly two cases: nothing was found locally,
                // or the local entry is a return-type stub that is not a local type.
                if(xamlType == null || (xamlUserType != null && xamlUserType.IsReturnTypeStub && !xamlUserType.IsLocalType))
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType otherProviderType = CheckOtherMetadataProvidersForType(type);
                    if (otherProviderType != null)
                    {
                        // When the local lookup found nothing, any non-null answer from another
                        // provider is taken. When it found a stub, the stub is replaced only if
                        // the other provider's type is constructible. Example: a stub is found and
                        // the other provider returns a non-constructible type, so the stub is
                        // kept, returned and cached.
                        if (otherProviderType.IsConstructible || xamlType == null)
                        {
                            xamlType = otherProviderType;
                        }
                    }
                }
                if(xamlType != null)
                {
                    // Both caches are filled together and keyed by the resolved type's own
                    // FullName and UnderlyingType, not by the argument. A later GetXamlTypeByName
                    // call for that FullName therefore hits the cache without scanning the name
                    // table.
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }
            // Null here means neither the tables nor the other providers knew the type.
            return xamlType;
        }

        /// <summary>
        /// Follows the same steps as GetXamlTypeByType, keyed by XAML type name. Null or empty
        /// names return null before the lock is taken or any table is touched.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            // This is the by-type cache's lock, not the by-name cache's, so one lock covers both
            // dictionaries and the lazy fill of both tables.
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                {
                    return xamlType;
                }
                // Names must match exactly as spelled in _typeNameTable. "Boolean" and "Int32"
                // resolve to 3 and 55, but "bool" or "boolean" return -1 and fall through to the
                // other providers.
                int typeIndex = LookupTypeIndexByName(typeName);
                if (typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }
                global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType xamlUserType = xamlType as global::ExifFeather.App.ExifFeather_App_XamlTypeInfo.XamlUserType;
                // The stub and fallback rules are the same as in the by-type lookup: another
                // provider's answer replaces a local stub only when it is constructible.
                if (xamlType == null || (xamlUserType != null && xamlUserType.IsReturnTypeStub && !xamlUserType.IsLocalType))
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType otherProviderType = CheckOtherMetadataProvidersForName(typeName);
                    if (otherProviderType != null)
                    {
                        if (otherProviderType.IsConstructible || xamlType == null)
                        {
                            xamlType = otherProviderType;
                        }
                    }
                }
                if (xamlType != null)
                {
                    // Caching under the resolved FullName and UnderlyingType lets a later by-type
                    // lookup for the same type hit without a table scan.
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }
            return xamlType;
        }

        /// <summary>
        /// Resolves a member by its long name and caches only non-null results, under the exact
        /// string passed in. It locks _xamlMembers, separately from the type caches, so member
        /// lookups and type lookups do not wait on each other.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }
            global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember = null;
            lock(_xamlMembers) 
            {
                if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                {
                    return xamlMember;
                }
                // A null result leaves the cache unchanged, so an unknown member name reaches
                // CreateXamlMember again on every request.
                xamlMember = CreateXamlMember(longMemberName);
                if(xamlMember != null)
                {
                    _xamlMembers.Add(longMemberName, xamlMember);
                }
            }
            return xamlMember;
        }

        /// <summary>
        /// The name at index i and the Type at index i describe the same type, and that index is
        /// what CreateXamlType and the numbered Activate_ and StaticInitializer_ methods use. Both
        /// tables stay null until the first lookup calls InitTypeTables.
        /// </summary>
        string[] _typeNameTable = null;
        global::System.Type[] _typeTable = null;
        /// <summary>
        /// Holds other metadata providers. It has no initializer, so it is null until something
        /// assigns it.
        /// </summary>
        global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        /// <summary>
        /// Fills both tables in one call, so the null check in either lookup helper initializes
        /// both. A new entry must go into both arrays at the same index, and both sizes must change
        /// together. Otherwise a lookup by name and a lookup by type would give different indices
        /// for the same type, or one lookup would miss it.
        /// </summary>
        private void InitTypeTables()
        {
            _typeNameTable = new string[98];
            // Names use XAML spelling: short primitive names such as "Object", "Boolean" and
            // "String", and generics written with backtick arity and angle-bracket arguments. For
            // example, index 54 holds "System.Collections.Generic.IList`1<Object>", which pairs
            // with typeof(IList<object>).
            _typeNameTable[0] = @"Microsoft.UI.Xaml.Controls.XamlControlsResources";
            _typeNameTable[1] = @"Microsoft.UI.Xaml.ResourceDictionary";
            _typeNameTable[2] = @"Object";
            _typeNameTable[3] = @"Boolean";
            _typeNameTable[4] = @"Microsoft.UI.Xaml.Controls.ProgressBar";
            _typeNameTable[5] = @"Microsoft.UI.Xaml.Controls.Primitives.RangeBase";
            _typeNameTable[6] = @"Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings";
            _typeNameTable[7] = @"Microsoft.UI.Xaml.DependencyObject";
            _typeNameTable[8] = @"Microsoft.UI.Xaml.Controls.InfoBar";
            _typeNameTable[9] = @"Microsoft.UI.Xaml.Controls.Control";
            _typeNameTable[10] = @"Microsoft.UI.Xaml.Controls.InfoBarSeverity";
            _typeNameTable[11] = @"System.Enum";
            _typeNameTable[12] = @"System.ValueType";
            _typeNameTable[13] = @"Microsoft.UI.Xaml.Controls.Primitives.ButtonBase";
            _typeNameTable[14] = @"System.Windows.Input.ICommand";
            _typeNameTable[15] = @"Microsoft.UI.Xaml.Style";
            _typeNameTable[16] = @"Microsoft.UI.Xaml.DataTemplate";
            _typeNameTable[17] = @"Microsoft.UI.Xaml.Controls.IconSource";
            _typeNameTable[18] = @"String";
            _typeNameTable[19] = @"Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings";
            _typeNameTable[20] = @"ExifFeather.App.Services.Tr";
            _typeNameTable[21] = @"Microsoft.UI.Xaml.Controls.DropDownButton";
            _typeNameTable[22] = @"Microsoft.UI.Xaml.Controls.Button";
            _typeNameTable[23] = @"Microsoft.UI.Xaml.Controls.ContentControl";
            _typeNameTable[24] = @"Microsoft.UI.Xaml.Controls.ItemsRepeater";
            _typeNameTable[25] = @"Microsoft.UI.Xaml.FrameworkElement";
            _typeNameTable[26] = @"Microsoft.UI.Xaml.Controls.Layout";
            _typeNameTable[27] = @"Microsoft.UI.Xaml.Media.Brush";
            _typeNameTable[28] = @"Double";
            _typeNameTable[29] = @"Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider";
            _typeNameTable[30] = @"Microsoft.UI.Xaml.Controls.ItemsSourceView";
            _typeNameTable[31] = @"Microsoft.UI.Xaml.Controls.StackLayout";
            _typeNameTable[32] = @"Microsoft.UI.Xaml.Controls.VirtualizingLayout";
            _typeNameTable[33] = @"Microsoft.UI.Xaml.Controls.Orientation";
            _typeNameTable[34] = @"Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation";
            _typeNameTable[35] = @"Microsoft.UI.Xaml.Controls.SelectorBar";
            _typeNameTable[36] = @"System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.SelectorBarItem>";
            _typeNameTable[37] = @"Microsoft.UI.Xaml.Controls.SelectorBarItem";
            _typeNameTable[38] = @"Microsoft.UI.Xaml.Controls.ItemContainer";
            _typeNameTable[39] = @"Microsoft.UI.Xaml.UIElement";
            _typeNameTable[40] = @"Microsoft.UI.Xaml.Controls.IconElement";
            _typeNameTable[41] = @"ExifFeather.App.Controls.MetadataPanel";
            _typeNameTable[42] = @"Microsoft.UI.Xaml.Controls.UserControl";
            _typeNameTable[43] = @"Microsoft.UI.Xaml.Window";
            _typeNameTable[44] = @"ExifFeather.App.Services.ImageItem";
            _typeNameTable[45] = @"ExifFeather.Core.Metadata.ImageMetadata";
            _typeNameTable[46] = @"ExifFeather.App.MainWindow";
            _typeNameTable[47] = @"Windows.UI.Color";
            _typeNameTable[48] = @"Byte";
            _typeNameTable[49] = @"Microsoft.UI.Xaml.Controls.ProgressRing";
            _typeNameTable[50] = @"Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings";
            _typeNameTable[51] = @"ExifFeather.App.Views.ActivationPage";
            _typeNameTable[52] = @"Microsoft.UI.Xaml.Controls.Page";
            _typeNameTable[53] = @"Microsoft.UI.Xaml.Controls.RadioButtons";
            _typeNameTable[54] = @"System.Collections.Generic.IList`1<Object>";
            _typeNameTable[55] = @"Int32";
            _typeNameTable[56] = @"Microsoft.UI.Xaml.Controls.NumberBox";
            _typeNameTable[57] = @"Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode";
            _typeNameTable[58] = @"Windows.Globalization.NumberFormatting.INumberFormatter2";
            _typeNameTable[59] = @"Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase";
            _typeNameTable[60] = @"Microsoft.UI.Xaml.Media.SolidColorBrush";
            _typeNameTable[61] = @"Microsoft.UI.Xaml.TextReadingOrder";
            _typeNameTable[62] = @"Microsoft.UI.Xaml.Controls.NumberBoxValidationMode";
            _typeNameTable[63] = @"ExifFeather.App.Views.EditDialog";
            _typeNameTable[64] = @"Microsoft.UI.Xaml.Controls.ContentDialog";
            _typeNameTable[65] = @"ExifFeather.Core.Metadata.EditOptions";
            _typeNameTable[66] = @"ExifFeather.App.Views.GuidePage";
            _typeNameTable[67] = @"ExifFeather.App.Views.LicensePage";
            _typeNameTable[68] = @"ExifFeather.App.Views.MetadataWindow";
            _typeNameTable[69] = @"Microsoft.UI.Xaml.Controls.NavigationView";
            _typeNameTable[70] = @"Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode";
            _typeNameTable[71] = @"Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible";
            _typeNameTable[72] = @"Microsoft.UI.Xaml.Controls.AutoSuggestBox";
            _typeNameTable[73] = @"Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode";
            _typeNameTable[74] = @"Microsoft.UI.Xaml.Controls.StyleSelector";
            _typeNameTable[75] = @"Microsoft.UI.Xaml.Controls.DataTemplateSelector";
            _typeNameTable[76] = @"Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode";
            _typeNameTable[77] = @"Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus";
            _typeNameTable[78] = @"Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled";
            _typeNameTable[79] = @"Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings";
            _typeNameTable[80] = @"Microsoft.UI.Xaml.Controls.NavigationViewItem";
            _typeNameTable[81] = @"Microsoft.UI.Xaml.Controls.NavigationViewItemBase";
            _typeNameTable[82] = @"Microsoft.UI.Xaml.Controls.InfoBadge";
            _typeNameTable[83] = @"ExifFeather.App.Views.ShellPage";
            _typeNameTable[84] = @"ExifFeather.App.Views.StartupPage";
            _typeNameTable[85] = @"ExifFeather.App.Views.SupportPage";
            _typeNameTable[86] = @"ExifFeather.App.Views.WorkspacePage";
            _typeNameTable[87] = @"System.Collections.ObjectModel.ObservableCollection`1<ExifFeather.App.Services.ImageItem>";
            _typeNameTable[88] = @"System.Collections.ObjectModel.Collection`1<ExifFeather.App.Services.ImageItem>";
            _typeNameTable[89] = @"ExifFeather.Core.Metadata.FormatCategory";
            // A nullable type is written with its underlying primitive name:
            // "System.Nullable`1<Int64>" at index 90 pairs with typeof(long?), and plain Int64
            // sits at 91.
            _typeNameTable[90] = @"System.Nullable`1<Int64>";
            _typeNameTable[91] = @"Int64";
            _typeNameTable[92] = @"Microsoft.UI.Xaml.Media.Imaging.BitmapImage";
            _typeNameTable[93] = @"ExifFeather.App.Services.ItemStatus";
            _typeNameTable[94] = @"Microsoft.UI.Xaml.Visibility";
            _typeNameTable[95] = @"ExifFeather.Core.Metadata.MetadataScan";
            _typeNameTable[96] = @"Microsoft.UI.Xaml.Controls.TreeViewNode";
            _typeNameTable[97] = @"System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>";

            // Each Type entry mirrors the name at the same index. For example, index 18 "String"
            // is typeof(string) and index 28 "Double" is typeof(double).
            _typeTable = new global::System.Type[98];
            _typeTable[0] = typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources);
            _typeTable[1] = typeof(global::Microsoft.UI.Xaml.ResourceDictionary);
            _typeTable[2] = typeof(object);
            _typeTable[3] = typeof(bool);
            _typeTable[4] = typeof(global::Microsoft.UI.Xaml.Controls.ProgressBar);
            _typeTable[5] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase);
            _typeTable[6] = typeof(global::Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings);
            _typeTable[7] = typeof(global::Microsoft.UI.Xaml.DependencyObject);
            _typeTable[8] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBar);
            _typeTable[9] = typeof(global::Microsoft.UI.Xaml.Controls.Control);
            _typeTable[10] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity);
            _typeTable[11] = typeof(global::System.Enum);
            _typeTable[12] = typeof(global::System.ValueType);
            _typeTable[13] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase);
            _typeTable[14] = typeof(global::System.Windows.Input.ICommand);
            _typeTable[15] = typeof(global::Microsoft.UI.Xaml.Style);
            _typeTable[16] = typeof(global::Microsoft.UI.Xaml.DataTemplate);
            _typeTable[17] = typeof(global::Microsoft.UI.Xaml.Controls.IconSource);
            _typeTable[18] = typeof(string);
            _typeTable[19] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings);
            _typeTable[20] = typeof(global::ExifFeather.App.Services.Tr);
            _typeTable[21] = typeof(global::Microsoft.UI.Xaml.Controls.DropDownButton);
            _typeTable[22] = typeof(global::Microsoft.UI.Xaml.Controls.Button);
            _typeTable[23] = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl);
            _typeTable[24] = typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater);
            _typeTable[25] = typeof(global::Microsoft.UI.Xaml.FrameworkElement);
            _typeTable[26] = typeof(global::Microsoft.UI.Xaml.Controls.Layout);
            _typeTable[27] = typeof(global::Microsoft.UI.Xaml.Media.Brush);
            _typeTable[28] = typeof(double);
            _typeTable[29] = typeof(global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider);
            _typeTable[30] = typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView);
            _typeTable[31] = typeof(global::Microsoft.UI.Xaml.Controls.StackLayout);
            _typeTable[32] = typeof(global::Microsoft.UI.Xaml.Controls.VirtualizingLayout);
            _typeTable[33] = typeof(global::Microsoft.UI.Xaml.Controls.Orientation);
            _typeTable[34] = typeof(global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation);
            _typeTable[35] = typeof(global::Microsoft.UI.Xaml.Controls.SelectorBar);
            _typeTable[36] = typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.SelectorBarItem>);
            _typeTable[37] = typeof(global::Microsoft.UI.Xaml.Controls.SelectorBarItem);
            _typeTable[38] = typeof(global::Microsoft.UI.Xaml.Controls.ItemContainer);
            _typeTable[39] = typeof(global::Microsoft.UI.Xaml.UIElement);
            _typeTable[40] = typeof(global::Microsoft.UI.Xaml.Controls.IconElement);
            _typeTable[41] = typeof(global::ExifFeather.App.Controls.MetadataPanel);
            _typeTable[42] = typeof(global::Microsoft.UI.Xaml.Controls.UserControl);
            _typeTable[43] = typeof(global::Microsoft.UI.Xaml.Window);
            _typeTable[44] = typeof(global::ExifFeather.App.Services.ImageItem);
            _typeTable[45] = typeof(global::ExifFeather.Core.Metadata.ImageMetadata);
            _typeTable[46] = typeof(global::ExifFeather.App.MainWindow);
            _typeTable[47] = typeof(global::Windows.UI.Color);
            _typeTable[48] = typeof(byte);
            _typeTable[49] = typeof(global::Microsoft.UI.Xaml.Controls.ProgressRing);
            _typeTable[50] = typeof(global::Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings);
            _typeTable[51] = typeof(global::ExifFeather.App.Views.ActivationPage);
            _typeTable[52] = typeof(global::Microsoft.UI.Xaml.Controls.Page);
            _typeTable[53] = typeof(global::Microsoft.UI.Xaml.Controls.RadioButtons);
            _typeTable[54] = typeof(global::System.Collections.Generic.IList<object>);
            _typeTable[55] = typeof(int);
            _typeTable[56] = typeof(global::Microsoft.UI.Xaml.Controls.NumberBox);
            _typeTable[57] = typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode);
            _typeTable[58] = typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2);
            _typeTable[59] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase);
            _typeTable[60] = typeof(global::Microsoft.UI.Xaml.Media.SolidColorBrush);
            _typeTable[61] = typeof(global::Microsoft.UI.Xaml.TextReadingOrder);
            _typeTable[62] = typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode);
            _typeTable[63] = typeof(global::ExifFeather.App.Views.EditDialog);
            _typeTable[64] = typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog);
            _typeTable[65] = typeof(global::ExifFeather.Core.Metadata.EditOptions);
            _typeTable[66] = typeof(global::ExifFeather.App.Views.GuidePage);
            _typeTable[67] = typeof(global::ExifFeather.App.Views.LicensePage);
            _typeTable[68] = typeof(global::ExifFeather.App.Views.MetadataWindow);
            _typeTable[69] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationView);
            _typeTable[70] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode);
            _typeTable[71] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible);
            _typeTable[72] = typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox);
            _typeTable[73] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode);
            _typeTable[74] = typeof(global::Microsoft.UI.Xaml.Controls.StyleSelector);
            _typeTable[75] = typeof(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector);
            _typeTable[76] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode);
            _typeTable[77] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus);
            _typeTable[78] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled);
            _typeTable[79] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings);
            _typeTable[80] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem);
            _typeTable[81] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase);
            _typeTable[82] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge);
            _typeTable[83] = typeof(global::ExifFeather.App.Views.ShellPage);
            _typeTable[84] = typeof(global::ExifFeather.App.Views.StartupPage);
            _typeTable[85] = typeof(global::ExifFeather.App.Views.SupportPage);
            _typeTable[86] = typeof(global::ExifFeather.App.Views.WorkspacePage);
            _typeTable[87] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ExifFeather.App.Services.ImageItem>);
            _typeTable[88] = typeof(global::System.Collections.ObjectModel.Collection<global::ExifFeather.App.Services.ImageItem>);
            _typeTable[89] = typeof(global::ExifFeather.Core.Metadata.FormatCategory);
            _typeTable[90] = typeof(long?);
            _typeTable[91] = typeof(long);
            _typeTable[92] = typeof(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage);
            _typeTable[93] = typeof(global::ExifFeather.App.Services.ItemStatus);
            _typeTable[94] = typeof(global::Microsoft.UI.Xaml.Visibility);
            _typeTable[95] = typeof(global::ExifFeather.Core.Metadata.MetadataScan);
            _typeTable[96] = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode);
            _typeTable[97] = typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>);
        }

        /// <summary>
        /// Scans up to 98 names in order and returns the first index whose name is ordinally equal
        /// to typeName, or -1 when none matches.
        /// </summary>
        int LookupTypeIndexByName(string typeName)
        {
            // GetXamlTypeByName reaches this check while holding the shared lock, so a concurrent
            // by-name or by-type call cannot fill the tables at the same time.
            if(_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                // CompareOrdinal returns 0 only for identical character sequences, so the match is
                // case-sensitive and independent of the current culture.
                if(string.CompareOrdinal(_typeNameTable[i],typeName)== 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Uses Type equality, so only exact types match. A subclass of Button that is not listed
        /// returns -1 even though Button is at index 22, and the caller then asks the other
        /// providers.
        /// </summary>
        int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable == null)
            {
                // GetXamlTypeByType calls this inside the same lock, so the one-time fill of both
                // tables is serialized with the by-name path.
                InitTypeTables(); 
            }
            for(int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Each Activate_ method creates a new instance of the type at the index in its name; for
        /// example, Activate_41_MetadataPanel matches _typeNameTable[41]. Entries such as 5
        /// (RangeBase), 11 (System.Enum) and 14 (ICommand) have no Activate_ method here.
        /// </summary>
        object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
        object Activate_4_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        object Activate_8_InfoBar() { return new global::Microsoft.UI.Xaml.Controls.InfoBar(); }
        object Activate_19_InfoBarTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings(); }
        object Activate_21_DropDownButton() { return new global::Microsoft.UI.Xaml.Controls.DropDownButton(); }
        object Activate_24_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }
        object Activate_29_ItemCollectionTransitionProvider() { return new global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider(); }
        object Activate_31_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout(); }
        object Activate_32_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout(); }
        object Activate_35_SelectorBar() { return new global::Microsoft.UI.Xaml.Controls.SelectorBar(); }
        object Activate_37_SelectorBarItem() { return new global::Microsoft.UI.Xaml.Controls.SelectorBarItem(); }
        object Activate_38_ItemContainer() { return new global::Microsoft.UI.Xaml.Controls.ItemContainer(); }
        /// <summary>
        /// App-defined controls, windows and pages such as MetadataPanel (41) and MainWindow (46)
        /// are created through their parameterless constructors in the same way as the framework
        /// controls.
        /// </summary>
        object Activate_41_MetadataPanel() { return new global::ExifFeather.App.Controls.MetadataPanel(); }
        object Activate_46_MainWindow() { return new global::ExifFeather.App.MainWindow(); }
        object Activate_49_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        object Activate_51_ActivationPage() { return new global::ExifFeather.App.Views.ActivationPage(); }
        object Activate_53_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
        object Activate_56_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox(); }
        object Activate_63_EditDialog() { return new global::ExifFeather.App.Views.EditDialog(); }
        /// <summary>
        /// EditOptions at index 65 is a non-UI metadata type, yet it is constructible here the same
        /// way.
        /// </summary>
        object Activate_65_EditOptions() { return new global::ExifFeather.Core.Metadata.EditOptions(); }
        object Activate_66_GuidePage() { return new global::ExifFeather.App.Views.GuidePage(); }
        object Activate_67_LicensePage() { return new global::ExifFeather.App.Views.LicensePage(); }
        object Activate_69_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        object Activate_79_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        object Activate_80_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        object Activate_82_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        object Activate_83_ShellPage() { return new global::ExifFeather.App.Views.ShellPage(); }
        object Activate_84_StartupPage() { return new global::ExifFeather.App.Views.StartupPage(); }
        object Activate_85_SupportPage() { return new global::ExifFeather.App.Views.SupportPage(); }
        object Activate_86_WorkspacePage() { return new global::ExifFeather.App.Views.WorkspacePage(); }
        /// <summary>
        /// The generic collections are created with their closed type arguments, matching the names
        /// at indices 87 and 88.
        /// </summary>
        object Activate_87_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::ExifFeather.App.Services.ImageItem>(); }
        object Activate_88_Collection() { return new global::System.Collections.ObjectModel.Collection<global::ExifFeather.App.Services.ImageItem>(); }
        object Activate_96_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }
        /// <summary>
        /// RuntimeHelpers.RunClassConstructor runs the type's static constructor if it has not
        /// already run and does nothing on later calls, so each StaticInitializer_ method can be
        /// called repeatedly. The index in the name is the table index of the type it initializes.
        /// </summary>
        void StaticInitializer_0_XamlControlsResources() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources).TypeHandle); }
        void StaticInitializer_4_ProgressBar() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBar).TypeHandle); }
        void StaticInitializer_6_ProgressBarTemplateSettings() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings).TypeHandle); }
        void StaticInitializer_8_InfoBar() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBar).TypeHandle); }
        void StaticInitializer_10_InfoBarSeverity() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity).TypeHandle); }
        /// <summary>
        /// Framework types such as System.Enum, ValueType and the ICommand interface go through the
        /// same call; for a type with no static constructor, the call simply returns.
        /// </summary>
        void StaticInitializer_11_Enum() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle); }
        void StaticInitializer_12_ValueType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle); }
        void StaticInitializer_14_ICommand() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Windows.Input.ICommand).TypeHandle); }
        void StaticInitializer_19_InfoBarTemplateSettings() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings).TypeHandle); }
        void StaticInitializer_20_Tr() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExifFeather.App.Services.Tr).TypeHandle); }
        void StaticInitializer_21_DropDownButton() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.DropDownButton).TypeHandle); }
        void StaticInitializer_24_ItemsRepeater() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater).TypeHandle); }
        void StaticInitializer_26_Layout() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Layout).TypeHandle); }
        void StaticInitializer_29_ItemCollectionTransitionProvider() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider).TypeHandle); }
        void StaticInitializer_30_ItemsSourceView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView).TypeHandle); }
        void StaticInitializer_31_StackLayout() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.StackLayout).TypeHandle); }
        void StaticInitializer_32_VirtualizingLayout() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.VirtualizingLayout).TypeHandle); }
        void StaticInitializer_34_IndexBasedLayoutOrientation() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation).TypeHandle); }
        void StaticInitializer_35_SelectorBar() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.SelectorBar).TypeHandle); }
        /// <summary>
        /// For IList&lt;SelectorBarItem&gt;, the handle belongs to the constructed interface type,
        /// matching index 36 rather than the open generic.
        /// </summary>
        void StaticInitializer_36_IList() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.SelectorBarItem>).TypeHandle); }
        void StaticInitializer_37_SelectorBarItem() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.SelectorBarItem).TypeHandle); }
        void StaticInitializer_38_ItemContainer() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemContainer).TypeHandle); }
        void StaticInitializer_41_MetadataPanel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExifFeather.App.Controls.MetadataPanel).TypeHandle); }
        void StaticInitializer_44_ImageItem() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExifFeather.App.Services.ImageItem).TypeHandle); }
        void StaticInitializer_45_ImageMetadata() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExifFeather.Core.Metadata.ImageMetadata).TypeHandle); }
        void StaticInitializer_46_MainWindow() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExifFeather.App.MainWindow).TypeHandle); }
        /// <summary>
        /// Value types such as Windows.UI.Color (47) and byte (48) are handled the same way,
        /// through their TypeHandle.
        /// </summary>
        void StaticInitializer_47_Color() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Color).TypeHandle); }
        void StaticInitializer_48_Byte() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(byte).TypeHandle); }
    }
}

#pragma warning restore 1591
