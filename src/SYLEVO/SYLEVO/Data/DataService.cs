/*
 * Builds query URLs for a set of remote JSON endpoints (channel cards, library filters, search,
 * title details, people, comments, history, subscriptions, follows and pay marks) and returns the
 * parsed objects, mostly through the shared `cards` cache client. InitAsync starts up the service:
 * it begins a forced config fetch, sends a startup pingback, loads the pay-mark table, sets cache
 * folders, loads the last saved config file into ConfigCache, and then hands the pending fetch to
 * InitChannels, which saves or deletes that file. ConfigCache then feeds GetConfig and IsPrevent,
 * and IsPrevent decides, among other things, whether pingbacks are sent. Several requests add an
 * MD5 "sign" parameter, which ComputeSign computes over the sorted query plus a secret pair. Route
 * can redirect every endpoint root through an environment variable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Windows.Networking.PushNotifications;
using Windows.Storage;
using SYLEVO.Net;
using SYLEVO.UI;
using Trivial.Collection;
using Trivial.Data;
using Trivial.Net;
using Trivial.Net.Cache;
using Trivial.Security;
using Trivial.Text;
using Trivial.Web;

namespace SYLEVO.Data;

/// <summary>
/// 请求服务。
/// </summary>
internal static partial class DataService
{
    /// <summary>
    /// Static initializers run once when the type is first used, so each address is resolved at
    /// that point and later changes to the environment variable do not affect these fields.
    /// </summary>
    private static readonly string PingbackUrl = Route("https://msg.example/");
    private static readonly string ConfigUrl = Route("https://static.example/ext/config/uwp/v1.json");
    private static readonly string CardUrl = Route("https://mesh.example/portal/v5/channel/");
    private static readonly string LibraryUrl = Route("https://mesh.example/videolib/data");
    private static readonly string LibraryTagsUrl = Route("https://mesh.example/portal/videolib/tag");
    private static readonly string SearchUrl = Route("https://mesh.example/portal/search/homePageV3");
    private static readonly string SearchSuggestionUrl = Route("https://mesh.example/portal/search/searchKeyWord");

    private static readonly string TvgUrl = Route("https://mesh.example/tvg/v2/base_info");
    private static readonly string StarUrl = Route("https://mesh.example/tvg/people_related");
    private static readonly string CommentUrl = Route("https://comment.example/v3/comment/get_baseline_comments.action");
    private static readonly string CommentPostUrl = Route("https://comment.example/v3/comment/publish.action");
    private static readonly string CommentDeleteUrl = Route("https://comment.example/v3/comment/delete_comment.action");
    private static readonly string CommentLikeUrl = Route("https://comment.example/v3/comment/like.action");
    private static readonly string CommentDislikeUrl = Route("https://comment.example/v3/comment/remove_like.action");
    private static readonly string CommentReportUrl = Route("https://comment.example/v3/comment/report_comment.action");
    private static readonly string HistoryUrl = Route("https://mesh.example/tvg/my/v2/play_history");
    private static readonly string FavoriteUrl = Route("https://mesh.example/tvg/my/my_subscribe");
    private static readonly string MyFollowedUrl = Route("https://mesh.example/tvg/my/my_follow");
    /// <summary>
    /// NotifyWnsAsync appends the device ID directly to this address, so the address is expected to
    /// end with a path separator.
    /// </summary>
    private static readonly string DeviceRegisterUrl = Route("https://device.example/device/alpha/");
    private static readonly string PaymarkUrl = Route("https://mesh.example/player/video/mark_type/info");

    /// <summary>
    /// 设置了环境变量 SYLEVO_SERVER 时，请求改发到该根地址，原主机名作为第一段路径。
    /// </summary>
    /// <param name="url">原地址。</param>
    /// <returns>地址。</returns>
    private static string Route(string url)
    {
        // After Trim, a variable that holds only whitespace counts as unset.
        var root = Environment.GetEnvironmentVariable("SYLEVO_SERVER")?.Trim();
        return string.IsNullOrEmpty(root) ? url : root.TrimEnd('/') + "/" + url["https://".Length..];
    }

    /// <summary>
    /// Holds the time of the last config fetch attempt, including failed ones. It stays null until
    /// the first attempt finishes, and GetConfigAsync uses it for its one-hour refresh window.
    /// </summary>
    private static DateTime? configTime;
    /// <summary>
    /// Maps pay-mark config keys to image addresses. InitPaymark fills it once and GetPaymark reads
    /// it, so lookups return nothing until that load has finished.
    /// </summary>
    private static readonly Dictionary<string, string> paymark = new();

    /// <summary>
    /// This is the cache client used by most requests here, including config, search, comments and
    /// history. Its entries expire after 90 days and its MaxCount is 100.
    /// </summary>
    private static readonly JsonWebCacheClient cards = new()
    {
        Expiration = TimeSpan.FromDays(90),
        MaxCount = 100,
    };

    /// <summary>
    /// Library filter pages go through this separate client, so they count against their own limit
    /// of 100 and not against the cards cache.
    /// </summary>
    private static readonly JsonWebCacheClient libs = new()
    {
        Expiration = TimeSpan.FromDays(90),
        MaxCount = 100,
    };

    /// <summary>
    /// Holds the tag lists per channel ID in memory for the life of the process with no expiry.
    /// Only requests made without tagAdd are stored here.
    /// </summary>
    private static readonly Dictionary<int, JsonArrayNode> libTags = new();

    /// <summary>
    /// Caches title detail responses by entity ID for 40 minutes, so repeated opens of the same
    /// title within that time skip the network.
    /// </summary>
    private static readonly DataCacheCollection<JsonObjectNode> tvg = new()
    {
        Expiration = TimeSpan.FromMinutes(40),
        MaxCount = 100,
    };

    /// <summary>
    /// Filled lazily by GetAppVersion.
    /// </summary>
    private static Version appVer;

    /// <summary>
    /// 获取或设置配置缓存。
    /// </summary>
    public static JsonObjectNode ConfigCache { get; set; }

    /// <summary>
    /// 获取应用版本。
    /// </summary>
    /// <returns>应用版本。</returns>
    public static Version GetAppVersion()
    {
        try
        {
            // The version is looked up only while the field is null, so a lookup that yields null
            // is simply tried again on the next call.
            if (appVer is null)
            {
                appVer = Assembly.GetExecutingAssembly()
                    .GetName()?.Version;
            }
        }
        catch (InvalidOperationException)
        {
        }
        catch (NotSupportedException)
        {
        }
        catch (NullReferenceException)
        {
        }
        catch (ExternalException)
        {
        }

        // This is null when the assembly reports no version or the lookup threw one of the caught
        // exceptions. Callers then fall back to LocalStaticInfo.HardcodeVersion.
        return appVer;
    }

    /// <summary>
    /// 获取配置数据。
    /// </summary>
    /// <param name="force">是否强制更新。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static async Task<JsonObjectNode> GetConfigAsync(bool force = false, CancellationToken cancellationToken = default)
    {
        // A fetch happens when it is forced, when no attempt has finished yet, or when the last
        // attempt is more than one hour old. For example, after a fetch at 10:00, a call at 10:59
        // returns the cache and a call at 11:01 fetches again.
        if (force || configTime is null || (DateTime.Now - configTime.Value).TotalHours > 1d)
        {
            // When a fetch has already happened before, the timestamp is moved forward before
            // awaiting, so overlapping calls made during this fetch see a fresh time and do not
            // start their own. On the very first fetch, configTime stays null until the fetch
            // ends.
            if (configTime.HasValue)
            {
                configTime = DateTime.Now;
            }

            try
            {
                // A thrown exception of a caught type leaves ConfigCache unchanged. A null result,
                // however, replaces it with null.
                ConfigCache = await cards.GetAsync(new Uri(ConfigUrl), cancellationToken);
            }
            catch (FailedHttpException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (InvalidOperationException)
            {
            }

            // The time is recorded even after a failure, so a failed fetch is not retried within
            // the hour unless force is set.
            configTime = DateTime.Now;
        }

        return ConfigCache;
    }

    /// <summary>
    /// 获取配置数据。
    /// </summary>
    /// <param name="key">键。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static async Task<JsonObjectNode> GetConfigAsync(string key, CancellationToken cancellationToken = default)
    {
        // Returns the top-level object under the key, or null when no config is available.
        return (await GetConfigAsync(false, cancellationToken))?.TryGetObjectValue(key);
    }

    /// <summary>
    /// 获取卡片数据。
    /// </summary>
    /// <param name="channel">频道 ID 。</param>
    /// <param name="page">请求页。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetCardPageDataAsync(string channel, int page, CancellationToken cancellationToken = default)
        => GetCardPageDataAsync(channel, page, null, cancellationToken);

    /// <summary>
    /// 获取卡片数据。
    /// </summary>
    /// <param name="channel">频道 ID 。</param>
    /// <param name="page">请求页。</param>
    /// <param name="callback">结果回调。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetCardPageDataAsync(string channel, int page, Action<JsonObjectNode, WebApiResultSourceTypes> callback, CancellationToken cancellationToken = default)
    {
        // With an empty channel ID there is no path to request, so the method returns null without
        // any network call.
        if (string.IsNullOrEmpty(channel))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // Callers count pages from zero while the server counts from one, so page 0 is sent as 1.
        // The signed-in user, VIP state, cookie and device ID all go into the query.
        var q = new QueryData
        {
            { "uid", LocalStaticInfo.UserId },
            { "vip", LocalStaticInfo.VipStatus },
            { "auth", LocalStaticInfo.AuthCookie },
            { "device", LocalStaticInfo.DeviceId },
            { "scale", "200" },
            { "brightness", "dark" },
            { "mode", "page" },
            { "page", page + 1 },
            { "v", LocalStaticInfo.CompatibleVersion },
        };
        // The channel ID becomes the last segment of the path, and the query string is appended
        // after it.
        var u = new Uri(q.ToString(CardUrl + channel));
        // Every page after the first is a plain cached GET by URL.
        if (page > 0)
        {
            // Using normal mode.
            return cards.GetAsync(u, callback, cancellationToken);
        }

        // The first page goes through request options that carry the channel ID and a one-minute
        // time span. The callback receives the result together with its WebApiResultSourceTypes
        // value.
        var options = new WebApiRequestOptions<JsonObjectNode>(u, channel, TimeSpan.FromMinutes(1));
        return cards.GetAsync(options, callback, cancellationToken);
    }

    /// <summary>
    /// 获取筛选数据。
    /// </summary>
    /// <param name="channel">频道 ID 。</param>
    /// <param name="page">请求页。</param>
    /// <param name="query">筛选数据。</param>
    /// <param name="callback">结果回调。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetLibraryDataAsync(int channel, int page, QueryData query, Action<JsonObjectNode, WebApiResultSourceTypes> callback, CancellationToken cancellationToken = default)
    {
        // Channel IDs below 1 are rejected with a null result.
        if (channel < 1)
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // Each request asks for 180 items, and the zero-based page is shifted to one-based.
        var q = new QueryData
        {
            { "ret_num", 180 },
            { "page_id", page + 1 },
            { "version", LocalStaticInfo.CompatibleVersion },
            { "device_id", LocalStaticInfo.DeviceId },
            { "passport_id", LocalStaticInfo.UserId },
            { "recent_selected_tag", string.Empty },
            { "recent_search_query", string.Empty },
            { "session", string.Empty },
            { "mode", 24 },
            { "channel_id", channel },
        };
        if (query != null)
        {
            // The default channel_id is removed before merging, so a channel_id in the caller's
            // filter takes its place.
            if (query.ContainsKey("channel_id"))
            {
                q.Remove("channel_id");
            }

            q.AddRange(query);
        }

        var u = new Uri(q.ToString(LibraryUrl));
        // Filtered queries and later pages use a plain cached GET. Only the unfiltered first page
        // uses options keyed by the channel ID as text.
        if (page > 0 || query != null)
        {
            // Using normal mode.
            return libs.GetAsync(u, callback, cancellationToken);
        }

        var options = new WebApiRequestOptions<JsonObjectNode>(u, channel.ToString());
        return libs.GetAsync(options, callback, cancellationToken);
    }

    /// <summary>
    /// 获取筛选项。
    /// </summary>
    /// <param name="channel">频道 ID 。</param>
    /// <param name="tagAdd">添加的筛选项。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static async Task<JsonArrayNode> GetLibraryTagsAsync(int channel, string tagAdd = null, CancellationToken cancellationToken = default)
    {
        if (channel < 1)
        {
            return null;
        }

        // The in-memory tag list is reused only when no tag is being added. Results for a query
        // with tagAdd depend on that tag and are never stored.
        if (string.IsNullOrWhiteSpace(tagAdd) && libTags.TryGetValue(channel, out var r))
        {
            return r;
        }

        var q = new QueryData
        {
            { "channel_id", channel },
            { "version", LocalStaticInfo.CompatibleVersion },
            { "device_id", LocalStaticInfo.DeviceId },
            { "uid", LocalStaticInfo.UserId },
            { "tagAdd", tagAdd },
        };
        var u = new Uri(q.ToString(LibraryTagsUrl));
        // Tag lists are fetched with a new JSON client on each call instead of the cards cache, so
        // libTags is the only caching they get.
        var hc = new JsonHttpClient<JsonArrayNode>();
        try
        {
            var r2 = await hc.GetAsync(u, cancellationToken);
            // Only non-null results of plain (no tagAdd) requests are kept, so a failed load is
            // tried again on the next call.
            if (string.IsNullOrWhiteSpace(tagAdd) && r2 != null)
            {
                libTags[channel] = r2;
            }

            return r2;
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentException)
        {
        }

        // This is reached after a caught exception, and the caller gets null.
        return null;
    }

    /// <summary>
    /// 搜索。
    /// </summary>
    /// <param name="keyword">搜索关键词。</param>
    /// <param name="page">页码。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetSearchAsync(string keyword, int page = 0, CancellationToken cancellationToken = default)
    {
        // An empty keyword returns null without making a request.
        if (string.IsNullOrEmpty(keyword))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // Pages are zero-based for the caller, and each one holds 20 results. The filter
        // parameters are sent empty, and the user and device are passed as pu and u.
        var q = new QueryData
        {
            { "key", keyword },
            { "version", LocalStaticInfo.CompatibleVersion },
            { "pageNum", page + 1 },
            { "pageSize", 20 },
            { "durationLevel", string.Empty },
            { "channelName", string.Empty },
            { "sitePublishDate", string.Empty },
            { "site", string.Empty },
            { "bitrate", string.Empty },
            { "pu", LocalStaticInfo.UserId },
            { "u", LocalStaticInfo.DeviceId },
            { "mode", 1 },
            { "source", string.Empty },
            { "scale", 200 },
            { "token", LocalStaticInfo.AuthCookie },
        };
        var u = new Uri(q.ToString(SearchUrl));
        try
        {
            return cards.GetAsync(u, cancellationToken);
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentException)
        {
        }

        return null;
    }

    /// <summary>
    /// 搜索提示。
    /// </summary>
    /// <param name="keyword">搜索关键词。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetSearchSuggestionAsync(string keyword, CancellationToken cancellationToken = default)
    {
        // An empty keyword returns null without making a request.
        if (string.IsNullOrEmpty(keyword))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        var q = new QueryData
        {
            { "key", keyword },
            { "version", LocalStaticInfo.CompatibleVersion },
            { "uid", LocalStaticInfo.UserId },
            { "deviceId", LocalStaticInfo.DeviceId },
        };
        var u = new Uri(q.ToString(SearchSuggestionUrl));
        try
        {
            return cards.GetAsync(u, cancellationToken);
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentException)
        {
        }

        return null;
    }

    /// <summary>
    /// 获取影片信息。
    /// </summary>
    /// <param name="id">影片 ID 。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static async Task<JsonObjectNode> GetTvgInfoAsync(string id, CancellationToken cancellationToken = default)
    {
        // A blank ID returns null without making a request.
        if (string.IsNullOrWhiteSpace(id))
        {
            return null;
        }

        // A cached entry is used only when it is non-null, which matches the rule below that only
        // non-null responses are added.
        if (tvg.TryGet(id, out var r) && r != null)
        {
            return r;
        }

        // This timestamp is the raw value from WebFormat.ParseDate. The history, favourite, follow
        // and pay-mark requests instead send that value divided by 1000.
        var q = new QueryData
        {
            { "entity_id", id },
            { "device_id", LocalStaticInfo.DeviceId },
            { "auth_cookie", LocalStaticInfo.AuthCookie },
            { "user_id", LocalStaticInfo.UserId },
            { "vip_type", "4" },
            { "vip_status", LocalStaticInfo.VipStatus },
            { "app_version", LocalStaticInfo.CompatibleVersion },
            { "timestamp", WebFormat.ParseDate(DateTime.Now) },
            { "src", "pca_tvg" },
        };
        // The signature must be computed after every other parameter is in q, because ComputeSign
        // hashes q's current contents and appends "sign" to it.
        ComputeSign(q, "secret_key", "SIGN_SECRET_PLACEHOLDER");
        var u = new Uri(q.ToString(TvgUrl));
        try
        {
            // A successful response is also kept in tvg under the same ID, so a repeat call within
            // 40 minutes returns it from memory.
            r = await cards.GetAsync(u, cancellationToken);
            if (r != null)
            {
                tvg.Add(id, r);
            }

            return r;
        }
        catch (FailedHttpException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentException)
        {
        }

        // This is reached after a caught exception, and the caller gets null.
        return null;
    }

    /// <summary>
    /// 获取名人信息。
    /// </summary>
    /// <param name="id">名人 ID 。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetStarAsync(string id, CancellationToken cancellationToken = default)
    {
        // An empty people ID returns null without making a request.
        if (string.IsNullOrEmpty(id))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // Unlike the title details request, this query carries no user, device or cookie values;
        // it has only the ID, a timestamp, the source and a version.
        var q = new QueryData
        {
            { "timestamp", WebFormat.ParseDate(DateTime.Now) },
            { "src", "uwp_tvg" },
            { "people_id", id },
            { "version", "v2" },
        };
        ComputeSign(q, "secret_key", "SIGN_SECRET_PLACEHOLDER");
        var u = new Uri(q.ToString(StarUrl));
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 获取评论。
    /// </summary>
    /// <param name="id">ID 。</param>
    /// <param name="sort">排序。</param>
    /// <param name="ugc">是否短视频。</param>
    /// <param name="lastId">最后回复者 ID 。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetCommentListAsync(string id, string sort, bool ugc, string lastId = null, CancellationToken cancellationToken = default)
    {
        // An empty content ID returns null without making a request.
        if (string.IsNullOrEmpty(id))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // Each request asks for ten comments and ten hot comments. A null sort becomes "HOT",
        // last_id carries the paging cursor, and isShortTV is sent as 1 or 0.
        var q = new QueryData
        {
            { "content_id", id },
            { "page_size", 10 },
            { "hot_size", 10 },
            { "sort", sort ?? "HOT" },
            { "last_id", lastId },
            { "authcookie", LocalStaticInfo.AuthCookie },
            { "business_type", 17 },
            { "agent_version", LocalStaticInfo.CompatibleVersion },
            { "agent_type", LocalStaticInfo.AgentType },
            { "device_id", LocalStaticInfo.DeviceId },
            { "isShortTV", ugc ? 1 : 0 },
            { "timestamp", WebFormat.ParseDate(DateTime.Now) },
            { "wsc_sp", string.Empty },
            { "wsc_sm", string.Empty },
        };
        var u = new Uri(q.ToString(CommentUrl));
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 发送评论。
    /// </summary>
    /// <param name="id">ID 。</param>
    /// <param name="text">评论内容。</param>
    /// <param name="replyId">回复 ID 。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> PostCommentAsync(string id, string text, string replyId = null, CancellationToken cancellationToken = default)
    {
        // Posting is skipped, with a null result, when there is no content ID or the user has not
        // signed in.
        if (string.IsNullOrEmpty(id) || !LocalStaticInfo.HasSignedIn)
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // An empty reply_id makes a top-level comment, while a non-empty one replies to that
        // comment.
        var q = new QueryData
        {
            { "reply_id", replyId ?? string.Empty },
            { "content_id", id },
            { "text", text },
            { "authcookie", LocalStaticInfo.AuthCookie },
            { "device_id", LocalStaticInfo.DeviceId },
            { "appid", 13 },
            { "qypid", "01012000000000000000" },
            { "business_type", 17 },
            { "agent_type", LocalStaticInfo.AgentType },
            { "agentversion", "9.2" },
            { "dfp", LocalStaticInfo.DeviceFingerprint },
        };
        var u = new Uri(q.ToString(CommentPostUrl));
        // The publish call is sent through the same cache client as the reads, with every field in
        // the URL query.
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 删除评论。
    /// </summary>
    /// <param name="id">ID 。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> DeleteCommentAsync(string id, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(id))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        // The comment being deleted is identified by reply_id, not content_id.
        var q = new QueryData
        {
            { "reply_id", id },
            { "authcookie", LocalStaticInfo.AuthCookie },
            { "appid", 13 },
            { "business_type", 17 },
            { "device_id", LocalStaticInfo.DeviceId },
        };
        var u = new Uri(q.ToString(CommentDeleteUrl));
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 喜欢或不喜欢评论。
    /// </summary>
    /// <param name="id">ID 。</param>
    /// <param name="like">是否喜欢。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> LikeCommentAsync(string id, bool like = true, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(id))
        {
            return Task.FromResult((JsonObjectNode)null);
        }

        var q = new QueryData
        {
            { "content_id", id },
            { "authcookie", LocalStaticInfo.AuthCookie },
            { "business_type", 17 },
            { "m_device_id", LocalStaticInfo.DeviceId },
            { "agent_type", LocalStaticInfo.AgentType },
            { "appid", 13 },
        };
        // The flag only picks which endpoint to call; both endpoints get the same query.
        var u = new Uri(q.ToString(like ? CommentLikeUrl : CommentDislikeUrl));
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 获取历史记录。
    /// </summary>
    /// <param name="channelId">频道 ID 。</param>
    /// <param name="page">页码。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetHistoryAsync(int channelId = 0, int page = 0, CancellationToken cancellationToken = default)
    {
        // A channel filter gives pages of 36 and no filter gives pages of 30. The page is shifted
        // to one-based.
        var q = new QueryData
        {
            { "device_id", LocalStaticInfo.DeviceId },
            { "timestamp", WebFormat.ParseDate(DateTime.Now) / 1000 },
            { "auth_cookie", LocalStaticInfo.AuthCookie },
            { "app_version", LocalStaticInfo.CompatibleVersion },
            { "page_size", channelId > 0 ? 36 : 30 },
            { "page_num", page + 1 },
        };
        // When a channel is given, the query adds only_long=1 and the channel ID; otherwise it
        // sends only_long=0.
        if (channelId > 0)
        {
            q.Add("only_long", 1);
            q.Add("channelId", channelId);
        }
        else
        {
            q.Add("only_long", 0);
        }

        // Signing comes after the conditional parameters so that they are covered by the hash.
        ComputeSign(q, "secret_key", "SIGN_SECRET_PLACEHOLDER");
        var u = new Uri(q.ToString(HistoryUrl));
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 获取订阅列表。
    /// </summary>
    /// <param name="channelId">频道 ID 。</param>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetFavoriteAsync(int channelId = 0, CancellationToken cancellationToken = default)
    {
        // Each request asks for at most 40 entries. channel_id is added only for a positive
        // channel.
        var q = new QueryData
        {
            { "device_id", LocalStaticInfo.DeviceId },
            { "timestamp", WebFormat.ParseDate(DateTime.Now) / 1000 },
            { "auth_cookie", LocalStaticInfo.AuthCookie },
            { "app_version", LocalStaticInfo.CompatibleVersion },
            { "limit", 40 },
        };
        if (channelId > 0)
        {
            q.Add("channel_id", channelId);
        }

        ComputeSign(q, "secret_key", "SIGN_SECRET_PLACEHOLDER");
        var u = new Uri(q.ToString(FavoriteUrl));
        return cards.GetAsync(u, cancellationToken);
    }
    
    /// <summary>
    /// 获取关注列表。
    /// </summary>
    /// <param name="cancellationToken">取消异步操作的通知。</param>
    /// <returns>异步操作。</returns>
    public static Task<JsonObjectNode> GetMyFollowedAsync(CancellationToken cancellationToken = default)
    {
        // Each request always asks for the first page of 15 entries, starting from last_uid 0.
        var q = new QueryData
        {
            { "app_version", LocalStaticInfo.CompatibleVersion },
            { "feed_size", 15 },
            { "feed_types", "30,41" },
            { "qyid", LocalStaticInfo.DeviceId },
            { "page", 1 },
            { "page_size", 15 },
            { "last_uid", 0 },
            { "last_uid_score", 0 },
            { "timestamp", WebFormat.ParseDate(DateTime.Now) / 1000 },
            { "uid", LocalStaticInfo.UserId },
        };

        // This endpoint is signed over raw key=value pairs without query encoding, with an
        // uppercase hex result.
        ComputeSign(q, "secret_key", "SIGN_SECRET_PLACEHOLDER", false, true);
        var u = new Uri(q.ToString(MyFollowedUrl));
        return cards.GetAsync(u, cancellationToken);
    }

    /// <summary>
    /// 获取影片付费标志地址。
    /// </summary>
    /// <param name="markType">标签类型。</param>
    /// <param name="paymark">付费标签值。</param>
    /// <param name="isOrder">是否是专辑。</param>
    /// <returns>地址。</returns>
    public static Uri GetPaymark(int? markType, string paymark, bool isOrder = false)
    {
        // A missing mark type means there is no mark to show.
        if (!markType.HasValue)
        {
            return null;
        }

        return GetPaymark(markType.Value, paymark, isOrder);
    }

    /// <summary>
    /// 获取影片付费标志地址。
    /// </summary>
    /// <param name="markType">标签类型。</param>
    /// <param name="paymark">付费标签值。</param>
    /// <param name="isOrder">是否是专辑。</param>
    /// <returns>地址。</returns>
    public static Uri GetPaymark(int markType, string paymark, bool isOrder = false)
    {
        // A mark type of 0 means no mark.
        if (markType == 0)
        {
            return null;
        }

        // The config key is built from a prefix and the type. For example, a poster of type 2
        // gives "poster_mark_type_show_2".
        var key = new StringBuilder(isOrder ? "order_mark_type_show_" : "poster_mark_type_show_");
        key.Append(markType);
        string uri;
        // Type 4 takes its mark from the paymark value: either a direct image address or a further
        // key segment.
        if (markType == 4)
        {
            if (string.IsNullOrWhiteSpace(paymark))
            {
                return null;
            }

            if (paymark.StartsWith("http:") || paymark.StartsWith("https:"))
            {
                if (paymark.EndsWith(".svg"))
                {
                    return PageController.TryCreateUri(paymark);
                }
                else if ((paymark.EndsWith(".png") || paymark.EndsWith(".webp")) && paymark.Contains('v'))
                {
                    var i = paymark.LastIndexOf('.');
                    paymark = paymark[..i] + "_pca_20.svg";
                    return PageController.TryCreateUri(paymark);
                }
            }

            // For other values, including http addresses that match neither rule, the key is
            // extended. For example, paymark "abc" gives
            // "poster_mark_type_show_4_pay_mark_show_abc".
            key.Append("_pay_mark_show_");
            key.Append(paymark);
        }

        // The lookup misses until InitPaymark has loaded the table, and it also misses for unknown
        // keys.
        if (!DataService.paymark.TryGetValue(key.ToString(), out uri))
        {
            return null;
        }

        return PageController.TryCreateUri(uri);
    }

    /// <summary>
    /// 获取配置项。
    /// </summary>
    /// <param name="key">键。</param>
    /// <returns>配置项。</returns>
    public static JsonObjectNode GetConfig(string key)
    {
        // A blank key gives null. When the key is not blank but no config or no such object
        // exists, the method returns a new empty object, so callers can read from it without null
        // checks.
        return string.IsNullOrWhiteSpace(key) ? null : ConfigCache?.TryGetObjectValue(key) ?? new();
    }

    /// <summary>
    /// 获取配置值。
    /// </summary>
    /// <param name="key">键。</param>
    /// <param name="subKey">子键。</param>
    /// <param name="defaultValue">默认值。</param>
    /// <returns>结果。</returns>
    public static bool IsPrevent(string key, string subKey = null, bool defaultValue = false)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            return defaultValue;
        }

        // The lookup order is: a boolean at prevent.key, then prevent.key.subKey, then key.disable
        // at the top level, then key.subKey.disable. When the "prevent" object is missing, the
        // default is returned at once and the top-level paths are never consulted.
        var config = ConfigCache?.TryGetObjectValue("prevent");
        if (config is null)
        {
            return defaultValue;
        }

        // For example, with {"prevent":{"pingback":true}}, IsPrevent("pingback") returns true
        // here.
        var value = config.TryGetBooleanValue(key);
        if (value.HasValue)
        {
            return value.Value;
        }

        // When prevent.key is an object, the sub-key (default "disable") decides, and no later
        // path is tried even when that value is missing.
        config = config.TryGetObjectValue(key);
        if (config != null)
        {
            if (string.IsNullOrWhiteSpace(subKey))
            {
                subKey = "disable";
            }

            value = config.TryGetBooleanValue(subKey);
            return value ?? defaultValue;
        }

        // This path is reached only when "prevent" exists but holds neither a boolean nor an
        // object under the key.
        config = ConfigCache?.TryGetObjectValue(key);
        if (config is null)
        {
            return defaultValue;
        }

        value = config.TryGetBooleanValue("disable");
        if (value.HasValue)
        {
            return value.Value;
        }

        config = config.TryGetObjectValue(subKey);
        value = config?.TryGetBooleanValue("disable");
        return value ?? defaultValue;
    }

    /// <summary>
    /// 获取登录地址。
    /// </summary>
    /// <returns>地址。</returns>
    internal static Uri GetLoginUri()
    {
        // The fingerprint and device ID are added only when present, while the client version is
        // always included.
        var q = new QueryData();
        if (!string.IsNullOrWhiteSpace(LocalStaticInfo.DeviceFingerprint))
        {
            q.Add("dfp", LocalStaticInfo.DeviceFingerprint);
        }

        if (!string.IsNullOrWhiteSpace(LocalStaticInfo.DeviceId))
        {
            q.Add("deviceId", LocalStaticInfo.DeviceId);
        }

        q.Add("client_version", LocalStaticInfo.CompatibleVersion);

        return new Uri(q.ToString("https://vip.example/pcClient/loginreg.html"));
    }

    /// <summary>
    /// 通知 WNS 。
    /// </summary>
    /// <returns>异步操作。</returns>
    internal static async Task<JsonObjectNode> NotifyWnsAsync()
    {
        string uri = null;
        try
        {
            // If creating the push channel throws one of the caught exceptions, uri stays null and
            // registration is skipped below.
            var channel = await PushNotificationChannelManager.CreatePushNotificationChannelForApplicationAsync();
            uri = channel.Uri;
        }
        catch (ArgumentException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (NullReferenceException)
        {
        }
        catch (NotSupportedException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (NotImplementedException)
        {
        }
        catch (ExternalException)
        {
        }

        var did = LocalStaticInfo.DeviceId;
        // Registration needs both a channel address and a device ID; without either the method
        // returns null and sends nothing.
        if (string.IsNullOrWhiteSpace(uri) || string.IsNullOrWhiteSpace(did))
        {
            return null;
        }

        var ver = GetAppVersion();
        var uriWns = DeviceRegisterUrl + did;
        // SerializeEvenIfFailed is set on this client so the response body is still deserialized
        // when the request does not succeed.
        var client = new JsonHttpClient<JsonObjectNode>()
        {
            SerializeEvenIfFailed = true,
        };
        // The PUT goes to the register address with the device ID appended. Its headers are signed
        // before the content is attached.
        using var req = new HttpRequestMessage(HttpMethod.Put, uriWns);
        SYLEVO.Net.HttpClientHandlers.CreateSign(req.Headers);
        var lang = CultureInfo.CurrentUICulture?.Name?.Trim();
        var json = new JsonObjectNode()
        {
            { "userId", LocalStaticInfo.UserId },
            { "channeluri", uri },
            { "clientVersion", ver is null ? LocalStaticInfo.HardcodeVersion : $"{ver.Major}.{ver.Minor}.{ver.Build}.{ver.Revision}" },
            { "mkt", lang },
            { "sku", "preview" },
            { "info", new JsonObjectNode()
                {
                    { "os", Environment.OSVersion?.ToString() ?? RuntimeInformation.OSDescription },
                    { "arch", RuntimeInformation.OSArchitecture.ToString()?.ToLowerInvariant() },
                    { "netfx", RuntimeInformation.FrameworkDescription },
                    { "user", (Environment.UserDomainName ?? Environment.MachineName) + "\\" + Environment.UserName },
                }
            },
        };
        // countryId is added only for the two UI culture names checked here, compared
        // case-insensitively.
        if (lang != null && (lang.Equals("zh-cn", StringComparison.OrdinalIgnoreCase) || lang.Equals("zh-hans-cn", StringComparison.OrdinalIgnoreCase)))
        {
            json.SetValue("countryId", 48);
        }

        req.Content = json.CreateJsonContent();
        return await client.SendAsync(req);
    }

    /// <summary>
    /// 发送统计。
    /// </summary>
    /// <param name="code">消息代码。</param>
    /// <param name="col">查询数据集合。</param>
    /// <returns>异步操作。</returns>
    internal static async Task<HttpResponseMessage> SendPingbackAsync(string code, List<QueryData> col)
    {
        var did = LocalStaticInfo.DeviceId;
        // Nothing is sent when there are no items, when config's prevent section turns "pingback"
        // off, or when no device ID exists.
        if (col is null || col.Count < 1 || IsPrevent("pingback") || string.IsNullOrWhiteSpace(did))
        {
            return null;
        }

        // This code becomes the path segment when the caller passes a null code.
        const string PINGBACK_CODE = "act";

        var cu = new JsonArrayNode();
        var ver = GetAppVersion();
        // "cm" holds fields common to the whole batch. "cu" holds one object per item.
        var msg = new JsonObjectNode
        {
            {
                "cm",
                new JsonObjectNode
                {
                    { "pu", LocalStaticInfo.UserId },
                    { "u", did },
                    { "p1", LocalStaticInfo.PlatformId },
                    { "dfp", LocalStaticInfo.DeviceFingerprint },
                    { "sid", LocalStaticInfo.StartId },
                    { "de", LocalStaticInfo.StartId },
                    { "mod", "cn_s" },
                    { "ntwk", 1 },
                    { "mkey", string.Empty },
                    { "osv", Environment.OSVersion?.ToString() ?? RuntimeInformation.OSDescription },
                    { "v", ver is null ? LocalStaticInfo.HardcodeVersion : $"{ver.Major}.{ver.Minor}.{ver.Build}.{ver.Revision}" },
                    { "rn", WebFormat.ParseDate(DateTime.Now) },
                }
            },
            { "cu", cu },
        };
        foreach (var item in col)
        {
            if (item is null)
            {
                continue;
            }

            var dic = new JsonObjectNode();
            foreach (var pair in item)
            {
                // Keys are trimmed, and pairs with an empty key or a null value are dropped.
                var key = pair.Key?.Trim();
                if (!string.IsNullOrEmpty(key) && pair.Value != null)
                {
                    if (key == "stime")
                    {
                        // stime is normalized by parsing it as a date and converting it back; text
                        // that does not parse is replaced by the current time.
                        dic.SetValue("stime", WebFormat.ParseDate(WebFormat.ParseDate(pair.Value) ?? DateTime.Now));
                    }
                    else if (key == "t" && int.TryParse(pair.Value, out var v))
                    {
                        dic.SetValue("t", v);
                    }
                    else
                    {
                        dic.SetValue(key, pair.Value);
                    }
                }
            }
            // An item is added even when none of its pairs survive, so "cu" is empty only when
            // every item was null.
            cu.Add(dic);
        }

        if (cu.Count < 1)
        {
            msg.Remove("cu");
        }

        var q = new QueryData();
        // The whole message is serialized to JSON and sent as the single form field "msg".
        q.Add("msg", msg.ToString());

        using var body = new StringContent(q.ToString(), Encoding.UTF8, "application/x-www-form-urlencoded");
        // Each call creates its own client with a one-second timeout.
        using var client = new HttpClient
        {
            Timeout = TimeSpan.FromMilliseconds(1000d),
        };
        using var req = new HttpRequestMessage(HttpMethod.Post, PingbackUrl + (code ?? PINGBACK_CODE));
        req.Content = body;

        try
        {
            // ResponseHeadersRead returns as soon as the headers arrive. The caller receives the
            // response and is responsible for disposing it.
            return await client.SendAsync(req, HttpCompletionOption.ResponseHeadersRead);
        }
        catch (InvalidOperationException)
        {
        }
        catch (HttpRequestException)
        {
        }
        catch (ExternalException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (TimeoutException)
        {
        }

        return null;
    }

    /// <summary>
    /// 发送统计。
    /// </summary>
    /// <param name="code">消息代码。</param>
    /// <param name="q">查询数据。</param>
    /// <returns>异步操作。</returns>
    internal static Task<HttpResponseMessage> SendPingbackAsync(string code, QueryData q)
    {
        // Wraps a single query set as a one-item batch.
        return SendPingbackAsync(code, new List<QueryData> { q });
    }

    /// <summary>
    /// 初始化。
    /// </summary>
    /// <returns>异步操作。</returns>
    internal static async Task InitAsync()
    {
        // The forced config fetch starts first and is not awaited here, so it runs alongside the
        // cache file read below.
        var task = GetConfigAsync(true);
        // The startup pingback, the pay-mark load and the card-cache folder setup are all started
        // without awaiting.
        SendPingbackAsync("b",
            new QueryData
            {
                { "t", 3 },
                { "stime", WebFormat.ParseDate(DateTime.Now) },
            });
        InitPaymark();
        InitCardCache();
        // The "cc" cache folder is assigned to cards.Folder and also holds the saved config file.
        var folder = await ApplicationData.Current.LocalCacheFolder.CreateFolderAsync("cc", CreationCollisionOption.OpenIfExists);
        cards.Folder = folder;
        var file = await folder.CreateFileAsync("config.cache.json", CreationCollisionOption.OpenIfExists);
        try
        {
            var json = await FileIO.ReadTextAsync(file);
            // The last saved config is loaded, so IsPrevent and GetConfig have values before the
            // network fetch finishes.
            ConfigCache = JsonObjectNode.TryParse(json);
        }
        catch (System.Text.Json.JsonException)
        {
        }
        catch (ArgumentException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (NullReferenceException)
        {
        }
        catch (NotSupportedException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (ExternalException)
        {
        }

        // This is not awaited; InitChannels finishes the fetch and updates the saved file later.
        InitChannels(task, file);
    }

    /// <summary>
    /// Points the cards cache at an "xcard" folder. InitAsync also assigns cards.Folder, and
    /// whichever assignment runs last stays in effect.
    /// </summary>
    private static async Task InitCardCache()
    {
        var folder = await ApplicationData.Current.LocalCacheFolder.CreateFolderAsync("xcard", CreationCollisionOption.OpenIfExists);
        cards.Folder = folder;
    }

    private static async Task InitPaymark(CancellationToken cancellationToken = default)
    {
        // The table is loaded only once; a non-empty dictionary means an earlier call succeeded.
        if (paymark.Count > 0)
        {
            return;
        }

        var q = new QueryData
        {
            { "module", 2 },
            { "version", LocalStaticInfo.CompatibleVersion },
            { "timestamp", WebFormat.ParseDate(DateTime.Now) / 1000 },
        };
        // This endpoint is signed with a "key" pair and a lowercase hex result.
        ComputeSign(q, "key", "PAYMARK_KEY_PLACEHOLDER", true);
        var u = new Uri(q.ToString(PaymarkUrl));
        // The table is read from data.mark_type; when any part of that path is missing, the method
        // returns without loading anything.
        var mkt = (await cards.GetAsync(u, cancellationToken))?.TryGetObjectValue("data")?.TryGetObjectValue("mark_type");
        if (mkt is null)
        {
            return;
        }

        foreach (var item in mkt)
        {
            // Only non-blank string values with non-blank keys are stored; other entries are
            // skipped.
            if (item.Value is IJsonStringNode jsv && !string.IsNullOrWhiteSpace(jsv.StringValue) && !string.IsNullOrWhiteSpace(item.Key))
            {
                paymark[item.Key] = jsv.StringValue;
            }
        }
    }

    private static async Task InitChannels(Task<JsonObjectNode> task, StorageFile file)
    {
        // The fetched config takes precedence and overwrites the copy loaded from the file. When
        // the fetch yields null, the file copy is kept, and r is null only when both are missing.
        var r = ConfigCache = await task ?? ConfigCache;
        try
        {
            if (r != null)
            {
                // The current config is saved so the next start can read it before its own fetch
                // finishes.
                await FileIO.WriteTextAsync(file, ConfigCache?.ToString());
            }
            else
            {
                // When there is no config at all, the saved file is removed so that no empty file
                // remains.
                await file.DeleteAsync();
            }
        }
        catch (System.Text.Json.JsonException)
        {
        }
        catch (ArgumentException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (NullReferenceException)
        {
        }
        catch (NotSupportedException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (ExternalException)
        {
        }
    }

    /// <summary>
    /// Sorts q's pairs by key into a copy and joins them, either query-encoded or as raw key=value
    /// text. It then appends "&amp;key=value" for the secret pair, hashes the string with MD5 to
    /// hex, and adds the result to q as "sign" in the requested case. For example, with {b=2, a=1}
    /// the hashed text is "a=1&amp;b=2" followed by the secret pair. The secret pair itself is
    /// never added to q.
    /// </summary>
    private static void ComputeSign(QueryData q, string key, string value, bool toLower = false, bool disableEncoding = false)
    {
        var q2 = new QueryData();
        q2.AddRange(q.OrderBy(ele => ele.Key));
        var str = (disableEncoding ? string.Join('&', q2.Select(ele => ele.Key + "=" + ele.Value)) : q2.ToString()) + "&" + key + "=" + value;
        str = HashUtility.ComputeHashString(MD5.Create, str);
        q.Add("sign", toLower ? str.ToLowerInvariant() : str.ToUpperInvariant());
    }
}
