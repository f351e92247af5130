/*
 * Shows the signed-in user's account center: a header with name, avatar, pendant and badge, plus a
 * result list filled from history, favorites or followed feeds. Navigation reads an optional
 * PageBag "key" to choose the menu item, refreshes the header, and replays any cached history
 * tiles. Menu and filter-tab selection handlers start one of three async loaders, which fetch JSON
 * through DataService and turn records into tiles. The loaders share the `loading` Guid. Each
 * loader stamps a new value and, after awaiting, skips adding records once a newer load has
 * replaced it. History loads for channel 0 also copy their records into a static list that later
 * navigations replay.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;

using SYLEVO.Account;
using SYLEVO.Data;
using Trivial.Text;
using Trivial.Net;
using Trivial.UI;

namespace SYLEVO.UI;

/// <summary>
/// 个人中心页
/// </summary>
public sealed partial class AccountPage : Page
{
    private const string pageUrl = "https://www.sylevo.com/u/record";

    /// <summary>
    /// Static, so it is shared by every page instance and survives navigation; it stays null until
    /// a history load first fetches data, and is filled only when AddHistoryRecords is called with
    /// record set.
    /// </summary>
    private static List<JsonObjectNode> history;
    private PageBag pageInfo;
    /// <summary>
    /// Token of the most recent load; compared after each await so that a slower, superseded
    /// request stops before adding its tiles.
    /// </summary>
    private Guid loading = Guid.Empty;

    public AccountPage()
    {
        this.InitializeComponent();
    }

    protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
    {
        base.OnNavigatingFrom(e);
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // Null when the parameter is not a PageBag; every later use goes through null-conditional
        // access.
        pageInfo = e.Parameter as PageBag;
        if (pageInfo?.GetPage<PageLayoutInfo>() == null)
        {
            if (Channels.Account?.GetPageLayoutInfo(0) == null)
            {
                _ = new PageLayoutInfo(PageLayouts.Account);
            }
        }

        PageController.SetTitle(InternalResource.AccountCenter);
        // Passing true refreshes only the header; the menu selection set below starts the data
        // load through NavigationView_SelectionChanged.
        UpdateUserInfo(true);
        ResultPanel.Items.Clear();
        if (LocalStaticInfo.HasSignedIn)
        {
            // The key is trimmed and compared case-insensitively: "login" opens the login popup
            // and returns before history replay, "favor" and "followed" pick the second and third
            // menu items, and anything else picks the first.
            var key = pageInfo?.Data?.TryGetStringValue("key")?.Trim();
            if (!string.IsNullOrEmpty(key))
            {
                switch (key.ToLowerInvariant())
                {
                    case "login":
                        _ = LoginControl.Popup(UpdateUserInfo);
                        return;
                    case "favor":
                        // Skip(1).FirstOrDefault yields null when the menu has fewer than two
                        // items, which clears the selection instead of throwing.
                        this.NavigationElement.SelectedItem = this.NavigationElement.MenuItems.Skip(1).FirstOrDefault();
                        return;
                    case "followed":
                        this.NavigationElement.SelectedItem = this.NavigationElement.MenuItems.Skip(2).FirstOrDefault();
                        return;
                    default:
                        this.NavigationElement.SelectedItem = this.NavigationElement.MenuItems.FirstOrDefault();
                        break;
                }
            }
            else
            {
                this.NavigationElement.SelectedItem = this.NavigationElement.MenuItems.FirstOrDefault();
            }
        }
        else
        {
            // Not signed in: the popup gets UpdateUserInfo as its callback, and the first menu
            // item is still selected behind it.
            _ = LoginControl.Popup(UpdateUserInfo);
            this.NavigationElement.SelectedItem = this.NavigationElement.MenuItems.FirstOrDefault();
        }

        // Replays records cached by an earlier history load; without a completed load there is
        // nothing to show.
        if (history == null)
        {
            return;
        }

        var style = VisualUtilities.TryGetResource<Style>("WideTileItem");
        foreach (var item in history)
        {
            var tile = CreateTile(item, style);
            if (tile != null)
            {
                ResultPanel.Items.Add(tile);
            }
        }
    }

    /// <summary>
    /// Parameterless form handed to the login popup as a callback; it passes false, so a successful
    /// sign-in also reloads the list.
    /// </summary>
    private void UpdateUserInfo()
        => UpdateUserInfo(false);

    /// <summary>
    /// Refreshes the header from LocalStaticInfo; unless ignoreUpdateData is true it also makes
    /// sure the history view gets reloaded.
    /// </summary>
    private void UpdateUserInfo(bool ignoreUpdateData)
    {
        var user = LocalStaticInfo.User;
        // Signed-out path: clears every header image and name and returns the filter to its first
        // tab before returning.
        if (user?.HasSignedIn != true)
        {
            LogoutButton.Visibility = Visibility.Collapsed;
            LoginButton.Visibility = Visibility.Visible;
            PersonName.Text = InternalResource.NotLoggedIn;
            PersonPic.DisplayName = null;
            PersonPic.ProfilePicture = null;
            PicDress.Source = null;
            PicBadge.Source = null;
            if (FilterPanel.SelectedIndex != 0)
            {
                FilterPanel.SelectedIndex = 0;
            }

            return;
        }

        // Selecting a different menu item or tab lets their selection handlers start the load;
        // when both are already in place no change event fires, so history is loaded directly.
        if (!ignoreUpdateData)
        {
            var item = this.NavigationElement.MenuItems?.FirstOrDefault();
            if (this.NavigationElement.SelectedItem != item)
            {
                this.NavigationElement.SelectedItem = item;
            }
            else if (FilterPanel.SelectedIndex != 0)
            {
                FilterPanel.SelectedIndex = 0;
            }
            else
            {
                _ = LoadHistoryDataAsync(0);
            }
        }

        PersonName.Text = user.Nickname;
        PersonPic.DisplayName = user.Nickname;
        // Each picture is built only from a URI that could be created; a null URI clears the image
        // rather than keeping a stale one.
        var uri = PageController.TryCreateUri(user.Avatar);
        PersonPic.ProfilePicture = uri == null ? null : new BitmapImage { UriSource = uri };
        uri = LocalStaticInfo.Pendant?.Uri;
        PicDress.Source = uri == null ? null : new BitmapImage { UriSource = uri };
        uri = PageController.TryCreateUri(LocalStaticInfo.Vip?.BadgeUrl);
        PicBadge.Source = uri == null ? null : new BitmapImage { UriSource = uri };
        LoginButton.Visibility = Visibility.Collapsed;
        LogoutButton.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// 加载播放历史
    /// </summary>
    /// <param name="channelId">频道</param>
    private async Task LoadHistoryDataAsync(int channelId)
    {
        JsonObjectNode json = null;
        // A fresh token per call; later checks against `loading` detect that another load has
        // started since.
        var id = Guid.NewGuid();
        this.loading = id;
        this.ResultPanel.Items.Clear();
        // Any of the caught exceptions leaves json null, which shows the empty text below.
        try
        {
            json = await DataService.GetHistoryAsync(channelId);
        }
        catch (JsonException)
        {
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (ArgumentException)
        {
        }

        this.ProgressElement.IsActive = false;
        if (json == null)
        {
            AddEmptyTextBlock();
            return;
        }

        // The static cache is reset on every successful fetch, so only records recorded from this
        // load remain.
        AccountPage.history = new List<JsonObjectNode>();
        if (this.loading != id)
        {
            return;
        }

        // Channels 1 to 19 get the vertical tile style; only channel 0 records into the cache and
        // goes on to a second request. For example, channel 5 adds its tiles and returns here, and
        // channel 0 returns only if no tile was added.
        if (AddHistoryRecords(json, channelId > 0 && channelId < 20, channelId == 0) < 1 || channelId != 0)
        {
            return;
        }

        this.FilterPanel.SelectedIndex = 0;
        // After a 2.8-second pause a second history request with an extra argument of 1 is made;
        // the token is checked after the delay and after the fetch so a newer load cancels this
        // append.
        await Task.Delay(2800);
        if (this.loading != id)
        {
            return;
        }

        try
        {
            json = await DataService.GetHistoryAsync(0, 1);
        }
        catch (JsonException)
        {
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (ArgumentException)
        {
        }

        if (this.loading != id)
        {
            return;
        }

        // Appends to the first page's tiles; a failed fetch leaves json null, and
        // AddHistoryRecords adds the empty text only when the panel is still empty.
        _ = AddHistoryRecords(json, false, channelId == 0);
    }

    private void AddEmptyTextBlock()
    {
        ResultPanel.Items.Add(new TextBlock { Text = InternalResource.Empty, Margin = new Thickness(20) });
    }

    /// <summary>
    /// Returns how many tiles were added. isVertical picks the tile style and record copies the raw
    /// records into the static cache.
    /// </summary>
    private int AddHistoryRecords(JsonObjectNode json, bool isVertical = false, bool record = false)
    {
        if (json == null)
        {
            if (this.ResultPanel.Items.Count < 1)
            {
                AddEmptyTextBlock();
            }

            return 0;
        }

        // Accepts two shapes: "data" as an array of records, or "data" as an object holding a
        // "records" array; entries that are not objects are dropped by OfType.
        var list = json.GetValueKind("data", false) != System.Text.Json.JsonValueKind.Array
            ? json.TryGetObjectValue("data")?.TryGetArrayValue("records")?.OfType<JsonObjectNode>()?.ToList()
            : json.TryGetArrayValue("data")?.OfType<JsonObjectNode>()?.ToList();
        if (list == null || list.Count < 1)
        {
            // The empty text is added only to an empty panel, so an empty second page does not
            // append it below existing tiles.
            if (this.ResultPanel.Items.Count < 1)
            {
                AddEmptyTextBlock();
            }

            return 0;
        }

        var style = VisualUtilities.TryGetResource<Style>(isVertical ? "DefaultTileItem" : "WideTileItem");
        int c = 0;
        foreach (var item in list)
        {
            var tile = CreateTile(item, style);
            if (tile == null)
            {
                continue;
            }

            c++;
            this.ResultPanel.Items.Add(tile);
        }

        // c counts only records that produced a tile, since CreateTile returns null for records
        // without a title.
        if (c == 0 && this.ResultPanel.Items.Count < 1)
        {
            AddEmptyTextBlock();
        }

        // Every record in the list is cached, including those without a tile; replay in
        // OnNavigatedTo filters them again through CreateTile.
        if (record && AccountPage.history != null)
        {
            foreach (var item in list)
            {
                AccountPage.history.Add(item);
            }
        }

        return c;
    }

    private void ResultPanel_ContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs args)
    {
        (args.Item as TileCollection)?.UsePrepareImageUri();
    }

    /// <summary>
    /// Builds a clickable tile from one record, or returns null when neither "title" nor
    /// "display_name" has text. Tag keeps the record for TileClick.
    /// </summary>
    public static TileItem CreateTile(JsonObjectNode json, Style style = null)
    {
        var title = json?.TryGetStringValue("title") ?? json?.TryGetStringValue("display_name");
        TileItem element = null;
        if (string.IsNullOrWhiteSpace(title))
        {
            return null;
        }

        try
        {
            var desc = json.TryGetStringValue("description") ?? json.TryGetStringValue("desc") ?? json.TryGetStringValue("subTitle");
            // When the description is missing or just repeats the title, watch progress replaces
            // it: a percent of 45 gives "📺 45%", while 0 or a missing value keeps the original.
            if (string.IsNullOrWhiteSpace(desc) || desc == title)
            {
                var percent = json.TryGetInt32Value("watch_progress_percent") ?? 0;
                if (percent > 0)
                {
                    desc = $"📺 {percent}%";
                }
            }

            var uri = json.TryGetStringValue("image_url");
            // element is assigned only after Create returns, so a caught exception here yields
            // null; one thrown later yields a tile without its cover decoration.
            element = TileItem.Create(title, PageController.TryCreateUri(uri), desc);
            element.Click += TileClick;
            element.Tag = json;
            if (style != null)
            {
                element.Style = style;
            }

            // Cover text falls back from the update-status fields to the formatted duration, then
            // to "showDate".
            var coverDescription = json.TryGetStringValue("dq_updatestatus") ?? json.TryGetStringValue("update_info");
            if (string.IsNullOrWhiteSpace(coverDescription) && json.TryGetInt32Value("duration", out int t))
            {
                var ts = TimeSpan.FromSeconds(t);
                // For example, 125 seconds gives "02:05", 3725 seconds gives "1:02:05", and 10
                // seconds or less gives null, so "showDate" is tried next.
                coverDescription = ts.TotalSeconds > 10 ? ts.ToString(ts.TotalHours < 1 ? @"mm\:ss" : @"h\:mm\:ss") : null;
            }

            if (string.IsNullOrWhiteSpace(coverDescription))
            {
                coverDescription = json.TryGetStringValue("showDate");
            }

            element.ImageCoverContent = new TileImageDecoration
            {
                Paymark = DataService.GetPaymark(4, json.TryGetStringValue("pay_mark")),
                Description = coverDescription,
            };
        }
        catch (ArgumentException)
        {
        }
        catch (NullReferenceException)
        {
        }

        return element;
    }

    /// <summary>
    /// Picks a play target from the record stored in Tag: "play_url", then "qips_url", then an
    /// id-based URI from "id" or "nextTvid", then "videoUrl" or "page_url".
    /// </summary>
    private static void TileClick(object sender, RoutedEventArgs e)
    {
        if (!(sender is TileItem element) || !(element.Tag is JsonObjectNode json))
        {
            return;
        }

        var uri = json.TryGetStringValue("play_url") ?? json.TryGetStringValue("qips_url");
        if (string.IsNullOrWhiteSpace(uri))
        {
            var tvid = json.TryGetStringValue("id") ?? json.TryGetStringValue("nextTvid");
            if (string.IsNullOrWhiteSpace(tvid))
            {
                uri = json.TryGetStringValue("videoUrl") ?? json.TryGetStringValue("page_url");
            }
            else
            {
                // A missing "albumId" leaves that value empty in the built string.
                uri = $"qips://tvid={tvid};albumId={json.TryGetStringValue("albumId")};";
            }
        }

        PageController.PlayTo(uri);
    }

    private void MoreButton_Click(object sender, RoutedEventArgs e)
    {
        ShowWebPage();
    }

    private void ShowWebPage()
    {
    }

    private void LogoutButton_Click(object sender, RoutedEventArgs e)
    {
        _ = SignOutAsync();
    }

    /// <summary>
    /// 加载收藏
    /// </summary>
    private async Task LoadFavoriteAsync()
    {
        // Same token pattern as the history loader, but the token is checked before the progress
        // ring stops, and favorites use the vertical style without being cached.
        var id = Guid.NewGuid();
        this.loading = id;
        this.ResultPanel.Items.Clear();
        JsonObjectNode json = null;
        try
        {
            json = await DataService.GetFavoriteAsync();
        }
        catch (JsonException)
        {
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (ArgumentException)
        {
        }

        if (this.loading != id)
        {
            return;
        }

        this.ProgressElement.IsActive = false;
        _ = AddHistoryRecords(json, true, false);
    }

    /// <summary>
    /// 加载关注
    /// </summary>
    private async Task LoadMyFollowedAsync()
    {
        var id = Guid.NewGuid();
        this.loading = id;
        this.ResultPanel.Items.Clear();
        JsonObjectNode json = null;
        try
        {
            json = await DataService.GetMyFollowedAsync();
        }
        catch (JsonException)
        {
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (ArgumentException)
        {
        }

        if (this.loading != id)
        {
            return;
        }

        this.ProgressElement.IsActive = false;
        // Expects data.userfeeds, where each entry holds one user's "feeds" array; each user
        // becomes one card.
        var userfeeds = json?.TryGetObjectValue("data")?.TryGetArrayValue("userfeeds")?.OfType<JsonObjectNode>()?.ToList();
        if (userfeeds == null || userfeeds.Count < 1)
        {
            if (this.loading != id)
            {
                return;
            }

            AddEmptyTextBlock();
            return;
        }

        var iconMargin = new Thickness(10, 0, 0, 0);
        foreach (var item in userfeeds)
        {
            var items = item?.TryGetArrayValue("feeds")?.OfType<JsonObjectNode>()?.ToList();
            if (items == null || items.Count < 1)
            {
                continue;
            }

            // The card's name, icon and profile link come from the userInfo of that user's first
            // feed; users without a name are skipped.
            var userInfo = items.FirstOrDefault()?.TryGetObjectValue("userInfo");
            var name = userInfo?.TryGetStringValue("name");
            if (string.IsNullOrWhiteSpace(name))
            {
                continue;
            }

            var profileUri = PageController.TryCreateUri(userInfo.TryGetStringValue("profileUrl"));
            TileCollection feedsCard = new()
            {
                Title = name,
                IconUri = PageController.TryCreateUri(userInfo.TryGetStringValue("iconUrl")),
                Style = VisualUtilities.TryGetResource<Style>("UserFeedsCard"),
                ItemStyle = VisualUtilities.TryGetResource<Style>("WideTileItem"),
                AfterTitleContent = profileUri == null ? null : new HyperlinkButton
                {
                    Content = new FontIcon { Glyph = "\uE167", FontSize = 14 },
                    NavigateUri = profileUri,
                    VerticalAlignment = VerticalAlignment.Center,
                    Margin = iconMargin,
                },
            };
            foreach (var feed in items)
            {
                // Only the first entry of each feed's videoInfos is shown.
                var video = feed?.TryGetObjectValue("resourceContent")?.TryGetArrayValue("videoInfos")?.TryGetObjectValue(0);
                var title = video?.TryGetStringValue("title") ?? video?.TryGetStringValue("name");
                if (string.IsNullOrWhiteSpace(title))
                {
                    continue;
                }

                // The click handler tries, in order: a play URL passed to PlayTo, a tv id with
                // album id passed to PlayByTvId, and a page link opened through LaunchUri. If none
                // is present it does nothing. Each lambda captures the video declared in its own
                // loop pass.
                feedsCard.AddItem(title, PageController.TryCreateUri(video.TryGetStringValue("imageLink")), video.TryGetStringValue("subTitle") ?? video.TryGetStringValue("description") ?? video.TryGetStringValue("desc"), (sender, e) =>
                {
                    string uri = video.TryGetStringValue("qips_url") ?? video.TryGetStringValue("play_url");
                    if (!string.IsNullOrWhiteSpace(uri))
                    {
                        PageController.PlayTo(uri);
                        return;
                    }

                    var tvid = video.TryGetStringValue("tvId") ?? video.TryGetStringValue("tv_id");
                    if (!string.IsNullOrWhiteSpace(tvid))
                    {
                        PageController.PlayByTvId(tvid, video.TryGetStringValue("albumId") ?? video.TryGetStringValue("album_id"));
                        return;
                    }

                    uri = video.TryGetStringValue("videoLink") ?? video.TryGetStringValue("page_url") ?? video.TryGetStringValue("url");
                    if (!string.IsNullOrWhiteSpace(uri))
                    {
                        PageController.LaunchUri(uri);
                    }
                });
            }

            // A user whose feeds had no titled video gets no card.
            if (feedsCard.Children.Count > 0)
            {
                this.ResultPanel.Items.Add(feedsCard);
            }
        }
    }

    /// <summary>
    /// Updates the buttons at once, then waits 400 ms before leaving for the home channel.
    /// </summary>
    private async Task SignOutAsync()
    {
        PageController.SignOut();
        this.LogoutFlyout.Hide();
        this.LogoutButton.Visibility = Visibility.Collapsed;
        this.LoginButton.Visibility = Visibility.Visible;
        await Task.Delay(400);
        PageController.Navigate(Channels.Home);
    }

    private void NavigationView_SelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args)
    {
        // The menu item's Tag string picks the view; items without a non-blank string tag are
        // ignored.
        if (!(args.SelectedItem is NavigationViewItem navItem) || !(navItem?.Tag is string key) || string.IsNullOrWhiteSpace(key))
        {
            return;
        }

        switch (key)
        {
            case "history":
                this.FilterPanel.Visibility = Visibility.Visible;
                // Moving the filter back to its first tab lets TabView_SelectionChanged start the
                // load, so this returns to avoid a second, parallel load.
                if (this.FilterPanel.SelectedIndex != 0)
                {
                    this.FilterPanel.SelectedIndex = 0;
                    return;
                }

                _ = LoadHistoryDataAsync(0);
                break;
            case "favor":
                this.FilterPanel.Visibility = Visibility.Collapsed;
                _ = LoadFavoriteAsync();
                break;
            case "followed":
                this.FilterPanel.Visibility = Visibility.Collapsed;
                _ = LoadMyFollowedAsync();
                break;
            // The local view only hides the filter and starts no load.
            case "local":
                this.FilterPanel.Visibility = Visibility.Collapsed;
                break;
        }
    }

    private void TabView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Maps the tab's Tag to a history channel: null or a blank string gives 0, an int is used
        // as is, and a numeric string is parsed ("3" gives 3). Other tags and negative numbers
        // start no load.
        if (!(this.FilterPanel.SelectedItem is TabViewItem item))
        {
            return;
        }

        if (item.Tag == null)
        {
            _ = LoadHistoryDataAsync(0);
            return;
        }

        int id;
        if (item.Tag is int i)
        {
            id = i;
        }
        else if (!(item.Tag is string text))
        {
            return;
        }
        else if (string.IsNullOrWhiteSpace(text))
        {
            id = 0;
        }
        else if (!int.TryParse(text, out id))
        {
            return;
        }

        if (id < 0)
        {
            return;
        }

        _ = LoadHistoryDataAsync(id);
    }

    private void BuyVipButton_Click(object sender, RoutedEventArgs e)
    {
        // Opens the membership purchase page inside the app's web page layout, passing
        // PageController.HideDomId.
        PageController.Navigate(new WebPageLayoutInfo(new Uri("https://vip.sylevo.com/pcw_vip_privilege.html?from=uwp"), PageController.HideDomId));
    }

    private void LoginButton_Click(object sender, RoutedEventArgs e)
    {
        // Already signed in: only the header and list are refreshed, and no popup is shown.
        if (LocalStaticInfo.HasSignedIn)
        {
            UpdateUserInfo();
            return;
        }

        _ = LoginControl.Popup(UpdateUserInfo);
    }
}
