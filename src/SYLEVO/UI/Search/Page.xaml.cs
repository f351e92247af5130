/*
 * Shows search results as a scrolling list of cards built from JSON pages fetched by a nested
 * paging loader. Navigation starts the first load, and scrolling to the last item asks for the
 * next page. Each loaded page raises DataLoaded, which routes its "templates" array through a
 * switch on each entry's numeric "template" value. The switch either adds a single described tile
 * with optional episode pickers or a horizontal tile collection, some of which have clickable
 * tabs. Clicking a tile, choosing an episode or pressing a play button passes the item's "playUrl"
 * to PageController.PlayTo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Media3D;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Composition;

using SYLEVO.Data;
using Trivial.Data;
using Trivial.IO;
using Trivial.Net;
using Trivial.Text;
using Trivial.UI;
using Trivial.Web;

namespace SYLEVO.UI;

public sealed partial class SearchPage : Page
{
    /// <summary>
    /// Supplies page data for this search page; the search keyword is read from the layout info the
    /// base loader holds.
    /// </summary>
    internal class PagingLoader : BaseJsonPagingLoader<SearchPageLayoutInfo>
    {
        public PagingLoader() : base()
        {
        }

        public string Keyword => GetLayoutInfo()?.Keyword;

        /// <summary>
        /// Returns a completed null task when the keyword is missing or blank, so no search request
        /// is sent for an empty query; otherwise it forwards the keyword, page number and token to
        /// DataService.
        /// </summary>
        protected override Task<JsonObjectNode?> GetPageDataAsync(int page, System.Threading.CancellationToken cancellationToken = default)
        {
            var info = GetLayoutInfo();
            if (string.IsNullOrWhiteSpace(info?.Keyword)) return Task.FromResult<JsonObjectNode?>(null);
            return DataService.GetSearchAsync(info.Keyword, page, cancellationToken);
        }
    }

    /// <summary>
    /// One loader per page instance, shared by navigation, the scroll-triggered next-page request
    /// and the card builders, which use its Keyword as a fallback card title.
    /// </summary>
    private readonly PagingLoader paging = new();

    public SearchPage()
    {
        InitializeComponent();
        // Handlers are attached once here for the page's lifetime, so every page the loader
        // delivers reaches UpdateData.
        this.paging.DataLoaded += this.Paging_DataLoaded;
        this.paging.NetworkAccessFailed += this.Paging_NetworkAccessFailed;
    }

    /// <summary>
    /// Generates tiles.
    /// </summary>
    /// <param name="arr">The items.</param>
    /// <param name="tileFactory">Generates a tile.</param>
    /// <param name="style">The style of the tile item.</param>
    /// <returns>The tiles.</returns>
    public static IEnumerable<TileItem> GenerateTiles(IEnumerable<JsonObjectNode> arr, Func<string?, System.Uri?, string?, TileItem>? tileFactory = null, Style? style = null)
    {
        // Because the method is an iterator, nothing happens until the sequence is enumerated;
        // callers that only want the side effect of the factory adding tiles force enumeration
        // with Count().
        if(arr != null)
        {
            foreach (var obj in arr)
            {
                var title = obj.TryGetStringValue("title");
                // The image falls back from "img" to "stripe"; an entry is skipped unless it has
                // both a non-blank title and an image that PageController.TryCreateUri accepts.
                var image = PageController.TryCreateUri(obj.TryGetStringValue("img") ?? obj.TryGetStringValue("stripe"));
                if (string.IsNullOrWhiteSpace(title) || image == null) continue;
                var tile = tileFactory?.Invoke(title, image, null) ?? new TileItem(title, image, false, null, null);
                if (style != null) tile.Style = style;
                // The source JSON is kept in Tag so TileClick can read its "playUrl" later.
                tile.Tag = obj;
                tile.Click += (sender, e) => TileClick(sender, e);
                yield return tile;
            }
        }
    }

    /// <inheritdoc />
    protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
    {
        base.OnNavigatingFrom(e);
    }

    /// <inheritdoc />
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // The navigation arguments go to the loader first, so the keyword read just after comes
        // from the loader's layout info; the window title is changed only when that keyword is not
        // blank.
        paging.LoadPageAsync(e);
        var keyword = paging.GetLayoutInfo()?.Keyword;
        if (!string.IsNullOrWhiteSpace(keyword)) PageController.SetTitle($"{InternalResource.Search} > {keyword}");
    }

    private void Paging_DataLoaded(object? sender, JsonPagingEventArgs e)
    {
        UpdateData(e.Data, e.Page);
    }

    private void Paging_NetworkAccessFailed(object? sender, DataEventArgs<FailedHttpException> e)
    {
    }

    private void ShowEmpty(JsonObjectNode? json)
    {
    }

    private void UpdateData(JsonObjectNode? json, int page)
    {
        // A page index below 1 is treated as a new result set and clears the list; higher pages
        // append to what is already shown.
        if (page < 1) this.MainPanel.Items.Clear();
        var templates = json?.TryGetObjectValue("data")?.TryGetArrayValue("templates");
        // A missing or empty "templates" array under "data" ends the update here, leaving existing
        // items as they are.
        if (templates == null || templates.Count < 1)
        {
            ShowEmpty(json);
            return;
        }
        foreach (var t in templates)
        {
            if (t is JsonObjectNode obj && obj.TryGetInt32Value("template", out var template))
            {
                switch (template)
                {
                    // These template values are matched but add nothing; values with no case at
                    // all are skipped the same way.
                    case 115:
                    case 117:
                    case 118:
                        break;
                    // The third argument to AddItem selects episode handling in CreateItem: 1
                    // trims long lists around an ellipsis, 2 labels episodes by title with the
                    // variety style, 4 suppresses the play button, and 0 shows flat video lists
                    // only when they come in groups.
                    case 101:
                        this.AddItem(obj, VisualUtilities.TryGetResource<Style>("SeriesTileDescription"), 1);
                        break;
                    case 102: // Variety
                        this.AddItem(obj, VisualUtilities.TryGetResource<Style>("VarietyTileDescription"), 2);
                        break;
                    case 103:
                        this.AddItem(obj, VisualUtilities.TryGetResource<Style>("DefaultTileDescription"));
                        break;
                    case 104:
                        // The tile is added first; then up to three tab groups are built from
                        // albumInfo's "prevues", "relatedVideos" and "musicVideos" arrays, each
                        // kept only if non-empty, and shown as the tile's details content. Each
                        // group has the "title" and "videos" keys that CreateCardTitleButton and
                        // the array overload of CreateTileGroups read.
                        var t104 = AddItem(obj, VisualUtilities.TryGetResource<Style>("DefaultTileDescription"), 4);
                        if (t104 == null) break;
                        var t104arr = new JsonArrayNode();
                        var t104albumInfo = obj.TryGetObjectValue("albumInfo");
                        if (t104albumInfo == null) break;
                        var t104videos = t104albumInfo.TryGetArrayValue("prevues");
                        if (t104videos != null && t104videos.Count > 0) t104arr.Add(new JsonObjectNode()
                        {
                            { "title", "预告片" },
                            { "videos", t104videos }
                        });
                        t104videos = t104albumInfo.TryGetArrayValue("relatedVideos");
                        if (t104videos != null && t104videos.Count > 0) t104arr.Add(new JsonObjectNode()
                        {
                            { "title", "相关视频" },
                            { "videos", t104videos }
                        });
                        t104videos = t104albumInfo.TryGetArrayValue("musicVideos");
                        if (t104videos != null && t104videos.Count > 0) t104arr.Add(new JsonObjectNode()
                        {
                            { "title", "影视原声" },
                            { "videos", t104videos }
                        });
                        if (t104arr.Count < 1) break;
                        t104.DetailsContent = CreateTileGroups(t104arr, VisualUtilities.TryGetResource<Style>("SeparatedTileCard"), VisualUtilities.TryGetResource<Style>("WideTileItem"), null);
                        break;
                    case 105:
                        // Passes the whole template object; the object overload of
                        // CreateTileGroups unwraps "albumInfo" itself and uses the search keyword
                        // when no title is present.
                        var t105 = CreateTileGroups(obj, VisualUtilities.TryGetResource<Style>("SeparatedTileCard"), VisualUtilities.TryGetResource<Style>("DefaultTileItem"), this.paging?.Keyword);
                        if(t105 != null) this.MainPanel.Items.Add(t105);
                        break;
                    case 108:
                        AddItem(obj, VisualUtilities.TryGetResource<Style>("WideTileDescription"));
                        break;
                    case 109:
                        AddItem(obj, VisualUtilities.TryGetResource<Style>("SquareTileDescription"));
                        break;
                    case 112:
                        // The cases 112, 113 and 114 differ only in the tile style given to the
                        // collection; a null result, meaning no usable tiles, adds nothing.
                        var t112 = CreateTileCollection(obj, VisualUtilities.TryGetResource<Style>("SeparatedTileCard"), VisualUtilities.TryGetResource<Style>("DefaultTileItem"), this.paging?.Keyword);
                        if (t112 != null) this.MainPanel.Items.Add(t112);
                        break;
                    case 113:
                        var t113 = CreateTileCollection(obj, VisualUtilities.TryGetResource<Style>("SeparatedTileCard"), VisualUtilities.TryGetResource<Style>("WideTileItem"), this.paging?.Keyword);
                        if (t113 != null) this.MainPanel.Items.Add(t113);
                        break;
                    case 114:
                        var t114 = CreateTileCollection(obj, VisualUtilities.TryGetResource<Style>("SeparatedTileCard"), VisualUtilities.TryGetResource<Style>("RoundTileItem"), this.paging?.Keyword);
                        if (t114 != null) this.MainPanel.Items.Add(t114);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Returns the created item, or null when CreateItem rejects the JSON, so callers such as the
    /// 104 case can add more content to it.
    /// </summary>
    private TileDescriptionItem? AddItem(JsonObjectNode json, Style style, int episodes = 0)
    {
        var item = CreateItem(json, style, episodes);
        if (item != null) this.MainPanel.Items.Add(item);
        return item;
    }

    /// <summary>
    /// Reads everything from the nested "albumInfo" object and returns null unless it has a
    /// non-blank title and image. Tag is set to that inner object, not to the template entry.
    /// </summary>
    private static TileDescriptionItem? CreateItem(JsonObjectNode json, Style style, int episodes = 0)
    {
        json = json?.TryGetObjectValue("albumInfo");
        if (json == null) return null;
        var title = json.TryGetStringValue("title");
        // With episodes set to 4 the play URL is discarded, so the item gets no play button or
        // click handler.
        var qips = episodes == 4 ? null : json.TryGetStringValue("playUrl");
        var image = json.TryGetStringValue("img");
        if (string.IsNullOrWhiteSpace(title) || string.IsNullOrWhiteSpace(image)) return null;
        var item = new TileDescriptionItem
        {
            Style = style,
            Title = title,
            ImageUri = PageController.TryCreateUri(image),
            Paymark = DataService.GetPaymark(4, json?.TryGetStringValue("paymark"), false),
            Tag = json
        };
        // "properties" lists key names; each name is looked up as an object on the same albumInfo,
        // and only names that resolve are passed on to FillDescription.
        var properties = new List<JsonObjectNode>();
        var arr = json.TryGetArrayValue("properties");
        if (arr != null)
        {
            foreach (var obj in arr)
            {
                if (obj is not IJsonStringNode n || string.IsNullOrWhiteSpace(n.StringValue)) continue;
                var ch = json.TryGetObjectValue(n.StringValue);
                if(ch != null) properties.Add(ch);
            }
        }
        var site = json.TryGetStringValue("siteId")?.Trim()?.ToLowerInvariant();
        // A site id outside the three listed values shows "siteName" as the button description; an
        // empty or missing site id leaves the description unset.
        if (!string.IsNullOrEmpty(site) && site != "sylevo" && site != "pps" && site != "qiyi")
        {
            site = json.TryGetStringValue("siteName");
            if (!string.IsNullOrWhiteSpace(site))
            {
                item.ButtonDescription = site;
            }
        }
        if (properties.Count > 0)
        {
            item.FillDescription(properties);
        }
        if (!string.IsNullOrWhiteSpace(qips))
        {
            item.ButtonText = InternalResource.PlayMediaImmediately;
            item.Click += (sender, e) => PageController.PlayTo(qips);
        }
        // Grouped videos take precedence and always get an episode view, whatever the episodes
        // value. A flat "videos" array is used only when no groups exist and episodes is above 0.
        var groupedVideos = json.TryGetArrayValue("groupedVideos");
        if (groupedVideos != null && groupedVideos.Count > 0)
        {
            var arrayOfGroups = new List<EpisodesView.GroupModel>();
            var episodesView = new EpisodesView
            {
                Style = VisualUtilities.TryGetResource<Style>(episodes == 2 ? "SearchVarietyEpisode" : "SearchSeriesEpisode")
            };
            episodesView.SelectionChanged += EpisodeSelectionChanged;
            foreach (var obj in groupedVideos)
            {
                if (obj is not JsonObjectNode groups) continue;
                var g = CreateEpisodeGroupModel(groups.TryGetArrayValue("videos"), groups.TryGetStringValue("clusterTag"), episodes);
                if(g != null) arrayOfGroups.Add(g);
            }
            episodesView.SetModel(arrayOfGroups);
            item.AddToDescription(episodesView);
        }
        else
        {
            var videos = json.TryGetArrayValue("videos");
            if (videos != null && videos.Count > 0 && episodes > 0)
            {
                var episodesView = new EpisodesView
                {
                    Style = VisualUtilities.TryGetResource<Style>(episodes == 2 ? "SearchVarietyEpisode" : "SearchSeriesEpisode")
                };
                episodesView.SelectionChanged += EpisodeSelectionChanged;
                var d = CreateEpisodeGroupModel(videos, null, episodes);
                episodesView.SetModel(d);
                item.AddToDescription(episodesView);
            }
        }
        return item;
    }

    /// <summary>
    /// Handler shared by every tile from GenerateTiles; it does nothing unless the sender is a
    /// TileItem whose Tag holds JSON.
    /// </summary>
    private static void TileClick(object sender, RoutedEventArgs e)
    {
        if (sender is not TileItem item || item.Tag is not JsonObjectNode json) return;
        PageController.PlayTo(json.TryGetStringValue("playUrl"));
    }

    private static EpisodesView.GroupModel? CreateEpisodeGroupModel(JsonArrayNode? videos, string? tabName, int episodes)
    {
        // An empty array yields null only when episodes is above 0; with 0 it produces an empty
        // group.
        if (videos == null || (videos.Count < 1 && episodes > 0)) return null;
        var group = new EpisodesView.GroupModel
        {
            Key = tabName
        };
        var resultVideos = videos.OfType<JsonObjectNode>();
        // Lists of more than 24 entries are cut to 24. For episodes 1 that is the first 12, a
        // disabled "…" placeholder and the last 11, so a 40-item list shows items 1–12, "…", then
        // 30–40; every other mode keeps the first 24.
        if (videos.Count > 24)
        {
            if (episodes == 1)
            {
                resultVideos = resultVideos.Take(12).Union(new JsonObjectNode[]
                    {
                        new JsonObjectNode
                        {
                            { "number", "…" },
                            { "disabled", true }
                        }
                    })
                    .Union(resultVideos.TakeLast(11));
            }
            else
            {
                resultVideos = resultVideos.Take(24);
            }
        }
        foreach (var video in resultVideos)
        {
            var item = new EpisodesView.ItemModel
            {
                Name = episodes == 2 ? video.TryGetStringValue("title") : video.TryGetStringValue("number"),
                Description = video.TryGetStringValue("title"),
                ImageUri = PageController.TryCreateUri(video.TryGetStringValue("img")),
                PaymarkUri = PageController.TryCreateUri(video.TryGetStringValue("payMarkUrl")),
                PlayUrl = video.TryGetStringValue("playUrl"),
                IsDisabled = video.TryGetBooleanValue("disabled").GetValueOrDefault()
            };
            group.Add(item);
        }
        return group;
    }

    /// <summary>
    /// Only a selection whose first added item is a GridViewItem bound to an ItemModel with a
    /// non-blank play URL starts playback; all other selections are ignored.
    /// </summary>
    static void EpisodeSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        if (e.AddedItems?.FirstOrDefault() is not GridViewItem { DataContext: EpisodesView.ItemModel model })
            return;
        if (string.IsNullOrWhiteSpace(model.PlayUrl)) return;
        PageController.PlayTo(model.PlayUrl);
    }

    private static TileCollection? CreateTileCollection(JsonObjectNode? data, Style cardStyle, Style tileStyle, string? title)
    {
        if (data == null) return null;
        // Album entries are preferred; star entries are read only when "intentAlbumInfos" is
        // absent.
        var arr = data.TryGetArrayValue("intentAlbumInfos");
        arr ??= data.TryGetArrayValue("intentStarInfos");
        if (arr == null || arr.Count < 1) return null;
        var result = new TileCollection
        {
            Title = data.TryGetStringValue("title") ?? title,
            ItemStyle = tileStyle,
            Style = cardStyle
        };
        // The factory adds each tile to the collection, and Count() runs the lazy generator. A
        // collection left with no children is discarded as null.
        GenerateTiles(arr.OfType<JsonObjectNode>(), (e, image, description) => result.AddItem(e, image, false, description)).Count();
        if (result.Children.Count <= 0) return null;
        return result;
    }

    private static TileCollection? CreateTileGroups(JsonObjectNode? data, Style cardStyle, Style tileStyle, string? title)
    {
        // Accepts either a template entry that wraps "albumInfo" or an object that is already the
        // album, and uses whichever is present.
        data = data?.TryGetObjectValue("albumInfo") ?? data;
        if (data == null) return null;
        var result = CreateTileGroups(data.TryGetArrayValue("groupedVideos"), cardStyle, tileStyle, (data.TryGetStringValue("title") ?? title));
        if (result == null) return null;
        var image = PageController.TryCreateUri(data.TryGetStringValue("img"));
        // When the album has a valid image, its picture and title are shown as an avatar before
        // the card title.
        if (image != null)
        {
            result.BeforeTitleContent = new PersonPicture
            {
                Style = VisualUtilities.TryGetResource<Style>("CardHeaderAvatar"),
                ProfilePicture = new BitmapImage
                {
                    UriSource = image
                },
                DisplayName = data.TryGetStringValue("title")
            };
        }
        return result;
    }

    /// <summary>
    /// Fills the card from the first tab's videos; tab buttons are added only when there is more
    /// than one tab.
    /// </summary>
    private static TileCollection? CreateTileGroups(JsonArrayNode? tabs, Style cardStyle, Style tileStyle, string? title)
    {
        if (tabs == null || tabs.Count < 1) return null;
        var tab = tabs.TryGetObjectValue(0);
        if (tab == null) return null;
        var result = new TileCollection
        {
            Title = title,
            ItemStyle = tileStyle,
            Style = cardStyle
        };
        if (tabs.Count > 1)
        {
            var tabsPanel = new StackPanel
            {
                Style = VisualUtilities.TryGetResource<Style>("CardHeaderTabsStack")
            };
            var index = 0;
            foreach (var obj in tabs)
            {
                var button = CreateCardTitleButton(obj as JsonObjectNode, result);
                if (button == null) continue;
                tabsPanel.Children.Add(button);
                // The index counts only buttons that were actually created, so the first valid tab
                // is highlighted even when earlier entries were skipped.
                if (index == 0) button.Style = VisualUtilities.TryGetResource<Style>("SelectedCardHeaderTabButton");
                index++;
            }
            if (tabsPanel.Children.Count > 0) result.AfterTitleContent = tabsPanel;
        }
        var arr = tab.TryGetArrayValue("videos");
        // If the first tab has no "videos" array the whole card is dropped, even though tab
        // buttons may already be built.
        if (arr == null) return null;
        GenerateTiles(arr.OfType<JsonObjectNode>(), (e, image, description) => result.AddItem(e, image, false, description)).Count();
        if (result.Children.Count <= 0) return null;
        return result;
    }

    /// <summary>
    /// Returns null unless the tab has a title (falling back to "clusterTag") and a "videos" array.
    /// The array is captured so each click can rebuild the tiles.
    /// </summary>
    private static TextButton? CreateCardTitleButton(JsonObjectNode? json, TileCollection c)
    {
        if(json == null) return null;
        var title = json.TryGetStringValue("title") ?? json.TryGetStringValue("clusterTag");
        var arr = json.TryGetArrayValue("videos");
        if (string.IsNullOrWhiteSpace(title) || arr == null) return null;
        var commonStyle = VisualUtilities.TryGetResource<Style>("CardHeaderTabButton");
        var selectedStyle = VisualUtilities.TryGetResource<Style>("SelectedCardHeaderTabButton");
        var button = new TextButton()
        {
            Style = commonStyle,
            Text = title
        };
        // On click, the card scrolls back to the start and any sibling still using the selected
        // style is reset to the common style with the "ForceBack" state. The clicked button is
        // then marked selected, and the collection is cleared and refilled with this tab's tiles.
        // The style check compares against the resource fetched when the button was made.
        button.Click += (sender, e) =>
        {
            c.ScrollToHorizontalOffset(0);
            if(button.Parent is StackPanel stackPanel)
            {
                foreach (var child in stackPanel.Children)
                {
                    if (child is TextButton b && b.Style == selectedStyle)
                    {
                        b.Style = commonStyle;
                        b.GoToButtonState("ForceBack");
                    }
                }
            }
            button.Style = selectedStyle;
            c.Children.Clear();
            GenerateTiles(arr.OfType<JsonObjectNode>(), (title, image, description) => c.AddItem(title, image, false, description)).Count();
            c.UsePrepareImageUri();
        };
        return button;
    }

    private void MainPanel_ContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs args)
    {
        // Only when the container for the last item in the list is being prepared does it request
        // the next page, and the returned task is discarded rather than awaited.
        if (args.ItemIndex < this.MainPanel.Items.Count - 1) return;
        _ = this.paging.LoadNextPageAsync(default);
    }
}
