/*
 * Channels holds the app's channel catalog: a built-in list of channels, each with one or more
 * page layouts, plus fixed search, account and settings entries kept outside that list. Get looks
 * up a channel by id in the list first, then falls back to the fixed entries. LoadChannels reads a
 * JSON array, either the one passed in or the one from the config cache. It resolves each
 * channel's display name, turns every "pages" entry into a layout through ToPageLayoutInfo, and
 * replaces the shared list. After a load that finds an array, Home, Get and both Select overloads
 * all see the new list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Trivial.Text;
using SYLEVO.UI;
using System.Linq;

namespace SYLEVO.Data;

/// <summary>
/// 版块。
/// </summary>
internal static class Channels
{
    /// <summary>
    /// 首页。
    /// </summary>
    public static ChannelInfo? Home => list.FirstOrDefault();

    /// <summary>
    /// 列表。
    /// </summary>
    private static List<ChannelInfo> list = new List<ChannelInfo>
    {
        new ChannelInfo(100, InternalResource.Recommended, new XCardPageLayoutInfo("recommend")),
        new ChannelInfo(2, InternalResource.TvSeries, new XCardPageLayoutInfo("tv"), new LibraryPageLayoutInfo(true)),
        new ChannelInfo(1, InternalResource.Movies, new XCardPageLayoutInfo("film"), new LibraryPageLayoutInfo(true)),
        new ChannelInfo(6, InternalResource.Variety, new XCardPageLayoutInfo("variety"), new LibraryPageLayoutInfo(true)),
        new ChannelInfo(15, InternalResource.Cartoons, new XCardPageLayoutInfo("child"), new LibraryPageLayoutInfo(true)),
        new ChannelInfo(4, InternalResource.Animes, new XCardPageLayoutInfo("cartoon"), new LibraryPageLayoutInfo(true)),
        new ChannelInfo(3, InternalResource.Documentary, new XCardPageLayoutInfo("series"), new LibraryPageLayoutInfo(true)),
        new ChannelInfo(102, InternalResource.Vip, new XCardPageLayoutInfo("vip")),
        new ChannelInfo(17, InternalResource.Sports, new XCardPageLayoutInfo("sports"), new LibraryPageLayoutInfo()),
        new ChannelInfo(19, InternalResource.LiveStreaming, new XCardPageLayoutInfo("live"), new LibraryPageLayoutInfo()),
        new ChannelInfo(8, InternalResource.Games, new XCardPageLayoutInfo("game"), new LibraryPageLayoutInfo()),
        new ChannelInfo(5, InternalResource.Music, new XCardPageLayoutInfo("music"), new LibraryPageLayoutInfo()),
        new ChannelInfo(12, InternalResource.Knowledge, new XCardPageLayoutInfo("knowledge"), new LibraryPageLayoutInfo()),
    };

    /// <summary>
    /// 搜索。
    /// </summary>
    public static ChannelInfo Search = new ChannelInfo(115, InternalResource.SearchResult, new SearchPageLayoutInfo(null));

    /// <summary>
    /// 账号管理。
    /// </summary>
    public static ChannelInfo Account = new ChannelInfo(116, InternalResource.AccountCenter, new PageLayoutInfo(PageLayouts.Account));

    /// <summary>
    /// 设置。
    /// </summary>
    public static ChannelInfo Settings = new ChannelInfo(199, InternalResource.Settings, new PageLayoutInfo(PageLayouts.Settings));

    /// <summary>
    /// 获取频道信息。
    /// </summary>
    /// <param name="channelId"></param>
    /// <param name="useHomepageForNull"></param>
    /// <returns></returns>
    public static ChannelInfo? Get(int channelId = -1, bool useHomepageForNull = false)
    {
        // The list is searched before the fixed entries, so a loaded channel with id 115, 116 or
        // 199 takes the place of Search, Account or Settings.
        var result = list.FirstOrDefault(ele => ele != null && ele.Id == channelId);
        // Only reached on a miss: Get(116) returns Account, Get(-1, true) returns the first list
        // entry, and that is still null when the list is empty.
        result ??= channelId switch
        {
            115 => Search,
            116 => Account,
            199 => Settings,
            _ => useHomepageForNull ? list.FirstOrDefault() : null,
        };
        return result;
    }

    /// <summary>
    /// 选择。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="selector"></param>
    /// <returns></returns>
    public static IEnumerable<T> Select<T>(Func<ChannelInfo, T> selector) => list.Select(selector);

    /// <summary>
    /// 选择。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="selector"></param>
    /// <returns></returns>
    public static IEnumerable<T> Select<T>(Func<ChannelInfo, int, T> selector) => list.Select(selector);

    /// <summary>
    /// 加载版块列表。
    /// </summary>
    /// <param name="arr"></param>
    /// <returns></returns>
    public static List<ChannelInfo>? LoadChannels(JsonArrayNode? arr = null)
    {
        // Any missing level of "channels" → "list" in the config cache yields null.
        arr ??= DataService.ConfigCache?.TryGetObjectValue("channels")?.TryGetArrayValue("list");
        // A missing array leaves the current catalog untouched.
        if (arr == null) return null;
        // This local list hides the static field and is only published as a whole at the end.
        var list = new List<ChannelInfo>();
        // Elements that are not JSON objects are skipped.
        foreach (var item in arr.OfType<JsonObjectNode>())
        {
            if (item == null) continue;
            var name = item.TryGetStringValue("name");
            // When "name_locale" exists, GetName is never applied, so an unmatched culture keeps
            // the raw "name".
            if (item.ContainsKey("name_locale"))
            {
                var locales = item.TryGetObjectValue("name_locale");
                var cultureName = CultureInfo.CurrentUICulture?.Name?.Trim();
                if (locales != null && !string.IsNullOrEmpty(cultureName))
                {
                    var text = locales.TryGetStringValue(cultureName)?.Trim();
                    // For example, "zh-CN" with no exact entry falls back to "zh"; the hyphen must
                    // follow at least two characters.
                    if (string.IsNullOrEmpty(text) && cultureName.IndexOf('-') > 1)
                    {
                        text = locales.TryGetStringValue(cultureName.Split('-')[0])?.Trim();
                    }
                    if (!string.IsNullOrEmpty(text)) name = text;
                }
            }
            else
            {
                // This maps known English or Chinese aliases to localized resource strings; other
                // names pass through unchanged.
                name = GetName(name);
            }
            name = name?.Trim();
            // A missing id becomes -1 and is rejected below, while 0 is accepted.
            int id = item.TryGetInt32Value("id") ?? -1;
            if (!string.IsNullOrEmpty(name) && id >= 0)
            {
                // Unparsable pages come back null and the ChannelInfo constructor drops them; a
                // missing "pages" array gives an empty list.
                var channel = new ChannelInfo(id, name!, item.TryGetArrayValue("pages")?.OfType<JsonObjectNode>()?.Select(ToPageLayoutInfo));
                // A channel with no usable page is left out.
                if (channel.Pages.Count >= 1) list.Add(channel);
            }
        }
        // The catalog is replaced even if no item passed the checks, in which case Home becomes
        // null.
        Channels.list = list;
        return list;
    }

    /// <summary>
    /// This picks the layout from "type", which may be a number or an alias, and returns null for
    /// unknown types or when a required key is absent.
    /// </summary>
    private static PageLayoutInfo? ToPageLayoutInfo(JsonObjectNode json)
    {
        // Lowercasing lets "XCard" or "Search" match the case labels.
        var type = json?.TryGetStringValue("type")?.ToLowerInvariant();
        if (string.IsNullOrEmpty(type)) return null;
        switch (type)
        {
            case "0":
            case "blank":
            case "empty":
            {
                return new PageLayoutInfo(PageLayouts.Blank);
            }
            case "1":
            case "cards":
            case "xcard":
            {
                // A card page without a non-blank "key" is discarded.
                var key = json!.TryGetStringValue("key");
                if (string.IsNullOrWhiteSpace(key)) return null;
                return new XCardPageLayoutInfo(key!);
            }
            case "2":
            case "library":
            case "filmlib":
            {
                // "vertical" defaults to false when absent or not boolean.
                return new LibraryPageLayoutInfo(json!.TryGetBooleanValue("vertical") ?? false);
            }
            case "3":
            case "search":
            case "query":
            {
                // "key" is preferred and "keyword" is the fallback.
                var key = json!.TryGetStringValue("key") ?? json.TryGetStringValue("keyword");
                if (string.IsNullOrWhiteSpace(key)) return null;
                return new SearchPageLayoutInfo(key!);
            }
            case "4":
            case "web":
            case "url":
            {
                // The keys are tried in the order "url", "page", "web"; a null result from
                // TryCreateUri discards the page.
                var uri = UI.PageController.TryCreateUri(json!.TryGetStringValue("url") ?? json.TryGetStringValue("page") ?? json.TryGetStringValue("web"));
                if (uri == null) return null;
                return new WebPageLayoutInfo(uri);
            }
            case "5":
            case "account":
            case "me":
            {
                return new PageLayoutInfo(PageLayouts.Account);
            }
            case "6":
            case "player":
            case "xplayer":
            case "tvg":
            {
                // The keys are tried in the order "qips", "url", "id"; the first non-null one is
                // used even if it is blank, which then rejects the page.
                var key = json!.TryGetStringValue("qips") ?? json.TryGetStringValue("url") ?? json.TryGetStringValue("id");
                if (string.IsNullOrWhiteSpace(key)) return null;
                return new PlayerPageLayoutInfo(key!);
            }
            case "7":
            case "settings":
            {
                return new PageLayoutInfo(PageLayouts.Settings);
            }
            default:
                break;

        }
        // Unrecognised types end here and are dropped by the constructor.
        return null;
    }

    /// <summary>
    /// Null or whitespace names are returned as they are and rejected later by the empty check.
    /// Matching lowercases the name but does not trim it, so " movies" is not mapped, and unmatched
    /// names keep their original casing.
    /// </summary>
    private static string GetName(string? name) => string.IsNullOrWhiteSpace(name) ? name! : name!.ToLowerInvariant() switch
    {
        "recommended" or "推荐" => InternalResource.Recommended,
        "series" or "tv series" or "电视剧" => InternalResource.TvSeries,
        "movies" or "film" or "电影" => InternalResource.Movies,
        "variety" or "综艺" => InternalResource.Variety,
        "vip" or "会员" => InternalResource.Vip,
        "vip center" or "member center" or "会员中心" => InternalResource.MemberCenter,
        "music" or "音乐" => InternalResource.Music,
        "education" or "教育" => InternalResource.Education,
        "entertainment" or "娱乐" => InternalResource.Entertainment,
        "knowledge" or "知识" => InternalResource.Knowledge,
        "live" or "直播" => InternalResource.LiveStreaming,
        "cartoons" or "child" or "儿童" => InternalResource.Cartoons,
        "animes" or "comic" or "动漫" => InternalResource.Animes,
        "documentary" or "纪录片" => InternalResource.Documentary,
        "games" or "游戏" => InternalResource.Games,
        "news" or "新闻" => InternalResource.News,
        "homepage" or "home" or "首页" => InternalResource.Homepage,
        "sports" or "体育" => InternalResource.Sports,
        _ => name!
    };

}
