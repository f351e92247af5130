/*
 * Overlays a tile image with a top-right pay badge and a bottom-right caption on a
 * half-transparent black strip. The overlay ignores hit testing. The caption strip is visible only
 * while the description has non-whitespace text.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace SYLEVO.UI;

/// <summary>
/// 磁贴图片上的装饰：右上角的付费角标与右下角的描述。
/// </summary>
public sealed class TileImageDecoration : UserControl
{
    private readonly Image paymark = new() { Height = 18, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top };
    private readonly TextBlock description = new() { FontSize = 12, Margin = new Thickness(6, 2, 6, 2), Foreground = new SolidColorBrush(Microsoft.UI.Colors.White) };
    private readonly Border descriptionPanel;
    private Uri paymarkUri;

    /// <summary>
    /// 初始化磁贴图片装饰。
    /// </summary>
    public TileImageDecoration()
    {
        // Alpha 0x80 is 128 of 255, about half opacity. The strip starts collapsed until a
        // description is set.
        descriptionPanel = new Border
        {
            Child = description,
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Bottom,
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(0x80, 0, 0, 0)),
            Visibility = Visibility.Collapsed,
        };
        // Because the grid is not hit-test visible, pointer input passes through to the content
        // beneath the decoration.
        var grid = new Grid { IsHitTestVisible = false };
        grid.Children.Add(paymark);
        grid.Children.Add(descriptionPanel);
        Content = grid;
    }

    /// <summary>
    /// 获取或设置付费角标地址。
    /// </summary>
    public Uri Paymark
    {
        get => paymarkUri;
        set => paymark.Source = HeroPoster.ToImage(paymarkUri = value);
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
            // A null, empty or whitespace value hides the strip, but a whitespace-only value is
            // still stored as the text.
            descriptionPanel.Visibility = string.IsNullOrWhiteSpace(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
