using System.Threading.Tasks;
using Microsoft.UI.Xaml.Navigation;
using Trivial.Data;
using Trivial.Text;

namespace SYLEVO.Data;

/// <summary>
/// 基于 JSON 的分页加载器。
/// </summary>
public abstract class BaseJsonPagingLoader<T> : BaseJsonPagingLoader where T : PageLayoutInfo
{
    /// <summary>
    /// 初始化基于 JSON 的分页加载器。
    /// </summary>
    public BaseJsonPagingLoader()
    { }

    /// <summary>
    /// 初始化基于 JSON 的分页加载器。
    /// </summary>
    /// <param name="disableAutoRaise">禁用自动触发事件</param>
    public BaseJsonPagingLoader(bool disableAutoRaise) : base(disableAutoRaise)
    { }

    private PageBag? pageInfo;

    /// <summary>
    /// 获取当前版块信息。
    /// </summary>
    public ChannelInfo? Channel => pageInfo?.Channel;

    /// <summary>
    /// 获取当前数据。
    /// </summary>
    public JsonObjectNode? Data => pageInfo?.Data;

    /// <summary>
    /// 设置页面包相关信息。
    /// </summary>
    /// <param name="bag"></param>
    /// <returns></returns>
    public bool SetPageBag(PageBag? bag)
    {
        // If the page is not a T, nothing changes, neither the current bag nor the cache.
        if (bag?.Page is not T) return false;
        // Cached data belongs to the previous bag, so it is cleared before the new one is stored.
        ClearCache();
        pageInfo = bag;
        return true;
    }

    /// <summary>
    /// 设置页面包相关信息。
    /// </summary>
    /// <param name="e"></param>
    /// <returns></returns>
    public bool SetPageBag(NavigationEventArgs? e)
        => SetPageBag(e?.Parameter as PageBag);

    /// <summary>
    /// 获得当前页面信息。
    /// </summary>
    /// <returns></returns>
    public T? GetLayoutInfo()
        => pageInfo == null ? default : pageInfo.GetPage<T>();

    /// <summary>
    /// 加载页面。
    /// </summary>
    /// <param name="e"></param>
    /// <returns></returns>
    public Task LoadPageAsync(NavigationEventArgs e)
    {
        // If the navigation parameter is not a PageBag holding a T page, a completed task is
        // returned and nothing is loaded.
        if (!SetPageBag(e)) return Task.FromResult<JsonObjectNode?>(null);
        return LoadNextPageAsync();
    }

    internal PageBag? GetPageBag() => pageInfo;
}
