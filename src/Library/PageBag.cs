using Trivial.Text;

namespace SYLEVO.Data;

/// <summary>
/// 页面包。
/// </summary>
public class PageBag
{
    /// <summary>
    /// 初始化页面包。
    /// </summary>
    /// <param name="info"></param>
    public PageBag(PageLayoutInfo? info)
    {
        Page = info;
    }

    /// <summary>
    /// 初始化页面包。
    /// </summary>
    /// <param name="channel"></param>
    /// <param name="info"></param>
    /// <param name="data"></param>
    public PageBag(ChannelInfo? channel, PageLayoutInfo? info, JsonObjectNode? data = null) : this(info)
    {
        Channel = channel;
        // Data is never null. The incoming data is merged into this bag's own object, not stored
        // as the same reference.
        if (data != null) Data.SetRange(data, false);
    }

    /// <summary>
    /// 获取页面信息。
    /// </summary>
    public PageLayoutInfo? Page { get; set; }

    /// <summary>
    /// 获取版块信息。
    /// </summary>
    public ChannelInfo? Channel { get; set; }

    /// <summary>
    /// 获取页面种类。
    /// </summary>
    public PageLayouts Kind => Page?.Kind ?? PageLayouts.Blank;

    /// <summary>
    /// 获取数据。
    /// </summary>
    public JsonObjectNode Data { get; } = new JsonObjectNode();

    /// <summary>
    /// 获取或设置标签。
    /// </summary>
    public object? Tag { get; set; }

    /// <summary>
    /// 获得页面配置。
    /// </summary>
    /// <returns></returns>
    public T? GetPage<T>() where T : PageLayoutInfo
        => Page is T info ? info : null;
}
