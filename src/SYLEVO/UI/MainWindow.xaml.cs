/*
 * Main window that hosts the content frame, the channel menu, a bottom menu for account and
 * settings, a search box, a popup cover and a tip offering to resume playback. Navigate(PageBag)
 * is the hub. The other Navigate overloads, Back, the menu and search handlers and startup
 * argument routing all build a PageBag and end there. It syncs menu selection while skipMenuChange
 * is set, records the previous channel page, shows the play tip and picks the page type for the
 * frame. Startup runs InitWindowAsync, then InitWalkAsync, which fills the menu and either routes
 * startup arguments or selects the first channel. Menu width follows user toggles, page kind on
 * frame navigation, full screen and window width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using SYLEVO.Account;
using SYLEVO.Data;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Trivial.Text;


namespace SYLEVO.UI
{
    /// <summary>
    /// 主窗口。
    /// </summary>
    public sealed partial class MainWindow : Window
    {
        /// <summary>
        /// Pixel width of the open menu column. GetMenuVisibility treats any width above 10 as
        /// visible.
        /// </summary>
        private const int MenuWidth = 120;

        /// <summary>
        /// Used as the ContentFrame margin in full-screen mode; the negative top value shifts the
        /// frame up by 54 pixels.
        /// </summary>
        private static readonly Thickness fullscreenMargin
            = new Thickness(0, -54, 0, 0);

        /// <summary>
        /// Stored menu choice. SetMenuVisibility changes it only when called with program set to
        /// false, so the narrow-window collapse in Grid_SizeChanged can later restore it.
        /// </summary>
        private bool expandMenu = true;
        /// <summary>
        /// Page now shown. Navigate compares its layout with the requested one and refuses to
        /// navigate to the same layout again.
        /// </summary>
        private PageBag? currentBag;
        /// <summary>
        /// Last page that had a channel, set when it is left. Back uses it as the return target.
        /// Pages without a channel never become the previous page.
        /// </summary>
        private PageBag? previousBag;
        /// <summary>
        /// Holds the bag only while a player page is current. Navigate clears it and passes the old
        /// value to ShowPlayRecordAsync, so leaving a player offers a way back to it.
        /// </summary>
        private PageBag? playerBag;
        /// <summary>
        /// Set while Navigate changes menu selection itself, so the selection-changed handlers
        /// ignore those changes instead of starting a second navigation.
        /// </summary>
        private bool skipMenuChange;

        /// <summary>
        /// 初始化 <see cref="MainWindow"/> 类的新实例。
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            // Applies the stored theme to the host element before the window shows.
            PageController.UpdateRequestedTheme(
                PageController.GetTheme(), this.HostElement);

            this.Title = InternalResource.AppName;
            // The logo element acts as the draggable title bar.
            this.SetTitleBar(this.Logo);
            // Not awaited, so the constructor returns while data, user info and the menu load.
            this.InitWindowAsync();
        }

        /// <summary>
        /// 导航到指定的页面。
        /// </summary>
        /// <param name="page">要导航到的页面信息。</param>
        /// <returns>是否成功导航。</returns>
        public bool Navigate(PageBag? page)
        {
            // Rejects a null bag, a bag without a layout, or the layout already shown. Returns
            // false and leaves all state unchanged.
            if (page?.Page == null || page?.Page == this.currentBag?.Page)
                return false;
            // The old player bag is captured before playerBag is cleared, so the tip can still
            // refer to it below.
            var lastPlayerBag = this.playerBag;
            var bag = this.currentBag?.Channel != null ? this.currentBag : null;
            var ch = page.Channel;
            this.playerBag = null;
            // The previous bag is replaced only when the page being left has a channel. For
            // example, going from a channel page to a web page records the channel page. Going on
            // from the web page to Settings keeps that record, so Back from Settings returns to
            // the channel page.
            if (bag != null) this.previousBag = bag;
            this.currentBag = page;
            try
            {
                // The selection changes below raise selection events. The flag makes the handlers
                // skip them, and the finally block resets it even if an exception is thrown.
                this.skipMenuChange = true;
                // A page without a channel clears only the bottom menu and leaves the channel menu
                // as it was.
                if (ch == null)
                {
                    if (page.Page == null)
                        this.MenuView.SelectedIndex = -1;
                    this.BottomMenuView.SelectedIndex = -1;
                }
                else if (ch == Channels.Search)
                {
                    // Search belongs to neither menu, so both selections are cleared.
                    this.MenuView.SelectedIndex = -1;
                    this.BottomMenuView.SelectedIndex = -1;
                }
                else if (ch == Channels.Settings)
                {
                    // Settings lives in the bottom menu. The IsSelected check avoids raising a
                    // redundant selection change.
                    this.MenuView.SelectedIndex = -1;
                    if (!this.SettingsMenuItem.IsSelected)
                        this.SettingsMenuItem.IsSelected = true;
                }
                else if (ch == Channels.Account)
                {
                    // Account is reached without a menu item, so only the settings mark is
                    // removed.
                    this.MenuView.SelectedIndex = -1;
                    if (this.SettingsMenuItem.IsSelected)
                        this.SettingsMenuItem.IsSelected = false;
                }
                else
                {
                    // Ordinary channel: the bottom menu is cleared, then the first channel-menu
                    // item that matches is selected, unless it is already selected.
                    if (this.BottomMenuView.SelectedIndex >= 0)
                        this.BottomMenuView.SelectedIndex = -1;
                    foreach (var item in this.MenuView.Items)
                    {
                        // An item matches when its Tag is the channel itself, a string equal to
                        // the channel id in general number format, or an int equal to the id. Any
                        // other item is skipped.
                        if (item is not ListViewItem li ||
                            li.Tag != ch && (li.Tag is string s ?
                            s != ch.Id.ToString("g") :
                            li.Tag is not int i || i != ch.Id))
                            continue;
                        if (li.IsSelected) break;
                        li.IsSelected = true;
                        break;
                    }
                }
            }
            finally { this.skipMenuChange = false; }

            // Any open tip is closed first. It is reopened for the player just left unless the
            // target is a player page. It is also skipped when the target is the account page and
            // nobody is signed in.
            this.PlayRecordTip.IsOpen = false;
            this.PlayRecordTip.Tag = null;
            if (page.Kind != PageLayouts.Player)
            {
                if (LocalStaticInfo.HasSignedIn || page.Kind != PageLayouts.Account)
                    this.ShowPlayRecordAsync(lastPlayerBag, false);
            }

            // 按页面类型导航。
            switch (page.Kind)
            {
                case PageLayouts.Cards:
                    // Reuses the card page already in the frame when it shows this same bag. In
                    // that case control breaks out to the final return false.
                    if (this.ContentFrame.Content is not XCardPage xp ||
                        xp.GetPageBag() != page)
                    {
                        return this.Navigate(typeof(XCardPage), page);
                    }
                    else
                        break;
                case PageLayouts.Library:
                    return this.Navigate(typeof(FilmLibraryPage), page);
                case PageLayouts.Search:
                    // Non-empty keywords are kept as a lowercased, semicolon-separated history. Up
                    // to two earlier copies are removed, the keyword is appended and only the last
                    // 20 are kept. For example, history "a;b;c" plus search "B" gives k = "b",
                    // list [a,c] after removal, and "a;c;b" after appending.
                    if (page?.Page is SearchPageLayoutInfo sp &&
                        !string.IsNullOrWhiteSpace(sp.Keyword))
                    {
                        var k = sp.Keyword.ToLowerInvariant();
                        var ac = DataService.GetSettingsString("actions", "search")
                            ?.Split(';', StringSplitOptions.RemoveEmptyEntries)
                            ?.ToList() ?? new List<string>();
                        if (ac.Remove(k))
                            ac.Remove(k);
                        ac.Add(k);
                        DataService.SetSettings(
                            "actions", "search",
                            string.Join(';', ac.TakeLast(20)));
                    }

                    return this.Navigate(typeof(SearchPage), page);
                case PageLayouts.Player:
                    // Set after the earlier clear, so this player becomes the one offered in the
                    // tip once it is left.
                    this.playerBag = page;
                    return this.Navigate(typeof(XPlayerPage), page);
                case PageLayouts.Web:
                    return this.Navigate(typeof(WebViewPage), page);
                case PageLayouts.Account:
                    return this.Navigate(typeof(AccountPage), page);
                case PageLayouts.Settings:
                    return this.Navigate(typeof(SettingsPage), page);
            }

            // Kinds without a case, and the reused card page, report false.
            return false;
        }

        /// <summary>
        /// 显示播放记录。
        /// </summary>
        /// <param name="bag">要显示的页面包。</param>
        /// <param name="showLonger">是否显示更久的时间。</param>
        /// <returns>是否显示。</returns>
        private async Task<bool> ShowPlayRecordAsync(
            PageBag? bag, bool showLonger = false)
        {
            // A null or non-player bag closes any tip and shows nothing.
            if (bag == null || bag.Kind != PageLayouts.Player)
            {
                this.ClosePlayRecord();
                return false;
            }
            var k = bag.Data.TryGetStringValue("title");
            // With no title, or with nav.disableRecord set to true, the method returns false and
            // leaves the current tip as it is.
            if (string.IsNullOrWhiteSpace(k) ||
                bag.Data.TryGetObjectValue("nav")
                        ?.TryGetBooleanValue("disableRecord") == true)
            {
                return false;
            }
            this.PlayRecordTip.Tag = bag;
            this.PlayRecordTip.Message = k;
            this.PlayRecordTip.IsOpen = true;
            // The stored recent record is cleared once shown, so the startup overload will not
            // offer it again.
            DataService.SetSettings("player", "recent", null);

            // Shows the tip for 10 or 6 seconds. It is closed only if it still carries this bag,
            // so a tip opened meanwhile for another bag stays open.
            await Task.Delay(showLonger ? 10000 : 6000);
            if (this.PlayRecordTip.Tag == bag)
                this.ClosePlayRecord();
            return true;
        }

        /// <summary>
        /// 显示播放记录。
        /// </summary>
        /// <param name="delay">延迟的时间。</param>
        /// <param name="showLonger">是否显示更久的时间。</param>
        /// <returns>是否显示。</returns>
        private async Task<bool> ShowPlayRecordAsync(
            TimeSpan delay, bool showLonger = false)
        {
            // Startup variant. After the delay it gives up if a tip is already open or tagged.
            await Task.Delay(delay);
            if (this.PlayRecordTip.IsOpen || this.PlayRecordTip.Tag != null)
                return false;
            var s = DataService.GetSettingsString("player", "recent");
            if (string.IsNullOrWhiteSpace(s))
                return false;
            // The stored value has the form "<player argument>;;<title>". A result of i < 1
            // rejects a missing separator or an empty first part. For example, "abc;;Movie" gives
            // i = 3, layout argument "abc" and title "Movie".
            var i = s.IndexOf(";;");
            if (i < 1) return false;
            var page = new PageBag(new PlayerPageLayoutInfo(s[..i]));
            page.Data.SetValue("title", s[(i + 2)..]);
            return await this.ShowPlayRecordAsync(page, showLonger);
        }

        /// <summary>
        /// 关闭播放记录。
        /// </summary>
        private void ClosePlayRecord()
        {
            // Tag is cleared so any pending timer in ShowPlayRecordAsync sees a mismatch and
            // leaves later tips alone.
            this.PlayRecordTip.Tag = null;
            this.PlayRecordTip.Message = null;
            this.PlayRecordTip.IsOpen = false;
        }

        /// <summary>
        /// The navigation stack is disabled, so the frame keeps no back history. Back is driven
        /// only by currentBag and previousBag.
        /// </summary>
        private bool Navigate(Type sourcePageType, object parameter)
        {
            return this.ContentFrame.NavigateToType(
                sourcePageType, parameter,
                new FrameNavigationOptions { IsNavigationStackEnabled = false });
        }

        /// <summary>
        /// 导航到指定的页面。
        /// </summary>
        /// <param name="channel">要导航的栏目。</param>
        /// <param name="page">要导航的页面，为空则使用栏目默认。</param>
        /// <param name="data">要传递的参数。</param>
        /// <param name="callback">要调用的回调，可以传递自定义的页面参数。</param>
        /// <returns>是否成功导航。</returns>
        public bool Navigate(ChannelInfo? channel,
            PageLayoutInfo? page = null, JsonObjectNode? data = null,
            Action<PageBag>? callback = null)
        {
            // Returns false when all three arguments are null. Without an explicit page, the
            // channel's first page is used. The callback can adjust the bag before it is
            // navigated.
            if (channel == null && page == null && data == null) return false;
            var b = new PageBag(channel, page ?? channel?.Pages?.FirstOrDefault(), data);
            callback?.Invoke(b);
            return this.Navigate(b);
        }

        /// <summary>
        /// 导航到指定的页面。
        /// </summary>
        /// <param name="page">要导航的页面。</param>
        /// <param name="data">要传递的参数。</param>
        /// <returns>是否成功导航。</returns>
        public bool Navigate(PageLayoutInfo page, JsonObjectNode? data = null)
        {
            // The bag has no channel, so this page never becomes previousBag.
            return this.Navigate(new PageBag(null, page, data));
        }

        /// <summary>
        /// 导航到指定的页面。
        /// </summary>
        /// <param name="page">要导航的页面。</param>
        /// <param name="callback">要调用的回调，可以传递自定义的页面参数。</param>
        /// <returns>是否成功导航。</returns>
        public bool Navigate(PageLayoutInfo page, Action<PageBag>? callback)
        {
            // Bag built from the layout alone, then handed to the callback before navigation.
            var b = new PageBag(page);
            callback?.Invoke(b);
            return this.Navigate(b);
        }

        /// <summary>
        /// 获取菜单栏是否可见。
        /// </summary>
        /// <param name="original">是否返回原始值。</param>
        /// <returns>是否可见。</returns>
        public bool GetMenuVisibility(bool original = false)
        {
            // With original set, returns the stored choice. Otherwise it reports whether the
            // actual column is wider than 10 pixels.
            return original ? this.expandMenu : this.MenuColumn.Width.Value > 10;
        }

        /// <summary>
        /// 切换菜单栏的显示。
        /// </summary>
        /// <param name="open">是否打开。</param>
        /// <param name="program">是否是程序调用。</param>
        public void ToggleMenuVisibility(bool? open = null, bool program = false)
        {
            // With no explicit value, a column narrower than 10 pixels is opened and any other is
            // closed.
            this.SetMenuVisibility(open ?? this.MenuColumn.Width.Value < 10, program);
        }

        /// <summary>
        /// 设置菜单栏的显示。
        /// </summary>
        /// <param name="open">是否打开。</param>
        /// <param name="program">是否是程序调用。</param>
        public void SetMenuVisibility(bool? open = null, bool program = false)
        {
            // Null leaves the layout untouched; ContentFrame_Navigating uses this for web pages.
            if (open == null) return;
            // Calls flagged as program calls change the layout but keep the stored choice.
            if (!program) this.expandMenu = open.Value;
            if (open.Value)
            {
                this.MenuColumn.Width = new GridLength(MenuWidth, GridUnitType.Pixel);
                this.ContentTitleBar.Visibility = Visibility.Visible;
                this.Logo.Height = 50;
                this.Logo.Margin = new Thickness(15);
            }
            else
            {
                // Closed layout: the column collapses, the content title bar hides, and the logo
                // shrinks and moves with a fixed offset.
                this.MenuColumn.Width = new GridLength(0, GridUnitType.Pixel);
                this.ContentTitleBar.Visibility = Visibility.Collapsed;
                this.Logo.Height = 24;
                this.Logo.Margin = new Thickness(90, 25, 0, 0);
            }
        }

        /// <summary>
        /// 更新用户信息。
        /// </summary>
        public void UpdateUserInfo()
        {
            // Without a user, both the name and the picture source are null. The picture is
            // cleared whenever no URI is produced.
            var (name, ico) = (LocalStaticInfo.User?.Nickname,
                PageController.TryCreateUri(LocalStaticInfo.User?.Avatar));
            this.PersonPic.DisplayName = name;
            ToolTipService.SetToolTip(this.PersonPic, name);
            this.PersonPic.ProfilePicture = ico == null ? null : new BitmapImage
            {
                UriSource = ico
            };
        }

        /// <summary>
        /// 返回。
        /// </summary>
        public void Back()
        {
            // Any full-screen mode is left first. The branches below then pick the target from the
            // current channel and page.
            var currBag = this.currentBag;
            var prevBag = this.previousBag;
            var ch = currBag?.Channel;
            if (PageController.GetFullScreenMode())
                PageController.SetFullScreenMode(false);
            if (ch == null)
            {
                // Without a current channel, goes back to the previous page if its channel id is
                // positive, otherwise to Home.
                if (prevBag?.Channel is ChannelInfo pch && pch.Id > 0)
                    this.Navigate(prevBag);
                else
                    this.Navigate(Channels.Home);
            }
            else if (ch == Channels.Home &&
                currBag.Page == ch.GetPageLayoutInfo())
            {
                // On Home's default layout, goes back to the previous page. If there is none,
                // Navigate(null) returns false and nothing happens.
                this.Navigate(prevBag);
            }
            else if (currBag.Page == null)
            {
                this.Navigate(Channels.Home);
            }
            else if (ch == Channels.Settings &&
                ch.Id != prevBag?.Channel?.Id && prevBag?.Channel != null)
            {
                this.Navigate(prevBag);
            }
            else if (ch == Channels.Search)
            {
                // Search returns only to a card or library page, otherwise to Home.
                if (prevBag != null && (prevBag?.Kind == PageLayouts.Cards ||
                    prevBag?.Kind == PageLayouts.Library))
                    this.Navigate(prevBag);
                else
                    this.Navigate(Channels.Home);
            }
            else
            {
                // Other channels first go back to the channel's default layout. If that layout is
                // already shown, they go to Home. For example, a channel's second page leads to
                // its first page, and its first page leads to Home.
                var h = Channels.Get(ch.Id);
                this.Navigate(h?.GetPageLayoutInfo() == currBag.Page ?
                    Channels.Home : h);
            }
        }

        /// <summary>
        /// 设置标题。
        /// </summary>
        /// <param name="value">要设置的标题。</param>
        public void SetTitle(string? value)
        {
            // Produces "value - app name", or the app name alone when the value is blank.
            this.Title = string.IsNullOrWhiteSpace(value) ? InternalResource.AppName : $"{value} - {InternalResource.AppName}";
        }

        /// <summary>
        /// 打开弹出层。
        /// </summary>
        /// <param name="title">弹出层的标题。</param>
        /// <param name="element">弹出层元素。</param>
        /// <param name="onClose">关闭时要执行的操作。</param>
        public void Popup(string? title, FrameworkElement? element, Action? onClose)
        {
            // Switching to a different element first runs the close action of a visible old popup,
            // so each onClose runs when its content is replaced. The same element only updates the
            // title and action. A null element hides the cover.
            var o = this.CoverContentElement.Child;
            if (element != o)
            {
                if (o != null && this.CoverElement.Visibility == Visibility.Visible &&
                    this.CoverCloseButton.Tag is Action cc)
                    cc();
                this.CoverContentElement.Child = element;
            }
            this.CoverTitleElement.Text = title;
            this.CoverCloseButton.Tag = onClose;
            this.CoverElement.Visibility = element == null ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// 指定的弹出层内容是否匹配。
        /// </summary>
        /// <typeparam name="T">元素类型。</typeparam>
        /// <returns>是否匹配。</returns>
        public bool IsPopupContent<T>() where T : FrameworkElement
        {
            // True when the cover currently holds an element of type T.
            return this.CoverContentElement.Child is T;
        }

        /// <summary>
        /// 指定的弹出层内容是否匹配。
        /// </summary>
        /// <param name="element">要比较的元素。</param>
        /// <returns>是否匹配。</returns>
        public bool IsPopupContent(FrameworkElement? element)
        {
            return this.CoverContentElement.Child == element;
        }

        /// <summary>
        /// 设置是否全屏。
        /// </summary>
        /// <param name="value">传入 <c>true</c> 表示进入全屏，否则为往常显示。</param>
        internal void SetFullScreenMode(bool value)
        {
            // The menu is closed in full screen. The call is not flagged as a program call, so
            // this value is also stored as the menu choice.
            this.SetMenuVisibility(!value && this.expandMenu);
            this.ContentFrame.Margin = value ?
                fullscreenMargin : PageController.ZeroThickness;
            // The chained assignment gives the search box and the menu button the same visibility,
            // and that value is reused for the avatar button. The back button is dimmed rather
            // than hidden.
            var v = (this.SearchBox.Visibility =
                this.MenuButton.Visibility = value ?
                Visibility.Collapsed : Visibility.Visible);
            this.PersonPicButton.Visibility = v;
            this.BackButton.Opacity = value ? 0.4 : 1;
        }

        /// <summary>
        /// 显示搜索建议。
        /// </summary>
        /// <param name="clear">是否清除当前的搜索文本。</param>
        /// <returns>一个任务。</returns>
        internal async Task ShowSearchSuggestionAsync(bool clear = false)
        {
            // Passing no event args takes the user-input path, so an empty box lists the search
            // history.
            if (clear) this.SearchBox.Text = null;
            await OnAutoSuggestBoxTextChangedAsync(this.SearchBox);
            this.SearchBox.IsSuggestionListOpen = true;
        }

        /// <summary>
        /// 窗口初始化。
        /// </summary>
        private async Task InitWindowAsync()
        {
            // Data init starts without being awaited and is awaited later in InitWalkAsync. A
            // placeholder menu item shows while user info loads.
            var dataTask = DataService.InitAsync();
            this.MenuView.Items.Clear();
            this.MenuView.Items.Add(new ListViewItem
            {
                Content = InternalResource.InitDesc
            });
            await LocalStaticInfo.LoadAsync();
            this.UpdateUserInfo();
            // With neither a device id nor a user, the login popup comes first and the walk runs
            // from its callback. The second callback sets IsPassportListened on the login control.
            if (LocalStaticInfo.DeviceId == null && LocalStaticInfo.User == null)
            {
                LoginControl.Popup(
                    () => this.InitWalkAsync(dataTask),
                    c => c.IsPassportListened = true);
            }
            else
            {
                this.InitWalkAsync(dataTask);
                // Started without awaiting, with a 30-second span.
                PageController.PingAsync(TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>
        /// 窗口初始化。
        /// </summary>
        /// <param name="task">数据服务初始化任务。</param>
        /// <returns>一个任务。</returns>
        private async Task InitWalkAsync(Task task)
        {
            // 更新设备指纹
            UpdateDeviceFingerprint(true);

            // Channels are loaded only after data init has finished, and then the placeholder menu
            // is replaced.
            await task;
            Channels.LoadChannels();
            this.MenuView.Items.Clear();
            foreach (var item in Channels.Select(this.CreateListViewItem))
                this.MenuView.Items.Add(item);

            DataService.NotifyWnsAsync();
            ToolTipService.SetToolTip(this.BackButton, InternalResource.Back);
            ToolTipService.SetToolTip(this.MenuButton, InternalResource.Menu);

            // 默认选中首页或命令行调用。
            if (this.MenuView.Items.Count < 1 ||
                this.MenuView.SelectedIndex >= 0)
            {
                return;
            }
            string? s;

            // Arguments from PageController come first. When they are empty, the process command
            // line without its first entry is joined with spaces. The listed exceptions leave v as
            // it was.
            var v = PageController.Arguments?.Trim();
            try
            {
                if (string.IsNullOrEmpty(v) &&
                    Environment.GetCommandLineArgs().Skip(1).ToList() is List<string> pa &&
                    pa.Count > 0)
                {
                    v = string.Join(' ', pa);
                }
            }
            catch (NotSupportedException) { }
            catch (UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
            catch (System.Runtime.InteropServices.ExternalException) { }

            if (!string.IsNullOrWhiteSpace(v))
            {
                // Routing waits 100 ms first.
                await Task.Delay(100);
                // The four custom scheme prefixes go straight to the player.
                if (v.StartsWith("qips:") || v.StartsWith("qisu:") ||
                    v.StartsWith("sylevo:") || v.StartsWith("qiyi:"))
                {
                    PageController.PlayTo(v);
                    return;
                }
                // An http or https URI opens a web page. If the URI does not parse, the text falls
                // through to command parsing.
                if (v.StartsWith("https:") || v.StartsWith("http:"))
                {
                    var u = PageController.TryCreateUri(v);
                    if (u != null)
                    {
                        PageController.Navigate(new WebPageLayoutInfo(u));
                        return;
                    }
                }
                // Words are split on spaces and tabs, and the first word is the command, compared
                // case-insensitively. For example, "c tv" opens Channels.Get(2) and "channel 5"
                // opens Channels.Get(5). A negative number or an unknown name falls through to the
                // default selection.
                var a = v.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (a.Length > 0)
                {
                    switch (a[0].Trim().ToLowerInvariant())
                    {
                        case "channel":
                        case "c":
                            if (a.Length < 2) break;
                            s = a[1]?.Trim()?.ToLowerInvariant();
                            if (!int.TryParse(s, out var i))
                            {
                                switch (s)
                                {
                                    case "home":
                                        PageController.Navigate(Channels.Home);
                                        return;
                                    case "movies":
                                    case "films":
                                        PageController.Navigate(Channels.Get(1));
                                        return;
                                    case "tv":
                                    case "series":
                                        PageController.Navigate(Channels.Get(2));
                                        return;
                                    case "documentary":
                                        PageController.Navigate(Channels.Get(3));
                                        return;
                                    case "animes":
                                        PageController.Navigate(Channels.Get(4));
                                        return;
                                    case "variety":
                                        PageController.Navigate(Channels.Get(6));
                                        return;
                                }
                            }
                            else if (i >= 0)
                            {
                                PageController.Navigate(Channels.Get(i));
                                return;
                            }
                            break;
                        case "video":
                        case "v":
                            if (a.Length < 2) break;
                            PageController.PlayTo(a[1]);
                            return;
                        // A non-blank second word is passed with the account channel id. Otherwise
                        // the account channel alone is opened.
                        case "account":
                            var ac = Channels.Account;
                            if (a.Length < 2 || ac == null || string.IsNullOrWhiteSpace(a[1]))
                                PageController.Navigate(ac);
                            else
                                PageController.Navigate(ac.Id, a[1]);
                            return;
                        case "search":
                        case "q":
                            var sc = Channels.Search;
                            // Search needs a keyword; without one it falls through to the default
                            // selection.
                            if (sc != null && a.Length >= 2 && !string.IsNullOrWhiteSpace(a[1]))
                            {
                                PageController.Navigate(sc.Id, a[1]);
                                return;
                            }
                            break;
                        case "settings":
                            var st = Channels.Settings;
                            if (a.Length < 2 || st == null || string.IsNullOrWhiteSpace(a[1]))
                                PageController.Navigate(st);
                            else
                                PageController.Navigate(st.Id, a[1]);
                            return;
                    }
                }
            }

            // Selecting the first item raises ListView_SelectionChanged, which navigates. The
            // stored play record is then offered after 1.6 s with the longer display time.
            this.MenuView.SelectedIndex = 0;
            this.ShowPlayRecordAsync(TimeSpan.FromMilliseconds(1600), true);
        }

        /// <summary>
        /// 创建一个列表项。
        /// </summary>
        /// <param name="channel">要使用的频道信息。</param>
        /// <returns>列表项。</returns>
        private ListViewItem? CreateListViewItem(ChannelInfo? channel)
        {
            // A null channel yields no item. Tag holds the channel so the selection handlers and
            // Navigate can match items to channels.
            if (channel == null) return null;
            return new ListViewItem
            {
                Content = channel.Name,
                Tag = channel
            };
        }

        private void NavigationView_SelectionChanged(
            NavigationView sender, NavigationViewSelectionChangedEventArgs args)
        {
            // 不要同时处理两者。
            if (this.skipMenuChange) return;
            // Tag may be a ChannelInfo, an int or a numeric string. Ids of zero or below, and
            // unparsable tags, give no channel.
            var nvi = args.SelectedItem as NavigationViewItem;
            var ch = (nvi?.Tag as ChannelInfo);
            if (ch == null && nvi != null)
            {
                int i;
                if (nvi.Tag is int n) i = n;
                else if (nvi.Tag is not string s || !int.TryParse(s, out i)) i = 0;
                if (i > 0) ch = Channels.Get(i, false);
            }
            PageLayoutInfo? page = ch?.Pages?.FirstOrDefault();
            this.Navigate(page);
        }

        private void ListView_SelectionChanged(
            object sender, SelectionChangedEventArgs e)
        {
            // 不要同时处理两者。
            if (this.skipMenuChange) return;
            // Tag may be a PageBag, a PageLayoutInfo, a ChannelInfo, an int or a numeric string.
            // It is resolved to a bag, and a bag without a layout is ignored.
            if (e.AddedItems?.FirstOrDefault() is not ListViewItem nvi)
                return;
            var page = nvi.Tag as PageBag;
            if (page == null)
            {
                if (nvi.Tag is PageLayoutInfo pl)
                {
                    page = new PageBag(pl);
                }
                else
                {
                    var ch = nvi.Tag as ChannelInfo;
                    if (ch == null)
                    {
                        int i;
                        if (nvi.Tag is int n) i = n;
                        else if (nvi.Tag is not string s ||
                            !int.TryParse(s, out i))
                        {
                            i = 0;
                        }
                        if (i > 0) ch = Channels.Get(i, false);
                    }
                    page = ch?.GetPage(0);
                }
            }
            if (page?.Page == null)
                return;
            // Clears the bottom menu so only one menu shows a selection.
            this.BottomMenuView.SelectedIndex = -1;
            this.Navigate(page);
        }

        private void BottomMenuView_SelectionChanged(
            object sender, SelectionChangedEventArgs e)
        {
            // Bottom items carry "account" or "settings" tags. The channel menu is cleared before
            // navigating.
            if (e.AddedItems?.FirstOrDefault() is not ListViewItem nvi)
                return;
            this.MenuView.SelectedIndex = -1;
            var act = nvi.Tag as string;
            if (string.IsNullOrEmpty(act)) return;
            switch (act)
            {
                case "account":
                    this.Navigate(Channels.Account);
                    break;
                case "settings":
                    this.Navigate(Channels.Settings);
                    break;
            }
        }

        private void AutoSuggestBox_TextChanged(
            AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
        {
            OnAutoSuggestBoxTextChangedAsync(sender, args);
        }

        /// <summary>
        /// Runs for user input, or when args are null as in ShowSearchSuggestionAsync.
        /// </summary>
        private static async Task<IList<string>?> OnAutoSuggestBoxTextChangedAsync(
            AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs? args = null)
        {
            IList<string>? items = null;
            if (args == null || args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
            {
                var source = sender.ItemsSource;
                if (string.IsNullOrWhiteSpace(sender.Text))
                {
                    // Empty text shows the stored history, newest first. When there is no history,
                    // the items source is left unchanged and null is returned.
                    if (DataService.GetSettingsString("actions", "search")?.Split(
                        ';', StringSplitOptions.RemoveEmptyEntries) is { } a &&
                        a.Length > 0)
                    {
                        items = a.Reverse().ToList();
                        sender.ItemsSource = items;
                    }
                    return items;
                }

                // Suggestions are the name values in data.keyWordData.
                var o = await DataService.GetSearchSuggestionAsync(sender.Text);
                var s = o?.TryGetObjectValue("data")
                    ?.TryGetArrayValue("keyWordData")
                    ?.OfType<JsonObjectNode>();
                if (s == null) return items;
                items = s.Select(ele => ele.TryGetStringValue("name")).ToList();
                if (items == null) return items;
                // Applied only if the items source has not changed during the await, so another
                // call's list is not overwritten.
                if (sender.ItemsSource != source) return items;
                sender.ItemsSource = items;
            }
            return items;
        }

        /// <summary>
        /// 更新设备指纹。
        /// </summary>
        /// <param name="skipIfExisted">如果已存在将跳过。</param>
        /// <returns>一个任务。</returns>
        private static async Task<string?> UpdateDeviceFingerprint(
            bool skipIfExisted = false)
        {
            // With skipIfExisted set, an existing fingerprint is returned without renewal.
            if (skipIfExisted && !string.IsNullOrWhiteSpace(
                    LocalStaticInfo.DeviceFingerprint))
            {
                return LocalStaticInfo.DeviceFingerprint;
            }
            var df = await DeviceFingerprint.Renew(
                LocalStaticInfo.DeviceFingerprint,
                LocalStaticInfo.Version);
            // The stored fingerprint is kept when the renewal gives an empty or already expired
            // value. It is also kept when skipIfExisted is set and a fingerprint appeared while
            // the renewal ran.
            if (string.IsNullOrWhiteSpace(df.Value) ||
                df.Expiration <= DateTime.Now ||
                skipIfExisted && !string.IsNullOrWhiteSpace(
                    LocalStaticInfo.DeviceFingerprint))
            {
                return LocalStaticInfo.DeviceFingerprint;
            }
            var v = df.Value;
            LocalStaticInfo.DeviceFingerprint = v;
            return v;
        }

        private void AutoSuggestBox_SuggestionChosen(
            AutoSuggestBox sender, AutoSuggestBoxSuggestionChosenEventArgs args)
        {
        }

        private void AutoSuggestBox_QuerySubmitted(
            AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            var s = args.QueryText;
            // A non-empty query opens the search channel. Navigate records the keyword in the
            // history.
            if (string.IsNullOrEmpty(s)) return;
            this.Navigate(Channels.Search, new SearchPageLayoutInfo(s));
        }

        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            this.Back();
        }

        private void MenuButton_Click(object sender, RoutedEventArgs e)
        {
            this.ToggleMenuVisibility();
        }

        private void ContentFrame_Navigating(
            object sender, NavigatingCancelEventArgs e)
        {
            // Most pages open the menu, web pages leave it unchanged, and player pages close it.
            // The call is not flagged as a program call, so the value is also stored as the menu
            // choice.
            if (e.Parameter is not PageBag page || page.Page == null)
                return;
            bool? b = true;
            switch (page.Page.Kind)
            {
                case PageLayouts.Web:
                    b = null;
                    break;
                case PageLayouts.Player:
                    b = false;
                    break;
            }
            this.SetMenuVisibility(b);
        }

        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Widths below 500 count as narrow. The menu then collapses as a program call and the
            // logo hides. The search box is 150 wide below 660, otherwise 280. For example, width
            // 600 keeps the stored menu choice and gives a 150 search box.
            var w = this.Content.ActualSize.X;
            var xs = w < 500;
            var b1 = this.GetMenuVisibility();
            var b2 = !xs && this.expandMenu;
            if (b1 != b2) this.SetMenuVisibility(b2, true);
            this.Logo.Visibility = xs ? Visibility.Collapsed : Visibility.Visible;
            var sw = w < 660 ? 150 : 280;
            if (this.SearchBox.Width != sw)
                this.SearchBox.Width = sw;
        }

        private void PersonPic_Click(object sender, RoutedEventArgs e)
        {
            this.Navigate(Channels.Account);
        }

        private void CoverCloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The action is taken and Tag cleared before Popup(null, ...), so Popup does not run
            // it itself. It then runs exactly once after the cover hides.
            var op = this.CoverCloseButton.Tag as Action;
            this.CoverCloseButton.Tag = null;
            this.Popup(null, null, null);
            op?.Invoke();
        }

        private void PlayRecordButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the tip, then reopens the player page it carried.
            if (this.PlayRecordTip.Tag is not PageBag bag) return;
            this.ClosePlayRecord();
            this.Navigate(bag);
        }
    }
}
