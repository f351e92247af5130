/*
 * Describes which page layout to show: a base class holds the layout kind, and each subclass adds
 * that layout's own read-only data. Most of the logic is in the PlayerPageLayoutInfo constructor,
 * which turns an identifier string into QipuId, QipuUrl and a key-value dictionary. The string can
 * be a "qips:"/"qisu:" link, a "sylevo:"/"qiyi:" deep link or a bare id. GetValue reads that
 * dictionary, and GetWebPage builds a web player link from its tvid and vtype entries; nothing
 * changes after construction.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Trivial.Collection;
using Trivial.Net;

namespace SYLEVO.Data;

/// <summary>
/// 页面布局信息。
/// </summary>
/// <param name="kind">布局种类。</param>
public class PageLayoutInfo(PageLayouts kind)
{
    /// <summary>
    /// 获取布局种类。
    /// </summary>
    public PageLayouts Kind { get; } = kind;
}

/// <summary>
/// 表示卡片布局的 <see cref="PageLayoutInfo" />。
/// </summary>
public class XCardPageLayoutInfo(string key) : PageLayoutInfo(PageLayouts.Cards)
{
    /// <summary>
    /// 获取键。
    /// </summary>
    public string Key { get; } = key;
}

/// <summary>
/// 表示库布局的 <see cref="PageLayoutInfo" />。
/// </summary>
public class LibraryPageLayoutInfo : PageLayoutInfo
{
    /// <summary>
    /// 初始化 <see cref="LibraryPageLayoutInfo" /> 类的新实例。
    /// </summary>
    public LibraryPageLayoutInfo()
        : base(PageLayouts.Library)
    {
    }

    /// <summary>
    /// 初始化 <see cref="LibraryPageLayoutInfo" /> 类的新实例。
    /// </summary>
    /// <param name="vertical">指出是否竖屏。</param>
    public LibraryPageLayoutInfo(bool vertical)
        : this()
    {
        // The parameterless constructor leaves IsVertical false.
        IsVertical = vertical;
    }

    /// <summary>
    /// 获取是否竖屏。
    /// </summary>
    public bool IsVertical { get; }
}

/// <summary>
/// 表示搜索布局的 <see cref="PageLayoutInfo" />。
/// </summary>
public class SearchPageLayoutInfo : PageLayoutInfo
{
    /// <summary>
    /// 初始化 <see cref="SearchPageLayoutInfo" /> 类的新实例。
    /// </summary>
    /// <param name="keyword">关键字。</param>
    public SearchPageLayoutInfo(string keyword)
        : base(PageLayouts.Search)
    {
        // Stored as given, without trimming or a null check.
        Keyword = keyword;
    }

    /// <summary>
    /// 获取关键字。
    /// </summary>
    public string Keyword { get; }
}

/// <summary>
/// 表示播放布局的 <see cref="PageLayoutInfo" />。
/// </summary>
public class PlayerPageLayoutInfo : PageLayoutInfo
{
    /// <summary>
    /// Base link that already carries a query; GetWebPage appends tvid and vtype to it.
    /// </summary>
    private const string PlayerUrl = "https://player.example/pca/page/web_player/index.html?from=uwp";

    /// <summary>
    /// Filled only by the constructor and read through GetValue under names such as tvid, albumid,
    /// vtype, channelid and third_play_url.
    /// </summary>
    private readonly Dictionary<string, string> dict = [];

    /// <summary>
    /// 初始化 <see cref="PlayerPageLayoutInfo" /> 类的新实例。
    /// </summary>
    /// <param name="id">标识。</param>
    public PlayerPageLayoutInfo(string id) : base(PageLayouts.Player)
    {
        // A null id leaves QipuId, QipuUrl and the dictionary empty.
        if (id is null)
            return;
        if (id.StartsWith("qips:") || id.StartsWith("qisu:"))
        {
            QipuUrl = id;
            id = id.Substring(5, id.Length - 5).Trim().Trim('/');
            if (!id.Contains('='))
            {
                QipuId = id;
            }
            else
            {
                // Otherwise the rest is read as ';'-separated key=value pairs; segments without
                // '=' are skipped and a repeated key keeps its last value.
                foreach (string v in id.Split(';'))
                {
                    int i = v.IndexOf("=");
                    if (i >= 0 && i < v.Length)
                    {
                        string s = v.Substring(i + 1, v.Length - (i + 1)).Trim();
                        // A value that fails to URL-decode is kept in its raw form.
                        try { s = HttpUtility.UrlDecode(s); } catch (InvalidOperationException) { } catch (ArgumentException) { } catch (FormatException) { } catch (InvalidCastException) { } catch (NullReferenceException) { } catch (AggregateException) { }
                        dict[v[..i].Trim()] = s;
                    }
                }

                // tvid wins over albumid, e.g. "qisu:albumid=2;tvid=1" gives QipuId "1"; with
                // neither key, QipuId stays null while QipuUrl is still set.
                if (dict.ContainsKey("tvid"))
                {
                    QipuId = dict["tvid"];
                }
                else if (dict.ContainsKey("albumid"))
                {
                    QipuId = dict["albumid"];
                }
            }
        }
        else if (id.StartsWith("sylevo:") || id.StartsWith("qiyi:"))
        {
            AppDeepLinkUri uri = AppDeepLinkUri.Parse(id);
            IReadOnlyList<string> paths = uri?.PathItems;
            // An unparsable link or an empty first path item returns before anything is stored.
            if (paths is null || paths.Count < 1 || string.IsNullOrWhiteSpace(paths[0]))
                return;
            // The first path item, lowercased, picks the case below; the remaining items are its
            // arguments.
            string path = paths[0].Trim().ToLowerInvariant();
            if (uri.Query is not null)
            {
                // Query pairs with blank keys or values are skipped, and they are copied first so
                // that entries set by the path cases below override them.
                foreach (KeyValuePair<string, string> pair in (List<KeyValuePair<string, string>>)uri.Query)
                {
                    if (!string.IsNullOrWhiteSpace(pair.Key) && !string.IsNullOrWhiteSpace(pair.Value))
                    {
                        dict[pair.Key] = pair.Value;
                    }
                }
            }

            switch (path)
            {
                // For path items ["video", "123"], both QipuId and tvid become "123".
                case "video" or "v" or "qipuid":
                    if (paths.Count >= 2)
                        QipuId = dict["tvid"] = paths[1];
                    break;
                case "album":
                    if (paths.Count >= 2)
                    {
                        dict["albumid"] = paths[1];
                        // A tvid needs four items with "v" third, e.g. ["album", "7", "v", "9"]
                        // gives albumid "7" and QipuId "9"; with fewer items only albumid is set.
                        if (paths.Count > 3 && paths[2]?.ToLowerInvariant() == "v")
                            QipuId = dict["tvid"] = paths[3];
                    }
                    break;
                case "channel" or "c":
                    if (paths.Count >= 2)
                    {
                        dict["vtype"] = "6";
                        dict["channelid"] = paths[1];
                        dict["third_play_url"] = uri.Query?.GetValue("args");
                    }
                    break;
                case "https" or "http" or "web":
                    // These defaults survive only when the link has no path argument, since the
                    // branch below clears the dictionary.
                    dict["vtype"] = "6";
                    dict["channelid"] = "270";
                    if (paths.Count >= 2)
                    {
                        // Clearing also drops the copied query values; what remains is vtype plus
                        // the URL cut from the raw id.
                        dict.Clear();
                        dict["vtype"] = "6";
                        int index0 = id.IndexOf("http"), index = index0 < 0 ? -1 : id.IndexOf("/", index0);
                        if (index >= 0)
                        {
                            string url = id[index..].TrimStart('/', ' ', ':');
                            dict["third_play_url"] = "https://" + url;
                        }
                    }
                    else if (uri.Query is not null)
                    {
                        dict["third_play_url"] = uri.Query.GetValue("url");
                        // Prefers the c parameter over channel, and sets the channel id only when
                        // one of them parses as an integer.
                        if ((uri.Query.TryGetInt32Value("c") ?? uri.Query.TryGetInt32Value("channel")) is int c)
                            dict["channelid"] = c.ToString();
                    }
                    break;
                case "settings":
                    dict["vtype"] = "6";
                    // The channel id comes from Channels.Settings when that is available,
                    // otherwise from a fixed fallback, and an optional second path item passes
                    // through as third_play_url; account and search follow the same pattern.
                    dict["channelid"] = $"{Channels.Settings?.Id ?? 199}";
                    if (paths.Count > 1)
                        dict["third_play_url"] = paths[1];
                    break;
                case "account":
                    dict["vtype"] = "6";
                    dict["channelid"] = $"{Channels.Account?.Id ?? 116}";
                    if (paths.Count > 1)
                        dict["third_play_url"] = paths[1];
                    break;
                case "search" or "q":
                    dict["vtype"] = "6";
                    dict["channelid"] = $"{Channels.Search?.Id ?? 115}";
                    if (paths.Count > 1)
                        dict["third_play_url"] = paths[1];
                    break;
                // Unknown paths keep only the copied query values and set no QipuId.
                default:
                    break;
            }
        }
        else
        {
            // Any other text is taken whole as the id.
            QipuId = id;
        }
    }

    /// <summary>
    /// 获取奇谱 ID。
    /// </summary>
    public string QipuId { get; }

    /// <summary>
    /// 获取奇谱播放链接。
    /// </summary>
    public string QipuUrl { get; }

    /// <summary>
    /// 获取值。
    /// </summary>
    /// <param name="key">键。</param>
    /// <returns>值。</returns>
    public string GetValue(string key)
    {
        // Blank keys and missing entries give null; keys match case-sensitively.
        return !string.IsNullOrWhiteSpace(key) && dict.TryGetValue(key, out string v) ? v : null;
    }

    /// <summary>
    /// 获取网页链接。
    /// </summary>
    /// <returns>网页链接。</returns>
    public Uri GetWebPage()
    {
        // A tvid in the dictionary takes precedence over QipuId, so an album deep link without a
        // tvid returns null.
        string qipuId = GetValue("tvid") ?? QipuId;
        if (string.IsNullOrWhiteSpace(qipuId))
            return null;
        QueryData query = new()
        {
            { "tvid", qipuId, false }
        };

        // vtype is appended only when the dictionary holds a non-blank one.
        string vtype = GetValue("vtype");
        if (!string.IsNullOrWhiteSpace(vtype))
        {
            query.Add("vtype", vtype, false);
        }

        return new Uri(query.ToString(PlayerUrl));
    }
}

/// <summary>
/// 表示网页布局的 <see cref="PageLayoutInfo" />。
/// </summary>
public class WebPageLayoutInfo : PageLayoutInfo
{
    /// <summary>
    /// 初始化 <see cref="WebPageLayoutInfo" /> 类的新实例。
    /// </summary>
    /// <param name="uri">链接。</param>
    public WebPageLayoutInfo(Uri uri) : base(PageLayouts.Web)
    {
        // Stored as given; a null link is accepted.
        Uri = uri;
    }

    /// <summary>
    /// 初始化 <see cref="WebPageLayoutInfo" /> 类的新实例。
    /// </summary>
    /// <param name="uri">链接。</param>
    /// <param name="removePart">要除去的部分。</param>
    public WebPageLayoutInfo(Uri uri, string removePart) : this(uri)
    {
        RemovePart = removePart;
    }

    /// <summary>
    /// 获取链接。
    /// </summary>
    public Uri Uri { get; }

    /// <summary>
    /// 获取要除去的部分。
    /// </summary>
    public string RemovePart { get; }
}
