/*
 * Shows the app version, reflects the current sign-in state and can open one settings section when
 * the page is navigated to. The first part of OnNavigatedTo picks between the signed-in view (user
 * panel, avatar and logout button) and the login button, based on LocalStaticInfo.User. A PageBag
 * parameter can carry a "key" value that expands the matching section. The theme radio group maps
 * indices 0, 1 and 2 to Default, Light and Dark through PageController. Expanding the theme panel
 * first syncs the radio group to the current theme. The remaining handlers hand work to
 * PageController and DataService.
 */
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using SYLEVO.Account;
using SYLEVO.Data;
using SYLEVO.UI;

namespace SYLEVO.UI
{
    /// <summary>
    /// 设置页面。
    /// </summary>
    public sealed partial class SettingsPage : Page
    {
        /// <summary>
        /// 初始化 <see cref="SettingsPage"/> 类的新实例。
        /// </summary>
        public SettingsPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 当该页面不再作为当前显示的窗体时进一步导航。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            base.OnNavigatingFrom(e);
        }

        /// <summary>
        /// 当该页面作为当前显示的窗体时响应导航。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            var version = typeof(SettingsPage).Assembly.GetName().Version;
            var builder = new System.Text.StringBuilder(version is null ? "UWP App" : $"Version {version.Major}.{version.Minor}");
            if (version is not null && version.Build > 0)
                builder.Append($" (build {version.Build})");
            this.VersionText.Text = builder.ToString();
            var user = LocalStaticInfo.User;
            // Comparing with true makes a null user count as signed out.
            if (user?.HasSignedIn == true)
            {
                this.LoginButton.Visibility = Visibility.Collapsed;
                this.NicknameText.Text = user.Nickname;
                var avatar = user.Avatar;
                if (avatar is not null)
                    this.PersonPic.ProfilePicture = new BitmapImage
                    {
                        UriSource = new Uri(avatar),
                    };
                this.PersonPic.DisplayName = user.Nickname;
                // The chained assignment makes both the user panel and the logout button visible.
                this.UserPanel.Visibility = this.LogoutButton.Visibility = Visibility.Visible;
            }
            else
            {
                this.UserPanel.Visibility = this.LogoutButton.Visibility = Visibility.Collapsed;
                this.LoginButton.Visibility = Visibility.Visible;
            }

            // The parameter is optional; a null or non-PageBag parameter leaves every section in
            // its XAML state.
            var bag = e?.Parameter as PageBag;
            if (bag is not null)
            {
                var key = bag.Data.TryGetStringValue("key")?.Trim();
                if (!string.IsNullOrEmpty(key))
                {
                    // The key is trimmed and lowercased first, so " Theme " expands the theme
                    // section; an unknown key expands nothing.
                    switch (key.ToLowerInvariant())
                    {
                        case "account":
                            this.AccountSection.IsExpanded = true;
                            break;
                        case "search":
                            this.SearchSection.IsExpanded = true;
                            break;
                        case "theme":
                            this.ThemeSection.IsExpanded = true;
                            break;
                        case "hotkeys":
                            this.HotkeysSection.IsExpanded = true;
                            break;
                        case "about":
                            this.AboutSection.IsExpanded = true;
                            break;
                    }
                }
            }
        }

        private void AppThemeRadio_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var index = this.AppThemeRadio.SelectedIndex;
            // This rejects -1 (no selection) and any index outside the three mapped theme options.
            if (index < 0 || index > 2)
                return;
            var oldTheme = PageController.GetTheme();
            var newTheme = index switch
            {
                1 => ElementTheme.Light,
                2 => ElementTheme.Dark,
                _ => ElementTheme.Default,
            };
            // Setting SelectedIndex in ThemeSettingsPanel_Expanding raises this handler again, and
            // this check stops that sync from calling SetTheme with the theme already in use.
            if (newTheme == oldTheme)
                return;
            PageController.SetTheme(newTheme);
        }

        private void ThemeSettingsPanel_Expanding(Expander sender, ExpanderExpandingEventArgs args)
        {
            var theme = PageController.GetTheme();
            // This is the reverse of the mapping in AppThemeRadio_SelectionChanged; any theme
            // other than Light or Dark selects index 0.
            this.AppThemeRadio.SelectedIndex = theme switch
            {
                ElementTheme.Light => 1,
                ElementTheme.Dark => 2,
                _ => 0,
            };
        }

        private void WindowsColorButton_Click(object sender, RoutedEventArgs e)
        {
            PageController.LaunchUri("ms-settings:colors");
        }

        private void ClearSearchHistoryButton_Click(object sender, RoutedEventArgs e)
        {
            // Storing null under "actions"/"search" is how the saved search history is cleared.
            DataService.SetSettings("actions", "search", null);
            this.ClearSearchHistoryFlyout.Hide();
        }

        private void StoreLinkButton_Click(object sender, RoutedEventArgs e)
        {
            PageController.LaunchUri("ms-windows-store://pdp/?productId=9NBLGGH4NBXB");
        }

        private void SearchHistoryButton_Click(object sender, RoutedEventArgs e)
        {
            // The returned task is not awaited, so the click handler returns at once.
            PageController.ShowSearchSuggestionAsync(true);
        }

        private void LogoutButton_Click(object sender, RoutedEventArgs e)
        {
            PageController.SignOut();
            // After sign-out the controls are put into the same signed-out layout that
            // OnNavigatedTo uses, and the avatar and name are cleared.
            this.UserPanel.Visibility = this.LogoutButton.Visibility = Visibility.Collapsed;
            this.LoginButton.Visibility = Visibility.Visible;
            this.LogoutFlyout.Hide();
            PersonPic.ProfilePicture = null;
            PersonPic.DisplayName = null;
        }

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            PageController.Navigate(Channels.Account);
        }

        private void AccountButton_Click(object sender, RoutedEventArgs e)
        {
            // This goes to the same Account channel as the login button.
            PageController.Navigate(Channels.Account);
        }
    }
}
