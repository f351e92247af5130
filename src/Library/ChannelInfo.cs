using System.Collections.Generic;
using System.Linq;
using Trivial.Text;

namespace SYLEVO.Data;

/// <summary>
/// 版块信息。
/// </summary>
public class ChannelInfo : Trivial.Reflection.ObservableProperties
{
    /// <summary>
    /// 初始化版块信息。
    /// </summary>
    public ChannelInfo()
    { }

    /// <summary>
    /// 初始化版块信息。
    /// </summary>
    /// <param name="id"></param>
    /// <param name="name"></param>
    /// <param name="pages"></param>
    public ChannelInfo(int id, string name, IEnumerable<PageLayoutInfo>? pages)
    {
        Id = id;
        Name = name;
        // Null pages are skipped and the order is kept. Index 0 is the page that GetPage() and
        // GetPageLayoutInfo() return by default.
        if (pages != null) Pages.AddRange(pages.Where(ele => ele != null));
    }

    /// <summary>
    /// 初始化版块信息。
    /// </summary>
    /// <param name="id"></param>
    /// <param name="name"></param>
    /// <param name="homepage"></param>
    /// <param name="otherPages"></param>
    public ChannelInfo(int id, string name, PageLayoutInfo? homepage, params PageLayoutInfo[]? otherPages)
    {
        Id = id;
        Name = name;
        // When homepage is null, the first non-null page of otherPages becomes index 0.
        if (homepage != null) Pages.Add(homepage);
        if (otherPages != null) Pages.AddRange(otherPages.Where(ele => ele != null));
    }

    /// <summary>
    /// 初始化版块信息。
    /// </summary>
    /// <param name="name"></param>
    /// <param name="homepage"></param>
    /// <param name="secondPage"></param>
    /// <param name="thirdPage"></param>
    /// <param name="id"></param>
    public ChannelInfo(string name, PageLayoutInfo? homepage, PageLayoutInfo? secondPage, PageLayoutInfo? thirdPage, int id = 0)
    {
        Name = name;
        if (homepage != null) Pages.Add(homepage);
        if (secondPage != null) Pages.Add(secondPage);
        if (thirdPage != null) Pages.Add(thirdPage);
        // If the caller gives no id, it stays 0.
        Id = id;
    }

    /// <summary>
    /// 获取或设置版块ID。
    /// </summary>
    public int Id
    {
        get => GetCurrentProperty(0);
        set => SetCurrentProperty(value);
    }

    /// <summary>
    /// 获取或设置名称。
    /// </summary>
    public string? Name
    {
        get => GetCurrentProperty<string?>(null);
        set => SetCurrentProperty(value);
    }

    /// <summary>
    /// 获取分页列表。
    /// </summary>
    public List<PageLayoutInfo> Pages { get; } = new List<PageLayoutInfo>();

    /// <summary>
    /// 获得页面。
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public PageBag? GetPage(int index = 0)
    {
        // A negative index gets past this check. Pages[index] then throws
        // ArgumentOutOfRangeException, which derives from ArgumentException, so null is returned.
        if (Pages.Count <= index) return null;
        try
        {
            return new PageBag(this, Pages[index]);
        }
        catch (System.ArgumentException) { }
        return null;
    }

    /// <summary>
    /// 获得页面。
    /// </summary>
    /// <param name="data">数据</param>
    /// <returns></returns>
    public PageBag? GetPage<T>(JsonObjectNode? data = null) where T : PageLayoutInfo
    {
        // This returns the first page in list order that is a T, including derived types.
        var info = Pages.OfType<T>().FirstOrDefault();
        if (info != null) return new PageBag(this, info, data);
        return null;
    }

    /// <summary>
    /// 获取布局信息。
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public PageLayoutInfo? GetPageLayoutInfo(int index = 0)
    {
        // A negative index is handled the same way as in GetPage: the exception is caught and null
        // is returned.
        if (Pages.Count <= index) return null;
        try
        {
            return Pages[index];
        }
        catch (System.ArgumentException) { }
        return null;
    }

    /// <summary>
    /// 获取布局信息。
    /// </summary>
    /// <returns></returns>
    public PageLayoutInfo? GetPageLayoutInfo<T>() where T : PageLayoutInfo
        => Pages.OfType<T>().FirstOrDefault();
}
