/*
 * Shows a channel's film library as a filter bar of tag groups above a list of tiles that loads
 * more pages as it scrolls. On navigation the page reads its bag into the nested loader, then
 * loads the tag groups into FilterPanel. After that it selects the tag named by the page data and
 * requests the first page with the resulting query. Every loaded page is handed to UpdateData,
 * which turns the JSON into tiles. A filter click replaces the query, drops cached pages and the
 * shown tiles, and reloads from the start, so paging.Query is the one state that filters and
 * paging share.
 */
using SYLEVO.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Trivial.Collection;
using Trivial.Data;
using Trivial.Net;
using Trivial.Text;
using Trivial.UI;


// https://go.microsoft.com/fwlink/?LinkId=234238 上介绍了“空白页”项模板

namespace SYLEVO.UI
{
    /// <summary>
    /// 视频列表页面。
    /// </summary>
    public sealed partial class FilmLibraryPage : Page
    {
        /// <summary>
        /// Loader that fetches one library page at a time for the current channel, applying the
        /// filter query the page assigns to Query.
        /// </summary>
        internal class PagingLoader : BaseJsonPagingLoader<LibraryPageLayoutInfo>
        {
            public PagingLoader() : base(true)
            {
            }

            public QueryData Query { get; set; }

            /// <summary>
            /// Yields a null result without calling the service when either the layout info or the
            /// channel is absent. Otherwise it asks DataService for this page and routes each
            /// received result, with its kind, back through ReceiveResult tagged with the same page
            /// number.
            /// </summary>
            protected override Task<JsonObjectNode> GetPageDataAsync(int page, CancellationToken cancellationToken = default)
            {
                var layoutInfo = GetLayoutInfo();
                var channel = Channel;
                if (layoutInfo == null || channel == null)
                    return Task.FromResult<JsonObjectNode>(null);
                return DataService.GetLibraryDataAsync(
                    channel.Id, page, Query, (json, kind) => ReceiveResult(json, page, kind),
                    cancellationToken);
            }
        }

        private readonly PagingLoader paging = new PagingLoader();

        /// <summary>
        /// 初始化视频列表页面。
        /// </summary>
        public FilmLibraryPage()
        {
            InitializeComponent();
            FilterPanel.OnToggleClick = OnToggleButtonClick;
            // The loader raises DataLoaded for each page it receives, and that is the only route
            // by which tiles reach ResultPanel.
            paging.DataLoaded += Paging_DataLoaded;
            paging.NetworkAccessFailed += Paging_NetworkAccessFailed;
        }

        /// <summary>
        /// Falls back to -1 when no channel is set, which the navigation check below treats as
        /// invalid.
        /// </summary>
        internal int ChannelId => paging?.Channel?.Id ?? -1;

        /// <summary>
        /// 执行与导航离开此页关联的逻辑。
        /// </summary>
        /// <param name="e">事件数据，其中描述了导航事件是如何发生的。</param>
        protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            base.OnNavigatingFrom(e);
        }

        /// <summary>
        /// 导航到此页时调用。
        /// </summary>
        /// <param name="e">事件数据，其中描述了如何访问此页。</param>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // When SetPageBag reports false, nothing else is loaded and the title is left as it
            // was.
            if (!paging.SetPageBag(e))
                return;
            // Not awaited, so the pingback and title below run while the tags are still loading;
            // the first page is requested at the end of that load.
            LoadTagsAsync();
            var channelId = ChannelId;
            if (channelId < 1)
                return;
            // The pingback carries rpage built from the channel, so channel 7 sends "pca_lib_7".
            int pingbackId = 22;
            var query = new QueryData();
            query.Add("rpage", $"pca_lib_{channelId}");
            PingbackClient.Add(pingbackId, query);
            PageController.SetTitle(paging?.Channel?.Name + " > " + InternalResource.FilmLib);
        }

        private void Paging_DataLoaded(object sender, JsonPagingEventArgs e)
        {
            UpdateData(e.Data, e.Page);
        }

        /// <summary>
        /// Builds the filter rows from the tag service, then starts paging. A failed tag load still
        /// loads results, only without filters.
        /// </summary>
        private async Task LoadTagsAsync()
        {
            JsonArrayNode tags = null;
            try
            {
                // Channel id 0 is sent when no channel is set, together with the optional "tagAdd"
                // value from the page data.
                tags = await DataService.GetLibraryTagsAsync(paging.Channel?.Id ?? 0,
                    paging.Data?.TryGetStringValue("tagAdd"));
            }
            catch (System.Text.Json.JsonException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            catch (FailedHttpException)
            {
            }
            catch (Exception ex)
            {
                // Any other exception escapes unless it wraps a FailedHttpException, which counts
                // as a failed tag load.
                if (ex.InnerException is not FailedHttpException)
                    throw;
            }
            FilterPanel.Clear();
            // The panel is already cleared, so the list loads with no filter rows.
            if (tags is null)
            {
                LoadNextPageAsync();
                return;
            }

            foreach (var item in tags)
            {
                if (item is not JsonObjectNode obj)
                    continue;
                // Each group takes its query key from "query_param" or else "id", and its caption
                // from "group" or else "name".
                var row = new ToggleCollection.GroupModel
                {
                    Key = obj.TryGetStringValue("query_param") ?? obj.TryGetStringValue("id"),
                    Name = obj.TryGetStringValue("group") ?? obj.TryGetStringValue("name")
                };
                var tagsArr = obj.TryGetArrayValue("tags")?.OfType<JsonObjectNode>().ToList();
                // Groups without object tags, or without a usable key or name, produce no row.
                if (tagsArr is null || tagsArr.Count < 1 ||
                    string.IsNullOrWhiteSpace(row.Key) ||
                    string.IsNullOrWhiteSpace(row.Name))
                    continue;
                foreach (var jsonValue in tagsArr)
                {
                    var model = new ToggleCollection.ItemModel
                    {
                        Id = jsonValue.TryGetStringValue("query_value") ??
                            jsonValue.TryGetStringValue("id") ??
                            jsonValue.TryGetStringValue("text"),
                        Name = jsonValue.TryGetStringValue("text") ??
                            jsonValue.TryGetStringValue("name"),
                    };
                    // An id of "none" in any letter case becomes null, and ToQuery then leaves
                    // that group out of the query.
                    if (model.Id?.ToUpper() == "NONE")
                        model.Id = null;
                    row.Add(model);
                }
                FilterPanel.Add(row);
            }

            // Pre-checks every button whose id or name equals the page data's "key", so a library
            // opened for a given tag starts filtered by it.
            var key = paging.Data?.TryGetStringValue("key");
            foreach (var button in FilterPanel.GetAllToggleButtons())
            {
                if (button.DataContext is ToggleCollection.ItemModel item &&
                    (item.Id == key || item.Name == key))
                    button.IsChecked = true;
            }

            // An empty selection leaves any earlier Query in place rather than clearing it.
            var query = FilterPanel.ToQuery();
            if (query.Count > 0)
                paging.Query = query;
            LoadNextPageAsync();
        }

        private void Paging_NetworkAccessFailed(object sender, DataEventArgs<FailedHttpException> e)
        {
        }

        private void ShowEmpty(JsonObjectNode json)
        {
        }

        private void UpdateData(JsonObjectNode json, int page)
        {
            // Page numbers below 1 start a fresh list; later pages are appended to the tiles
            // already shown.
            if (page < 1)
                ResultPanel.Items.Clear();
            var data = json?.TryGetArrayValue("data");
            if (data is null || data.Count < 1)
            {
                ShowEmpty(json);
                return;
            }

            // Tile
            var tileStyle = VisualUtilities.TryGetResource<Style>((paging.GetLayoutInfo()?.IsVertical ?? false) ? "DefaultTileItem" : "WideTileItem");
            var tiles = XCardPage.GenerateTiles(json, null, tileStyle, XCardPage.CornerContentKinds.Normal).ToList();
            if (tiles.Count < 1)
            {
                ShowEmpty(json);
                return;
            }

            foreach (var tile in tiles)
            {
                ResultPanel.Items.Add(tile);
            }
        }

        private void OnToggleButtonClick(ToggleButton button, ToggleCollection.ItemModel model,
            bool selected, ToggleCollection.ItemModel select, ToggleCollection.GroupModel group)
        {
            // Any filter change rebuilds the query from all rows, discards cached pages and shown
            // tiles, and loads again from the start.
            var query = FilterPanel.ToQuery();
            paging.Query = query;
            paging.ClearCache();
            ResultPanel.Items.Clear();
            LoadNextPageAsync();
        }

        private void ResultPanel_ContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs args)
        {
            if (args.Item is TileCollection tile)
                tile.UsePrepareImageUri();
            // Loads more only when the container for the last item is prepared; with 20 items,
            // index 19 triggers the load.
            if (args.ItemIndex < ResultPanel.Items.Count - 1)
                return;
            LoadNextPageAsync();
        }

        private async Task LoadNextPageAsync()
        {
            // The progress indicator covers the whole wait for the loader's next page.
            ProgressElement.Visibility = Visibility.Visible;
            await paging.LoadNextPageAsync();
            ProgressElement.Visibility = Visibility.Collapsed;
        }
    }
}
