/*
 * Builds a tile entirely in code. The left column holds a poster with a paymark image laid over
 * it. The right column holds a title, a stack of description lines and an action row with an
 * optional button and caption, and a details area spans the full width below both. Property
 * setters push values straight into these fixed child controls. FillDescription and
 * AddToDescription only append to the description stack, so repeated calls add to the lines
 * already there rather than replacing them. A click on the inner button is raised again as this
 * control's Click event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Trivial.Text;

namespace SYLEVO.UI;

/// <summary>
/// 带描述的磁贴：左侧海报，右侧标题、属性描述、附加内容与操作按钮，下方为详细内容。
/// </summary>
public sealed class TileDescriptionItem : UserControl
{
    /// <summary>
    /// The 180 width with UniformToFill crops the poster to fill its column. The first grid column
    /// is Auto, so the poster decides that column's width.
    /// </summary>
    private readonly Image image = new() { Width = 180, Stretch = Stretch.UniformToFill, VerticalAlignment = VerticalAlignment.Top };
    /// <summary>
    /// It sits in the same Grid cell as the poster and is added after it, so it draws over the
    /// poster's top-right corner.
    /// </summary>
    private readonly Image paymark = new() { Height = 18, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top };
    private readonly TextBlock title = new() { FontSize = 20, TextTrimming = TextTrimming.CharacterEllipsis };
    private readonly StackPanel description = new() { Spacing = 4 };
    private readonly Button button = new() { Visibility = Visibility.Collapsed };
    private readonly TextBlock buttonDescription = new() { Opacity = 0.7, VerticalAlignment = VerticalAlignment.Center };
    private readonly ContentPresenter details = new();
    /// <summary>
    /// The last assigned Uri is kept here because the getters return it instead of reading anything
    /// back from the image source.
    /// </summary>
    private Uri imageUri;
    private Uri paymarkUri;

    /// <summary>
    /// 初始化带描述的磁贴。
    /// </summary>
    public TileDescriptionItem()
    {
        // With no rows or columns, both images share one cell, and the one added later (the
        // paymark) is drawn on top.
        var poster = new Grid();
        poster.Children.Add(image);
        poster.Children.Add(paymark);
        var actions = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        actions.Children.Add(button);
        actions.Children.Add(buttonDescription);
        var right = new StackPanel { Spacing = 8 };
        right.Children.Add(title);
        right.Children.Add(description);
        right.Children.Add(actions);
        // Column 0 sizes to the poster and the star column takes the rest of the width, which
        // gives the title a bounded width to trim within.
        var grid = new Grid { ColumnSpacing = 16 };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        // Without this the right-hand stack would sit in column 0 on top of the poster.
        Grid.SetColumn(right, 1);
        grid.Children.Add(poster);
        grid.Children.Add(right);
        // Details go below the grid in a vertical stack, so they span both columns.
        var panel = new StackPanel { Spacing = 12 };
        panel.Children.Add(grid);
        panel.Children.Add(details);
        Content = panel;
        // The tile is passed as the sender instead of the inner button, so handlers see the tile;
        // the event args pass through unchanged.
        button.Click += (sender, e) => Click?.Invoke(this, e);
    }

    /// <summary>
    /// 单击操作按钮时发生。
    /// </summary>
    public event RoutedEventHandler Click;

    /// <summary>
    /// 获取或设置标题。
    /// </summary>
    public string Title
    {
        get => title.Text;
        // Null is stored as an empty string, so the getter never returns null after a set.
        set => title.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置海报地址。
    /// </summary>
    public Uri ImageUri
    {
        get => imageUri;
        // The assignment inside the call stores the Uri first, and the same value is then handed
        // to the converter.
        set => image.Source = HeroPoster.ToImage(imageUri = value);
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
    /// 获取或设置操作按钮的文字；为空时不显示按钮。
    /// </summary>
    public string ButtonText
    {
        // Returns null when the content is not a string, for example before any text has been set.
        get => button.Content as string;
        set
        {
            button.Content = value;
            // Whitespace-only text hides the button. For " ", Content still holds " " but the
            // button stays collapsed.
            button.Visibility = string.IsNullOrWhiteSpace(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>
    /// 获取或设置操作按钮旁的说明。
    /// </summary>
    public string ButtonDescription
    {
        get => buttonDescription.Text;
        set => buttonDescription.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置详细内容。
    /// </summary>
    public UIElement DetailsContent
    {
        get => details.Content as UIElement;
        set => details.Content = value;
    }

    /// <summary>
    /// 以属性填充描述，每个属性一行：名称（title 或 name）与值（value、desc 或 values 数组）。
    /// </summary>
    /// <param name="properties">属性列表。</param>
    public void FillDescription(IEnumerable<JsonObjectNode> properties)
    {
        // A null list counts as empty. Rows from earlier calls are never cleared.
        foreach (var prop in properties ?? Enumerable.Empty<JsonObjectNode>())
        {
            // "title" wins over "name". A null entry yields null for both name and value, so it is
            // skipped below.
            var name = prop?.TryGetStringValue("title") ?? prop?.TryGetStringValue("name");
            var value = prop?.TryGetStringValue("value") ?? prop?.TryGetStringValue("desc");
            // The "values" array is used only when neither "value" nor "desc" gave non-blank text.
            if (string.IsNullOrWhiteSpace(value) && prop?.TryGetArrayValue("values") is JsonArrayNode values)
            {
                // For values [{"name":"A"},"B",{"name":""}] the result is "A / B". Objects
                // contribute their name, string nodes their text, and anything else is dropped.
                value = string.Join(" / ", values.Select(ele => ele is JsonObjectNode json ? json.TryGetStringValue("name") : (ele as IJsonStringNode)?.StringValue)
                    .Where(ele => !string.IsNullOrWhiteSpace(ele)));
            }

            // A row without a value is dropped entirely, even if it has a name.
            if (string.IsNullOrWhiteSpace(value))
                continue;
            // Without a name only the value is shown. Otherwise the text is name, the colon
            // resource, then the value.
            description.Children.Add(new TextBlock
            {
                Text = string.IsNullOrWhiteSpace(name) ? value : name + InternalResource.Colon + value,
                TextTrimming = TextTrimming.CharacterEllipsis,
                Opacity = 0.8,
            });
        }
    }

    /// <summary>
    /// 在描述区追加内容。
    /// </summary>
    /// <param name="element">内容。</param>
    public void AddToDescription(UIElement element)
    {
        // Null is ignored. Added elements follow the existing lines in call order.
        if (element != null)
            description.Children.Add(element);
    }
}
