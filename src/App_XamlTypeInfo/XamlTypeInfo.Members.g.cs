#pragma warning disable 1591

namespace SYLEVO.UI.App_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            global::Microsoft.UI.Xaml.Markup.XamlMember xamlMember = null;

            switch (longMemberName)
            {
                case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                var owner0 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "UseCompactResources", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                    xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                    break;
                case "Windows.UI.Color.A":
                var owner1 = (XamlUserType)(GetXamlTypeByName("Windows.UI.Color"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "A", "Byte");
                    xamlMember.Getter = get_1_Color_A;
                    xamlMember.Setter = set_1_Color_A;
                    break;
                case "Windows.UI.Color.R":
                var owner2 = (XamlUserType)(GetXamlTypeByName("Windows.UI.Color"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "R", "Byte");
                    xamlMember.Getter = get_2_Color_R;
                    xamlMember.Setter = set_2_Color_R;
                    break;
                case "Windows.UI.Color.G":
                var owner3 = (XamlUserType)(GetXamlTypeByName("Windows.UI.Color"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "G", "Byte");
                    xamlMember.Getter = get_3_Color_G;
                    xamlMember.Setter = set_3_Color_G;
                    break;
                case "Windows.UI.Color.B":
                var owner4 = (XamlUserType)(GetXamlTypeByName("Windows.UI.Color"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "B", "Byte");
                    xamlMember.Getter = get_4_Color_B;
                    xamlMember.Setter = set_4_Color_B;
                    break;
                case "Microsoft.UI.Xaml.CornerRadius.TopLeft":
                var owner5 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TopLeft", "Double");
                    xamlMember.Getter = get_5_CornerRadius_TopLeft;
                    xamlMember.Setter = set_5_CornerRadius_TopLeft;
                    break;
                case "Microsoft.UI.Xaml.CornerRadius.TopRight":
                var owner6 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TopRight", "Double");
                    xamlMember.Getter = get_6_CornerRadius_TopRight;
                    xamlMember.Setter = set_6_CornerRadius_TopRight;
                    break;
                case "Microsoft.UI.Xaml.CornerRadius.BottomRight":
                var owner7 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BottomRight", "Double");
                    xamlMember.Getter = get_7_CornerRadius_BottomRight;
                    xamlMember.Setter = set_7_CornerRadius_BottomRight;
                    break;
                case "Microsoft.UI.Xaml.CornerRadius.BottomLeft":
                var owner8 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BottomLeft", "Double");
                    xamlMember.Getter = get_8_CornerRadius_BottomLeft;
                    xamlMember.Setter = set_8_CornerRadius_BottomLeft;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.DefaultBackgroundColor":
                var owner9 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DefaultBackgroundColor", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_9_WebView2_DefaultBackgroundColor;
                    xamlMember.Setter = set_9_WebView2_DefaultBackgroundColor;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                var owner10 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanGoBack", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_10_WebView2_CanGoBack;
                    xamlMember.Setter = set_10_WebView2_CanGoBack;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                var owner11 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanGoForward", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_11_WebView2_CanGoForward;
                    xamlMember.Setter = set_11_WebView2_CanGoForward;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                var owner12 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2");
                    xamlMember.Getter = get_12_WebView2_CoreWebView2;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                var owner13 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Source", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_13_WebView2_Source;
                    xamlMember.Setter = set_13_WebView2_Source;
                    break;
                case "SYLEVO.UI.LoginControl.OnClose":
                var owner14 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.LoginControl"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "OnClose", "System.Action");
                    xamlMember.Getter = get_14_LoginControl_OnClose;
                    xamlMember.Setter = set_14_LoginControl_OnClose;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsActive":
                var owner15 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsActive", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_15_ProgressRing_IsActive;
                    xamlMember.Setter = set_15_ProgressRing_IsActive;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsIndeterminate":
                var owner16 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsIndeterminate", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_16_ProgressRing_IsIndeterminate;
                    xamlMember.Setter = set_16_ProgressRing_IsIndeterminate;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.Maximum":
                var owner17 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_17_ProgressRing_Maximum;
                    xamlMember.Setter = set_17_ProgressRing_Maximum;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.Minimum":
                var owner18 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_18_ProgressRing_Minimum;
                    xamlMember.Setter = set_18_ProgressRing_Minimum;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.TemplateSettings":
                var owner19 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings");
                    xamlMember.Getter = get_19_ProgressRing_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressRing.Value":
                var owner20 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Value", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_20_ProgressRing_Value;
                    xamlMember.Setter = set_20_ProgressRing_Value;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeGlyph":
                var owner21 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BadgeGlyph", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_21_PersonPicture_BadgeGlyph;
                    xamlMember.Setter = set_21_PersonPicture_BadgeGlyph;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeImageSource":
                var owner22 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BadgeImageSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_22_PersonPicture_BadgeImageSource;
                    xamlMember.Setter = set_22_PersonPicture_BadgeImageSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeNumber":
                var owner23 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BadgeNumber", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_23_PersonPicture_BadgeNumber;
                    xamlMember.Setter = set_23_PersonPicture_BadgeNumber;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeText":
                var owner24 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BadgeText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_24_PersonPicture_BadgeText;
                    xamlMember.Setter = set_24_PersonPicture_BadgeText;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.Contact":
                var owner25 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Contact", "Windows.ApplicationModel.Contacts.Contact");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_25_PersonPicture_Contact;
                    xamlMember.Setter = set_25_PersonPicture_Contact;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.DisplayName":
                var owner26 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayName", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_26_PersonPicture_DisplayName;
                    xamlMember.Setter = set_26_PersonPicture_DisplayName;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.Initials":
                var owner27 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Initials", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_27_PersonPicture_Initials;
                    xamlMember.Setter = set_27_PersonPicture_Initials;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.IsGroup":
                var owner28 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsGroup", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_28_PersonPicture_IsGroup;
                    xamlMember.Setter = set_28_PersonPicture_IsGroup;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.PreferSmallImage":
                var owner29 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PreferSmallImage", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_29_PersonPicture_PreferSmallImage;
                    xamlMember.Setter = set_29_PersonPicture_PreferSmallImage;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.ProfilePicture":
                var owner30 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ProfilePicture", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_30_PersonPicture_ProfilePicture;
                    xamlMember.Setter = set_30_PersonPicture_ProfilePicture;
                    break;
                case "Microsoft.UI.Xaml.Controls.PersonPicture.TemplateSettings":
                var owner31 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.PersonPictureTemplateSettings");
                    xamlMember.Getter = get_31_PersonPicture_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabItems":
                var owner32 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_32_TabView_TabItems;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.IsAddTabButtonVisible":
                var owner33 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsAddTabButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_33_TabView_IsAddTabButtonVisible;
                    xamlMember.Setter = set_33_TabView_IsAddTabButtonVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.AddTabButtonCommand":
                var owner34 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AddTabButtonCommand", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_34_TabView_AddTabButtonCommand;
                    xamlMember.Setter = set_34_TabView_AddTabButtonCommand;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.AddTabButtonCommandParameter":
                var owner35 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AddTabButtonCommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_35_TabView_AddTabButtonCommandParameter;
                    xamlMember.Setter = set_35_TabView_AddTabButtonCommandParameter;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.AllowDropTabs":
                var owner36 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AllowDropTabs", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_36_TabView_AllowDropTabs;
                    xamlMember.Setter = set_36_TabView_AllowDropTabs;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.CanDragTabs":
                var owner37 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanDragTabs", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_37_TabView_CanDragTabs;
                    xamlMember.Setter = set_37_TabView_CanDragTabs;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.CanReorderTabs":
                var owner38 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanReorderTabs", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_38_TabView_CanReorderTabs;
                    xamlMember.Setter = set_38_TabView_CanReorderTabs;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.CloseButtonOverlayMode":
                var owner39 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CloseButtonOverlayMode", "Microsoft.UI.Xaml.Controls.TabViewCloseButtonOverlayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_39_TabView_CloseButtonOverlayMode;
                    xamlMember.Setter = set_39_TabView_CloseButtonOverlayMode;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.SelectedIndex":
                var owner40 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedIndex", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_40_TabView_SelectedIndex;
                    xamlMember.Setter = set_40_TabView_SelectedIndex;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.SelectedItem":
                var owner41 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_41_TabView_SelectedItem;
                    xamlMember.Setter = set_41_TabView_SelectedItem;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabItemTemplate":
                var owner42 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_42_TabView_TabItemTemplate;
                    xamlMember.Setter = set_42_TabView_TabItemTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabItemTemplateSelector":
                var owner43 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_43_TabView_TabItemTemplateSelector;
                    xamlMember.Setter = set_43_TabView_TabItemTemplateSelector;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabItemsSource":
                var owner44 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_44_TabView_TabItemsSource;
                    xamlMember.Setter = set_44_TabView_TabItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabStripFooter":
                var owner45 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabStripFooter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_45_TabView_TabStripFooter;
                    xamlMember.Setter = set_45_TabView_TabStripFooter;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabStripFooterTemplate":
                var owner46 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabStripFooterTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_46_TabView_TabStripFooterTemplate;
                    xamlMember.Setter = set_46_TabView_TabStripFooterTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabStripHeader":
                var owner47 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabStripHeader", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_47_TabView_TabStripHeader;
                    xamlMember.Setter = set_47_TabView_TabStripHeader;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabStripHeaderTemplate":
                var owner48 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabStripHeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_48_TabView_TabStripHeaderTemplate;
                    xamlMember.Setter = set_48_TabView_TabStripHeaderTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabView.TabWidthMode":
                var owner49 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabWidthMode", "Microsoft.UI.Xaml.Controls.TabViewWidthMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_49_TabView_TabWidthMode;
                    xamlMember.Setter = set_49_TabView_TabWidthMode;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabViewItem.Header":
                var owner50 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_50_TabViewItem_Header;
                    xamlMember.Setter = set_50_TabViewItem_Header;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabViewItem.IsClosable":
                var owner51 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsClosable", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_51_TabViewItem_IsClosable;
                    xamlMember.Setter = set_51_TabViewItem_IsClosable;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabViewItem.IconSource":
                var owner52 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_52_TabViewItem_IconSource;
                    xamlMember.Setter = set_52_TabViewItem_IconSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabViewItem.HeaderTemplate":
                var owner53 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_53_TabViewItem_HeaderTemplate;
                    xamlMember.Setter = set_53_TabViewItem_HeaderTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.TabViewItem.TabViewTemplateSettings":
                var owner54 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TabViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TabViewTemplateSettings", "Microsoft.UI.Xaml.Controls.TabViewItemTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_54_TabViewItem_TabViewTemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                var owner55 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_55_NavigationView_IsBackButtonVisible;
                    xamlMember.Setter = set_55_NavigationView_IsBackButtonVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                var owner56 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSettingsVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_56_NavigationView_IsSettingsVisible;
                    xamlMember.Setter = set_56_NavigationView_IsSettingsVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                var owner57 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_57_NavigationView_PaneDisplayMode;
                    xamlMember.Setter = set_57_NavigationView_PaneDisplayMode;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                var owner58 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_58_NavigationView_MenuItems;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                var owner59 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AlwaysShowHeader", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_59_NavigationView_AlwaysShowHeader;
                    xamlMember.Setter = set_59_NavigationView_AlwaysShowHeader;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                var owner60 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_60_NavigationView_AutoSuggestBox;
                    xamlMember.Setter = set_60_NavigationView_AutoSuggestBox;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                var owner61 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CompactModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_61_NavigationView_CompactModeThresholdWidth;
                    xamlMember.Setter = set_61_NavigationView_CompactModeThresholdWidth;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                var owner62 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_62_NavigationView_CompactPaneLength;
                    xamlMember.Setter = set_62_NavigationView_CompactPaneLength;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                var owner63 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_63_NavigationView_ContentOverlay;
                    xamlMember.Setter = set_63_NavigationView_ContentOverlay;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                var owner64 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_64_NavigationView_DisplayMode;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                var owner65 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_65_NavigationView_ExpandedModeThresholdWidth;
                    xamlMember.Setter = set_65_NavigationView_ExpandedModeThresholdWidth;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                var owner66 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_66_NavigationView_FooterMenuItems;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                var owner67 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FooterMenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_67_NavigationView_FooterMenuItemsSource;
                    xamlMember.Setter = set_67_NavigationView_FooterMenuItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                var owner68 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_68_NavigationView_Header;
                    xamlMember.Setter = set_68_NavigationView_Header;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                var owner69 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_69_NavigationView_HeaderTemplate;
                    xamlMember.Setter = set_69_NavigationView_HeaderTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                var owner70 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsBackEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_70_NavigationView_IsBackEnabled;
                    xamlMember.Setter = set_70_NavigationView_IsBackEnabled;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                var owner71 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPaneOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_71_NavigationView_IsPaneOpen;
                    xamlMember.Setter = set_71_NavigationView_IsPaneOpen;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                var owner72 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_72_NavigationView_IsPaneToggleButtonVisible;
                    xamlMember.Setter = set_72_NavigationView_IsPaneToggleButtonVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                var owner73 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPaneVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_73_NavigationView_IsPaneVisible;
                    xamlMember.Setter = set_73_NavigationView_IsPaneVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                var owner74 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_74_NavigationView_IsTitleBarAutoPaddingEnabled;
                    xamlMember.Setter = set_74_NavigationView_IsTitleBarAutoPaddingEnabled;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                var owner75 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_75_NavigationView_MenuItemContainerStyle;
                    xamlMember.Setter = set_75_NavigationView_MenuItemContainerStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                var owner76 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_76_NavigationView_MenuItemContainerStyleSelector;
                    xamlMember.Setter = set_76_NavigationView_MenuItemContainerStyleSelector;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                var owner77 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_77_NavigationView_MenuItemTemplate;
                    xamlMember.Setter = set_77_NavigationView_MenuItemTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                var owner78 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_78_NavigationView_MenuItemTemplateSelector;
                    xamlMember.Setter = set_78_NavigationView_MenuItemTemplateSelector;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                var owner79 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_79_NavigationView_MenuItemsSource;
                    xamlMember.Setter = set_79_NavigationView_MenuItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                var owner80 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "OpenPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_80_NavigationView_OpenPaneLength;
                    xamlMember.Setter = set_80_NavigationView_OpenPaneLength;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                var owner81 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_81_NavigationView_OverflowLabelMode;
                    xamlMember.Setter = set_81_NavigationView_OverflowLabelMode;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                var owner82 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_82_NavigationView_PaneCustomContent;
                    xamlMember.Setter = set_82_NavigationView_PaneCustomContent;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                var owner83 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_83_NavigationView_PaneFooter;
                    xamlMember.Setter = set_83_NavigationView_PaneFooter;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                var owner84 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_84_NavigationView_PaneHeader;
                    xamlMember.Setter = set_84_NavigationView_PaneHeader;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                var owner85 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_85_NavigationView_PaneTitle;
                    xamlMember.Setter = set_85_NavigationView_PaneTitle;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                var owner86 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_86_NavigationView_PaneToggleButtonStyle;
                    xamlMember.Setter = set_86_NavigationView_PaneToggleButtonStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                var owner87 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_87_NavigationView_SelectedItem;
                    xamlMember.Setter = set_87_NavigationView_SelectedItem;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                var owner88 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_88_NavigationView_SelectionFollowsFocus;
                    xamlMember.Setter = set_88_NavigationView_SelectionFollowsFocus;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                var owner89 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SettingsItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_89_NavigationView_SettingsItem;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                var owner90 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_90_NavigationView_ShoulderNavigationEnabled;
                    xamlMember.Setter = set_90_NavigationView_ShoulderNavigationEnabled;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                var owner91 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_91_NavigationView_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                var owner92 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_92_NavigationViewItem_Icon;
                    xamlMember.Setter = set_92_NavigationViewItem_Icon;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                var owner93 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_93_NavigationViewItem_CompactPaneLength;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                var owner94 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_94_NavigationViewItem_HasUnrealizedChildren;
                    xamlMember.Setter = set_94_NavigationViewItem_HasUnrealizedChildren;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                var owner95 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsChildSelected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_95_NavigationViewItem_IsChildSelected;
                    xamlMember.Setter = set_95_NavigationViewItem_IsChildSelected;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                var owner96 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_96_NavigationViewItem_IsExpanded;
                    xamlMember.Setter = set_96_NavigationViewItem_IsExpanded;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                var owner97 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_97_NavigationViewItem_MenuItems;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                var owner98 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_98_NavigationViewItem_MenuItemsSource;
                    xamlMember.Setter = set_98_NavigationViewItem_MenuItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                var owner99 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectsOnInvoked", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_99_NavigationViewItem_SelectsOnInvoked;
                    xamlMember.Setter = set_99_NavigationViewItem_SelectsOnInvoked;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                var owner100 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSelected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_100_NavigationViewItemBase_IsSelected;
                    xamlMember.Setter = set_100_NavigationViewItemBase_IsSelected;
                    break;
                case "SYLEVO.UI.WebViewPage.Cookies":
                var owner101 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.WebViewPage"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Cookies", "Trivial.Net.QueryData");
                    xamlMember.SetTargetTypeName("Microsoft.Web.WebView2.Core.CoreWebView2HttpRequestHeaders");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_101_WebViewPage_Cookies;
                    xamlMember.SetIsReadOnly();
                    break;
                case "System.Collections.Generic.KeyValuePair`2<String, String>.Key":
                var owner102 = (XamlUserType)(GetXamlTypeByName("System.Collections.Generic.KeyValuePair`2<String, String>"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Key", "String");
                    xamlMember.Getter = get_102_KeyValuePair_Key;
                    xamlMember.SetIsReadOnly();
                    break;
                case "System.Collections.Generic.KeyValuePair`2<String, String>.Value":
                var owner103 = (XamlUserType)(GetXamlTypeByName("System.Collections.Generic.KeyValuePair`2<String, String>"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Value", "String");
                    xamlMember.Getter = get_103_KeyValuePair_Value;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.ToggleCollection.OnToggleClick":
                var owner104 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "OnToggleClick", "System.Action`5<Microsoft.UI.Xaml.Controls.Primitives.ToggleButton, SYLEVO.UI.ToggleCollection.ItemModel, Boolean, SYLEVO.UI.ToggleCollection.ItemModel, SYLEVO.UI.ToggleCollection.GroupModel>");
                    xamlMember.Getter = get_104_ToggleCollection_OnToggleClick;
                    xamlMember.Setter = set_104_ToggleCollection_OnToggleClick;
                    break;
                case "SYLEVO.UI.ToggleCollection.SelectionData":
                var owner105 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectionData", "System.Collections.Generic.IList`1<SYLEVO.UI.ToggleCollection.SelectionInfo>");
                    xamlMember.Getter = get_105_ToggleCollection_SelectionData;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.ToggleCollection.SelectionInfo.Group":
                var owner106 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection.SelectionInfo"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Group", "SYLEVO.UI.ToggleCollection.GroupModel");
                    xamlMember.Getter = get_106_SelectionInfo_Group;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.ToggleCollection.ItemModel.Id":
                var owner107 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Id", "String");
                    xamlMember.Getter = get_107_ItemModel_Id;
                    xamlMember.Setter = set_107_ItemModel_Id;
                    break;
                case "SYLEVO.UI.ToggleCollection.ItemModel.Name":
                var owner108 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Name", "String");
                    xamlMember.Getter = get_108_ItemModel_Name;
                    xamlMember.Setter = set_108_ItemModel_Name;
                    break;
                case "SYLEVO.UI.ToggleCollection.ItemModel.Tag":
                var owner109 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Tag", "Object");
                    xamlMember.Getter = get_109_ItemModel_Tag;
                    xamlMember.Setter = set_109_ItemModel_Tag;
                    break;
                case "Trivial.Reflection.ObservableProperties.Keys":
                var owner110 = (XamlUserType)(GetXamlTypeByName("Trivial.Reflection.ObservableProperties"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Keys", "System.Collections.Generic.IEnumerable`1<String>");
                    xamlMember.Getter = get_110_ObservableProperties_Keys;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.Reflection.ObservableProperties.PropertiesSettingPolicy":
                var owner111 = (XamlUserType)(GetXamlTypeByName("Trivial.Reflection.ObservableProperties"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PropertiesSettingPolicy", "Trivial.Reflection.PropertySettingPolicies");
                    xamlMember.Getter = get_111_ObservableProperties_PropertiesSettingPolicy;
                    xamlMember.Setter = set_111_ObservableProperties_PropertiesSettingPolicy;
                    break;
                case "SYLEVO.UI.ToggleCollection.SelectionInfo.Item":
                var owner112 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.ToggleCollection.SelectionInfo"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Item", "SYLEVO.UI.ToggleCollection.ItemModel");
                    xamlMember.Getter = get_112_SelectionInfo_Item;
                    xamlMember.Setter = set_112_SelectionInfo_Item;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                var owner113 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsIndeterminate", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_113_ProgressBar_IsIndeterminate;
                    xamlMember.Setter = set_113_ProgressBar_IsIndeterminate;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                var owner114 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowPaused", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_114_ProgressBar_ShowPaused;
                    xamlMember.Setter = set_114_ProgressBar_ShowPaused;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                var owner115 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ShowError", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_115_ProgressBar_ShowError;
                    xamlMember.Setter = set_115_ProgressBar_ShowError;
                    break;
                case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                var owner116 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                    xamlMember.Getter = get_116_ProgressBar_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.Content":
                var owner117 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Content", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_117_InfoBar_Content;
                    xamlMember.Setter = set_117_InfoBar_Content;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.Title":
                var owner118 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_118_InfoBar_Title;
                    xamlMember.Setter = set_118_InfoBar_Title;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.ActionButton":
                var owner119 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ActionButton", "Microsoft.UI.Xaml.Controls.Primitives.ButtonBase");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_119_InfoBar_ActionButton;
                    xamlMember.Setter = set_119_InfoBar_ActionButton;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonCommand":
                var owner120 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CloseButtonCommand", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_120_InfoBar_CloseButtonCommand;
                    xamlMember.Setter = set_120_InfoBar_CloseButtonCommand;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonCommandParameter":
                var owner121 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CloseButtonCommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_121_InfoBar_CloseButtonCommandParameter;
                    xamlMember.Setter = set_121_InfoBar_CloseButtonCommandParameter;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonStyle":
                var owner122 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CloseButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_122_InfoBar_CloseButtonStyle;
                    xamlMember.Setter = set_122_InfoBar_CloseButtonStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.ContentTemplate":
                var owner123 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_123_InfoBar_ContentTemplate;
                    xamlMember.Setter = set_123_InfoBar_ContentTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.IconSource":
                var owner124 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_124_InfoBar_IconSource;
                    xamlMember.Setter = set_124_InfoBar_IconSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.IsClosable":
                var owner125 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsClosable", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_125_InfoBar_IsClosable;
                    xamlMember.Setter = set_125_InfoBar_IsClosable;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.IsIconVisible":
                var owner126 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsIconVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_126_InfoBar_IsIconVisible;
                    xamlMember.Setter = set_126_InfoBar_IsIconVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.IsOpen":
                var owner127 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_127_InfoBar_IsOpen;
                    xamlMember.Setter = set_127_InfoBar_IsOpen;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.Message":
                var owner128 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Message", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_128_InfoBar_Message;
                    xamlMember.Setter = set_128_InfoBar_Message;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.Severity":
                var owner129 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Severity", "Microsoft.UI.Xaml.Controls.InfoBarSeverity");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_129_InfoBar_Severity;
                    xamlMember.Setter = set_129_InfoBar_Severity;
                    break;
                case "Microsoft.UI.Xaml.Controls.InfoBar.TemplateSettings":
                var owner130 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_130_InfoBar_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.Source":
                var owner131 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Source", "Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_131_AnimatedIcon_Source;
                    xamlMember.Setter = set_131_AnimatedIcon_Source;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.FallbackIconSource":
                var owner132 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FallbackIconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_132_AnimatedIcon_FallbackIconSource;
                    xamlMember.Setter = set_132_AnimatedIcon_FallbackIconSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.MirroredWhenRightToLeft":
                var owner133 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MirroredWhenRightToLeft", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_133_AnimatedIcon_MirroredWhenRightToLeft;
                    xamlMember.Setter = set_133_AnimatedIcon_MirroredWhenRightToLeft;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.State":
                var owner134 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "State", "String");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_134_AnimatedIcon_State;
                    xamlMember.Setter = set_134_AnimatedIcon_State;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedBackVisualSource.Markers":
                var owner135 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedBackVisualSource"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_135_AnimatedBackVisualSource_Markers;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedGlobalNavigationButtonVisualSource.Markers":
                var owner136 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedGlobalNavigationButtonVisualSource"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_136_AnimatedGlobalNavigationButtonVisualSource_Markers;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedFindVisualSource.Markers":
                var owner137 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedFindVisualSource"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    xamlMember.Getter = get_137_AnimatedFindVisualSource_Markers;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.TileDescriptionItem.ImageHeight":
                var owner138 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_138_TileDescriptionItem_ImageHeight;
                    xamlMember.Setter = set_138_TileDescriptionItem_ImageHeight;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.Title":
                var owner139 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_139_TileDescriptionItem_Title;
                    xamlMember.Setter = set_139_TileDescriptionItem_Title;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.TitleSuffix":
                var owner140 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleSuffix", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_140_TileDescriptionItem_TitleSuffix;
                    xamlMember.Setter = set_140_TileDescriptionItem_TitleSuffix;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.ButtonText":
                var owner141 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_141_TileDescriptionItem_ButtonText;
                    xamlMember.Setter = set_141_TileDescriptionItem_ButtonText;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.ButtonDescription":
                var owner142 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonDescription", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_142_TileDescriptionItem_ButtonDescription;
                    xamlMember.Setter = set_142_TileDescriptionItem_ButtonDescription;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.ImageUri":
                var owner143 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_143_TileDescriptionItem_ImageUri;
                    xamlMember.Setter = set_143_TileDescriptionItem_ImageUri;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.Paymark":
                var owner144 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Paymark", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_144_TileDescriptionItem_Paymark;
                    xamlMember.Setter = set_144_TileDescriptionItem_Paymark;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.ImageDescription":
                var owner145 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageDescription", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_145_TileDescriptionItem_ImageDescription;
                    xamlMember.Setter = set_145_TileDescriptionItem_ImageDescription;
                    break;
                case "SYLEVO.UI.TileDescriptionItem.DetailsContent":
                var owner146 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileDescriptionItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DetailsContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_146_TileDescriptionItem_DetailsContent;
                    xamlMember.Setter = set_146_TileDescriptionItem_DetailsContent;
                    break;
                case "SYLEVO.UI.EpisodesView.GroupButtonStyle":
                var owner147 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GroupButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_147_EpisodesView_GroupButtonStyle;
                    xamlMember.Setter = set_147_EpisodesView_GroupButtonStyle;
                    break;
                case "SYLEVO.UI.EpisodesView.SelectedGroupButtonStyle":
                var owner148 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedGroupButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_148_EpisodesView_SelectedGroupButtonStyle;
                    xamlMember.Setter = set_148_EpisodesView_SelectedGroupButtonStyle;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemButtonStyle":
                var owner149 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_149_EpisodesView_ItemButtonStyle;
                    xamlMember.Setter = set_149_EpisodesView_ItemButtonStyle;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemTextStyle":
                var owner150 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTextStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_150_EpisodesView_ItemTextStyle;
                    xamlMember.Setter = set_150_EpisodesView_ItemTextStyle;
                    break;
                case "SYLEVO.UI.EpisodesView.GridViewStyle":
                var owner151 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "GridViewStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_151_EpisodesView_GridViewStyle;
                    xamlMember.Setter = set_151_EpisodesView_GridViewStyle;
                    break;
                case "SYLEVO.UI.EpisodesView.CurrentGroup":
                var owner152 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CurrentGroup", "SYLEVO.UI.EpisodesView.GroupModel");
                    xamlMember.Getter = get_152_EpisodesView_CurrentGroup;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.Name":
                var owner153 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Name", "String");
                    xamlMember.Getter = get_153_ItemModel_Name;
                    xamlMember.Setter = set_153_ItemModel_Name;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.Description":
                var owner154 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.Getter = get_154_ItemModel_Description;
                    xamlMember.Setter = set_154_ItemModel_Description;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.ImageUri":
                var owner155 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageUri", "System.Uri");
                    xamlMember.Getter = get_155_ItemModel_ImageUri;
                    xamlMember.Setter = set_155_ItemModel_ImageUri;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.PaymarkUri":
                var owner156 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PaymarkUri", "System.Uri");
                    xamlMember.Getter = get_156_ItemModel_PaymarkUri;
                    xamlMember.Setter = set_156_ItemModel_PaymarkUri;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.CornerMark":
                var owner157 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CornerMark", "String");
                    xamlMember.Getter = get_157_ItemModel_CornerMark;
                    xamlMember.Setter = set_157_ItemModel_CornerMark;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.PlayUrl":
                var owner158 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PlayUrl", "String");
                    xamlMember.Getter = get_158_ItemModel_PlayUrl;
                    xamlMember.Setter = set_158_ItemModel_PlayUrl;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.IsSelected":
                var owner159 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsSelected", "Boolean");
                    xamlMember.Getter = get_159_ItemModel_IsSelected;
                    xamlMember.Setter = set_159_ItemModel_IsSelected;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.IsDisabled":
                var owner160 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsDisabled", "Boolean");
                    xamlMember.Getter = get_160_ItemModel_IsDisabled;
                    xamlMember.Setter = set_160_ItemModel_IsDisabled;
                    break;
                case "SYLEVO.UI.EpisodesView.ItemModel.Tag":
                var owner161 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.EpisodesView.ItemModel"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Tag", "Object");
                    xamlMember.Getter = get_161_ItemModel_Tag;
                    xamlMember.Setter = set_161_ItemModel_Tag;
                    break;
                case "Trivial.UI.TextButton.HoverForeground":
                var owner162 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_162_TextButton_HoverForeground;
                    xamlMember.Setter = set_162_TextButton_HoverForeground;
                    break;
                case "Trivial.UI.TextButton.HoverBackground":
                var owner163 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_163_TextButton_HoverBackground;
                    xamlMember.Setter = set_163_TextButton_HoverBackground;
                    break;
                case "Trivial.UI.TextButton.HoverBorderThickness":
                var owner164 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_164_TextButton_HoverBorderThickness;
                    xamlMember.Setter = set_164_TextButton_HoverBorderThickness;
                    break;
                case "Trivial.UI.TextButton.HoverBorderBrush":
                var owner165 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_165_TextButton_HoverBorderBrush;
                    xamlMember.Setter = set_165_TextButton_HoverBorderBrush;
                    break;
                case "Trivial.UI.TextButton.ClickMode":
                var owner166 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ClickMode", "Microsoft.UI.Xaml.Controls.ClickMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_166_TextButton_ClickMode;
                    xamlMember.Setter = set_166_TextButton_ClickMode;
                    break;
                case "Trivial.UI.TextButton.Command":
                var owner167 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Command", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_167_TextButton_Command;
                    xamlMember.Setter = set_167_TextButton_Command;
                    break;
                case "Trivial.UI.TextButton.CommandParameter":
                var owner168 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_168_TextButton_CommandParameter;
                    xamlMember.Setter = set_168_TextButton_CommandParameter;
                    break;
                case "Trivial.UI.TextButton.IsPointerOver":
                var owner169 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPointerOver", "Boolean");
                    xamlMember.Getter = get_169_TextButton_IsPointerOver;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TextButton.IsPressed":
                var owner170 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPressed", "Boolean");
                    xamlMember.Getter = get_170_TextButton_IsPressed;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TextButton.ButtonTemplate":
                var owner171 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonTemplate", "Microsoft.UI.Xaml.Controls.ControlTemplate");
                    xamlMember.Getter = get_171_TextButton_ButtonTemplate;
                    xamlMember.Setter = set_171_TextButton_ButtonTemplate;
                    break;
                case "Trivial.UI.TextButton.AdditionalState":
                var owner172 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AdditionalState", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_172_TextButton_AdditionalState;
                    xamlMember.Setter = set_172_TextButton_AdditionalState;
                    break;
                case "Trivial.UI.TextButton.Text":
                var owner173 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Text", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_173_TextButton_Text;
                    xamlMember.Setter = set_173_TextButton_Text;
                    break;
                case "Trivial.UI.TextButton.HorizontalTextAlignment":
                var owner174 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalTextAlignment", "Microsoft.UI.Xaml.TextAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_174_TextButton_HorizontalTextAlignment;
                    xamlMember.Setter = set_174_TextButton_HorizontalTextAlignment;
                    break;
                case "Trivial.UI.TextButton.Orientation":
                var owner175 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_175_TextButton_Orientation;
                    xamlMember.Setter = set_175_TextButton_Orientation;
                    break;
                case "Trivial.UI.TextButton.TextWrapping":
                var owner176 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextWrapping", "Microsoft.UI.Xaml.TextWrapping");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_176_TextButton_TextWrapping;
                    xamlMember.Setter = set_176_TextButton_TextWrapping;
                    break;
                case "Trivial.UI.TextButton.TextTrimming":
                var owner177 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextTrimming", "Microsoft.UI.Xaml.TextTrimming");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_177_TextButton_TextTrimming;
                    xamlMember.Setter = set_177_TextButton_TextTrimming;
                    break;
                case "Trivial.UI.TextButton.Spacing":
                var owner178 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Spacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_178_TextButton_Spacing;
                    xamlMember.Setter = set_178_TextButton_Spacing;
                    break;
                case "Trivial.UI.TextButton.DisabledForeground":
                var owner179 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisabledForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_179_TextButton_DisabledForeground;
                    xamlMember.Setter = set_179_TextButton_DisabledForeground;
                    break;
                case "Trivial.UI.TextButton.NormalBackground":
                var owner180 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NormalBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_180_TextButton_NormalBackground;
                    xamlMember.Setter = set_180_TextButton_NormalBackground;
                    break;
                case "Trivial.UI.TextButton.DisabledBackground":
                var owner181 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisabledBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_181_TextButton_DisabledBackground;
                    xamlMember.Setter = set_181_TextButton_DisabledBackground;
                    break;
                case "Trivial.UI.TextButton.NormalBorderBrush":
                var owner182 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NormalBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_182_TextButton_NormalBorderBrush;
                    xamlMember.Setter = set_182_TextButton_NormalBorderBrush;
                    break;
                case "Trivial.UI.TextButton.DisabledBorderBrush":
                var owner183 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisabledBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_183_TextButton_DisabledBorderBrush;
                    xamlMember.Setter = set_183_TextButton_DisabledBorderBrush;
                    break;
                case "Trivial.UI.TextButton.NormalBorderThickness":
                var owner184 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NormalBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_184_TextButton_NormalBorderThickness;
                    xamlMember.Setter = set_184_TextButton_NormalBorderThickness;
                    break;
                case "Trivial.UI.TextButton.DisabledBorderThickness":
                var owner185 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DisabledBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_185_TextButton_DisabledBorderThickness;
                    xamlMember.Setter = set_185_TextButton_DisabledBorderThickness;
                    break;
                case "Trivial.UI.TextButton.ImageWidth":
                var owner186 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_186_TextButton_ImageWidth;
                    xamlMember.Setter = set_186_TextButton_ImageWidth;
                    break;
                case "Trivial.UI.TextButton.ImageHeight":
                var owner187 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_187_TextButton_ImageHeight;
                    xamlMember.Setter = set_187_TextButton_ImageHeight;
                    break;
                case "Trivial.UI.TextButton.ImageSource":
                var owner188 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_188_TextButton_ImageSource;
                    xamlMember.Setter = set_188_TextButton_ImageSource;
                    break;
                case "Trivial.UI.TextButton.ImageCornerRadius":
                var owner189 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageCornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_189_TextButton_ImageCornerRadius;
                    xamlMember.Setter = set_189_TextButton_ImageCornerRadius;
                    break;
                case "Trivial.UI.TextButton.Stretch":
                var owner190 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Stretch", "Microsoft.UI.Xaml.Media.Stretch");
                    xamlMember.Getter = get_190_TextButton_Stretch;
                    xamlMember.Setter = set_190_TextButton_Stretch;
                    break;
                case "Trivial.UI.TextButton.BeforeContentChild":
                var owner191 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BeforeContentChild", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_191_TextButton_BeforeContentChild;
                    xamlMember.Setter = set_191_TextButton_BeforeContentChild;
                    break;
                case "Trivial.UI.TextButton.AfterContentChild":
                var owner192 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AfterContentChild", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_192_TextButton_AfterContentChild;
                    xamlMember.Setter = set_192_TextButton_AfterContentChild;
                    break;
                case "Trivial.UI.TextButton.NormalChild":
                var owner193 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NormalChild", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_193_TextButton_NormalChild;
                    xamlMember.Setter = set_193_TextButton_NormalChild;
                    break;
                case "Trivial.UI.TextButton.HoverChild":
                var owner194 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TextButton"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverChild", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_194_TextButton_HoverChild;
                    xamlMember.Setter = set_194_TextButton_HoverChild;
                    break;
                case "SYLEVO.UI.TileImageDecoration.Paymark":
                var owner195 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileImageDecoration"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Paymark", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_195_TileImageDecoration_Paymark;
                    xamlMember.Setter = set_195_TileImageDecoration_Paymark;
                    break;
                case "SYLEVO.UI.TileImageDecoration.Description":
                var owner196 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileImageDecoration"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_196_TileImageDecoration_Description;
                    xamlMember.Setter = set_196_TileImageDecoration_Description;
                    break;
                case "SYLEVO.UI.TileImageDecoration.DescriptionForeground":
                var owner197 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.TileImageDecoration"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_197_TileImageDecoration_DescriptionForeground;
                    xamlMember.Setter = set_197_TileImageDecoration_DescriptionForeground;
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.Header":
                var owner198 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_198_Expander_Header;
                    xamlMember.Setter = set_198_Expander_Header;
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.ExpandDirection":
                var owner199 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ExpandDirection", "Microsoft.UI.Xaml.Controls.ExpandDirection");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_199_Expander_ExpandDirection;
                    xamlMember.Setter = set_199_Expander_ExpandDirection;
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplate":
                var owner200 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_200_Expander_HeaderTemplate;
                    xamlMember.Setter = set_200_Expander_HeaderTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplateSelector":
                var owner201 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_201_Expander_HeaderTemplateSelector;
                    xamlMember.Setter = set_201_Expander_HeaderTemplateSelector;
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.IsExpanded":
                var owner202 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_202_Expander_IsExpanded;
                    xamlMember.Setter = set_202_Expander_IsExpanded;
                    break;
                case "Microsoft.UI.Xaml.Controls.Expander.TemplateSettings":
                var owner203 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings");
                    xamlMember.Getter = get_203_Expander_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.SettingsExpanderHeader.IconGlyph":
                var owner204 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconGlyph", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_204_SettingsExpanderHeader_IconGlyph;
                    xamlMember.Setter = set_204_SettingsExpanderHeader_IconGlyph;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.Text":
                var owner205 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Text", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_205_SettingsExpanderHeader_Text;
                    xamlMember.Setter = set_205_SettingsExpanderHeader_Text;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.IconWidth":
                var owner206 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_206_SettingsExpanderHeader_IconWidth;
                    xamlMember.Setter = set_206_SettingsExpanderHeader_IconWidth;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.IconHeight":
                var owner207 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_207_SettingsExpanderHeader_IconHeight;
                    xamlMember.Setter = set_207_SettingsExpanderHeader_IconHeight;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.IconSpacing":
                var owner208 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_208_SettingsExpanderHeader_IconSpacing;
                    xamlMember.Setter = set_208_SettingsExpanderHeader_IconSpacing;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.LineHeight":
                var owner209 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_209_SettingsExpanderHeader_LineHeight;
                    xamlMember.Setter = set_209_SettingsExpanderHeader_LineHeight;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.Description":
                var owner210 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_210_SettingsExpanderHeader_Description;
                    xamlMember.Setter = set_210_SettingsExpanderHeader_Description;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.DescriptionFontSize":
                var owner211 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_211_SettingsExpanderHeader_DescriptionFontSize;
                    xamlMember.Setter = set_211_SettingsExpanderHeader_DescriptionFontSize;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.DescriptionFontWeight":
                var owner212 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_212_SettingsExpanderHeader_DescriptionFontWeight;
                    xamlMember.Setter = set_212_SettingsExpanderHeader_DescriptionFontWeight;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.DescriptionFontStyle":
                var owner213 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_213_SettingsExpanderHeader_DescriptionFontStyle;
                    xamlMember.Setter = set_213_SettingsExpanderHeader_DescriptionFontStyle;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.DescriptionLineHeight":
                var owner214 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionLineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_214_SettingsExpanderHeader_DescriptionLineHeight;
                    xamlMember.Setter = set_214_SettingsExpanderHeader_DescriptionLineHeight;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.DescriptionForeground":
                var owner215 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_215_SettingsExpanderHeader_DescriptionForeground;
                    xamlMember.Setter = set_215_SettingsExpanderHeader_DescriptionForeground;
                    break;
                case "Trivial.UI.SettingsExpanderHeader.RightContent":
                var owner216 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.SettingsExpanderHeader"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "RightContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_216_SettingsExpanderHeader_RightContent;
                    xamlMember.Setter = set_216_SettingsExpanderHeader_RightContent;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.Items":
                var owner217 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_217_RadioButtons_Items;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedIndex":
                var owner218 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedIndex", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_218_RadioButtons_SelectedIndex;
                    xamlMember.Setter = set_218_RadioButtons_SelectedIndex;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.MaxColumns":
                var owner219 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxColumns", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_219_RadioButtons_MaxColumns;
                    xamlMember.Setter = set_219_RadioButtons_MaxColumns;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.Header":
                var owner220 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_220_RadioButtons_Header;
                    xamlMember.Setter = set_220_RadioButtons_Header;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.HeaderTemplate":
                var owner221 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_221_RadioButtons_HeaderTemplate;
                    xamlMember.Setter = set_221_RadioButtons_HeaderTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemTemplate":
                var owner222 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemTemplate", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_222_RadioButtons_ItemTemplate;
                    xamlMember.Setter = set_222_RadioButtons_ItemTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSource":
                var owner223 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_223_RadioButtons_ItemsSource;
                    xamlMember.Setter = set_223_RadioButtons_ItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItem":
                var owner224 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_224_RadioButtons_SelectedItem;
                    xamlMember.Setter = set_224_RadioButtons_SelectedItem;
                    break;
                case "Trivial.UI.TileCollection.IconStretch":
                var owner225 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconStretch", "Microsoft.UI.Xaml.Media.Stretch");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_225_TileCollection_IconStretch;
                    xamlMember.Setter = set_225_TileCollection_IconStretch;
                    break;
                case "Trivial.UI.TileCollection.IconWidth":
                var owner226 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_226_TileCollection_IconWidth;
                    xamlMember.Setter = set_226_TileCollection_IconWidth;
                    break;
                case "Trivial.UI.TileCollection.IconHeight":
                var owner227 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_227_TileCollection_IconHeight;
                    xamlMember.Setter = set_227_TileCollection_IconHeight;
                    break;
                case "Trivial.UI.TileCollection.IconMargin":
                var owner228 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_228_TileCollection_IconMargin;
                    xamlMember.Setter = set_228_TileCollection_IconMargin;
                    break;
                case "Trivial.UI.TileCollection.IconCornerRadius":
                var owner229 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconCornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_229_TileCollection_IconCornerRadius;
                    xamlMember.Setter = set_229_TileCollection_IconCornerRadius;
                    break;
                case "Trivial.UI.TileCollection.Children":
                var owner230 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Children", "Microsoft.UI.Xaml.Controls.UIElementCollection");
                    xamlMember.Getter = get_230_TileCollection_Children;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileCollection.ItemStyle":
                var owner231 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ItemStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_231_TileCollection_ItemStyle;
                    xamlMember.Setter = set_231_TileCollection_ItemStyle;
                    break;
                case "Trivial.UI.TileCollection.ScrollViewStyle":
                var owner232 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ScrollViewStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_232_TileCollection_ScrollViewStyle;
                    xamlMember.Setter = set_232_TileCollection_ScrollViewStyle;
                    break;
                case "Trivial.UI.TileCollection.HeaderFontSize":
                var owner233 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_233_TileCollection_HeaderFontSize;
                    xamlMember.Setter = set_233_TileCollection_HeaderFontSize;
                    break;
                case "Trivial.UI.TileCollection.HeaderFontWeight":
                var owner234 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_234_TileCollection_HeaderFontWeight;
                    xamlMember.Setter = set_234_TileCollection_HeaderFontWeight;
                    break;
                case "Trivial.UI.TileCollection.HeaderFontStyle":
                var owner235 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_235_TileCollection_HeaderFontStyle;
                    xamlMember.Setter = set_235_TileCollection_HeaderFontStyle;
                    break;
                case "Trivial.UI.TileCollection.HeaderHeight":
                var owner236 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_236_TileCollection_HeaderHeight;
                    xamlMember.Setter = set_236_TileCollection_HeaderHeight;
                    break;
                case "Trivial.UI.TileCollection.HeaderForeground":
                var owner237 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_237_TileCollection_HeaderForeground;
                    xamlMember.Setter = set_237_TileCollection_HeaderForeground;
                    break;
                case "Trivial.UI.TileCollection.HeaderBackground":
                var owner238 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_238_TileCollection_HeaderBackground;
                    xamlMember.Setter = set_238_TileCollection_HeaderBackground;
                    break;
                case "Trivial.UI.TileCollection.HeaderBackgroundSizing":
                var owner239 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderBackgroundSizing", "Microsoft.UI.Xaml.Controls.BackgroundSizing");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_239_TileCollection_HeaderBackgroundSizing;
                    xamlMember.Setter = set_239_TileCollection_HeaderBackgroundSizing;
                    break;
                case "Trivial.UI.TileCollection.HeaderPadding":
                var owner240 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderPadding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_240_TileCollection_HeaderPadding;
                    xamlMember.Setter = set_240_TileCollection_HeaderPadding;
                    break;
                case "Trivial.UI.TileCollection.HeaderMargin":
                var owner241 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_241_TileCollection_HeaderMargin;
                    xamlMember.Setter = set_241_TileCollection_HeaderMargin;
                    break;
                case "Trivial.UI.TileCollection.HeaderBorderThickness":
                var owner242 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_242_TileCollection_HeaderBorderThickness;
                    xamlMember.Setter = set_242_TileCollection_HeaderBorderThickness;
                    break;
                case "Trivial.UI.TileCollection.HeaderBorderBrush":
                var owner243 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_243_TileCollection_HeaderBorderBrush;
                    xamlMember.Setter = set_243_TileCollection_HeaderBorderBrush;
                    break;
                case "Trivial.UI.TileCollection.HeaderCornerRadius":
                var owner244 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderCornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_244_TileCollection_HeaderCornerRadius;
                    xamlMember.Setter = set_244_TileCollection_HeaderCornerRadius;
                    break;
                case "Trivial.UI.TileCollection.Title":
                var owner245 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_245_TileCollection_Title;
                    xamlMember.Setter = set_245_TileCollection_Title;
                    break;
                case "Trivial.UI.TileCollection.TitleFontSize":
                var owner246 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_246_TileCollection_TitleFontSize;
                    xamlMember.Setter = set_246_TileCollection_TitleFontSize;
                    break;
                case "Trivial.UI.TileCollection.TitleFontWeight":
                var owner247 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_247_TileCollection_TitleFontWeight;
                    xamlMember.Setter = set_247_TileCollection_TitleFontWeight;
                    break;
                case "Trivial.UI.TileCollection.TitleFontStyle":
                var owner248 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_248_TileCollection_TitleFontStyle;
                    xamlMember.Setter = set_248_TileCollection_TitleFontStyle;
                    break;
                case "Trivial.UI.TileCollection.TitleLineHeight":
                var owner249 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleLineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_249_TileCollection_TitleLineHeight;
                    xamlMember.Setter = set_249_TileCollection_TitleLineHeight;
                    break;
                case "Trivial.UI.TileCollection.TitleForeground":
                var owner250 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_250_TileCollection_TitleForeground;
                    xamlMember.Setter = set_250_TileCollection_TitleForeground;
                    break;
                case "Trivial.UI.TileCollection.IconUri":
                var owner251 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IconUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_251_TileCollection_IconUri;
                    xamlMember.Setter = set_251_TileCollection_IconUri;
                    break;
                case "Trivial.UI.TileCollection.ListItemSpacing":
                var owner252 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ListItemSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_252_TileCollection_ListItemSpacing;
                    xamlMember.Setter = set_252_TileCollection_ListItemSpacing;
                    break;
                case "Trivial.UI.TileCollection.TopContent":
                var owner253 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TopContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_253_TileCollection_TopContent;
                    xamlMember.Setter = set_253_TileCollection_TopContent;
                    break;
                case "Trivial.UI.TileCollection.BottomContent":
                var owner254 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BottomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_254_TileCollection_BottomContent;
                    xamlMember.Setter = set_254_TileCollection_BottomContent;
                    break;
                case "Trivial.UI.TileCollection.HeaderCoverContent":
                var owner255 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderCoverContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_255_TileCollection_HeaderCoverContent;
                    xamlMember.Setter = set_255_TileCollection_HeaderCoverContent;
                    break;
                case "Trivial.UI.TileCollection.HeaderBackgroundContent":
                var owner256 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HeaderBackgroundContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_256_TileCollection_HeaderBackgroundContent;
                    xamlMember.Setter = set_256_TileCollection_HeaderBackgroundContent;
                    break;
                case "Trivial.UI.TileCollection.BeforeTitleContent":
                var owner257 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BeforeTitleContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_257_TileCollection_BeforeTitleContent;
                    xamlMember.Setter = set_257_TileCollection_BeforeTitleContent;
                    break;
                case "Trivial.UI.TileCollection.AfterTitleContent":
                var owner258 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AfterTitleContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_258_TileCollection_AfterTitleContent;
                    xamlMember.Setter = set_258_TileCollection_AfterTitleContent;
                    break;
                case "Trivial.UI.TileCollection.BeforePagingContent":
                var owner259 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BeforePagingContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_259_TileCollection_BeforePagingContent;
                    xamlMember.Setter = set_259_TileCollection_BeforePagingContent;
                    break;
                case "Trivial.UI.TileCollection.AfterPagingContent":
                var owner260 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileCollection"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AfterPagingContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_260_TileCollection_AfterPagingContent;
                    xamlMember.Setter = set_260_TileCollection_AfterPagingContent;
                    break;
                case "SYLEVO.UI.CommentList.Title":
                var owner261 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.CommentList"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_261_CommentList_Title;
                    xamlMember.Setter = set_261_CommentList_Title;
                    break;
                case "SYLEVO.UI.CommentList.CanPost":
                var owner262 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.CommentList"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "CanPost", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_262_CommentList_CanPost;
                    xamlMember.Setter = set_262_CommentList_CanPost;
                    break;
                case "SYLEVO.UI.CommentList.InputText":
                var owner263 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.CommentList"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "InputText", "String");
                    xamlMember.Getter = get_263_CommentList_InputText;
                    xamlMember.Setter = set_263_CommentList_InputText;
                    break;
                case "SYLEVO.UI.CommentList.Children":
                var owner264 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.CommentList"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Children", "Microsoft.UI.Xaml.Controls.UIElementCollection");
                    xamlMember.Getter = get_264_CommentList_Children;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileItem.TitleForeground":
                var owner265 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_265_TileItem_TitleForeground;
                    xamlMember.Setter = set_265_TileItem_TitleForeground;
                    break;
                case "Trivial.UI.TileItem.Orientation":
                var owner266 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_266_TileItem_Orientation;
                    xamlMember.Setter = set_266_TileItem_Orientation;
                    break;
                case "Trivial.UI.TileItem.HoverBackground":
                var owner267 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_267_TileItem_HoverBackground;
                    xamlMember.Setter = set_267_TileItem_HoverBackground;
                    break;
                case "Trivial.UI.TileItem.PressedBackground":
                var owner268 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PressedBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_268_TileItem_PressedBackground;
                    xamlMember.Setter = set_268_TileItem_PressedBackground;
                    break;
                case "Trivial.UI.TileItem.TextHeight":
                var owner269 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_269_TileItem_TextHeight;
                    xamlMember.Setter = set_269_TileItem_TextHeight;
                    break;
                case "Trivial.UI.TileItem.TextMargin":
                var owner270 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_270_TileItem_TextMargin;
                    xamlMember.Setter = set_270_TileItem_TextMargin;
                    break;
                case "Trivial.UI.TileItem.HorizontalTextAlignment":
                var owner271 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalTextAlignment", "Microsoft.UI.Xaml.TextAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_271_TileItem_HorizontalTextAlignment;
                    xamlMember.Setter = set_271_TileItem_HorizontalTextAlignment;
                    break;
                case "Trivial.UI.TileItem.ImageWidth":
                var owner272 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_272_TileItem_ImageWidth;
                    xamlMember.Setter = set_272_TileItem_ImageWidth;
                    break;
                case "Trivial.UI.TileItem.ImageHeight":
                var owner273 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_273_TileItem_ImageHeight;
                    xamlMember.Setter = set_273_TileItem_ImageHeight;
                    break;
                case "Trivial.UI.TileItem.ImageBackground":
                var owner274 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_274_TileItem_ImageBackground;
                    xamlMember.Setter = set_274_TileItem_ImageBackground;
                    break;
                case "Trivial.UI.TileItem.ImageCornerRadius":
                var owner275 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageCornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_275_TileItem_ImageCornerRadius;
                    xamlMember.Setter = set_275_TileItem_ImageCornerRadius;
                    break;
                case "Trivial.UI.TileItem.ImageMargin":
                var owner276 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_276_TileItem_ImageMargin;
                    xamlMember.Setter = set_276_TileItem_ImageMargin;
                    break;
                case "Trivial.UI.TileItem.TitleFontSize":
                var owner277 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_277_TileItem_TitleFontSize;
                    xamlMember.Setter = set_277_TileItem_TitleFontSize;
                    break;
                case "Trivial.UI.TileItem.TitleWidth":
                var owner278 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_278_TileItem_TitleWidth;
                    xamlMember.Setter = set_278_TileItem_TitleWidth;
                    break;
                case "Trivial.UI.TileItem.TitleHeight":
                var owner279 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_279_TileItem_TitleHeight;
                    xamlMember.Setter = set_279_TileItem_TitleHeight;
                    break;
                case "Trivial.UI.TileItem.TitleLineHeight":
                var owner280 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleLineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_280_TileItem_TitleLineHeight;
                    xamlMember.Setter = set_280_TileItem_TitleLineHeight;
                    break;
                case "Trivial.UI.TileItem.TitleTrimming":
                var owner281 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleTrimming", "Microsoft.UI.Xaml.TextTrimming");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_281_TileItem_TitleTrimming;
                    xamlMember.Setter = set_281_TileItem_TitleTrimming;
                    break;
                case "Trivial.UI.TileItem.TitleWrapping":
                var owner282 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleWrapping", "Microsoft.UI.Xaml.TextWrapping");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_282_TileItem_TitleWrapping;
                    xamlMember.Setter = set_282_TileItem_TitleWrapping;
                    break;
                case "Trivial.UI.TileItem.DescriptionFontSize":
                var owner283 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_283_TileItem_DescriptionFontSize;
                    xamlMember.Setter = set_283_TileItem_DescriptionFontSize;
                    break;
                case "Trivial.UI.TileItem.DescriptionForeground":
                var owner284 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_284_TileItem_DescriptionForeground;
                    xamlMember.Setter = set_284_TileItem_DescriptionForeground;
                    break;
                case "Trivial.UI.TileItem.DescriptionWidth":
                var owner285 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_285_TileItem_DescriptionWidth;
                    xamlMember.Setter = set_285_TileItem_DescriptionWidth;
                    break;
                case "Trivial.UI.TileItem.DescriptionLineHeight":
                var owner286 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionLineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_286_TileItem_DescriptionLineHeight;
                    xamlMember.Setter = set_286_TileItem_DescriptionLineHeight;
                    break;
                case "Trivial.UI.TileItem.DescriptionTrimming":
                var owner287 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionTrimming", "Microsoft.UI.Xaml.TextTrimming");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_287_TileItem_DescriptionTrimming;
                    xamlMember.Setter = set_287_TileItem_DescriptionTrimming;
                    break;
                case "Trivial.UI.TileItem.DescriptionWrapping":
                var owner288 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionWrapping", "Microsoft.UI.Xaml.TextWrapping");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_288_TileItem_DescriptionWrapping;
                    xamlMember.Setter = set_288_TileItem_DescriptionWrapping;
                    break;
                case "Trivial.UI.TileItem.ButtonStyle":
                var owner289 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.Getter = get_289_TileItem_ButtonStyle;
                    xamlMember.Setter = set_289_TileItem_ButtonStyle;
                    break;
                case "Trivial.UI.TileItem.ButtonTemplate":
                var owner290 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonTemplate", "Microsoft.UI.Xaml.Controls.ControlTemplate");
                    xamlMember.Getter = get_290_TileItem_ButtonTemplate;
                    xamlMember.Setter = set_290_TileItem_ButtonTemplate;
                    break;
                case "Trivial.UI.TileItem.HoverForeground":
                var owner291 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HoverForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_291_TileItem_HoverForeground;
                    xamlMember.Setter = set_291_TileItem_HoverForeground;
                    break;
                case "Trivial.UI.TileItem.PressedForeground":
                var owner292 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PressedForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_292_TileItem_PressedForeground;
                    xamlMember.Setter = set_292_TileItem_PressedForeground;
                    break;
                case "Trivial.UI.TileItem.ClickMode":
                var owner293 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ClickMode", "Microsoft.UI.Xaml.Controls.ClickMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_293_TileItem_ClickMode;
                    xamlMember.Setter = set_293_TileItem_ClickMode;
                    break;
                case "Trivial.UI.TileItem.TextBackground":
                var owner294 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_294_TileItem_TextBackground;
                    xamlMember.Setter = set_294_TileItem_TextBackground;
                    break;
                case "Trivial.UI.TileItem.TextBackgroundSizing":
                var owner295 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextBackgroundSizing", "Microsoft.UI.Xaml.Controls.BackgroundSizing");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_295_TileItem_TextBackgroundSizing;
                    xamlMember.Setter = set_295_TileItem_TextBackgroundSizing;
                    break;
                case "Trivial.UI.TileItem.TextWidth":
                var owner296 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_296_TileItem_TextWidth;
                    xamlMember.Setter = set_296_TileItem_TextWidth;
                    break;
                case "Trivial.UI.TileItem.TextPadding":
                var owner297 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextPadding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_297_TileItem_TextPadding;
                    xamlMember.Setter = set_297_TileItem_TextPadding;
                    break;
                case "Trivial.UI.TileItem.TextCornerRadius":
                var owner298 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextCornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_298_TileItem_TextCornerRadius;
                    xamlMember.Setter = set_298_TileItem_TextCornerRadius;
                    break;
                case "Trivial.UI.TileItem.Title":
                var owner299 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_299_TileItem_Title;
                    xamlMember.Setter = set_299_TileItem_Title;
                    break;
                case "Trivial.UI.TileItem.TitleFontWeight":
                var owner300 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_300_TileItem_TitleFontWeight;
                    xamlMember.Setter = set_300_TileItem_TitleFontWeight;
                    break;
                case "Trivial.UI.TileItem.TitleFontStyle":
                var owner301 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_301_TileItem_TitleFontStyle;
                    xamlMember.Setter = set_301_TileItem_TitleFontStyle;
                    break;
                case "Trivial.UI.TileItem.TitleMaxHeight":
                var owner302 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleMaxHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_302_TileItem_TitleMaxHeight;
                    xamlMember.Setter = set_302_TileItem_TitleMaxHeight;
                    break;
                case "Trivial.UI.TileItem.TitleHorizontalAlignment":
                var owner303 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleHorizontalAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_303_TileItem_TitleHorizontalAlignment;
                    xamlMember.Setter = set_303_TileItem_TitleHorizontalAlignment;
                    break;
                case "Trivial.UI.TileItem.TitleConnectedAnimationKey":
                var owner304 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleConnectedAnimationKey", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_304_TileItem_TitleConnectedAnimationKey;
                    xamlMember.Setter = set_304_TileItem_TitleConnectedAnimationKey;
                    break;
                case "Trivial.UI.TileItem.Description":
                var owner305 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_305_TileItem_Description;
                    xamlMember.Setter = set_305_TileItem_Description;
                    break;
                case "Trivial.UI.TileItem.DescriptionFontWeight":
                var owner306 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_306_TileItem_DescriptionFontWeight;
                    xamlMember.Setter = set_306_TileItem_DescriptionFontWeight;
                    break;
                case "Trivial.UI.TileItem.DescriptionFontStyle":
                var owner307 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_307_TileItem_DescriptionFontStyle;
                    xamlMember.Setter = set_307_TileItem_DescriptionFontStyle;
                    break;
                case "Trivial.UI.TileItem.DescriptionHeight":
                var owner308 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_308_TileItem_DescriptionHeight;
                    xamlMember.Setter = set_308_TileItem_DescriptionHeight;
                    break;
                case "Trivial.UI.TileItem.DescriptionHorizontalAlignment":
                var owner309 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionHorizontalAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_309_TileItem_DescriptionHorizontalAlignment;
                    xamlMember.Setter = set_309_TileItem_DescriptionHorizontalAlignment;
                    break;
                case "Trivial.UI.TileItem.ImageUri":
                var owner310 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_310_TileItem_ImageUri;
                    xamlMember.Setter = set_310_TileItem_ImageUri;
                    break;
                case "Trivial.UI.TileItem.ImageBackgroundSizing":
                var owner311 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageBackgroundSizing", "Microsoft.UI.Xaml.Controls.BackgroundSizing");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_311_TileItem_ImageBackgroundSizing;
                    xamlMember.Setter = set_311_TileItem_ImageBackgroundSizing;
                    break;
                case "Trivial.UI.TileItem.ImagePadding":
                var owner312 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImagePadding", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_312_TileItem_ImagePadding;
                    xamlMember.Setter = set_312_TileItem_ImagePadding;
                    break;
                case "Trivial.UI.TileItem.ImageConnectedAnimationKey":
                var owner313 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageConnectedAnimationKey", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_313_TileItem_ImageConnectedAnimationKey;
                    xamlMember.Setter = set_313_TileItem_ImageConnectedAnimationKey;
                    break;
                case "Trivial.UI.TileItem.ImageHorizontalAlignment":
                var owner314 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageHorizontalAlignment", "Microsoft.UI.Xaml.HorizontalAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_314_TileItem_ImageHorizontalAlignment;
                    xamlMember.Setter = set_314_TileItem_ImageHorizontalAlignment;
                    break;
                case "Trivial.UI.TileItem.TopContent":
                var owner315 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TopContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_315_TileItem_TopContent;
                    xamlMember.Setter = set_315_TileItem_TopContent;
                    break;
                case "Trivial.UI.TileItem.BottomContent":
                var owner316 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BottomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_316_TileItem_BottomContent;
                    xamlMember.Setter = set_316_TileItem_BottomContent;
                    break;
                case "Trivial.UI.TileItem.ImageCoverContent":
                var owner317 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageCoverContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_317_TileItem_ImageCoverContent;
                    xamlMember.Setter = set_317_TileItem_ImageCoverContent;
                    break;
                case "Trivial.UI.TileItem.TextCoverContent":
                var owner318 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TextCoverContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_318_TileItem_TextCoverContent;
                    xamlMember.Setter = set_318_TileItem_TextCoverContent;
                    break;
                case "Trivial.UI.TileItem.BeforeTextContent":
                var owner319 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BeforeTextContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_319_TileItem_BeforeTextContent;
                    xamlMember.Setter = set_319_TileItem_BeforeTextContent;
                    break;
                case "Trivial.UI.TileItem.AfterTextContent":
                var owner320 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AfterTextContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_320_TileItem_AfterTextContent;
                    xamlMember.Setter = set_320_TileItem_AfterTextContent;
                    break;
                case "Trivial.UI.TileItem.TitleHighlighters":
                var owner321 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleHighlighters", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Documents.TextHighlighter>");
                    xamlMember.Getter = get_321_TileItem_TitleHighlighters;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileItem.DescriptionHighlighters":
                var owner322 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionHighlighters", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Documents.TextHighlighter>");
                    xamlMember.Getter = get_322_TileItem_DescriptionHighlighters;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileItem.TitleBaselineOffset":
                var owner323 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TitleBaselineOffset", "Double");
                    xamlMember.Getter = get_323_TileItem_TitleBaselineOffset;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileItem.DescriptionBaselineOffset":
                var owner324 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionBaselineOffset", "Double");
                    xamlMember.Getter = get_324_TileItem_DescriptionBaselineOffset;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileItem.IsPointerOver":
                var owner325 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPointerOver", "Boolean");
                    xamlMember.Getter = get_325_TileItem_IsPointerOver;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.TileItem.IsPressed":
                var owner326 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.TileItem"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPressed", "Boolean");
                    xamlMember.Getter = get_326_TileItem_IsPressed;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.CommentView.AvatarWidth":
                var owner327 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_327_CommentView_AvatarWidth;
                    xamlMember.Setter = set_327_CommentView_AvatarWidth;
                    break;
                case "Trivial.UI.CommentView.AvatarHeight":
                var owner328 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_328_CommentView_AvatarHeight;
                    xamlMember.Setter = set_328_CommentView_AvatarHeight;
                    break;
                case "Trivial.UI.CommentView.AvatarCornerRadius":
                var owner329 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarCornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_329_CommentView_AvatarCornerRadius;
                    xamlMember.Setter = set_329_CommentView_AvatarCornerRadius;
                    break;
                case "Trivial.UI.CommentView.AvatarBackground":
                var owner330 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarBackground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_330_CommentView_AvatarBackground;
                    xamlMember.Setter = set_330_CommentView_AvatarBackground;
                    break;
                case "Trivial.UI.CommentView.AvatarMargin":
                var owner331 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_331_CommentView_AvatarMargin;
                    xamlMember.Setter = set_331_CommentView_AvatarMargin;
                    break;
                case "Trivial.UI.CommentView.SenderMargin":
                var owner332 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SenderMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_332_CommentView_SenderMargin;
                    xamlMember.Setter = set_332_CommentView_SenderMargin;
                    break;
                case "Trivial.UI.CommentView.SenderOrientation":
                var owner333 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SenderOrientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_333_CommentView_SenderOrientation;
                    xamlMember.Setter = set_333_CommentView_SenderOrientation;
                    break;
                case "Trivial.UI.CommentView.NicknameForeground":
                var owner334 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_334_CommentView_NicknameForeground;
                    xamlMember.Setter = set_334_CommentView_NicknameForeground;
                    break;
                case "Trivial.UI.CommentView.NicknameFontSize":
                var owner335 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_335_CommentView_NicknameFontSize;
                    xamlMember.Setter = set_335_CommentView_NicknameFontSize;
                    break;
                case "Trivial.UI.CommentView.DescriptionForeground":
                var owner336 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionForeground", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_336_CommentView_DescriptionForeground;
                    xamlMember.Setter = set_336_CommentView_DescriptionForeground;
                    break;
                case "Trivial.UI.CommentView.DescriptionFontSize":
                var owner337 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontSize", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_337_CommentView_DescriptionFontSize;
                    xamlMember.Setter = set_337_CommentView_DescriptionFontSize;
                    break;
                case "Trivial.UI.CommentView.ContentMargin":
                var owner338 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentMargin", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_338_CommentView_ContentMargin;
                    xamlMember.Setter = set_338_CommentView_ContentMargin;
                    break;
                case "Trivial.UI.CommentView.ReplyPanelStyle":
                var owner339 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ReplyPanelStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_339_CommentView_ReplyPanelStyle;
                    xamlMember.Setter = set_339_CommentView_ReplyPanelStyle;
                    break;
                case "Trivial.UI.CommentView.AvatarUri":
                var owner340 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_340_CommentView_AvatarUri;
                    xamlMember.Setter = set_340_CommentView_AvatarUri;
                    break;
                case "Trivial.UI.CommentView.Nickname":
                var owner341 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Nickname", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_341_CommentView_Nickname;
                    xamlMember.Setter = set_341_CommentView_Nickname;
                    break;
                case "Trivial.UI.CommentView.Description":
                var owner342 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_342_CommentView_Description;
                    xamlMember.Setter = set_342_CommentView_Description;
                    break;
                case "Trivial.UI.CommentView.Text":
                var owner343 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Text", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_343_CommentView_Text;
                    xamlMember.Setter = set_343_CommentView_Text;
                    break;
                case "Trivial.UI.CommentView.ContentHeight":
                var owner344 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ContentHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_344_CommentView_ContentHeight;
                    xamlMember.Setter = set_344_CommentView_ContentHeight;
                    break;
                case "Trivial.UI.CommentView.SenderSpacing":
                var owner345 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SenderSpacing", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_345_CommentView_SenderSpacing;
                    xamlMember.Setter = set_345_CommentView_SenderSpacing;
                    break;
                case "Trivial.UI.CommentView.HorizontalTextAlignment":
                var owner346 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "HorizontalTextAlignment", "Microsoft.UI.Xaml.TextAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_346_CommentView_HorizontalTextAlignment;
                    xamlMember.Setter = set_346_CommentView_HorizontalTextAlignment;
                    break;
                case "Trivial.UI.CommentView.SenderTrimming":
                var owner347 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SenderTrimming", "Microsoft.UI.Xaml.TextTrimming");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_347_CommentView_SenderTrimming;
                    xamlMember.Setter = set_347_CommentView_SenderTrimming;
                    break;
                case "Trivial.UI.CommentView.NicknameFontWeight":
                var owner348 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_348_CommentView_NicknameFontWeight;
                    xamlMember.Setter = set_348_CommentView_NicknameFontWeight;
                    break;
                case "Trivial.UI.CommentView.NicknameFontStyle":
                var owner349 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_349_CommentView_NicknameFontStyle;
                    xamlMember.Setter = set_349_CommentView_NicknameFontStyle;
                    break;
                case "Trivial.UI.CommentView.NicknameLineHeight":
                var owner350 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameLineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_350_CommentView_NicknameLineHeight;
                    xamlMember.Setter = set_350_CommentView_NicknameLineHeight;
                    break;
                case "Trivial.UI.CommentView.NicknameWidth":
                var owner351 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_351_CommentView_NicknameWidth;
                    xamlMember.Setter = set_351_CommentView_NicknameWidth;
                    break;
                case "Trivial.UI.CommentView.NicknameHeight":
                var owner352 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NicknameHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_352_CommentView_NicknameHeight;
                    xamlMember.Setter = set_352_CommentView_NicknameHeight;
                    break;
                case "Trivial.UI.CommentView.DescriptionFontWeight":
                var owner353 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontWeight", "Windows.UI.Text.FontWeight");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_353_CommentView_DescriptionFontWeight;
                    xamlMember.Setter = set_353_CommentView_DescriptionFontWeight;
                    break;
                case "Trivial.UI.CommentView.DescriptionFontStyle":
                var owner354 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionFontStyle", "Windows.UI.Text.FontStyle");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_354_CommentView_DescriptionFontStyle;
                    xamlMember.Setter = set_354_CommentView_DescriptionFontStyle;
                    break;
                case "Trivial.UI.CommentView.DescriptionLineHeight":
                var owner355 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionLineHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_355_CommentView_DescriptionLineHeight;
                    xamlMember.Setter = set_355_CommentView_DescriptionLineHeight;
                    break;
                case "Trivial.UI.CommentView.DescriptionWidth":
                var owner356 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_356_CommentView_DescriptionWidth;
                    xamlMember.Setter = set_356_CommentView_DescriptionWidth;
                    break;
                case "Trivial.UI.CommentView.DescriptionHeight":
                var owner357 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "DescriptionHeight", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_357_CommentView_DescriptionHeight;
                    xamlMember.Setter = set_357_CommentView_DescriptionHeight;
                    break;
                case "Trivial.UI.CommentView.AvatarBackgroundSizing":
                var owner358 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarBackgroundSizing", "Microsoft.UI.Xaml.Controls.BackgroundSizing");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_358_CommentView_AvatarBackgroundSizing;
                    xamlMember.Setter = set_358_CommentView_AvatarBackgroundSizing;
                    break;
                case "Trivial.UI.CommentView.ReplyVisibility":
                var owner359 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ReplyVisibility", "Microsoft.UI.Xaml.Visibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_359_CommentView_ReplyVisibility;
                    xamlMember.Setter = set_359_CommentView_ReplyVisibility;
                    break;
                case "Trivial.UI.CommentView.ReplyChildren":
                var owner360 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ReplyChildren", "Microsoft.UI.Xaml.Controls.UIElementCollection");
                    xamlMember.Getter = get_360_CommentView_ReplyChildren;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Trivial.UI.CommentView.Child":
                var owner361 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Child", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_361_CommentView_Child;
                    xamlMember.Setter = set_361_CommentView_Child;
                    break;
                case "Trivial.UI.CommentView.SenderAdditionalContent":
                var owner362 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SenderAdditionalContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_362_CommentView_SenderAdditionalContent;
                    xamlMember.Setter = set_362_CommentView_SenderAdditionalContent;
                    break;
                case "Trivial.UI.CommentView.BeforeContent":
                var owner363 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "BeforeContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_363_CommentView_BeforeContent;
                    xamlMember.Setter = set_363_CommentView_BeforeContent;
                    break;
                case "Trivial.UI.CommentView.AfterContent":
                var owner364 = (XamlUserType)(GetXamlTypeByName("Trivial.UI.CommentView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AfterContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.Getter = get_364_CommentView_AfterContent;
                    xamlMember.Setter = set_364_CommentView_AfterContent;
                    break;
                case "SYLEVO.UI.StarMeta.Title":
                var owner365 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.StarMeta"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_365_StarMeta_Title;
                    xamlMember.Setter = set_365_StarMeta_Title;
                    break;
                case "SYLEVO.UI.StarMeta.Description":
                var owner366 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.StarMeta"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_366_StarMeta_Description;
                    xamlMember.Setter = set_366_StarMeta_Description;
                    break;
                case "SYLEVO.UI.StarMeta.AvatarUri":
                var owner367 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.StarMeta"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "AvatarUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_367_StarMeta_AvatarUri;
                    xamlMember.Setter = set_367_StarMeta_AvatarUri;
                    break;
                case "SYLEVO.UI.HeroPoster.Title":
                var owner368 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.HeroPoster"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_368_HeroPoster_Title;
                    xamlMember.Setter = set_368_HeroPoster_Title;
                    break;
                case "SYLEVO.UI.HeroPoster.Description":
                var owner369 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.HeroPoster"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Description", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_369_HeroPoster_Description;
                    xamlMember.Setter = set_369_HeroPoster_Description;
                    break;
                case "SYLEVO.UI.HeroPoster.ImageUri":
                var owner370 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.HeroPoster"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ImageUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_370_HeroPoster_ImageUri;
                    xamlMember.Setter = set_370_HeroPoster_ImageUri;
                    break;
                case "SYLEVO.UI.HeroPoster.Paymark":
                var owner371 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.HeroPoster"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Paymark", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_371_HeroPoster_Paymark;
                    xamlMember.Setter = set_371_HeroPoster_Paymark;
                    break;
                case "SYLEVO.UI.HeroPoster.LogoUri":
                var owner372 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.HeroPoster"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "LogoUri", "System.Uri");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_372_HeroPoster_LogoUri;
                    xamlMember.Setter = set_372_HeroPoster_LogoUri;
                    break;
                case "SYLEVO.UI.HeroPoster.SafeBoundary":
                var owner373 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.HeroPoster"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SafeBoundary", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_373_HeroPoster_SafeBoundary;
                    xamlMember.Setter = set_373_HeroPoster_SafeBoundary;
                    break;
                case "SYLEVO.UI.MetaDetailsView.ButtonText":
                var owner374 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.MetaDetailsView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_374_MetaDetailsView_ButtonText;
                    xamlMember.Setter = set_374_MetaDetailsView_ButtonText;
                    break;
                case "SYLEVO.UI.MetaDetailsView.ButtonGlyph":
                var owner375 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.MetaDetailsView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "ButtonGlyph", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_375_MetaDetailsView_ButtonGlyph;
                    xamlMember.Setter = set_375_MetaDetailsView_ButtonGlyph;
                    break;
                case "SYLEVO.UI.MetaDetailsView.Count":
                var owner376 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.MetaDetailsView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Count", "Int32");
                    xamlMember.Getter = get_376_MetaDetailsView_Count;
                    xamlMember.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.NumberOfPages":
                var owner377 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NumberOfPages", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_377_PipsPager_NumberOfPages;
                    xamlMember.Setter = set_377_PipsPager_NumberOfPages;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.SelectedPageIndex":
                var owner378 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedPageIndex", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_378_PipsPager_SelectedPageIndex;
                    xamlMember.Setter = set_378_PipsPager_SelectedPageIndex;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.MaxVisiblePips":
                var owner379 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "MaxVisiblePips", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_379_PipsPager_MaxVisiblePips;
                    xamlMember.Setter = set_379_PipsPager_MaxVisiblePips;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.NextButtonStyle":
                var owner380 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NextButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_380_PipsPager_NextButtonStyle;
                    xamlMember.Setter = set_380_PipsPager_NextButtonStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.NextButtonVisibility":
                var owner381 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NextButtonVisibility", "Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_381_PipsPager_NextButtonVisibility;
                    xamlMember.Setter = set_381_PipsPager_NextButtonVisibility;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.NormalPipStyle":
                var owner382 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "NormalPipStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_382_PipsPager_NormalPipStyle;
                    xamlMember.Setter = set_382_PipsPager_NormalPipStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.Orientation":
                var owner383 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_383_PipsPager_Orientation;
                    xamlMember.Setter = set_383_PipsPager_Orientation;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.PreviousButtonStyle":
                var owner384 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PreviousButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_384_PipsPager_PreviousButtonStyle;
                    xamlMember.Setter = set_384_PipsPager_PreviousButtonStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.PreviousButtonVisibility":
                var owner385 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PreviousButtonVisibility", "Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_385_PipsPager_PreviousButtonVisibility;
                    xamlMember.Setter = set_385_PipsPager_PreviousButtonVisibility;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.SelectedPipStyle":
                var owner386 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedPipStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_386_PipsPager_SelectedPipStyle;
                    xamlMember.Setter = set_386_PipsPager_SelectedPipStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.PipsPager.TemplateSettings":
                var owner387 = (XamlUserType)(GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.PipsPagerTemplateSettings");
                    xamlMember.Getter = get_387_PipsPager_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.PosterFlipView.Items":
                var owner388 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.PosterFlipView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Items", "Microsoft.UI.Xaml.Controls.ItemCollection");
                    xamlMember.Getter = get_388_PosterFlipView_Items;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.PosterFlipView.SelectedItem":
                var owner389 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.PosterFlipView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "SelectedItem", "Object");
                    xamlMember.Getter = get_389_PosterFlipView_SelectedItem;
                    xamlMember.SetIsReadOnly();
                    break;
                case "SYLEVO.UI.PosterFlipView.FlipViewStyle":
                var owner390 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.PosterFlipView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "FlipViewStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_390_PosterFlipView_FlipViewStyle;
                    xamlMember.Setter = set_390_PosterFlipView_FlipViewStyle;
                    break;
                case "SYLEVO.UI.PosterFlipView.PipsPagerStyle":
                var owner391 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.PosterFlipView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "PipsPagerStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_391_PosterFlipView_PipsPagerStyle;
                    xamlMember.Setter = set_391_PosterFlipView_PipsPagerStyle;
                    break;
                case "SYLEVO.UI.PosterFlipView.Interval":
                var owner392 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.PosterFlipView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "Interval", "TimeSpan");
                    xamlMember.Getter = get_392_PosterFlipView_Interval;
                    xamlMember.Setter = set_392_PosterFlipView_Interval;
                    break;
                case "SYLEVO.UI.PosterFlipView.IsPlaying":
                var owner393 = (XamlUserType)(GetXamlTypeByName("SYLEVO.UI.PosterFlipView"));
                    xamlMember = new global::Microsoft.UI.Xaml.Markup.XamlMember(this, "IsPlaying", "Boolean");
                    xamlMember.Getter = get_393_PosterFlipView_IsPlaying;
                    xamlMember.SetIsReadOnly();
                    break;
            }
            return xamlMember;
        }
    }
}

#pragma warning restore 1591
