/*
 * A clickable button that shows a background image. A stack of logo, title and description sits at
 * the bottom, and a pay badge sits at the top right. Each image property stores its Uri and turns
 * it into a bitmap through ToImage, which TileImageDecoration also uses. A null Uri clears that
 * image. SafeBoundary insets the text stack and the badge by the same margin.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace SYLEVO.UI;

/// <summary>
/// 轮播海报：背景图、标志图、标题、描述与付费角标，可单击。
/// </summary>
public sealed class HeroPoster : Button
{
    /// <summary>
    /// UniformToFill fills the whole poster and crops any overflow instead of leaving bars.
    /// </summary>
    private readonly Image image = new() { Stretch = Stretch.UniformToFill };
    private readonly Image logo = new() { MaxHeight = 120, MaxWidth = 360, HorizontalAlignment = HorizontalAlignment.Left };
    private readonly Image paymark = new() { Height = 20, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top };
    private readonly TextBlock title = new() { FontSize = 28, TextTrimming = TextTrimming.CharacterEllipsis, Foreground = new SolidColorBrush(Microsoft.UI.Colors.White) };
    private readonly TextBlock description = new() { TextTrimming = TextTrimming.CharacterEllipsis, Foreground = new SolidColorBrush(Microsoft.UI.Colors.White) };
    private readonly StackPanel texts = new() { VerticalAlignment = VerticalAlignment.Bottom, Spacing = 4 };
    private Uri imageUri;
    private Uri logoUri;
    private Uri paymarkUri;
    private double safeBoundary;

    /// <summary>
    /// 初始化轮播海报。
    /// </summary>
    public HeroPoster()
    {
        // Both the button and its content stretch, so the grid fills whatever area the poster is
        // given.
        HorizontalAlignment = HorizontalAlignment.Stretch;
        VerticalAlignment = VerticalAlignment.Stretch;
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        VerticalContentAlignment = VerticalAlignment.Stretch;
        texts.Children.Add(logo);
        texts.Children.Add(title);
        texts.Children.Add(description);
        // Grid children draw in the order they are added. The background comes first, so the texts
        // and badge sit on top of it.
        var grid = new Grid();
        grid.Children.Add(image);
        grid.Children.Add(texts);
        grid.Children.Add(paymark);
        Content = grid;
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
        // Unlike Title, an empty description reads back as null. Setting null stores an empty
        // string.
        get => string.IsNullOrEmpty(description.Text) ? null : description.Text;
        set => description.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置背景图地址。
    /// </summary>
    public Uri ImageUri
    {
        get => imageUri;
        set => image.Source = ToImage(imageUri = value);
    }

    /// <summary>
    /// 获取或设置标志图地址。
    /// </summary>
    public Uri LogoUri
    {
        get => logoUri;
        set => logo.Source = ToImage(logoUri = value);
    }

    /// <summary>
    /// 获取或设置付费角标地址。
    /// </summary>
    public Uri Paymark
    {
        get => paymarkUri;
        set => paymark.Source = ToImage(paymarkUri = value);
    }

    /// <summary>
    /// 获取或设置文字与边缘的安全距离。
    /// </summary>
    public double SafeBoundary
    {
        get => safeBoundary;
        set
        {
            safeBoundary = value;
            // One uniform Thickness is applied to both the text stack and the badge. For example,
            // 24 keeps the text 24 from the left and bottom edges and the badge 24 from the top
            // and right edges.
            texts.Margin = paymark.Margin = new Thickness(value);
        }
    }

    internal static BitmapImage ToImage(Uri uri) => uri is null ? null : new BitmapImage(uri);
}
