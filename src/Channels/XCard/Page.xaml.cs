using SYLEVO.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Trivial.Collection;
using Trivial.Data;
using Trivial.Net;
using Trivial.Text;
using Trivial.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;

namespace SYLEVO.UI;

public sealed partial class XCardPage : Page
{
    public enum CornerContentKinds : byte
    {
        Normal = 0,
        Score,
        Coming,
    }

    private readonly PagingDataLoader paging = new();

    public XCardPage()
    {
        InitializeComponent();
        paging.DataLoaded += Paging_DataLoaded;
        paging.NetworkAccessFailed += Paging_NetworkAccessFailed;
    }

    internal int ChannelId => paging?.Channel?.Id ?? -1;

    internal ChannelInfo Channel => paging?.Channel;

    internal PageBag GetPageBag() => paging.GetPageBag();

    protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
    {
        base.OnNavigatingFrom(e);
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        paging.LoadPageAsync(e);
        var channel = Channel;
        if (channel == null || channel.Id < 1)
        {
            return;
        }

        PingbackClient.Add(22, new QueryData { { "rpage", $"pca_reco_{channel.Id}" } });
        if (channel == Channels.Home)
        {
            if (paging.GetLayoutInfo() == Channels.Home?.GetPageLayoutInfo(0))
            {
                return;
            }
        }

        PageController.SetTitle(channel.Name);
    }

    private void Paging_DataLoaded(object sender, JsonPagingEventArgs e)
    {
        UpdateData(e.Data, e.Page);
    }

    private void Paging_NetworkAccessFailed(object sender, DataEventArgs<FailedHttpException> e)
    {
        FailureInfoBar.IsOpen = true;
    }

    private void ShowEmpty(JsonObjectNode json)
    {
        FailureInfoBar.IsOpen = true;
    }

    private void UpdateData(JsonObjectNode json, int page)
    {
        if (page < 1)
        {
            MainPanel.Items.Clear();
        }

        var list = json.TryGetArrayValue("items")?.OfType<JsonObjectNode>();
        if (list == null)
        {
            ShowEmpty(json);
            return;
        }

        var commonCardStyle = VisualUtilities.TryGetResource("TileCard", (Style)null);
        var commonTileStyle = VisualUtilities.TryGetResource("DefaultTileItem", (Style)null);
        var wideTileStyle = VisualUtilities.TryGetResource("WideTileItem", (Style)null);
        foreach (var item in list)
        {
            var key = item?.TryGetObjectValue("temp")?.TryGetInt32Value("id");
            if (key == null)
            {
                continue;
            }

            switch (key.Value)
            {
                case 42:
                case 43:
                case 45:
                case 46:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                case 59:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 79:
                case 81:
                case 83:
                    break;
                case 60:
                    {
                        var col = CreateTileCollection(item, commonCardStyle, commonTileStyle, false);
                        if (col != null)
                        {
                            AddCard(col);
                        }
                    }

                    break;
                case 62:
                    {
                        var jsonVideo = item.TryGetArrayValue("video")?.TryGetObjectValue(0);
                        if (jsonVideo == null)
                        {
                            continue;
                        }

                        var flipView = CreateFlipView(jsonVideo.TryGetArrayValue("data")?.OfType<JsonObjectNode>(), 348);
                        AddCard(flipView);
                        AddCard(CreateLibraryTags(item, paging?.Channel?.Id ?? 0));
                    }

                    break;
                case 31:
                case 58:
                    {
                        var jsonVideo = item.TryGetArrayValue("video")?.TryGetObjectValue(0);
                        if (jsonVideo == null)
                        {
                            continue;
                        }

                        var flipView = CreateFlipView(jsonVideo.TryGetArrayValue("data")?.OfType<JsonObjectNode>(), 224);
                        AddCard(flipView);
                        AddCard(CreateLibraryTags(item, paging?.Channel?.Id ?? 0));
                    }

                    break;
                case 34:
                case 35:
                case 41:
                case 61:
                case 80:
                    {
                        TileCollection col = CreateTileCollection(item, commonCardStyle, commonTileStyle, false);
                        if (col != null)
                        {
                            AddCard(col);
                        }
                    }

                    break;
                case 82:
                    {
                        TileCollection col = CreateTileCollection(item, commonCardStyle, commonTileStyle, true);
                        if (col != null)
                        {
                            AddCard(col);
                        }
                    }

                    break;
                case 68:
                case 40:
                    {
                        TileCollection col = CreateTileCollection(item, commonCardStyle, wideTileStyle, true);
                        if (col != null)
                        {
                            AddCard(col);
                        }
                    }

                    break;
                case 50:
                    {
                        TileCollection col = CreateTileCollection(item, commonCardStyle, wideTileStyle, false);
                        if (col != null)
                        {
                            AddCard(col);
                        }
                    }

                    break;
                case 32:
                case 33:
                case 36:
                case 37:
                case 38:
                case 39:
                case 44:
                case 47:
                case 48:
                case 49:
                case 84:
                    {
                        TileCollection col = CreateTileCollection(item, commonCardStyle, wideTileStyle, false);
                        if (col != null)
                        {
                            AddCard(col);
                        }
                    }

                    break;
            }
        }
    }
#if DEBUG
#pragma warning disable CA1031
#endif
    private static CornerContentKinds ToCardKind(JsonObjectNode json)
    {
        if (json == null)
        {
            return CornerContentKinds.Normal;
        }

        if (json.TryGetInt32Value("id") == 60)
        {
            return CornerContentKinds.Coming;
        }

        if (json.TryGetInt32Value("score") == 1 || json.TryGetBooleanValue("score") == true)
        {
            return CornerContentKinds.Score;
        }

        return CornerContentKinds.Normal;
    }

    private static string GetTilePlayUrl(JsonObjectNode json)
    {
        var url = json.TryGetStringValue("play_url");
        if (!string.IsNullOrWhiteSpace(url))
        {
            return url;
        }

        url = json.TryGetStringValue("qips_url");
        if (!string.IsNullOrWhiteSpace(url))
        {
            return url;
        }

        url = json.TryGetStringValue("page_url");
        if (!string.IsNullOrWhiteSpace(url))
        {
            return url;
        }

        url = json.TryGetStringValue("native_url");
        return url;
    }

    private static TileCollection CreateTileCollection(JsonObjectNode data, Style cardStyle, Style tileStyle, bool tabs)
    {
        var col = data.TryGetArrayValue("video");
        if (col == null || col.Count < 1)
        {
            return null;
        }

        var json = col.TryGetObjectValue(0);
        if (json == null)
        {
            return null;
        }

        TileCollection result = null;
        try
        {
            result = new TileCollection
            {
                Title = data.TryGetStringValue("title") ?? json.TryGetStringValue("title"),
                ItemStyle = tileStyle,
                Style = cardStyle,
            };
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }
        catch (System.InvalidOperationException)
        {
        }

        if (result == null)
        {
            return null;
        }

        StackPanel panel = null;
        var cornerKind = ToCardKind(data.TryGetObjectValue("temp"));
        if (tabs && col.Count > 1)
        {
            panel = new StackPanel { Style = VisualUtilities.TryGetResource<Style>("CardHeaderTabsStack") };
            var index = 0;
            foreach (var ele in col)
            {
                var btn = CreateCardTitleButton(ele as JsonObjectNode, result, cornerKind);
                if (btn == null)
                {
                    continue;
                }

                panel.Children.Add(btn);
                if (index == 0)
                {
                    btn.Style = VisualUtilities.TryGetResource<Style>("SelectedCardHeaderTabButton");
                }

                index++;
            }
        }

        var linkCol = data.TryGetArrayValue("links") ?? json.TryGetArrayValue("links");
        if (linkCol != null && linkCol.Count > 0)
        {
            panel ??= new StackPanel { Style = VisualUtilities.TryGetResource<Style>("CardHeaderTabsStack") };
            foreach (var ele in linkCol)
            {
                var btn = CreateCardMoreButton(ele as JsonObjectNode);
                if (btn != null)
                {
                    panel.Children.Add(btn);
                }
            }
        }

        if (panel != null && panel.Children.Count > 0)
        {
            result.AfterTitleContent = panel;
        }

        GenerateTiles(json, (title, image, description)
            => result.AddItem(title: title, image: image, editable: true, description: description), corner: cornerKind).Count();
        return result.Children.Count > 0 ? result : null;
    }

    private static TextButton CreateCardTitleButton(JsonObjectNode json, TileCollection c, CornerContentKinds kind)
    {
        if (json == null)
        {
            return null;
        }

        var title = json.TryGetStringValue("title");
        if (string.IsNullOrWhiteSpace(title) || !json.TryGetArrayValue("data", out var col))
        {
            return null;
        }

        var commonStyle = VisualUtilities.TryGetResource<Style>("CardHeaderTabButton");
        var selectedStyle = VisualUtilities.TryGetResource<Style>("SelectedCardHeaderTabButton");
        var result = new TextButton
        {
            Style = commonStyle,
            Text = title
        };
        result.Click += (sender, e) =>
        {
            c.ScrollToHorizontalOffset(0);
            if (result.Parent is StackPanel panel)
            {
                foreach (var v in panel.Children)
                {
                    if (v is TextButton b && b.Style == selectedStyle)
                    {
                        b.Style = commonStyle;
                        b.GoToButtonState("ForceBack");
                    }
                }
            }

            result.Style = selectedStyle;
            c.Children.Clear();
            GenerateTiles(json, (title, image, description)
                            => c.AddItem(title: title, image: image, editable: true, description: description),
                        corner: kind).Count();
            c.UsePrepareImageUri();
        };
        return result;
    }

    private static TextButton CreateCardMoreButton(JsonObjectNode json)
    {
        if (json == null)
        {
            return null;
        }

        var action = json.TryGetObjectValue("on_click");
        var title = json.TryGetStringValue("text");
        if (json.TryGetStringValue("type") == "more")
        {
            title += " >";
        }

        var btnType = action?.TryGetStringValue("action");
        var data = action?.TryGetObjectValue("data");
        var url = data?.TryGetStringValue("url") ?? data?.TryGetStringValue("page") ?? data?.TryGetStringValue("play_url") ?? data?.TryGetStringValue("page_url");
        var cid = data?.TryGetInt32Value("channel") ?? 0;
        if (string.IsNullOrWhiteSpace(title) || (cid < 1 && string.IsNullOrWhiteSpace(url)))
        {
            return null;
        }

        switch (btnType)
        {
            case "url":
            case "lib":
            case "library":
            case "embeded_browser":
                break;
            default:
                return null;
        }

        var result = new TextButton
        {
            Style = VisualUtilities.TryGetResource<Style>("CardHeaderActionButton"),
            Text = title
        };
        result.Click += (sender, e) => PageController.Navigate(cid, url);
        return result;
    }

    private static PosterFlipView CreateFlipView(IEnumerable<JsonObjectNode> col, int perThousandths)
    {
        var contextMenu = new MenuFlyout();
        var result = new PosterFlipView
        {
            Height = 300,
            CornerRadius = new(8),
            ContextFlyout = contextMenu,
        };

        result.SizeChanged += (sender, ev) => result.Height = Math.Min(800, Math.Max(120, result.ActualWidth / 1000 * perThousandths));
        result.Loaded += (sender, ev) => result.Height = Math.Min(800, Math.Max(120, result.ActualWidth / 1000 * perThousandths));
        result.SelectionChanged += (sender, ev) =>
        {
            if (result.SelectedItem is not FrameworkElement element || element.DataContext is not JsonObjectNode json)
            {
                return;
            }

            foreach (var item in contextMenu.Items)
            {
                if (item is MenuFlyoutSeparator)
                {
                    return;
                }

                if (item is ToggleMenuFlyoutItem sitem && item.DataContext is JsonObjectNode sjson)
                {
                    sitem.IsChecked = json == sjson;
                }
            }
        };
        foreach (var json in col)
        {
            if (json == null)
            {
                continue;
            }

            var url = json.TryGetStringValue("banner_image_url") ?? json.TryGetStringValue("image_url") ?? json.TryGetStringValue("image_cover");
            if (string.IsNullOrWhiteSpace(url))
            {
                continue;
            }

            var title = json.TryGetStringValue("title") ?? json.TryGetStringValue("album_name");
            var description = json.TryGetStringValue("desc") ?? json.TryGetStringValue("description");
            var logoImage = perThousandths > 300 ? PageController.TryCreateUri(json.TryGetStringValue("banner_logo_url")) : null;
            var poster = new HeroPoster
            {
                Title = logoImage == null ? title : null,
                Description = logoImage == null ? description : null,
                LogoUri = logoImage,
                ImageUri = PageController.TryCreateUri(url),
                Paymark = DataService.GetPaymark(json.TryGetInt32Value("mark_type_show"), json.TryGetStringValue("pay_mark_url")),
                Padding = PageController.ZeroThickness,
                SafeBoundary = 15d,
                DataContext = json,
            };
            ToolTipService.SetToolTip(poster, title);
            if (poster.Description == poster.Title)
            {
                poster.Description = null;
            }

            var playUrl = json.TryGetStringValue("play_url");
            var item = new ToggleMenuFlyoutItem
            {
                Text = title,
                DataContext = json,
            };
            contextMenu.Items.Add(item);
            RoutedEventHandler click = null;
            if (!string.IsNullOrWhiteSpace(playUrl))
            {
                click = (sender, e) => PageController.PlayTo(playUrl);
            }
            else
            {
                var pageUri = PageController.TryCreateUri(json.TryGetStringValue("page_url"));
                if (pageUri != null)
                {
                    click += (sender, e) => _ = Windows.System.Launcher.LaunchUriAsync(pageUri);
                }
            }

            if (click != null)
            {
                poster.Click += click;
                item.Click += click;
            }

            result.Items.Add(poster);
        }

        result.Start();
        return result;
    }

    private static ScrollViewer CreateLibraryTags(JsonObjectNode json, int channelId)
    {
        var col = json?.TryGetObjectValue("lib_keys")?.TryGetArrayValue("keys");
        if (col == null || col.Count < 1)
        {
            return null;
        }

        var cid = json.TryGetObjectValue("lib_keys").TryGetInt32Value("channel_id") ?? channelId;
        var panel = new StackPanel { Style = VisualUtilities.TryGetResource<Style>("ChannelCategoryStack") };
        foreach (var ele in col)
        {
            if (ele is IJsonStringNode jsonType)
            {
                if (string.IsNullOrWhiteSpace(jsonType.StringValue))
                {
                    continue;
                }

                panel.Children.Add(CreateCategoryButton(cid, jsonType.StringValue));
                continue;
            }

            if (ele is not JsonObjectNode json2)
            {
                continue;
            }

            var name = json2?.TryGetStringValue("name");
            if (string.IsNullOrWhiteSpace(name))
            {
                continue;
            }

            var key = json2.TryGetStringValue("key");
            var cid2 = json2.TryGetInt32Value("channel_id") ?? cid;

            var url = json2.TryGetStringValue("image_url");
            panel.Children.Add(CreateCategoryButton(cid2, name, key, json2.TryGetStringValue("tagAdd"), PageController.TryCreateUri(url)));
        }

        var result = new ScrollViewer
        {
            Style = VisualUtilities.TryGetResource<Style>("ChannelCategoryScrollViewer"),
            Content = panel
        };

        return result;
    }

    private static Button CreateCategoryButton(int channel, string name, string key = null, string tagAdd = null, Uri image = null)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            key = name;
        }

        Button result;
        if (image != null)
        {
            result = new Button { Style = VisualUtilities.TryGetResource<Style>("ChannelCategoryImageButton") };
            result.Content = new Microsoft.UI.Xaml.Controls.Image { Source = new BitmapImage(image) };
        }
        else
        {
            result = new Button { Style = VisualUtilities.TryGetResource<Style>("ChannelCategoryButton") };
            result.Content = name;
        }

        result.Click += (sender, ev) => PageController.Navigate(channel, key, bag =>
        {
            if (bag?.Page is not LibraryPageLayoutInfo)
            {
                return;
            }

            bag.Data.Add("tagAdd", tagAdd);
        });
        return result;
    }

    private static void TileClick(object sender, RoutedEventArgs e)
    {
        if (sender is not TileItem tile || tile.Tag is not JsonObjectNode json)
        {
            return;
        }

        OpenTile(json);
    }

    private static void OpenTile(JsonObjectNode json)
    {
        var url = GetTilePlayUrl(json);
        PageController.PlayTo(url);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "VSTHRD110:Observe result of async calls")]
    private void AddCard(UIElement item)
    {
        if (item == null)
        {
            return;
        }

        MainPanel.Items.Add(item);
    }

    private void MainPanel_ContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs args)
    {
        if (args.Item is TileCollection col)
        {
            col.UsePrepareImageUri();
        }

        if (args.ItemIndex >= MainPanel.Items.Count - 1)
        {
            _ = paging.LoadNextPageAsync();
        }
    }

    public static IEnumerable<TileItem> GenerateTiles(JsonObjectNode json, Func<string, Uri, string, TileItem> tileFactory = null, Style style = null, CornerContentKinds corner = CornerContentKinds.Normal)
    {
        foreach (var item in json?.TryGetArrayValue("data")?.OfType<JsonObjectNode>() ?? Enumerable.Empty<JsonObjectNode>())
        {
            if (item == null)
            {
                continue;
            }

            var title = item.TryGetStringValue("title");
            var image = PageController.TryCreateUri(item.TryGetStringValue("image_url"));
            var description = item.TryGetStringValue("second_title")?.NullWhiteSpace() ?? item.TryGetStringValue("subtitle");
            var tile = tileFactory?.Invoke(title, image, description)
                ?? new TileItem { ImageUri = image, Title = title, Description = description, Style = style };
            tile.Tag = item;
            tile.Click -= TileClick;
            tile.Click += TileClick;
            var contextMenu = new MenuFlyout();
            tile.ContextFlyout = contextMenu;
            var menuItemOpen = new MenuFlyoutItem
            {
                Text = "取消"
            };
            menuItemOpen.Click += (sender, ev) =>
            {
                tile.ContextFlyout.Hide();
                OpenTile(item);
            };
            contextMenu.Items.Add(menuItemOpen);
            yield return tile;
        }
    }

    internal class PagingDataLoader : BaseJsonPagingLoader<XCardPageLayoutInfo>
    {
        public PagingDataLoader() : base(true)
        {
        }

        protected override Task<JsonObjectNode> GetPageDataAsync(int page, CancellationToken cancellationToken = default)
        {
            var info = GetLayoutInfo();
            var channel = Channel;
            if (string.IsNullOrWhiteSpace(info?.Key) || channel == null)
            {
                return Task.FromResult<JsonObjectNode>(null);
            }

            return DataService.GetCardPageDataAsync(info.Key, page, (json, kind) => ReceiveResult(json, page, kind), cancellationToken);
        }
    }
}
