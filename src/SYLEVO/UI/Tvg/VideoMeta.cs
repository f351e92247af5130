/*
 * Fills a vertical panel with text blocks describing a video. Text comes from the block's nested
 * data object and falls back to the TVG base info that DataService extracts. Both SetModel and
 * SetUpdateModel clear the panel first, so each call replaces the previous content. AddText skips
 * blank strings, so missing fields leave no empty rows.
 */
using System;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using SYLEVO.Data;
using Trivial.Text;

namespace SYLEVO.UI;

/// <summary>
/// 影片信息块：标题、副标题、评分与标签、简介，或更新信息。
/// </summary>
public sealed class VideoMeta : UserControl
{
    private readonly StackPanel panel = new() { Spacing = 6 };

    /// <summary>
    /// 初始化影片信息块。
    /// </summary>
    public VideoMeta()
    {
        Content = panel;
    }

    /// <summary>
    /// 以信息块和 TVG 数据填充影片信息。
    /// </summary>
    /// <param name="block">信息块。</param>
    /// <param name="info">TVG 数据。</param>
    public void SetModel(JsonObjectNode block, JsonObjectNode info)
    {
        panel.Children.Clear();
        // Reads the object nested under "data" then "data" in the block; it is null when the block
        // or the path is missing.
        var data = block?.TryGetObjectValue("data", "data");
        var baseData = DataService.GetTvgBaseInfo(info);
        // Each field prefers the block's value and uses the base info only when the block lacks
        // it.
        AddText(data?.TryGetStringValue("title") ?? baseData?.TryGetStringValue("title"), 22);
        AddText(data?.TryGetStringValue("subtitle") ?? baseData?.TryGetStringValue("current_video_title"), 14);
        var score = data?.TryGetStringValue("score") ?? baseData?.TryGetStringValue("score");
        var tags = data?.TryGetArrayValue("tags")?.OfType<IJsonStringNode>().Select(ele => ele.StringValue)
            .Where(ele => !string.IsNullOrWhiteSpace(ele)).ToList();
        // A score of "8.5" with tags ["Drama","Comedy"] gives "8.5 · Drama · Comedy". With no
        // score the line is "Drama · Comedy", and with nothing at all it is empty and skipped.
        var line = string.Join(" · ", new[] { score }.Concat(tags ?? new()).Where(ele => !string.IsNullOrWhiteSpace(ele)));
        AddText(line, 12);
        // The description tries the block's "desc", then the base info's "desc", then its
        // "description".
        AddText(data?.TryGetStringValue("desc") ?? baseData?.TryGetStringValue("desc") ?? baseData?.TryGetStringValue("description"), 14);
    }

    /// <summary>
    /// 以更新信息块填充，有图片时可单击查看。
    /// </summary>
    /// <param name="block">信息块。</param>
    /// <param name="info">TVG 数据。</param>
    /// <param name="showImage">查看图片的操作，参数为标题与图片地址。</param>
    public void SetUpdateModel(JsonObjectNode block, JsonObjectNode info, Action<string, Uri> showImage)
    {
        panel.Children.Clear();
        var data = block?.TryGetObjectValue("data", "data");
        // The title falls back to the block's own "bk_title" and is also the caption passed to
        // showImage.
        var title = data?.TryGetStringValue("title") ?? block?.TryGetStringValue("bk_title");
        AddText(title, 16);
        AddText(data?.TryGetStringValue("update_info") ?? DataService.GetTvgBaseInfo(info)?.TryGetStringValue("update_info"), 14);
        var image = PageController.TryCreateUri(data?.TryGetStringValue("image_url"));
        // No button is added when no Uri can be made or no callback was given; the texts already
        // added stay.
        if (image is null || showImage is null)
            return;
        var button = new HyperlinkButton { Content = InternalResource.Open };
        // The handler captures the title and image of this call, so a later call's button does not
        // affect it.
        button.Click += (sender, e) => showImage(title, image);
        panel.Children.Add(button);
    }

    private void AddText(string text, double fontSize)
    {
        if (string.IsNullOrWhiteSpace(text))
            return;
        panel.Children.Add(new TextBlock
        {
            Text = text,
            FontSize = fontSize,
            TextWrapping = TextWrapping.Wrap,
        });
    }
}
