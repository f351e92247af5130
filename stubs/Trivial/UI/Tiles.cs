// 此文件是 Trivial.WindowsKit（Trivial.UI）的替身：磁贴与磁贴集合，以 WinUI 自带的控件组成，只含本项目用到的成员。
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Trivial.UI;

/// <summary>
/// 可单击的磁贴：图片、标题与描述。图片在加载或 <see cref="PrepareImage"/> 时才下载。
/// </summary>
public class TileItem : Button
{
    private readonly Image image = new() { Stretch = Microsoft.UI.Xaml.Media.Stretch.UniformToFill };
    private readonly ContentPresenter cover = new();
    private readonly TextBlock title = new() { TextTrimming = TextTrimming.CharacterEllipsis };
    private readonly TextBlock description = new() { TextTrimming = TextTrimming.CharacterEllipsis, Opacity = 0.7 };
    private Uri imageUri;

    /// <summary>
    /// 初始化磁贴。
    /// </summary>
    public TileItem()
    {
        var imagePanel = new Grid();
        imagePanel.Children.Add(image);
        imagePanel.Children.Add(cover);
        var panel = new StackPanel { Spacing = 4 };
        panel.Children.Add(imagePanel);
        panel.Children.Add(title);
        panel.Children.Add(description);
        Content = panel;
        Loaded += (sender, e) => PrepareImage();
    }

    /// <summary>
    /// 初始化磁贴。
    /// </summary>
    /// <param name="title">标题。</param>
    /// <param name="image">图片地址。</param>
    /// <param name="editable">为 false 时标题与描述只读显示（此替身总是只读）。</param>
    /// <param name="description">描述。</param>
    /// <param name="click">单击处理。</param>
    public TileItem(string title, Uri image, bool editable, string description, RoutedEventHandler click) : this()
    {
        Title = title;
        ImageUri = image;
        Description = description;
        if (click != null)
            Click += click;
    }

    /// <summary>
    /// 获取或设置标题。
    /// </summary>
    public string Title
    {
        get => title.Text;
        set => title.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置描述。
    /// </summary>
    public string Description
    {
        get => description.Text;
        set
        {
            description.Text = value ?? string.Empty;
            description.Visibility = string.IsNullOrWhiteSpace(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>
    /// 获取或设置图片地址。
    /// </summary>
    public Uri ImageUri
    {
        get => imageUri;
        set
        {
            imageUri = value;
            image.Source = null;
            if (IsLoaded)
                PrepareImage();
        }
    }

    /// <summary>
    /// 获取或设置覆盖在图片上的内容。
    /// </summary>
    public UIElement ImageCoverContent
    {
        get => cover.Content as UIElement;
        set => cover.Content = value;
    }

    /// <summary>
    /// 新建磁贴。
    /// </summary>
    public static TileItem Create(string title, Uri image, string description) => new(title, image, false, description, null);

    /// <summary>
    /// 下载并显示图片（如尚未显示）。
    /// </summary>
    public void PrepareImage()
    {
        if (image.Source is null && imageUri != null)
            image.Source = new BitmapImage(imageUri);
    }
}

/// <summary>
/// 带标题、可横向滚动的一行磁贴。
/// </summary>
public class TileCollection : UserControl
{
    private readonly ContentPresenter before = new() { VerticalAlignment = VerticalAlignment.Center };
    private readonly Image icon = new() { Width = 24, Height = 24, Visibility = Visibility.Collapsed };
    private readonly TextBlock title = new() { FontSize = 20, VerticalAlignment = VerticalAlignment.Center };
    private readonly ContentPresenter after = new() { VerticalAlignment = VerticalAlignment.Center };
    private readonly StackPanel items = new() { Orientation = Orientation.Horizontal, Spacing = 12 };
    private readonly ScrollViewer scroll;
    private Uri iconUri;

    /// <summary>
    /// 初始化磁贴集合。
    /// </summary>
    public TileCollection()
    {
        var header = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        header.Children.Add(before);
        header.Children.Add(icon);
        header.Children.Add(title);
        header.Children.Add(after);
        scroll = new ScrollViewer
        {
            Content = items,
            HorizontalScrollMode = ScrollMode.Enabled,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
            VerticalScrollMode = ScrollMode.Disabled,
            VerticalScrollBarVisibility = ScrollBarVisibility.Disabled,
        };
        var panel = new StackPanel { Spacing = 8 };
        panel.Children.Add(header);
        panel.Children.Add(scroll);
        Content = panel;
    }

    /// <summary>
    /// 获取或设置标题。
    /// </summary>
    public string Title
    {
        get => title.Text;
        set => title.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置标题前的图标地址。
    /// </summary>
    public Uri IconUri
    {
        get => iconUri;
        set
        {
            iconUri = value;
            icon.Source = value is null ? null : new BitmapImage(value);
            icon.Visibility = value is null ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>
    /// 获取或设置新添加的磁贴的样式。
    /// </summary>
    public Style ItemStyle { get; set; }

    /// <summary>
    /// 获取或设置标题前的内容。
    /// </summary>
    public UIElement BeforeTitleContent
    {
        get => before.Content as UIElement;
        set => before.Content = value;
    }

    /// <summary>
    /// 获取或设置标题后的内容。
    /// </summary>
    public UIElement AfterTitleContent
    {
        get => after.Content as UIElement;
        set => after.Content = value;
    }

    /// <summary>
    /// 获取磁贴列表。
    /// </summary>
    public UIElementCollection Children => items.Children;

    /// <summary>
    /// 添加磁贴。
    /// </summary>
    public TileItem AddItem(string title, Uri image, bool editable, string description = null, RoutedEventHandler click = null)
    {
        var tile = new TileItem(title, image, editable, description, click);
        if (ItemStyle != null)
            tile.Style = ItemStyle;
        items.Children.Add(tile);
        return tile;
    }

    /// <summary>
    /// 添加磁贴。
    /// </summary>
    public TileItem AddItem(string title, Uri image, string description = null, RoutedEventHandler click = null)
        => AddItem(title, image, false, description, click);

    /// <summary>
    /// 横向滚动到指定位置。
    /// </summary>
    public void ScrollToHorizontalOffset(double offset) => scroll.ChangeView(offset, null, null, true);

    /// <summary>
    /// 显示全部磁贴的图片。
    /// </summary>
    public void UsePrepareImageUri()
    {
        foreach (var tile in items.Children.OfType<TileItem>())
            tile.PrepareImage();
    }
}
