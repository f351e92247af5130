/*
 * Shows a video in a WebView2 next to a collapsible side panel of tabs built from JSON fetched for
 * the page's id. OnNavigatedTo stores the navigation parameter and starts LoadDataAsync.
 * LoadDataAsync fills shareData with the playing item, loads the web page and turns each enabled
 * tab into a TabViewItem; selecting a tab renders its blocks through ShowBlock. Episode and
 * video-list blocks work out which entry follows the playing one and store it in shareData as
 * next, which the web page can ask to play through a navigate message. Tabs whose Tag is an Action
 * instead of JSON (image, person, login prompt) draw their own content when selected, while web
 * view events feed back into the page's layout, login state and failure bar.
 */
using SYLEVO.Account;
using SYLEVO.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Trivial.Collection;
using Trivial.Data;
using Trivial.Net;
using Trivial.Text;
using Trivial.UI;
using Windows.UI;

namespace SYLEVO.UI;

/// <summary>
/// XPlayer 内容页面。
/// </summary>
public sealed partial class XPlayerPage : Page
{
    /// <summary>
    /// TVG 的宽度常量。
    /// </summary>
    public const double TvgWidth = 340;

    /// <summary>
    /// Navigation bag set in OnNavigatedTo. GetPageLayoutInfo dereferences it with !, so every path
    /// that reaches that method relies on OnNavigatedTo having run first.
    /// </summary>
    private PageBag? pageInfo;
    /// <summary>
    /// Full response of the last successful load. ShowBlock reads its template (player anchor) and
    /// passes it to VideoMeta, so it must be assigned before any tab is selected.
    /// </summary>
    private JsonObjectNode? rawData;
    /// <summary>
    /// Object handed to the web page as playInfo: "playing" is written by LoadDataAsync and "next"
    /// by NotifyWebNext. It is cleared at the start of each load so a previous item's next does not
    /// carry over, and the same instance is re-sent after every change.
    /// </summary>
    private readonly JsonObjectNode shareData = new();

    /// <summary>
    /// 初始化 XPlayer 内容页面。
    /// </summary>
    public XPlayerPage()
    {
        InitializeComponent();
    }

    /// <inheritdoc />
    protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
    {
        base.OnNavigatingFrom(e);
        // Closes the web view only once its core exists, which happens after
        // EnsureCoreWebView2Async in LoadWebPage or NavigateTo.
        if (WebViewElement.CoreWebView2 is not null)
            WebViewElement.Close();
    }

    /// <inheritdoc />
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        pageInfo = e.Parameter as PageBag;
        // Not awaited: navigation finishes at once and the page fills in when the request returns.
        // Load failures of the caught kinds surface through FailureInfoBar instead of an exception
        // here.
        LoadDataAsync();
    }

    private void ContainsFullScreenElementChanged(CoreWebView2 sender, object args)
    {
        // Passes the page's full-screen state to PageController, which reports back through
        // OnSetFullScreenMode.
        PageController.SetFullScreenMode(sender.ContainsFullScreenElement, OnSetFullScreenMode);
    }

    private void OnSetFullScreenMode(bool value)
    {
        // Entering full screen (true) collapses the side panel; leaving it expands the panel
        // again.
        SetTvgState(!value);
    }

    /// <summary>
    /// 加载数据。
    /// </summary>
    /// <param name="cancellationToken">取消标志。</param>
    /// <returns>状态。</returns>
    public async Task LoadDataAsync(CancellationToken cancellationToken = default)
    {
        // Cleared first so nothing from a previously shown item (such as its next entry) is sent
        // to the new page.
        shareData.Clear();
        var info = GetPageLayoutInfo();
        JsonObjectNode? data = null;
        var id = info?.QipuId;
        try
        {
            // Any of the exception types caught below leaves data null. That falls into the
            // failure branch instead of escaping the un-awaited call.
            data = await DataService.GetTvgInfoAsync(id, cancellationToken);
        }
        catch (FailedHttpException) { }
        catch (UnauthorizedAccessException) { }
        catch (ArgumentException) { }
        catch (InvalidOperationException) { }
        catch (JsonException) { }
        catch (AggregateException) { }
        // base_data and template.tabs both sit under the top-level "data" object; a missing level
        // gives null rather than throwing.
        var baseData = data?.TryGetObjectValue("data", "base_data");
        var tabs = data?.TryGetObjectValue("data", "template")
            ?.TryGetArrayValue("tabs")
            ?.OfType<JsonObjectNode>()
            ?.ToList();
        // Needs base_data and at least one tab entry, even if that tab is later filtered out.
        // Otherwise only the failure bar opens: no title, no web page, no history entry.
        if (baseData is null || tabs is null || tabs.Count < 1)
        {
            FailureInfoBar.IsOpen = true;
            return;
        }

        //base
        var title = baseData.TryGetStringValue("title");
        // Only a non-blank title overwrites the bag's title, but PageController receives the title
        // even when it is blank or null.
        if (!string.IsNullOrWhiteSpace(title))
            pageInfo?.Data?.SetValue("title", title);
        PageController.SetTitle(title);
        // qipu_id prefers base_data's qipu_id and falls back to _id. id is the layout's own id, so
        // the two values can differ.
        shareData.SetValue("playing", new JsonObjectNode()
        {
            { "title", title },
            { "subtitle", baseData.TryGetStringValue("current_video_title") },
            { "id", id },
            { "qipu_id", baseData.TryGetStringValue("qipu_id")
                    ?? baseData.TryGetStringValue("_id") },
            { "play_url", baseData.TryGetStringValue("play_url") }
        });
        // Not awaited, so the tabs below are built while the web view core is still being created.
        _ = LoadWebPage(info!.GetWebPage());

        //tabs
        TvgView.TabItems.Clear();
        // Set before SelectedIndex changes below, because selecting a tab renders blocks that read
        // rawData.
        rawData = data;
        foreach (var tab in tabs)
        {
            // A tab is kept when any one of display, enable or is_enabled is true. Example:
            // {display:false, is_enabled:true} is shown; a tab with all three missing or false is
            // skipped.
            if (tab.TryGetBooleanValue("display") != true
                && tab.TryGetBooleanValue("enable") != true
                && tab.TryGetBooleanValue("is_enabled") != true)
                continue;
            // The tab JSON goes into Tag so TvgView_SelectionChanged can render its blocks. The
            // header prefers tab_title over title, and only closable:true makes the tab closable.
            TvgView.TabItems.Add(new TabViewItem
            {
                Header = tab.TryGetStringValue("tab_title")
                    ?? tab.TryGetStringValue("title"),
                Tag = tab,
                IsClosable = tab.TryGetBooleanValue("closable") == true
            });
        }

        // Selecting the first tab runs TvgView_SelectionChanged, which draws that tab's blocks
        // into MainView.
        if (TvgView.TabItems.Count > 0)
            TvgView.SelectedIndex = 0;

        //background
        var image = baseData.TryGetStringValue("image_url");
        // The background image is only replaced when the response supplies one; otherwise the
        // current one stays.
        if (!string.IsNullOrWhiteSpace(image))
        {
            var bitmap = new BitmapImage()
            {
                UriSource = new Uri(image),
            };
            BackgroundImage.Source = bitmap;
        }

        //history
        DataService.SetSettings("player", "recent", $"{id};;{title}");
    }

    private PlayerPageLayoutInfo? GetPageLayoutInfo()
    {
        // Reads the layout info from the navigation bag stored by OnNavigatedTo.
        return pageInfo!.GetPage<PlayerPageLayoutInfo>();
    }

    private async Task LoadWebPage(Uri? uri)
    {
        // A null uri leaves the web view hidden, and no playInfo is sent from here.
        if (uri is not null)
        {
            // The core has to exist before Source is set and before objects are appended to the
            // page.
            await WebViewElement.EnsureCoreWebView2Async();
            WebViewElement.Source = uri;
            WebViewElement.Visibility = Visibility.Visible;
            WebViewElement.Focus(FocusState.Pointer);
            // Sends shareData as it is now under the name playInfo. NotifyWebNext and
            // OnVideoInfoReceived send it again after it changes.
            WebViewPage.AppendJsObject(WebViewElement, "playInfo", shareData);
        }
    }

    private void TvgView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Only a newly added item matters. A change that only removes a selection (for example,
        // closing the selected tab) returns here without clearing MainView.
        if (e?.AddedItems?.FirstOrDefault() is not TabViewItem item)
            return;
        ScrollView.ScrollToVerticalOffset(0);
        var json = item.Tag as JsonObjectNode;
        if (json is null)
        {
            // Tabs from ShowImage, ShowStar and OnVideoInfoReceived carry an Action. It draws into
            // the freshly cleared MainView on every selection, so reselecting a tab rebuilds its
            // content.
            if (item.Tag is Action action)
            {
                MainView.Children.Clear();
                ScrollView.ScrollToVerticalOffset(0);
                action();
            }
            return;
        }
        var blocks = json.TryGetArrayValue("blocks");
        // Cleared even when the tab has no blocks, so an empty tab shows nothing instead of the
        // previous tab's content.
        MainView.Children.Clear();
        if (blocks is null)
            return;
        ScrollView.ScrollToVerticalOffset(0);
        foreach (var ele in blocks)
        {
            if (ele is JsonObjectNode block)
            {
                // ShowBlock returns null for unknown types and for blocks with nothing to show;
                // those add nothing.
                var ui = ShowBlock(block);
                if (ui is not null)
                    MainView.Children.Add(ui);
            }
        }
    }

    /// <summary>
    /// 设置 TVG 状态。
    /// </summary>
    /// <param name="value">是否展开。</param>
    public void SetTvgState(bool value)
    {
        // true expands the panel to TvgWidth and shifts the split button left by the same width so
        // it stays beside the panel. false collapses the column to zero width and drops the
        // button's margin.
        if (value)
        {
            TvgColumn.Width = new GridLength(TvgWidth, GridUnitType.Pixel);
            // The button background is more opaque (alpha 0x60) while expanded and nearly
            // transparent (0x10) while collapsed.
            SplitButton.Background = new SolidColorBrush(Color.FromArgb(0x60, 128, 128, 128));
            SplitButton.Margin = new Thickness(0, 0, TvgWidth, 20);
            // Both branches hand focus back to the web view after the layout change.
            WebViewElement.Focus(FocusState.Pointer);
        }
        else
        {
            TvgColumn.Width = new GridLength(0, GridUnitType.Pixel);
            SplitButton.Background = new SolidColorBrush(Color.FromArgb(0x10, 128, 128, 128));
            SplitButton.Margin = PageController.ZeroThickness;
            WebViewElement.Focus(FocusState.Pointer);
        }
    }

    private void SplitButton_Click(object sender, RoutedEventArgs e)
    {
        // A column under one pixel wide counts as collapsed, so the click expands it; any wider
        // column is collapsed.
        SetTvgState(TvgColumn.Width.Value < 1);
    }

    private void TvgView_TabCloseRequested(TabView sender, TabViewTabCloseRequestedEventArgs args)
    {
        // Removing the tab is all that is done; content already drawn in MainView is only replaced
        // on the next selection.
        sender.TabItems.Remove(args.Tab);
    }

    private TileItem? FillActorInfo(TileCollection c, IJsonDataNode data,
        string? description = null)
    {
        // Non-object entries and entries without a name add no tile and return null.
        if (data is not JsonObjectNode json)
            return null;
        var name = json.TryGetStringValue("name");
        if (string.IsNullOrWhiteSpace(name))
            return null;
        var image = PageController.TryCreateUri(json.TryGetStringValue("image_url"));
        var desc = json.TryGetStringValue("character");
        // Example: description "Director" and character "Lead" give "Director Lead". With no
        // description, "Lead" gives PlayCharPrefix + "Lead". With neither, desc stays null.
        if (!string.IsNullOrWhiteSpace(description))
        {
            if (!string.IsNullOrWhiteSpace(desc))
                desc = description.Trim() + " " + desc.Trim();
            else
                desc = description.Trim();
        }
        else if (!string.IsNullOrWhiteSpace(desc))
        {
            desc = InternalResource.PlayCharPrefix + desc.Trim();
        }
        var result = c.AddItem(name, image, desc);
        // The tile opens a person tab through ShowStar only when the entry has an id or, failing
        // that, an entity_id.
        var id = json.TryGetStringValue("id") ?? json.TryGetStringValue("entity_id");
        if (!string.IsNullOrWhiteSpace(id))
            result.Click += (sender, e) => ShowStar(id, name, image);
        return result;
    }

    private void NotifyWebNext(string? url, string? tvId)
    {
        // With neither an id nor a url, next is set to JSON null so the page no longer holds an
        // earlier next entry.
        if (string.IsNullOrWhiteSpace(tvId)
            && string.IsNullOrWhiteSpace(url))
        {
            shareData.SetNullValue("next");
            WebViewPage.AppendJsObject(WebViewElement, "playInfo", shareData);
            return;
        }
        // Either value may still be null here; PlayFor prefers play_url and falls back to qipu_id.
        shareData.SetValue("next", new JsonObjectNode() {
                { "qipu_id", tvId },
                { "play_url", url }
            });
        // Re-sends the whole shareData so the page sees the updated next entry.
        WebViewPage.AppendJsObject(WebViewElement, "playInfo", shareData);
    }

    private UIElement? ShowBlock(JsonObjectNode block)
    {
        // The block type is read from "type" first, then from "bk_type"; blocks with neither
        // render nothing.
        var type = block?.TryGetStringValue("type")
            ?? block?.TryGetStringValue("bk_type");
        // Id of the item now playing. It is compared with episode and video ids to find the
        // playing entry and the one after it.
        var id = GetPageLayoutInfo()?.QipuId;
        if (string.IsNullOrWhiteSpace(type))
            return null;

        switch (type)
        {
            case "meta":
                {
                    var result = new VideoMeta();
                    result.SetModel(block, rawData);
                    return result;
                }
            // Actors and directors go into one collection, and directors carry the Director label
            // as their description. The collection is only returned when at least one named person
            // produced a tile.
            case "people":
                {
                    var result = new TileCollection()
                    {
                        Title = block.TryGetStringValue("bk_title")
                            ?? InternalResource.ActorAndOther,
                        Style = (Style)Application.Current.Resources["TvgActors"],
                        ItemStyle = (Style)Application.Current.Resources["TvgActor"]
                    };
                    var arr = block
                        .TryGetObjectValue("data", "data")
                        ?.TryGetArrayValue("actors");
                    if (arr is not null)
                    {
                        foreach (var ele in arr)
                            FillActorInfo(result, ele);
                    }

                    arr = block
                        .TryGetObjectValue("data", "data")
                        ?.TryGetArrayValue("directors");
                    if (arr is not null)
                    {
                        foreach (var ele in arr)
                            FillActorInfo(result, ele, InternalResource.Director);
                    }

                    if (result.Children.Count >= 1)
                        return result;
                    break;
                }
            // ShowImage is passed as a callback so the update view can open an image in its own
            // tab.
            case "album_update":
                {
                    var result = new VideoMeta();
                    result.SetUpdateModel(block, rawData, ShowImage);
                    return result;
                }
            case "album_episodes":
                {
                    var result = new EpisodesView()
                    {
                        Style = VisualUtilities.TryGetResource<Style>("TvgEpisode")
                    };
                    var videos = block
                        .TryGetObjectValue("data", "data", "videos");
                    // page_keys gives the group order; each key names an array under
                    // feature_paged. Blank or non-string keys and keys with no array are skipped.
                    var keys = videos?.TryGetArrayValue("page_keys");
                    var featureValues = new List<EpisodesView.GroupModel>();
                    // Without page_keys the block renders nothing.
                    if (keys is null)
                        return null;
                    // current is true before the first episode and right after the playing one, so
                    // the episode that follows it is reported as next. The flag carries across
                    // groups.
                    var current = true;
                    foreach (var ele in keys)
                    {
                        if (ele is not IJsonStringNode key || key.IsNullOrEmpty())
                            continue;
                        var arr = videos.TryGetObjectValue("feature_paged")
                            ?.TryGetArrayValue(key.StringValue);
                        if (arr is null)
                            continue;
                        var group = new EpisodesView.GroupModel()
                        {
                            Key = key.StringValue
                        };
                        foreach (var episode in arr)
                        {
                            if (episode is not JsonObjectNode json)
                                continue;
                            var order = json.TryGetStringValue("album_order");
                            var albumId = json.TryGetStringValue("id")
                                ?? json.TryGetStringValue("qipu_id");
                            var qips = json.TryGetStringValue("play_url");
                            var image = json.TryGetStringValue("image_url");
                            if (string.IsNullOrWhiteSpace(order)
                                || string.IsNullOrWhiteSpace(qips
                                ))
                                continue;
                            // Example with episodes 1, 2, 3 and id "2": episode 1 is sent as next
                            // at first, 2 becomes selected, and 3 then replaces 1 as next. With no
                            // match, the first valid episode stays next.
                            if (current)
                            {
                                current = false;
                                NotifyWebNext(qips, albumId);
                            }
                            // An episode with a blank id never counts as playing.
                            current = !string.IsNullOrWhiteSpace(albumId)
                                && id == albumId;
                            group.Add(new EpisodesView.ItemModel(order, () =>
                            {
                                PageController.PlayTo(qips);
                            }) {
                                Description = json.TryGetStringValue("title")
                                    ?? json.TryGetStringValue("short_display_name"),
                                ImageUri = string.IsNullOrWhiteSpace(image)
                                    ? null : new Uri(image),
                                PaymarkUri = DataService.GetPaymark(4,
                                    json.TryGetStringValue("pay_mark"), true),
                                CornerMark = json.TryGetInt32Value("content_type") == 3
                                    ? InternalResource.TrailerCorner : null,
                                PlayUrl = json.TryGetStringValue("play_url"),
                                IsSelected = current,
                            });
                        }
                        featureValues.Add(group);
                    }
                    result.SetModel(featureValues);
                    // Picking an episode plays it through EpisodeSelectionChanged, in addition to
                    // the item's own play action.
                    result.SelectionChanged += EpisodeSelectionChanged;
                    return result;
                }
            case "video_list":
                {
                    var ele = new StackPanel() {
                        Spacing = 10,
                        Orientation = Orientation.Vertical
                    };
                    var title = block.TryGetStringValue("bk_title");
                    var hasTitle = !string.IsNullOrWhiteSpace(title);
                    if (hasTitle)
                    {
                        ele.Children.Add(new TextBlock()
                        {
                            Text = title,
                            Style = (Style)Application.Current.Resources["TvgSectionTitle"]
                        });
                    }
                    // Non-object entries are dropped. A block without the nested videos array
                    // renders nothing, even if it has a title.
                    var videos = block
                        .TryGetObjectValue("data", "data", "videos")
                        ?.TryGetArrayValue("videos")
                        ?.Select(ele => ele as JsonObjectNode)
                        .Where(ele => ele != null)
                        .ToList();
                    if (videos is null)
                        return null;

                    // max_count limits the tiles shown before the More button. Example: 0 or a
                    // negative value becomes 1, and a missing value gives 100.
                    var max = block.TryGetObjectValue("data", "video_list_params", "more")
                        ?.TryGetInt32Value("max_count") ?? 100;
                    if (max < 1)
                        max = 1;
                    var showPlayingState = block.TryGetObjectValue("data", "video_list_params")
                        ?.TryGetBooleanValue("playing_icon") ?? false;
                    // Only the block named as the player anchor reports a next video to the web
                    // page, and only when its bk_id is not blank.
                    var isPlaylist = rawData?.TryGetObjectValue("data", "template",
                        "player_anchor")?.TryGetStringValue("block_id")
                        == block.TryGetStringValue("bk_id")
                        && !string.IsNullOrWhiteSpace(block.TryGetStringValue("bk_id"));
                    // next is true just after the highlighted video, so the following video is the
                    // one reported as next.
                    var next = false;
                    foreach (var album in videos.Take(max))
                    {
                        // An album with a non-empty nested data array contributes one tile per
                        // video; otherwise the album itself becomes a single tile.
                        var arr = album.TryGetArrayValue("data")?.Select(ele => ele as JsonObjectNode)
                            .Where(ele => ele != null).ToList();
                        if (arr is not null && arr.Count > 0)
                        {
                            foreach (var video in arr)
                            {
                                if (next && isPlaylist)
                                {
                                    next = false;
                                    NotifyWebNext(video.TryGetStringValue("play_url"),
                                        video.TryGetStringValue("qipu_id")
                                        ?? video.TryGetStringValue("entity_id"));
                                }
                                // A video is highlighted only when the block asks for the playing
                                // icon and its qipu_id equals the current id.
                                next = showPlayingState
                                    && video.TryGetStringValue("qipu_id") == id;
                                var tile = CreateTile(video, next);
                                if (tile is not null)
                                    ele.Children.Add(tile);
                            }
                            continue;
                        }
                        var tile2 = CreateTile(album);
                        if (tile2 is not null)
                            ele.Children.Add(tile2);
                    }
                    // Entries beyond max are held back behind a More button.
                    if (videos!.Count > max)
                    {
                        var button = new Button
                        {
                            Content = InternalResource.MoreDesc,
                            HorizontalAlignment = HorizontalAlignment.Stretch
                        };
                        // The handler shares next with the loop above. If the last visible tile
                        // was the playing one, the first extra entry becomes next. Extra entries
                        // are used directly as tiles, without expanding any nested data array.
                        button.Click += (sender, e) =>
                        {
                            // The button removes itself and is not added again, so one click adds
                            // at most 100 further entries.
                            ele.Children.Remove(button);
                            foreach (var video in videos.Skip(max).Take(100))
                            {
                                if (next && isPlaylist)
                                {
                                    next = false;
                                    NotifyWebNext(video.TryGetStringValue("play_url"),
                                        video.TryGetStringValue("qipu_id")
                                        ?? video.TryGetStringValue("entity_id"));
                                }
                                next = showPlayingState
                                    && video.TryGetStringValue("qipu_id") == id;
                                var tile = CreateTile(video, next);
                                if (tile is not null)
                                    ele.Children.Add(tile);
                            }
                        };
                        ele.Children.Add(button);
                    }
                    // A title alone does not count: the panel is only returned when something
                    // besides the title was added.
                    if (ele.Children.Count >= (hasTitle ? 2 : 1))
                        return ele;
                    break;
                }
            // The list is returned empty and filled when the un-awaited FillComments completes.
            case "comments":
                {
                    var result = new CommentList();
                    result.Post += CommentPost;
                    _ = FillComments(result, GetPageLayoutInfo()?.QipuId,
                        block, rawData);
                    return result;
                }
            case "content_buy":
                {
                    // A signed-in user whose VipStatus is 1 gets no purchase button.
                    if (LocalStaticInfo.HasSignedIn
                        && LocalStaticInfo.VipStatus == 1)
                    {
                        return null;
                    }
                    var text = new TextBlock
                    {
                        Foreground = VisualUtilities.TryGetResource<Brush>("QyStyle.Colors.Vip"),
                        Text = LocalStaticInfo.HasSignedIn ? InternalResource.BuyVip
                            : InternalResource.LoginNow
                    };
                    var result = new Button
                    {
                        Content = text,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        HorizontalContentAlignment = HorizontalAlignment.Center,
                        VerticalContentAlignment = VerticalAlignment.Center
                    };
                    // Flips after each signed-in click, so successive clicks alternate between the
                    // two routes in NavigateTo.
                    var useDefaultBrowser = false;
                    result.Click += (sender, e) =>
                    {
                        if (LocalStaticInfo.HasSignedIn)
                        {
                            _ = NavigateTo("https://vip.sylevo.com/vipCasher.html?from=uwp", useDefaultBrowser);
                            useDefaultBrowser = !useDefaultBrowser;
                            return;
                        }
                        // Users who are not signed in are sent to the account channel instead.
                        PageController.Navigate(Channels.Account);
                    };
                    return result;
                }
        }

        return null;
    }

    private async Task NavigateTo(string url, bool useDefaultBrowser)
    {
        // true navigates the app to a web page layout with a fixed address. false opens url
        // through window.open inside the player's web view, which first needs its core created.
        if (useDefaultBrowser)
        {
            PageController.Navigate(new WebPageLayoutInfo(new Uri("https://vip.sylevo.com/pcw_vip_privilege.html?from=uwp"), PageController.HideDomId));
        }
        else
        {
            await WebViewElement.EnsureCoreWebView2Async();
            await WebViewElement.ExecuteScriptAsync($"window.open('{url}');");
        }
    }

    private void CommentPost(object sender, RoutedEventArgs e)
    {
        // Starts the async post without waiting, so the click handler returns at once.
        _ = CommentPostAsync(sender, e);
    }

    private async Task CommentPostAsync(object sender, RoutedEventArgs e)
    {
        if (sender is not CommentList list)
            return;
        // When comments are blocked or nobody is signed in, posting is switched off on the list
        // and nothing is sent.
        if (DataService.IsPrevent("comments")
            || !LocalStaticInfo.HasSignedIn)
        {
            if (list.CanPost)
                list.CanPost = false;
            return;
        }

        var post = list.InputText;
        // The typed text stays in the box unless the server returned a data object, that is,
        // unless the post went through.
        var keepText = true;
        try
        {
            var result = await DataService.PostCommentAsync(
                GetPageLayoutInfo()?.QipuId,
                post);
            var data = result?.TryGetObjectValue("data");
            if (data is not null)
            {
                keepText = false;
                var info = LocalStaticInfo.User;
                // Fills userInfo from the local user when the response lacks it, in the same shape
                // CreateComment reads from listed comments.
                if (data.TryGetObjectValue("userInfo") is null && LocalStaticInfo.User is not null)
                {
                    data.SetValue("userInfo", new JsonObjectNode
                    {
                        {"uid", info.Id },
                        {"uname", info.Nickname },
                        {"icon", info.Avatar },
                        {"gender", (int)info.Gender }
                    });
                }
                var ele = new CommentView
                {
                    AvatarUri = PageController.TryCreateUri(LocalStaticInfo.User?.Avatar),
                    Nickname = LocalStaticInfo.User?.Nickname,
                    Text = post,
                    Style = (Style)Application.Current.Resources["TvgComment"],
                    Tag = data
                };
                // Falls back to the local current time when the response has no addTime.
                ele.SetPublishDate(data.TryGetDateTimeValue("addTime", true)
                    ?? DateTime.Now);
                // The new comment goes to the top, ahead of the loaded comments.
                list.Children.Insert(0, ele);
            }
        }
        catch (FailedHttpException) { }
        catch (UnauthorizedAccessException) { }
        catch (InvalidOperationException) { }
        catch (ArgumentException) { }
        catch (JsonException) { }
        catch (AggregateException) { }
        // Runs after success and after any of the caught failures, so the input always leaves its
        // posting state.
        list.ResetPostState(keepText);
    }

    private void EpisodeSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The selected GridViewItem's DataContext is the ItemModel built in ShowBlock. Any other
        // selection is ignored.
        var json = (e?.AddedItems?.FirstOrDefault() as GridViewItem)?.DataContext
            as EpisodesView.ItemModel;
        if (json is null)
            return;
        PageController.PlayTo(json.PlayUrl);
    }

    private void ShowImage(string? title, Uri? uri)
    {
        // Nothing happens without both a title and an address.
        if (string.IsNullOrWhiteSpace(title) || uri is null)
            return;
        var item = new TabViewItem
        {
            Header = title,
            IsClosable = true,
            Tag = new Action(() =>
            {
                MainView.Children.Add(new Image()
                {
                    Source = new BitmapImage()
                    {
                        UriSource = uri,
                    },
                });
            })
        };
        // The tab is marked selected before it is added; its Action draws the image each time the
        // tab is selected.
        item.IsSelected = true;
        TvgView.TabItems.Add(item);
    }

    private void ShowStar(string? id, string? name, Uri? avatar)
    {
        if (string.IsNullOrWhiteSpace(id) || string.IsNullOrWhiteSpace(name))
            return;
        // cache is captured by the tab's Action, so reselecting the tab reuses details already
        // fetched instead of requesting them again.
        var cache = new JsonDataResult()
        {
            TrackingId = id,
        };
        var item = new TabViewItem
        {
            Header = name,
            IsClosable = true,
            Tag = new Action(() =>
            {
                // The progress bar sits first and the person picture second. FillStarInfo relies
                // on this order when it removes index 0.
                var progress = new ProgressBar()
                {
                    IsIndeterminate = true,
                    ShowPaused = false,
                    ShowError = false
                };
                var person = new PersonPicture()
                {
                    DisplayName = name,
                    ProfilePicture = avatar != null ? new BitmapImage() { UriSource = avatar } : null,
                    Width = 80,
                    Height = 80,
                    HorizontalAlignment = HorizontalAlignment.Center
                };
                var stack = new StackPanel()
                {
                    Spacing = 10,
                    Orientation = Orientation.Vertical
                };
                stack.Children.Add(progress);
                stack.Children.Add(person);
                // Not awaited: the stack is shown at once and filled when the details arrive.
                _ = FillStarInfo(cache, stack);
                MainView.Children.Add(stack);
            }),
        };
        item.IsSelected = true;
        TvgView.TabItems.Add(item);
    }

    private async Task FillStarInfo(JsonDataResult cache, StackPanel panel)
    {
        // With cached data the request is skipped and the panel is rebuilt straight away.
        var data = cache.Data;
        if (data is null)
        {
            try
            {
                data = await DataService.GetStarAsync(cache?.TrackingId);
                // More than one child means the progress bar is still at index 0, so only it is
                // removed.
                if (panel.Children.Count > 1)
                    panel.Children.RemoveAt(0);
                data = data?.TryGetObjectValue("data");
                // Without a data object the method returns, leaving the person picture alone.
                // cache stays empty, so the next selection requests again.
                if (data is null)
                    return;
                cache.Data = data;
            }
            catch (FailedHttpException) { }
            catch (UnauthorizedAccessException) { }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
            catch (JsonException) { }
            catch (AggregateException) { }
        }
        // After a caught exception data is still null, so the panel is replaced by a StarMeta with
        // empty fields and no related videos.
        panel.Children.Clear();
        var image = PageController.TryCreateUri(data?.TryGetStringValue("img_url"));
        var result = new StarMeta()
        {
            Title = data?.TryGetStringValue("name"),
            Description = data?.TryGetStringValue("desc"),
            AvatarUri = image,
        };
        panel.Children.Add(result);
        // Each related video object becomes a tile under the person's details.
        var related = data?.TryGetArrayValue("related_video")?.OfType<JsonObjectNode>()?.ToList();
        if (related is null || related.Count < 1)
            return;
        foreach (var ele in related)
        {
            var tile = CreateTile(ele);
            if (tile is not null)
                panel.Children.Add(tile);
        }
    }

    private static TileItem? CreateTile(JsonObjectNode json, bool highlight = false)
    {
        // A blank image leaves the tile without a picture.
        var image = json.TryGetStringValue("image_url");
        var tile = new TileItem()
        {
            Title = json.TryGetStringValue("title"),
            ImageUri = string.IsNullOrWhiteSpace(image) ? null : new Uri(image),
            Style = VisualUtilities.TryGetResource<Style>(
                highlight ? "PlayingTvgTile" : "TvgTile"),
            ImageCoverContent = new TileImageDecoration
            {
                Description = json.TryGetStringValue("publish_date"),
                Paymark = DataService.GetPaymark(json.TryGetInt32Value("mark_type_show")
                        ?? 4,
                    json.TryGetStringValue("pay_mark"))
            },
            Tag = json,
        };
        // The play address falls back through play_url, qips, page_url and url. A tile with none
        // of them gets no click handler.
        var qips = json.TryGetStringValue("play_url")
            ?? json.TryGetStringValue("qips") ?? json.TryGetStringValue("page_url")
            ?? json.TryGetStringValue("url");
        if (!string.IsNullOrWhiteSpace(qips))
            tile.Click += (sender, e) => PageController.PlayTo(qips);
        return tile;
    }

    private static async Task<JsonObjectNode?> FillComments(CommentList c,
        string? ownerId, JsonObjectNode? block, JsonObjectNode? info,
        string? lastId = null, Action? dataLoaded = null,
        CancellationToken cancellationToken = default)
    {
        // Without an explicit owner, the id is taken from the item JSON, trying id, tv_id, _id and
        // qipu_id in turn.
        if (string.IsNullOrWhiteSpace(ownerId))
        {
            ownerId = info?.TryGetStringValue("id")
                ?? info?.TryGetStringValue("tv_id")
                ?? info?.TryGetStringValue("_id")
                ?? info?.TryGetStringValue("qipu_id");
        }
        if (string.IsNullOrWhiteSpace(ownerId))
        {
            // dataLoaded is invoked whether the request is skipped here or made below.
            dataLoaded?.Invoke();
            return null;
        }

        var json = await DataService.GetCommentListAsync(ownerId!,
            sort: null, ugc: info?.TryGetBooleanValue("is_ugc") == true, lastId: lastId,
            cancellationToken: cancellationToken);
        // At most 100 non-null comment objects are taken from one page.
        var comments = json?.TryGetObjectValue("data")
            ?.TryGetArrayValue("comments")?.Select(ele => ele as JsonObjectNode)
            .Where(ele => ele != null)
            .Take(100);
        dataLoaded?.Invoke();
        if (comments is null)
            return null;
        // A missing remaining value counts as 1, so another page is still offered.
        var remaining = json.TryGetObjectValue("data")?.TryGetInt32Value("remaining") ?? 1;
        var last = lastId;
        // Title, total count and posting permission are set only for the first page, which has no
        // lastId.
        if (string.IsNullOrWhiteSpace(lastId))
        {
            c.Title = block.TryGetStringValue("bk_title") ?? InternalResource.Comments;
            var count = json.TryGetObjectValue("data")?.TryGetInt64Value("totalCount");
            if (count.HasValue)
                c.SetCount(count.Value);
            var control = json.TryGetObjectValue("data", "cloudControl");
            // Posting needs comments not to be blocked, a signed-in user and an explicit
            // publishCommentAllowed:true from the server.
            c.CanPost = !DataService.IsPrevent("comments")
                && LocalStaticInfo.HasSignedIn
                && control?.TryGetBooleanValue("publishCommentAllowed") == true;
        }
        foreach (var ele in comments)
        {
            var ui = CreateComment(ele, false);
            if (ui is null)
                continue;
            // At most 10 replies are taken. The reply area is shown only if at least one reply had
            // content.
            var replies = ele.TryGetArrayValue("replies")?.Select(ele => ele as JsonObjectNode)
                .Where(ele => ele != null)?.Take(10);
            if (replies is not null)
            {
                var i = 0;
                foreach (var item in replies)
                {
                    var reply = CreateComment(item, true);
                    if (reply is null)
                        continue;
                    ui.ReplyChildren.Add(reply);
                    i++;
                }
                if (i > 0)
                    ui.ReplyVisibility = Visibility.Visible;
            }
            // last tracks the id of the last comment actually added and becomes the cursor for the
            // next page.
            last = ele.TryGetStringValue("id");
            c.Children.Add(ui);
        }

        if (!string.IsNullOrWhiteSpace(last))
        {
            // Example: a first page ending with comment "c20" registers a More action that loads
            // after "c20". A later page that adds nothing keeps last equal to lastId and registers
            // none.
            if (last != lastId && remaining >= 1)
                c.SetMoreAction(() => FillComments(c, ownerId, block, info, last));
        }
        else if (c.Children.Count < 2)
        {
            // Without a cursor, a list holding fewer than two children is emptied.
            c.Children.Clear();
        }
        return json;
    }

    private static CommentView? CreateComment(JsonObjectNode? comment, bool isReply)
    {
        // Comments without text are skipped entirely, together with their replies.
        var content = comment?.TryGetStringValue("content");
        if (string.IsNullOrWhiteSpace(content))
            return null;
        // Avatar and nickname come from userInfo first, then from the alternative user object.
        var icon = comment.TryGetObjectValue("userInfo")?.TryGetStringValue("icon")
            ?? comment.TryGetObjectValue("sylevoUser")?.TryGetStringValue("profilePictureUrl");
        var result = new CommentView
        {
            AvatarUri = PageController.TryCreateUri(icon),
            Nickname = comment.TryGetObjectValue("userInfo")?.TryGetStringValue("uname")
                ?? comment.TryGetObjectValue("sylevoUser")?.TryGetStringValue("nickname"),
            Text = content,
            Style = (Style)Application.Current.Resources[isReply ? "TvgReplyComment" : "TvgComment"],
            Tag = comment
        };
        var date = comment.TryGetDateTimeValue("addTime", true);
        if (date.HasValue)
            result.SetPublishDate(date.Value);
        return result;
    }

    private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // The panel collapses when the content is narrower than 640; widening again does not
        // re-expand it.
        if (Content.ActualSize.X < 640)
            SetTvgState(false);
    }

    private void WebViewElement_CoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args)
    {
        // The extra handlers are attached only after the core exists, because CoreWebView2 is null
        // before this event.
        WebViewPage.OnCoreWebView2Initialized(sender, false);
        sender.CoreWebView2.ContainsFullScreenElementChanged += ContainsFullScreenElementChanged;
        sender.CoreWebView2.WindowCloseRequested += CoreWebViewCloseRequested;
        sender.CoreWebView2.WebResourceResponseReceived += OnWebResourceResponseReceived;
    }

    private void OnWebResourceResponseReceived(CoreWebView2 sender, CoreWebView2WebResourceResponseReceivedEventArgs args)
    {
        var url = args?.Request?.Uri?.Trim();
        if (string.IsNullOrEmpty(url) || args?.Response is null)
            return;
        // Only responses whose URL contains the fixed video-info API path are handled; the body is
        // read asynchronously.
        if (url.Contains("pcw-api.sylevo.com/video/video/playervideoinfo"))
            _ = OnVideoInfoReceived(args.Response.GetContentAsync(), args.Request.Headers);
    }

    private async Task OnVideoInfoReceived(Windows.Foundation.IAsyncOperation<Windows.Storage.Streams.IRandomAccessStream> task,
        CoreWebView2HttpRequestHeaders requestHeaders)
    {
        // The response's data object is handed to the page as videoInfo, and playInfo is sent
        // again alongside it.
        var result = await WebViewPage.GetJsonAsync<JsonObjectNode>(task);
        WebViewPage.AppendJsObject(WebViewElement, "videoInfo",
            result?.TryGetObjectValue("data"));
        WebViewPage.AppendJsObject(WebViewElement, "playInfo", shareData);
        // When the request carried a non-blank value for the named cookie, nothing more happens.
        // Otherwise the stored AuthCookie is cleared and a login tab is added without selecting
        // it.
        var cookies = WebViewPage.GetCookies(requestHeaders)?["P00001"];
        if (!string.IsNullOrWhiteSpace(cookies))
            return;
        LocalStaticInfo.AuthCookie = null;
        var item = new TabViewItem
        {
            Header = InternalResource.Login,
            IsClosable = true,
            Tag = new Action(() =>
            {
                var stack = new StackPanel
                {
                    Orientation = Orientation.Vertical,
                    HorizontalAlignment = HorizontalAlignment.Stretch
                };
                stack.Children.Add(new Image()
                {
                    Stretch = Stretch.Uniform,
                    MaxHeight = 160,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    Source = new BitmapImage()
                    {
                        UriSource = new Uri("https://pic3.iqiyipic.com/lequ/20210913/0cc6c8059b4c442590c3dd6a10d35777.png")
                    }
                });
                stack.Children.Add(new TextBlock()
                {
                    Foreground = VisualUtilities.TryGetResource<Brush>("QyStyle.Colors.Vip"),
                    Text = InternalResource.LoginNow,
                    Margin = new Thickness(0, 10, 0, 10),
                    HorizontalAlignment = HorizontalAlignment.Center
                });
                var button = new Button()
                {
                    Content = stack,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    HorizontalContentAlignment = HorizontalAlignment.Stretch,
                    VerticalContentAlignment = VerticalAlignment.Stretch,
                    Padding = PageController.ZeroThickness,
                };
                // Clicking anywhere on the prompt opens the account channel.
                button.Click += (sender, e) => PageController.Navigate(Channels.Account);
                MainView.Children.Add(button);
            }),
        };
        TvgView.TabItems.Add(item);
    }

    private void CoreWebViewCloseRequested(CoreWebView2 sender, object args)
    {
        // Hides the player when the page asks to close its window.
        WebViewElement.Visibility = Visibility.Collapsed;
    }

    private void WebViewElement_WebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
    {
        // The shared parser extracts key, data and args and passes them to OnWebMessageReceived.
        WebViewPage.OnWebMessageReceived(sender, args, OnWebMessageReceived);
    }

    private void WebViewElement_CoreProcessFailed(WebView2 sender, CoreWebView2ProcessFailedEventArgs args)
    {
        // A crashed web view process is reported only through the failure bar.
        FailureInfoBar.IsOpen = true;
    }

    private void PlayFor(string? key)
    {
        // Example: " Next " becomes "next"; a blank key does nothing.
        key = key?.Trim()?.ToLowerInvariant();
        if (string.IsNullOrEmpty(key))
            return;
        switch (key)
        {
            case "next":
                var next = shareData?.TryGetObjectValue("next");
                var qips = next?.TryGetStringValue("play_url");
                // Prefers the next entry's play_url and falls back to playing by its qipu_id; with
                // neither value nothing happens.
                if (!string.IsNullOrWhiteSpace(qips))
                    PageController.PlayTo(qips);
                else if (!string.IsNullOrWhiteSpace(qips
                    = next?.TryGetStringValue("qipu_id")))
                    PageController.PlayByTvId(qips);
                break;
        }
    }

    private void OnWebMessageReceived(WebView2 sender, string? key,
        JsonObjectNode? data, IJsonValueNode? args)
    {
        // Only "close" and "navigate" are handled; other keys are ignored.
        if (string.IsNullOrWhiteSpace(key))
            return;
        switch (key)
        {
            case "close":
                WebViewElement.Visibility = Visibility.Collapsed;
                break;
            case "navigate":
                // The action field of the message data selects what to play, such as "next".
                PlayFor(data?.TryGetStringValue("action"));
                break;
        }
    }
}
