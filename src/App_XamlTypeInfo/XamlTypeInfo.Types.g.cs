#pragma warning disable 1591

namespace SYLEVO.UI.App_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            XamlSystemBaseType systemBaseType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];
            switch(typeIndex)
            {
                case 0:
                    XamlUserType userType0;
                    userType0 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                    userType0.Activator = Activate_0_XamlControlsResources;
                    userType0.DictionaryAdd = MapAdd_0_XamlControlsResources;
                    userType0.AddMemberName("UseCompactResources");
                    xamlType =  userType0;
                    break;

                case 1:
                    systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 2:
                    systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 3:
                    systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 4:
                    XamlUserType userType4;
                    userType4 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType4.AddMemberName("A");
                    userType4.AddMemberName("R");
                    userType4.AddMemberName("G");
                    userType4.AddMemberName("B");
                    xamlType =  userType4;
                    break;

                case 5:
                    XamlUserType userType5;
                    userType5 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    xamlType =  userType5;
                    break;

                case 6:
                    XamlUserType userType6;
                    userType6 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType6.SetIsReturnTypeStub();
                    xamlType =  userType6;
                    break;

                case 7:
                    XamlUserType userType7;
                    userType7 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType7.AddMemberName("TopLeft");
                    userType7.AddMemberName("TopRight");
                    userType7.AddMemberName("BottomRight");
                    userType7.AddMemberName("BottomLeft");
                    xamlType =  userType7;
                    break;

                case 8:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 9:
                    XamlUserType userType9;
                    userType9 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    userType9.Activator = Activate_9_WebView2;
                    userType9.AddMemberName("DefaultBackgroundColor");
                    userType9.AddMemberName("CanGoBack");
                    userType9.AddMemberName("CanGoForward");
                    userType9.AddMemberName("CoreWebView2");
                    userType9.AddMemberName("Source");
                    xamlType =  userType9;
                    break;

                case 10:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 11:
                    XamlUserType userType11;
                    userType11 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType11.SetIsReturnTypeStub();
                    xamlType =  userType11;
                    break;

                case 12:
                    XamlUserType userType12;
                    userType12 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType12.SetIsReturnTypeStub();
                    xamlType =  userType12;
                    break;

                case 13:
                    XamlUserType userType13;
                    userType13 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType13.Activator = Activate_13_LoginControl;
                    userType13.AddMemberName("OnClose");
                    userType13.SetIsLocalType();
                    xamlType =  userType13;
                    break;

                case 14:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 15:
                    XamlUserType userType15;
                    userType15 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    userType15.SetIsReturnTypeStub();
                    xamlType =  userType15;
                    break;

                case 16:
                    XamlUserType userType16;
                    userType16 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Delegate"));
                    xamlType =  userType16;
                    break;

                case 17:
                    XamlUserType userType17;
                    userType17 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    xamlType =  userType17;
                    break;

                case 18:
                    XamlUserType userType18;
                    userType18 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType18.Activator = Activate_18_ProgressRing;
                    userType18.AddMemberName("IsActive");
                    userType18.AddMemberName("IsIndeterminate");
                    userType18.AddMemberName("Maximum");
                    userType18.AddMemberName("Minimum");
                    userType18.AddMemberName("TemplateSettings");
                    userType18.AddMemberName("Value");
                    xamlType =  userType18;
                    break;

                case 19:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 20:
                    XamlUserType userType20;
                    userType20 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType20.SetIsReturnTypeStub();
                    xamlType =  userType20;
                    break;

                case 21:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 22:
                    XamlUserType userType22;
                     userType22 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType22.Activator = Activate_22_PersonPicture;
                    userType22.AddMemberName("BadgeGlyph");
                    userType22.AddMemberName("BadgeImageSource");
                    userType22.AddMemberName("BadgeNumber");
                    userType22.AddMemberName("BadgeText");
                    userType22.AddMemberName("Contact");
                    userType22.AddMemberName("DisplayName");
                    userType22.AddMemberName("Initials");
                    userType22.AddMemberName("IsGroup");
                    userType22.AddMemberName("PreferSmallImage");
                    userType22.AddMemberName("ProfilePicture");
                    userType22.AddMemberName("TemplateSettings");
                    xamlType =  userType22;
                    break;

                case 23:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 24:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 25:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 26:
                    XamlUserType userType26;
                    userType26 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType26.SetIsReturnTypeStub();
                    xamlType =  userType26;
                    break;

                case 27:
                    XamlUserType userType27;
                    userType27 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType27.SetIsReturnTypeStub();
                    xamlType =  userType27;
                    break;

                case 28:
                    XamlUserType userType28;
                    userType28 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType28.Activator = Activate_28_TabView;
                    userType28.SetContentPropertyName("Microsoft.UI.Xaml.Controls.TabView.TabItems");
                    userType28.AddMemberName("TabItems");
                    userType28.AddMemberName("IsAddTabButtonVisible");
                    userType28.AddMemberName("AddTabButtonCommand");
                    userType28.AddMemberName("AddTabButtonCommandParameter");
                    userType28.AddMemberName("AllowDropTabs");
                    userType28.AddMemberName("CanDragTabs");
                    userType28.AddMemberName("CanReorderTabs");
                    userType28.AddMemberName("CloseButtonOverlayMode");
                    userType28.AddMemberName("SelectedIndex");
                    userType28.AddMemberName("SelectedItem");
                    userType28.AddMemberName("TabItemTemplate");
                    userType28.AddMemberName("TabItemTemplateSelector");
                    userType28.AddMemberName("TabItemsSource");
                    userType28.AddMemberName("TabStripFooter");
                    userType28.AddMemberName("TabStripFooterTemplate");
                    userType28.AddMemberName("TabStripHeader");
                    userType28.AddMemberName("TabStripHeaderTemplate");
                    userType28.AddMemberName("TabWidthMode");
                    xamlType =  userType28;
                    break;

                case 29:
                    XamlUserType userType29;
                     userType29 = new XamlUserType(this, typeName, userType, null);
                    userType29.CollectionAdd = VectorAdd_29_IList;
                    userType29.SetIsReturnTypeStub();
                    xamlType =  userType29;
                    break;

                case 30:
                    XamlUserType userType30;
                     userType30 = new XamlUserType(this, typeName, userType, null);
                    userType30.SetIsReturnTypeStub();
                    xamlType =  userType30;
                    break;

                case 31:
                    XamlUserType userType31;
                     userType31 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType31.AddEnumValue("Auto",  Microsoft.UI.Xaml.Controls.TabViewCloseButtonOverlayMode.Auto);
                    userType31.AddEnumValue("OnPointerOver",  Microsoft.UI.Xaml.Controls.TabViewCloseButtonOverlayMode.OnPointerOver);
                    userType31.AddEnumValue("Always",  Microsoft.UI.Xaml.Controls.TabViewCloseButtonOverlayMode.Always);
                    xamlType =  userType31;
                    break;

                case 32:
                    XamlUserType userType32;
                    userType32 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    xamlType =  userType32;
                    break;

                case 33:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 34:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 35:
                    XamlUserType userType35;
                     userType35 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType35.AddEnumValue("Equal",  Microsoft.UI.Xaml.Controls.TabViewWidthMode.Equal);
                    userType35.AddEnumValue("SizeToContent",  Microsoft.UI.Xaml.Controls.TabViewWidthMode.SizeToContent);
                    userType35.AddEnumValue("Compact",  Microsoft.UI.Xaml.Controls.TabViewWidthMode.Compact);
                    xamlType =  userType35;
                    break;

                case 36:
                    XamlUserType userType36;
                     userType36 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                    userType36.Activator = Activate_36_TabViewItem;
                    userType36.AddMemberName("Header");
                    userType36.AddMemberName("IsClosable");
                    userType36.AddMemberName("IconSource");
                    userType36.AddMemberName("HeaderTemplate");
                    userType36.AddMemberName("TabViewTemplateSettings");
                    xamlType =  userType36;
                    break;

                case 37:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 38:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 39:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 40:
                    XamlUserType userType40;
                    userType40 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType40.SetIsReturnTypeStub();
                    xamlType =  userType40;
                    break;

                case 41:
                    XamlUserType userType41;
                    userType41 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType41.Activator = Activate_41_NavigationView;
                    userType41.AddMemberName("IsBackButtonVisible");
                    userType41.AddMemberName("IsSettingsVisible");
                    userType41.AddMemberName("PaneDisplayMode");
                    userType41.AddMemberName("MenuItems");
                    userType41.AddMemberName("AlwaysShowHeader");
                    userType41.AddMemberName("AutoSuggestBox");
                    userType41.AddMemberName("CompactModeThresholdWidth");
                    userType41.AddMemberName("CompactPaneLength");
                    userType41.AddMemberName("ContentOverlay");
                    userType41.AddMemberName("DisplayMode");
                    userType41.AddMemberName("ExpandedModeThresholdWidth");
                    userType41.AddMemberName("FooterMenuItems");
                    userType41.AddMemberName("FooterMenuItemsSource");
                    userType41.AddMemberName("Header");
                    userType41.AddMemberName("HeaderTemplate");
                    userType41.AddMemberName("IsBackEnabled");
                    userType41.AddMemberName("IsPaneOpen");
                    userType41.AddMemberName("IsPaneToggleButtonVisible");
                    userType41.AddMemberName("IsPaneVisible");
                    userType41.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    userType41.AddMemberName("MenuItemContainerStyle");
                    userType41.AddMemberName("MenuItemContainerStyleSelector");
                    userType41.AddMemberName("MenuItemTemplate");
                    userType41.AddMemberName("MenuItemTemplateSelector");
                    userType41.AddMemberName("MenuItemsSource");
                    userType41.AddMemberName("OpenPaneLength");
                    userType41.AddMemberName("OverflowLabelMode");
                    userType41.AddMemberName("PaneCustomContent");
                    userType41.AddMemberName("PaneFooter");
                    userType41.AddMemberName("PaneHeader");
                    userType41.AddMemberName("PaneTitle");
                    userType41.AddMemberName("PaneToggleButtonStyle");
                    userType41.AddMemberName("SelectedItem");
                    userType41.AddMemberName("SelectionFollowsFocus");
                    userType41.AddMemberName("SettingsItem");
                    userType41.AddMemberName("ShoulderNavigationEnabled");
                    userType41.AddMemberName("TemplateSettings");
                    xamlType =  userType41;
                    break;

                case 42:
                    XamlUserType userType42;
                     userType42 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType42.AddEnumValue("Collapsed",  Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    userType42.AddEnumValue("Visible",  Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    userType42.AddEnumValue("Auto",  Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    xamlType =  userType42;
                    break;

                case 43:
                    XamlUserType userType43;
                     userType43 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType43.AddEnumValue("Auto",  Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    userType43.AddEnumValue("Left",  Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    userType43.AddEnumValue("Top",  Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    userType43.AddEnumValue("LeftCompact",  Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    userType43.AddEnumValue("LeftMinimal",  Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    xamlType =  userType43;
                    break;

                case 44:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 45:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 46:
                    XamlUserType userType46;
                     userType46 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType46.AddEnumValue("Minimal",  Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    userType46.AddEnumValue("Compact",  Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    userType46.AddEnumValue("Expanded",  Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    xamlType =  userType46;
                    break;

                case 47:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 48:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 49:
                    XamlUserType userType49;
                     userType49 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType49.AddEnumValue("MoreLabel",  Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    userType49.AddEnumValue("NoLabel",  Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    xamlType =  userType49;
                    break;

                case 50:
                    XamlUserType userType50;
                     userType50 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType50.AddEnumValue("Disabled",  Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    userType50.AddEnumValue("Enabled",  Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    xamlType =  userType50;
                    break;

                case 51:
                    XamlUserType userType51;
                     userType51 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType51.AddEnumValue("WhenSelectionFollowsFocus",  Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    userType51.AddEnumValue("Always",  Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    userType51.AddEnumValue("Never",  Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    xamlType =  userType51;
                    break;

                case 52:
                    XamlUserType userType52;
                     userType52 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType52.SetIsReturnTypeStub();
                    xamlType =  userType52;
                    break;

                case 53:
                    XamlUserType userType53;
                     userType53 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    userType53.Activator = Activate_53_NavigationViewItem;
                    userType53.AddMemberName("Icon");
                    userType53.AddMemberName("CompactPaneLength");
                    userType53.AddMemberName("HasUnrealizedChildren");
                    userType53.AddMemberName("IsChildSelected");
                    userType53.AddMemberName("IsExpanded");
                    userType53.AddMemberName("MenuItems");
                    userType53.AddMemberName("MenuItemsSource");
                    userType53.AddMemberName("SelectsOnInvoked");
                    xamlType =  userType53;
                    break;

                case 54:
                    XamlUserType userType54;
                     userType54 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType54.AddMemberName("IsSelected");
                    xamlType =  userType54;
                    break;

                case 55:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 56:
                    XamlUserType userType56;
                     userType56 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType56.Activator = Activate_56_AccountPage;
                    userType56.SetIsLocalType();
                    xamlType =  userType56;
                    break;

                case 57:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 58:
                    XamlUserType userType58;
                     userType58 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType58.Activator = Activate_58_WebViewPage;
                    userType58.AddMemberName("Cookies");
                    userType58.SetIsLocalType();
                    xamlType =  userType58;
                    break;

                case 59:
                    XamlUserType userType59;
                     userType59 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Trivial.Collection.StringKeyValuePairs"));
                    userType59.CollectionAdd = VectorAdd_59_QueryData;
                    userType59.SetIsReturnTypeStub();
                    xamlType =  userType59;
                    break;

                case 60:
                    XamlUserType userType60;
                     userType60 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.Generic.List`1<System.Collections.Generic.KeyValuePair`2<String, String>>"));
                    userType60.Activator = Activate_60_StringKeyValuePairs;
                    userType60.CollectionAdd = VectorAdd_60_StringKeyValuePairs;
                    xamlType =  userType60;
                    break;

                case 61:
                    XamlUserType userType61;
                     userType61 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType61.Activator = Activate_61_List;
                    userType61.CollectionAdd = VectorAdd_61_List;
                    xamlType =  userType61;
                    break;

                case 62:
                    XamlUserType userType62;
                     userType62 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType62.AddMemberName("Key");
                    userType62.AddMemberName("Value");
                    xamlType =  userType62;
                    break;

                case 63:
                    XamlUserType userType63;
                     userType63 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    xamlType =  userType63;
                    break;

                case 64:
                    XamlUserType userType64;
                     userType64 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType64.Activator = Activate_64_ToggleCollection;
                    userType64.AddMemberName("OnToggleClick");
                    userType64.AddMemberName("SelectionData");
                    userType64.SetIsLocalType();
                    xamlType =  userType64;
                    break;

                case 65:
                    XamlUserType userType65;
                     userType65 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    userType65.SetIsReturnTypeStub();
                    xamlType =  userType65;
                    break;

                case 66:
                    XamlUserType userType66;
                     userType66 = new XamlUserType(this, typeName, userType, null);
                    userType66.CollectionAdd = VectorAdd_66_IList;
                    userType66.SetIsReturnTypeStub();
                    xamlType =  userType66;
                    break;

                case 67:
                    XamlUserType userType67;
                     userType67 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType67.AddMemberName("Group");
                    userType67.AddMemberName("Item");
                    userType67.SetIsLocalType();
                    xamlType =  userType67;
                    break;

                case 68:
                    XamlUserType userType68;
                     userType68 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.Generic.List`1<SYLEVO.UI.ToggleCollection.ItemModel>"));
                    userType68.CollectionAdd = VectorAdd_68_GroupModel;
                    userType68.SetIsReturnTypeStub();
                    userType68.SetIsLocalType();
                    xamlType =  userType68;
                    break;

                case 69:
                    XamlUserType userType69;
                     userType69 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType69.Activator = Activate_69_List;
                    userType69.CollectionAdd = VectorAdd_69_List;
                    xamlType =  userType69;
                    break;

                case 70:
                    XamlUserType userType70;
                     userType70 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Trivial.Reflection.ObservableProperties"));
                    userType70.AddMemberName("Id");
                    userType70.AddMemberName("Name");
                    userType70.AddMemberName("Tag");
                    userType70.SetIsLocalType();
                    xamlType =  userType70;
                    break;

                case 71:
                    XamlUserType userType71;
                     userType71 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Trivial.Reflection.BaseObservableProperties"));
                    userType71.Activator = Activate_71_ObservableProperties;
                    userType71.AddMemberName("Keys");
                    userType71.AddMemberName("PropertiesSettingPolicy");
                    xamlType =  userType71;
                    break;

                case 72:
                    XamlUserType userType72;
                     userType72 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    xamlType =  userType72;
                    break;

                case 73:
                    XamlUserType userType73;
                     userType73 = new XamlUserType(this, typeName, userType, null);
                    userType73.SetIsReturnTypeStub();
                    xamlType =  userType73;
                    break;

                case 74:
                    XamlUserType userType74;
                     userType74 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType74.AddEnumValue("Allow",  Trivial.Reflection.PropertySettingPolicies.Allow);
                    userType74.AddEnumValue("Skip",  Trivial.Reflection.PropertySettingPolicies.Skip);
                    userType74.AddEnumValue("Forbidden",  Trivial.Reflection.PropertySettingPolicies.Forbidden);
                    xamlType =  userType74;
                    break;

                case 75:
                    XamlUserType userType75;
                     userType75 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    userType75.Activator = Activate_75_ProgressBar;
                    userType75.AddMemberName("IsIndeterminate");
                    userType75.AddMemberName("ShowPaused");
                    userType75.AddMemberName("ShowError");
                    userType75.AddMemberName("TemplateSettings");
                    xamlType =  userType75;
                    break;

                case 76:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 77:
                    XamlUserType userType77;
                     userType77 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType77.SetIsReturnTypeStub();
                    xamlType =  userType77;
                    break;

                case 78:
                    XamlUserType userType78;
                     userType78 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType78.Activator = Activate_78_FilmLibraryPage;
                    userType78.SetIsLocalType();
                    xamlType =  userType78;
                    break;

                case 79:
                    XamlUserType userType79;
                     userType79 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType79.Activator = Activate_79_InfoBar;
                    userType79.SetContentPropertyName("Microsoft.UI.Xaml.Controls.InfoBar.Content");
                    userType79.AddMemberName("Content");
                    userType79.AddMemberName("Title");
                    userType79.AddMemberName("ActionButton");
                    userType79.AddMemberName("CloseButtonCommand");
                    userType79.AddMemberName("CloseButtonCommandParameter");
                    userType79.AddMemberName("CloseButtonStyle");
                    userType79.AddMemberName("ContentTemplate");
                    userType79.AddMemberName("IconSource");
                    userType79.AddMemberName("IsClosable");
                    userType79.AddMemberName("IsIconVisible");
                    userType79.AddMemberName("IsOpen");
                    userType79.AddMemberName("Message");
                    userType79.AddMemberName("Severity");
                    userType79.AddMemberName("TemplateSettings");
                    xamlType =  userType79;
                    break;

                case 80:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 81:
                    XamlUserType userType81;
                     userType81 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType81.AddEnumValue("Informational",  Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                    userType81.AddEnumValue("Success",  Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                    userType81.AddEnumValue("Warning",  Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                    userType81.AddEnumValue("Error",  Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                    xamlType =  userType81;
                    break;

                case 82:
                    XamlUserType userType82;
                     userType82 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType82.SetIsReturnTypeStub();
                    xamlType =  userType82;
                    break;

                case 83:
                    XamlUserType userType83;
                     userType83 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.IconElement"));
                    userType83.Activator = Activate_83_AnimatedIcon;
                    userType83.SetContentPropertyName("Microsoft.UI.Xaml.Controls.AnimatedIcon.Source");
                    userType83.AddMemberName("Source");
                    userType83.AddMemberName("FallbackIconSource");
                    userType83.AddMemberName("MirroredWhenRightToLeft");
                    userType83.AddMemberName("State");
                    xamlType =  userType83;
                    break;

                case 84:
                    XamlUserType userType84;
                     userType84 = new XamlUserType(this, typeName, userType, null);
                    userType84.SetIsReturnTypeStub();
                    xamlType =  userType84;
                    break;

                case 85:
                    XamlUserType userType85;
                     userType85 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType85.Activator = Activate_85_AnimatedBackVisualSource;
                    userType85.AddMemberName("Markers");
                    xamlType =  userType85;
                    break;

                case 86:
                    XamlUserType userType86;
                     userType86 = new XamlUserType(this, typeName, userType, null);
                    userType86.SetIsReturnTypeStub();
                    xamlType =  userType86;
                    break;

                case 87:
                    XamlUserType userType87;
                     userType87 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType87.Activator = Activate_87_AnimatedGlobalNavigationButtonVisualSource;
                    userType87.AddMemberName("Markers");
                    xamlType =  userType87;
                    break;

                case 88:
                    XamlUserType userType88;
                     userType88 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType88.Activator = Activate_88_AnimatedFindVisualSource;
                    userType88.AddMemberName("Markers");
                    xamlType =  userType88;
                    break;

                case 89:
                    XamlUserType userType89;
                     userType89 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                    userType89.Activator = Activate_89_MainWindow;
                    userType89.SetIsLocalType();
                    xamlType =  userType89;
                    break;

                case 90:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 91:
                    XamlUserType userType91;
                     userType91 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType91.Activator = Activate_91_SearchPage;
                    userType91.SetIsLocalType();
                    xamlType =  userType91;
                    break;

                case 92:
                    XamlUserType userType92;
                     userType92 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType92.Activator = Activate_92_TileDescriptionItem;
                    userType92.AddMemberName("ImageHeight");
                    userType92.AddMemberName("Title");
                    userType92.AddMemberName("TitleSuffix");
                    userType92.AddMemberName("ButtonText");
                    userType92.AddMemberName("ButtonDescription");
                    userType92.AddMemberName("ImageUri");
                    userType92.AddMemberName("Paymark");
                    userType92.AddMemberName("ImageDescription");
                    userType92.AddMemberName("DetailsContent");
                    userType92.SetIsLocalType();
                    xamlType =  userType92;
                    break;

                case 93:
                    XamlUserType userType93;
                     userType93 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType93.Activator = Activate_93_EpisodesView;
                    userType93.AddMemberName("GroupButtonStyle");
                    userType93.AddMemberName("SelectedGroupButtonStyle");
                    userType93.AddMemberName("ItemButtonStyle");
                    userType93.AddMemberName("ItemTextStyle");
                    userType93.AddMemberName("GridViewStyle");
                    userType93.AddMemberName("CurrentGroup");
                    userType93.SetIsLocalType();
                    xamlType =  userType93;
                    break;

                case 94:
                    XamlUserType userType94;
                     userType94 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.Generic.List`1<SYLEVO.UI.EpisodesView.ItemModel>"));
                    userType94.CollectionAdd = VectorAdd_94_GroupModel;
                    userType94.SetIsReturnTypeStub();
                    userType94.SetIsLocalType();
                    xamlType =  userType94;
                    break;

                case 95:
                    XamlUserType userType95;
                     userType95 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    userType95.Activator = Activate_95_List;
                    userType95.CollectionAdd = VectorAdd_95_List;
                    xamlType =  userType95;
                    break;

                case 96:
                    XamlUserType userType96;
                     userType96 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Trivial.Reflection.ObservableProperties"));
                    userType96.AddMemberName("Name");
                    userType96.AddMemberName("Description");
                    userType96.AddMemberName("ImageUri");
                    userType96.AddMemberName("PaymarkUri");
                    userType96.AddMemberName("CornerMark");
                    userType96.AddMemberName("PlayUrl");
                    userType96.AddMemberName("IsSelected");
                    userType96.AddMemberName("IsDisabled");
                    userType96.AddMemberName("Tag");
                    userType96.SetIsLocalType();
                    xamlType =  userType96;
                    break;

                case 97:
                    XamlUserType userType97;
                     userType97 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType97.Activator = Activate_97_TextButton;
                    userType97.AddMemberName("HoverForeground");
                    userType97.AddMemberName("HoverBackground");
                    userType97.AddMemberName("HoverBorderThickness");
                    userType97.AddMemberName("HoverBorderBrush");
                    userType97.AddMemberName("ClickMode");
                    userType97.AddMemberName("Command");
                    userType97.AddMemberName("CommandParameter");
                    userType97.AddMemberName("IsPointerOver");
                    userType97.AddMemberName("IsPressed");
                    userType97.AddMemberName("ButtonTemplate");
                    userType97.AddMemberName("AdditionalState");
                    userType97.AddMemberName("Text");
                    userType97.AddMemberName("HorizontalTextAlignment");
                    userType97.AddMemberName("Orientation");
                    userType97.AddMemberName("TextWrapping");
                    userType97.AddMemberName("TextTrimming");
                    userType97.AddMemberName("Spacing");
                    userType97.AddMemberName("DisabledForeground");
                    userType97.AddMemberName("NormalBackground");
                    userType97.AddMemberName("DisabledBackground");
                    userType97.AddMemberName("NormalBorderBrush");
                    userType97.AddMemberName("DisabledBorderBrush");
                    userType97.AddMemberName("NormalBorderThickness");
                    userType97.AddMemberName("DisabledBorderThickness");
                    userType97.AddMemberName("ImageWidth");
                    userType97.AddMemberName("ImageHeight");
                    userType97.AddMemberName("ImageSource");
                    userType97.AddMemberName("ImageCornerRadius");
                    userType97.AddMemberName("Stretch");
                    userType97.AddMemberName("BeforeContentChild");
                    userType97.AddMemberName("AfterContentChild");
                    userType97.AddMemberName("NormalChild");
                    userType97.AddMemberName("HoverChild");
                    xamlType =  userType97;
                    break;

                case 98:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 99:
                    XamlUserType userType99;
                     userType99 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType99.SetIsReturnTypeStub();
                    xamlType =  userType99;
                    break;

                case 100:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 101:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 102:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 103:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 104:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 105:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 106:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 107:
                    XamlUserType userType107;
                     userType107 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType107.Activator = Activate_107_TileImageDecoration;
                    userType107.AddMemberName("Paymark");
                    userType107.AddMemberName("Description");
                    userType107.AddMemberName("DescriptionForeground");
                    userType107.SetIsLocalType();
                    xamlType =  userType107;
                    break;

                case 108:
                    XamlUserType userType108;
                     userType108 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType108.Activator = Activate_108_Expander;
                    userType108.AddMemberName("Header");
                    userType108.AddMemberName("ExpandDirection");
                    userType108.AddMemberName("HeaderTemplate");
                    userType108.AddMemberName("HeaderTemplateSelector");
                    userType108.AddMemberName("IsExpanded");
                    userType108.AddMemberName("TemplateSettings");
                    xamlType =  userType108;
                    break;

                case 109:
                    XamlUserType userType109;
                     userType109 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType109.AddEnumValue("Down",  Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                    userType109.AddEnumValue("Up",  Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                    xamlType =  userType109;
                    break;

                case 110:
                    XamlUserType userType110;
                     userType110 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType110.SetIsReturnTypeStub();
                    xamlType =  userType110;
                    break;

                case 111:
                    XamlUserType userType111;
                     userType111 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType111.Activator = Activate_111_SettingsExpanderHeader;
                    userType111.AddMemberName("IconGlyph");
                    userType111.AddMemberName("Text");
                    userType111.AddMemberName("IconWidth");
                    userType111.AddMemberName("IconHeight");
                    userType111.AddMemberName("IconSpacing");
                    userType111.AddMemberName("LineHeight");
                    userType111.AddMemberName("Description");
                    userType111.AddMemberName("DescriptionFontSize");
                    userType111.AddMemberName("DescriptionFontWeight");
                    userType111.AddMemberName("DescriptionFontStyle");
                    userType111.AddMemberName("DescriptionLineHeight");
                    userType111.AddMemberName("DescriptionForeground");
                    userType111.AddMemberName("RightContent");
                    xamlType =  userType111;
                    break;

                case 112:
                    XamlUserType userType112;
                     userType112 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType112.SetIsReturnTypeStub();
                    xamlType =  userType112;
                    break;

                case 113:
                    XamlUserType userType113;
                     userType113 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType113.AddEnumValue("Normal",  Windows.UI.Text.FontStyle.Normal);
                    userType113.AddEnumValue("Oblique",  Windows.UI.Text.FontStyle.Oblique);
                    userType113.AddEnumValue("Italic",  Windows.UI.Text.FontStyle.Italic);
                    xamlType =  userType113;
                    break;

                case 114:
                    XamlUserType userType114;
                     userType114 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType114.Activator = Activate_114_RadioButtons;
                    userType114.SetContentPropertyName("Microsoft.UI.Xaml.Controls.RadioButtons.Items");
                    userType114.AddMemberName("Items");
                    userType114.AddMemberName("SelectedIndex");
                    userType114.AddMemberName("MaxColumns");
                    userType114.AddMemberName("Header");
                    userType114.AddMemberName("HeaderTemplate");
                    userType114.AddMemberName("ItemTemplate");
                    userType114.AddMemberName("ItemsSource");
                    userType114.AddMemberName("SelectedItem");
                    xamlType =  userType114;
                    break;

                case 115:
                    XamlUserType userType115;
                     userType115 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType115.Activator = Activate_115_SettingsPage;
                    userType115.SetIsLocalType();
                    xamlType =  userType115;
                    break;

                case 116:
                    XamlUserType userType116;
                     userType116 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType116.Activator = Activate_116_TileCollection;
                    userType116.AddMemberName("IconStretch");
                    userType116.AddMemberName("IconWidth");
                    userType116.AddMemberName("IconHeight");
                    userType116.AddMemberName("IconMargin");
                    userType116.AddMemberName("IconCornerRadius");
                    userType116.AddMemberName("Children");
                    userType116.AddMemberName("ItemStyle");
                    userType116.AddMemberName("ScrollViewStyle");
                    userType116.AddMemberName("HeaderFontSize");
                    userType116.AddMemberName("HeaderFontWeight");
                    userType116.AddMemberName("HeaderFontStyle");
                    userType116.AddMemberName("HeaderHeight");
                    userType116.AddMemberName("HeaderForeground");
                    userType116.AddMemberName("HeaderBackground");
                    userType116.AddMemberName("HeaderBackgroundSizing");
                    userType116.AddMemberName("HeaderPadding");
                    userType116.AddMemberName("HeaderMargin");
                    userType116.AddMemberName("HeaderBorderThickness");
                    userType116.AddMemberName("HeaderBorderBrush");
                    userType116.AddMemberName("HeaderCornerRadius");
                    userType116.AddMemberName("Title");
                    userType116.AddMemberName("TitleFontSize");
                    userType116.AddMemberName("TitleFontWeight");
                    userType116.AddMemberName("TitleFontStyle");
                    userType116.AddMemberName("TitleLineHeight");
                    userType116.AddMemberName("TitleForeground");
                    userType116.AddMemberName("IconUri");
                    userType116.AddMemberName("ListItemSpacing");
                    userType116.AddMemberName("TopContent");
                    userType116.AddMemberName("BottomContent");
                    userType116.AddMemberName("HeaderCoverContent");
                    userType116.AddMemberName("HeaderBackgroundContent");
                    userType116.AddMemberName("BeforeTitleContent");
                    userType116.AddMemberName("AfterTitleContent");
                    userType116.AddMemberName("BeforePagingContent");
                    userType116.AddMemberName("AfterPagingContent");
                    xamlType =  userType116;
                    break;

                case 117:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 118:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 119:
                    XamlUserType userType119;
                     userType119 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType119.Activator = Activate_119_CommentList;
                    userType119.AddMemberName("Title");
                    userType119.AddMemberName("CanPost");
                    userType119.AddMemberName("InputText");
                    userType119.AddMemberName("Children");
                    userType119.SetIsLocalType();
                    xamlType =  userType119;
                    break;

                case 120:
                    XamlUserType userType120;
                     userType120 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType120.Activator = Activate_120_TileItem;
                    userType120.AddMemberName("TitleForeground");
                    userType120.AddMemberName("Orientation");
                    userType120.AddMemberName("HoverBackground");
                    userType120.AddMemberName("PressedBackground");
                    userType120.AddMemberName("TextHeight");
                    userType120.AddMemberName("TextMargin");
                    userType120.AddMemberName("HorizontalTextAlignment");
                    userType120.AddMemberName("ImageWidth");
                    userType120.AddMemberName("ImageHeight");
                    userType120.AddMemberName("ImageBackground");
                    userType120.AddMemberName("ImageCornerRadius");
                    userType120.AddMemberName("ImageMargin");
                    userType120.AddMemberName("TitleFontSize");
                    userType120.AddMemberName("TitleWidth");
                    userType120.AddMemberName("TitleHeight");
                    userType120.AddMemberName("TitleLineHeight");
                    userType120.AddMemberName("TitleTrimming");
                    userType120.AddMemberName("TitleWrapping");
                    userType120.AddMemberName("DescriptionFontSize");
                    userType120.AddMemberName("DescriptionForeground");
                    userType120.AddMemberName("DescriptionWidth");
                    userType120.AddMemberName("DescriptionLineHeight");
                    userType120.AddMemberName("DescriptionTrimming");
                    userType120.AddMemberName("DescriptionWrapping");
                    userType120.AddMemberName("ButtonStyle");
                    userType120.AddMemberName("ButtonTemplate");
                    userType120.AddMemberName("HoverForeground");
                    userType120.AddMemberName("PressedForeground");
                    userType120.AddMemberName("ClickMode");
                    userType120.AddMemberName("TextBackground");
                    userType120.AddMemberName("TextBackgroundSizing");
                    userType120.AddMemberName("TextWidth");
                    userType120.AddMemberName("TextPadding");
                    userType120.AddMemberName("TextCornerRadius");
                    userType120.AddMemberName("Title");
                    userType120.AddMemberName("TitleFontWeight");
                    userType120.AddMemberName("TitleFontStyle");
                    userType120.AddMemberName("TitleMaxHeight");
                    userType120.AddMemberName("TitleHorizontalAlignment");
                    userType120.AddMemberName("TitleConnectedAnimationKey");
                    userType120.AddMemberName("Description");
                    userType120.AddMemberName("DescriptionFontWeight");
                    userType120.AddMemberName("DescriptionFontStyle");
                    userType120.AddMemberName("DescriptionHeight");
                    userType120.AddMemberName("DescriptionHorizontalAlignment");
                    userType120.AddMemberName("ImageUri");
                    userType120.AddMemberName("ImageBackgroundSizing");
                    userType120.AddMemberName("ImagePadding");
                    userType120.AddMemberName("ImageConnectedAnimationKey");
                    userType120.AddMemberName("ImageHorizontalAlignment");
                    userType120.AddMemberName("TopContent");
                    userType120.AddMemberName("BottomContent");
                    userType120.AddMemberName("ImageCoverContent");
                    userType120.AddMemberName("TextCoverContent");
                    userType120.AddMemberName("BeforeTextContent");
                    userType120.AddMemberName("AfterTextContent");
                    userType120.AddMemberName("TitleHighlighters");
                    userType120.AddMemberName("DescriptionHighlighters");
                    userType120.AddMemberName("TitleBaselineOffset");
                    userType120.AddMemberName("DescriptionBaselineOffset");
                    userType120.AddMemberName("IsPointerOver");
                    userType120.AddMemberName("IsPressed");
                    xamlType =  userType120;
                    break;

                case 121:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 122:
                    XamlUserType userType122;
                     userType122 = new XamlUserType(this, typeName, userType, null);
                    userType122.CollectionAdd = VectorAdd_122_IList;
                    userType122.SetIsReturnTypeStub();
                    xamlType =  userType122;
                    break;

                case 123:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 124:
                    XamlUserType userType124;
                     userType124 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType124.Activator = Activate_124_CommentView;
                    userType124.AddMemberName("AvatarWidth");
                    userType124.AddMemberName("AvatarHeight");
                    userType124.AddMemberName("AvatarCornerRadius");
                    userType124.AddMemberName("AvatarBackground");
                    userType124.AddMemberName("AvatarMargin");
                    userType124.AddMemberName("SenderMargin");
                    userType124.AddMemberName("SenderOrientation");
                    userType124.AddMemberName("NicknameForeground");
                    userType124.AddMemberName("NicknameFontSize");
                    userType124.AddMemberName("DescriptionForeground");
                    userType124.AddMemberName("DescriptionFontSize");
                    userType124.AddMemberName("ContentMargin");
                    userType124.AddMemberName("ReplyPanelStyle");
                    userType124.AddMemberName("AvatarUri");
                    userType124.AddMemberName("Nickname");
                    userType124.AddMemberName("Description");
                    userType124.AddMemberName("Text");
                    userType124.AddMemberName("ContentHeight");
                    userType124.AddMemberName("SenderSpacing");
                    userType124.AddMemberName("HorizontalTextAlignment");
                    userType124.AddMemberName("SenderTrimming");
                    userType124.AddMemberName("NicknameFontWeight");
                    userType124.AddMemberName("NicknameFontStyle");
                    userType124.AddMemberName("NicknameLineHeight");
                    userType124.AddMemberName("NicknameWidth");
                    userType124.AddMemberName("NicknameHeight");
                    userType124.AddMemberName("DescriptionFontWeight");
                    userType124.AddMemberName("DescriptionFontStyle");
                    userType124.AddMemberName("DescriptionLineHeight");
                    userType124.AddMemberName("DescriptionWidth");
                    userType124.AddMemberName("DescriptionHeight");
                    userType124.AddMemberName("AvatarBackgroundSizing");
                    userType124.AddMemberName("ReplyVisibility");
                    userType124.AddMemberName("ReplyChildren");
                    userType124.AddMemberName("Child");
                    userType124.AddMemberName("SenderAdditionalContent");
                    userType124.AddMemberName("BeforeContent");
                    userType124.AddMemberName("AfterContent");
                    xamlType =  userType124;
                    break;

                case 125:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 126:
                    XamlUserType userType126;
                     userType126 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType126.Activator = Activate_126_StarMeta;
                    userType126.AddMemberName("Title");
                    userType126.AddMemberName("Description");
                    userType126.AddMemberName("AvatarUri");
                    userType126.SetIsLocalType();
                    xamlType =  userType126;
                    break;

                case 127:
                    XamlUserType userType127;
                     userType127 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType127.Activator = Activate_127_VideoMeta;
                    userType127.SetIsLocalType();
                    xamlType =  userType127;
                    break;

                case 128:
                    XamlUserType userType128;
                     userType128 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType128.Activator = Activate_128_HeroPoster;
                    userType128.AddMemberName("Title");
                    userType128.AddMemberName("Description");
                    userType128.AddMemberName("ImageUri");
                    userType128.AddMemberName("Paymark");
                    userType128.AddMemberName("LogoUri");
                    userType128.AddMemberName("SafeBoundary");
                    userType128.SetIsLocalType();
                    xamlType =  userType128;
                    break;

                case 129:
                    XamlUserType userType129;
                     userType129 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType129.Activator = Activate_129_MetaDetailsView;
                    userType129.AddMemberName("ButtonText");
                    userType129.AddMemberName("ButtonGlyph");
                    userType129.AddMemberName("Count");
                    userType129.SetIsLocalType();
                    xamlType =  userType129;
                    break;

                case 130:
                    XamlUserType userType130;
                     userType130 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType130.Activator = Activate_130_XCardPage;
                    userType130.SetIsLocalType();
                    xamlType =  userType130;
                    break;

                case 131:
                    XamlUserType userType131;
                     userType131 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType131.Activator = Activate_131_PipsPager;
                    userType131.AddMemberName("NumberOfPages");
                    userType131.AddMemberName("SelectedPageIndex");
                    userType131.AddMemberName("MaxVisiblePips");
                    userType131.AddMemberName("NextButtonStyle");
                    userType131.AddMemberName("NextButtonVisibility");
                    userType131.AddMemberName("NormalPipStyle");
                    userType131.AddMemberName("Orientation");
                    userType131.AddMemberName("PreviousButtonStyle");
                    userType131.AddMemberName("PreviousButtonVisibility");
                    userType131.AddMemberName("SelectedPipStyle");
                    userType131.AddMemberName("TemplateSettings");
                    xamlType =  userType131;
                    break;

                case 132:
                    XamlUserType userType132;
                     userType132 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    userType132.AddEnumValue("Visible",  Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility.Visible);
                    userType132.AddEnumValue("VisibleOnPointerOver",  Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility.VisibleOnPointerOver);
                    userType132.AddEnumValue("Collapsed",  Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility.Collapsed);
                    xamlType =  userType132;
                    break;

                case 133:
                    XamlUserType userType133;
                     userType133 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType133.SetIsReturnTypeStub();
                    xamlType =  userType133;
                    break;

                case 134:
                    XamlUserType userType134;
                     userType134 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType134.Activator = Activate_134_PosterFlipView;
                    userType134.AddMemberName("Items");
                    userType134.AddMemberName("SelectedItem");
                    userType134.AddMemberName("FlipViewStyle");
                    userType134.AddMemberName("PipsPagerStyle");
                    userType134.AddMemberName("Interval");
                    userType134.AddMemberName("IsPlaying");
                    userType134.SetIsLocalType();
                    xamlType =  userType134;
                    break;

                case 135:
                     systemBaseType = new XamlSystemBaseType(typeName, userType);
                    xamlType =  systemBaseType;
                    break;

                case 136:
                    XamlUserType userType136;
                     userType136 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    userType136.SetIsReturnTypeStub();
                    xamlType =  userType136;
                    break;

                case 137:
                    XamlUserType userType137;
                     userType137 = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType137.Activator = Activate_137_XPlayerPage;
                    userType137.SetIsLocalType();
                    xamlType =  userType137;
                    break;

            }
            return xamlType;

        }
    }
}

#pragma warning restore 1591
