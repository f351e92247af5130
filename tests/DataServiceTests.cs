/*
 * Drives DataService, PingbackClient, Channels and the page loaders against the local HTTP server
 * that StandIn.Start brings up, and checks the JSON each call yields against what that server
 * computes from its catalog. Signing in and out replaces LocalStaticInfo with a small JSON object,
 * and the server matches the auth cookie sent with a request to a catalog user. Account, comment
 * and telemetry results therefore depend on whether SignIn or SignOut ran last. Telemetry is
 * checked by polling the server's record of posted pingbacks. Changes to the config cache and the
 * UI culture are undone in finally blocks.
 */
using System.Globalization;
using SYLEVO.Data;
using SYLEVO.UI;
using Trivial.Data;
using Trivial.Net;
using Trivial.Net.Cache;
using Trivial.Text;
using Xunit;

namespace SYLEVO.Tests;

/// <summary>
/// 经由 DataService（及 PingbackClient、Channels 与各页面的分页加载器）对替身服务器的数据任务。
/// </summary>
public class DataServiceTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so StandIn.Start runs before every test.
    /// </summary>
    public DataServiceTests() => StandIn.Start();

    /// <summary>
    /// The auth value is the cookie the server looks up among its users: the default matches
    /// catalog user 10086, and any other cookie matches none. cid and uid reappear in pingbacks as
    /// u and pu.
    /// </summary>
    private static void SignIn(string cookie = "cookie-10086", string uid = "10086")
        => LocalStaticInfo.Set(JsonObjectNode.TryParse($$"""{ "auth": "{{cookie}}", "cid": "device-1", "u": { "uid": {{uid}}, "nickname": "小明" } }"""));

    /// <summary>
    /// Keeps the device id but drops auth and the user, so calls that need an account get no data
    /// back.
    /// </summary>
    private static void SignOut() => LocalStaticInfo.Set(JsonObjectNode.TryParse("""{ "cid": "device-1" }"""));

    private static List<string> Titles(IEnumerable<IJsonDataNode> items, string key = "title")
        => items.OfType<JsonObjectNode>().Select(ele => ele.TryGetStringValue(key)).ToList();

    [Fact]
    public async Task ChannelCardsArePagedThroughTheCardLoader()
    {
        var loader = new XCardPage.PagingDataLoader();
        var pages = new List<JsonPagingEventArgs>();
        loader.DataLoaded += (sender, e) => pages.Add(e);
        // The server hands out cards two per page. The first card is the hero card (temp 62) with
        // the channel's first three titles, followed by one card for each pair of titles.
        Assert.True(loader.SetPageBag(Channels.Get(2).GetPage()));
        await loader.LoadNextPageAsync();
        await loader.LoadNextPageAsync();

        var first = pages.Last(p => p.Page == 0).Data.TryGetArrayValue("items").OfType<JsonObjectNode>().ToList();
        Assert.Equal(62, first[0].TryGetObjectValue("temp").TryGetInt32Value("id"));
        Assert.Equal(["长河", "长安夜", "海港"], Titles(first[0].TryGetArrayValue("video").TryGetObjectValue(0).TryGetArrayValue("data")));
        Assert.Equal(2, first[0].TryGetObjectValue("lib_keys").TryGetInt32Value("channel_id"));
        Assert.Equal("电视剧精选 1", first[1].TryGetStringValue("title"));

        // Channel 2 has three titles, split into the pairs 长河/长安夜 and 海港, so the next page holds
        // only the card with 海港.
        var second = pages.Single(p => p.Page == 1).Data.TryGetArrayValue("items").OfType<JsonObjectNode>().ToList();
        Assert.Equal(["海港"], Titles(second.Single().TryGetArrayValue("video").TryGetObjectValue(0).TryGetArrayValue("data")));

        // The card loader refuses the search channel's page bag and returns false.
        Assert.False(loader.SetPageBag(Channels.Search.GetPage()));
    }

    [Fact]
    public async Task LibraryTagsThenFilteredResults()
    {
        var tags = await DataService.GetLibraryTagsAsync(2);
        var region = tags.OfType<JsonObjectNode>().Single(g => g.TryGetStringValue("query_param") == "region");
        // The server puts a NONE entry first in each group, then the distinct non-empty values
        // that the channel's titles carry for that parameter.
        Assert.Equal(["NONE", "内地", "香港"], Titles(region.TryGetArrayValue("tags"), "query_value"));

        var loader = new FilmLibraryPage.PagingLoader { Query = new QueryData { { "region", "香港" } } };
        JsonObjectNode result = null;
        loader.DataLoaded += (sender, e) => result = e.Data;
        Assert.True(loader.SetPageBag(Channels.Get(2).GetPage<LibraryPageLayoutInfo>()));
        await loader.LoadNextPageAsync();
        Assert.Equal(["海港"], Titles(result.TryGetArrayValue("data")));

        // Both filters must hold: the server keeps a title only if every given tag parameter
        // equals its value.
        loader.Query = new QueryData { { "region", "内地" }, { "genre", "古装" } };
        loader.ClearCache();
        await loader.LoadNextPageAsync();
        Assert.Equal(["长安夜"], Titles(result.TryGetArrayValue("data")));

        var second = new List<(int, WebApiResultSourceTypes)>();
        // Channel 2's three titles all fit on the first page, so page 1 comes back empty. The
        // callback is expected once, reporting an online result.
        await DataService.GetLibraryDataAsync(2, 0, null, null);
        await DataService.GetLibraryDataAsync(2, 1, null, (json, kind) => second.Add((json.TryGetArrayValue("data").Count, kind)));
        Assert.Equal([(0, WebApiResultSourceTypes.Online)], second);
    }

    [Fact]
    public async Task SuggestionsAndSearchFindTitlesByNameAndPerson()
    {
        // Titles containing the keyword come first, in catalog order. Person names containing it
        // are added after them, then duplicates are removed and at most ten are kept.
        var suggestions = await DataService.GetSearchSuggestionAsync("长");
        Assert.Equal(["长河", "长安夜", "长河之上"], Titles(suggestions.TryGetObjectValue("data").TryGetArrayValue("keyWordData"), "name"));

        var loader = new SearchPage.PagingLoader();
        JsonPagingEventArgs page = null;
        loader.DataLoaded += (sender, e) => page = e;
        // 林一 appears in no title name, so both results come through the titles' actor or director
        // lists.
        loader.SetPageBag(new PageBag(Channels.Search, new SearchPageLayoutInfo("林一")));
        await loader.LoadNextPageAsync();
        var templates = page.Data.TryGetObjectValue("data").TryGetArrayValue("templates").OfType<JsonObjectNode>().ToList();
        Assert.Equal(["长河", "长河之上"], templates.Select(t => t.TryGetObjectValue("albumInfo").TryGetStringValue("title")));
        // The server picks template 101 for channel 2, 102 for channel 6 and 103 for any other
        // channel, so 长河之上 belongs to neither channel 2 nor channel 6.
        Assert.Equal([101, 103], templates.Select(t => t.TryGetInt32Value("template") ?? 0));
        // 长河 has three episodes, and each gives one video entry.
        Assert.Equal(3, templates[0].TryGetObjectValue("albumInfo").TryGetArrayValue("videos").Count);
    }

    [Fact]
    public async Task SignedTvgDetailsAndPersonAreAnswered()
    {
        // 200102 is an episode id. The server finds the title that owns it and makes that episode
        // current, so qipu_id and current_video_title describe the episode while title names the
        // series.
        var tvg = await DataService.GetTvgInfoAsync("200102");
        var baseData = DataService.GetTvgBaseInfo(tvg);
        Assert.Equal(("长河", "第2集 渡口", "200102"), (baseData.TryGetStringValue("title"), baseData.TryGetStringValue("current_video_title"), baseData.TryGetStringValue("qipu_id")));
        var blocks = tvg.TryGetObjectValue("data", "template").TryGetArrayValue("tabs").TryGetObjectValue(0).TryGetArrayValue("blocks");
        // A title with update_info would get an album_update block inserted at index 1. 长河 has
        // none, so five blocks remain.
        Assert.Equal(["meta", "album_episodes", "people", "video_list", "comments"], Titles(blocks, "bk_type"));

        var star = await DataService.GetStarAsync("p1");
        Assert.Equal("林一", star.TryGetObjectValue("data").TryGetStringValue("name"));
        Assert.Equal(["长河", "长河之上"], Titles(star.TryGetObjectValue("data").TryGetArrayValue("related_video")));
    }

    [Fact]
    public async Task CommentsAreListedPagedAndPostedOnlyWhenSignedIn()
    {
        // Top-level comments come newest first. c2 is not among them because it is a reply.
        var seeded = await DataService.GetCommentListAsync("200101", null, false);
        Assert.Equal(["c3", "c1"], Titles(seeded.TryGetObjectValue("data").TryGetArrayValue("comments"), "id"));
        // Passing c3 as the last id starts the page right after it, at c1, whose replies hold c2.
        var next = await DataService.GetCommentListAsync("200101", null, false, "c3");
        Assert.Equal(["c2"], Titles(next.TryGetObjectValue("data").TryGetArrayValue("comments").TryGetObjectValue(0).TryGetArrayValue("replies"), "id"));

        SignOut();
        Assert.Null(await DataService.PostCommentAsync("200103", "未登录的评论"));
        SignIn("cookie-unknown", "999");
        // An unknown cookie reaches the server, which answers P00001 without data.
        Assert.Null((await DataService.PostCommentAsync("200103", "未知用户的评论")).TryGetObjectValue("data"));

        SignIn();
        // uname comes from the catalog user found by the cookie, not from the nickname stored in
        // LocalStaticInfo.
        var posted = (await DataService.PostCommentAsync("200103", "第三集预告不错")).TryGetObjectValue("data");
        Assert.Equal("小明", posted.TryGetObjectValue("userInfo").TryGetStringValue("uname"));
        var list = (await DataService.GetCommentListAsync("200103", null, false)).TryGetObjectValue("data");
        // The new comment is expected to be the only one for 200103.
        Assert.Equal(["第三集预告不错"], Titles(list.TryGetArrayValue("comments"), "content"));
        Assert.True(list.TryGetObjectValue("cloudControl").TryGetBooleanValue("publishCommentAllowed"));
    }

    [Fact]
    public async Task AccountHistorySubscriptionsAndFollowsAreTheSignedInUsers()
    {
        SignIn();
        // Records keep the order of the user's history and skip entries whose episode matches no
        // title.
        var history = await DataService.GetHistoryAsync();
        var records = history.TryGetObjectValue("data").TryGetArrayValue("records");
        Assert.Equal(["长河", "长河之上", "周末歌会"], Titles(records));
        Assert.Equal(45, records.TryGetObjectValue(0).TryGetInt32Value("watch_progress_percent"));
        // Passing a channel keeps only that channel's titles; 0 or less keeps all of them.
        Assert.Equal(["长河之上"], Titles((await DataService.GetHistoryAsync(1)).TryGetObjectValue("data").TryGetArrayValue("records")));

        var favorite = await DataService.GetFavoriteAsync();
        // Subscriptions come back with data as a bare array rather than an object.
        Assert.Equal(System.Text.Json.JsonValueKind.Array, favorite.GetValueKind("data"));
        Assert.Equal(["长安夜", "周末歌会"], Titles(favorite.TryGetArrayValue("data")));

        // There is one group per followed account, holding one feed per title that the account
        // lists.
        var feeds = (await DataService.GetMyFollowedAsync()).TryGetObjectValue("data").TryGetArrayValue("userfeeds").TryGetObjectValue(0).TryGetArrayValue("feeds");
        Assert.Equal("长河剧组", feeds.TryGetObjectValue(0).TryGetObjectValue("userInfo").TryGetStringValue("name"));
        Assert.Equal(["长河", "长河之上"], feeds.OfType<JsonObjectNode>().Select(f => f.TryGetObjectValue("resourceContent").TryGetArrayValue("videoInfos").TryGetObjectValue(0).TryGetStringValue("title")));

        SignOut();
        // Without a cookie the server answers P00001 with null data.
        Assert.Null((await DataService.GetHistoryAsync()).TryGetObjectValue("data"));
    }

    [Fact]
    public async Task TelemetryIsQueuedAndSentUnlessTheConfigPreventsIt()
    {
        SignIn();
        // Reloading the config from the server replaces any prevent flags left in the cache.
        await DataService.GetConfigAsync(true);
        PingbackClient.Add(22, new QueryData { { "rpage", "pca_reco_2" } });
        PingbackClient.Add(new CommonPingbackModel { ActionType = 21, PageId = "pca_lib_2", BlockId = "tags" });
        await PingbackClient.SendAsync(true);
        // Each post carries common fields under cm and one entry per queued item under cu; u and
        // pu come from the cid and uid set by SignIn.
        var (common, reco) = await WaitForPingbackAsync("pca_reco_2");
        Assert.Equal(("device-1", "10086"), (common.TryGetStringValue("u"), common.TryGetStringValue("pu")));
        Assert.Equal(22, reco.TryGetInt32Value("t"));
        var (_, library) = await WaitForPingbackAsync("pca_lib_2");
        Assert.Equal((21, "tags"), (library.TryGetInt32Value("t"), library.TryGetStringValue("block")));

        // Setting the cache directly turns the pingback prevent flag on without changing the
        // server's config.
        DataService.ConfigCache = JsonObjectNode.TryParse("""{ "prevent": { "pingback": true } }""");
        try
        {
            PingbackClient.Add(22, new QueryData { { "rpage", "pca_prevented" } });
            await PingbackClient.SendAsync(true);
            // The wait gives a send that should not happen time to arrive, then a single poll
            // checks that it did not.
            await Task.Delay(2500);
            Assert.Null((await WaitForPingbackAsync("pca_prevented", 1)).Message);
        }
        finally
        {
            // Reloading restores the server's config so later tests are not blocked.
            await DataService.GetConfigAsync(true);
        }
    }

    /// <summary>
    /// Polls the server's record every 100 ms, up to tries times (about three seconds at the
    /// default 30), and returns two nulls if nothing matched. Every pingback recorded so far is
    /// searched, so each check needs an rpage that no other send uses.
    /// </summary>
    private static async Task<(JsonObjectNode Common, JsonObjectNode Message)> WaitForPingbackAsync(string page, int tries = 30)
    {
        for (var i = 0; i < tries; i++)
        {
            foreach (var msg in (await StandIn.RecordsAsync()).TryGetArrayValue("pingbacks").OfType<JsonObjectNode>().Select(p => p.TryGetObjectValue("msg")))
            {
                var found = msg.TryGetArrayValue("cu")?.OfType<JsonObjectNode>().FirstOrDefault(m => m.TryGetStringValue("rpage") == page);
                if (found != null)
                    return (msg.TryGetObjectValue("cm"), found);
            }

            await Task.Delay(100);
        }

        return (null, null);
    }

    [Fact]
    public async Task ConfigIsLoadedAndBuildsTheChannelList()
    {
        var culture = CultureInfo.CurrentUICulture;
        // The expected channel names are the zh-CN ones, so the UI culture is set here and
        // restored in finally.
        CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
        try
        {
            var config = await DataService.GetConfigAsync(true);
            Assert.Same(config, DataService.ConfigCache);
            Assert.False(DataService.IsPrevent("pingback"));
            var list = Channels.LoadChannels();
            Assert.Equal(["推荐", "电视剧", "电影频道", "综艺", "直播"], list.Select(c => c.Name));
            Assert.Equal([PageLayouts.Cards, PageLayouts.Library], Channels.Get(1).Pages.Select(p => p.Kind));
            Assert.True(((LibraryPageLayoutInfo)Channels.Get(2).Pages[1]).IsVertical);
            Assert.Equal("variety", Channels.Get(6).GetPage<XCardPageLayoutInfo>().GetPage<XCardPageLayoutInfo>().Key);
            var live = Channels.Get(19).GetPage();
            Assert.Equal(PageLayouts.Player, live.Kind);
            Assert.Equal("190001", live.GetPage<PlayerPageLayoutInfo>().QipuId);
            // 121 is not among the configured channels, so Get gives null.
            Assert.Null(Channels.Get(121));
            Assert.Same(list[0], Channels.Home);
        }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
        }
    }
}

public class DeviceRegistrationTests
{
    [Fact]
    public async Task RegistrationSignedByHttpClientHandlersIsAcceptedAndAnUnsignedOneRefused()
    {
        StandIn.Start();
        // The server's base URL is read from the SYLEVO_SERVER environment variable.
        var url = Environment.GetEnvironmentVariable("SYLEVO_SERVER") + "/device.example/device/alpha/device-1";
        // SerializeEvenIfFailed is set so that the JSON in the 401 reply, which carries E401, is
        // still parsed.
        var client = new JsonHttpClient<JsonObjectNode> { SerializeEvenIfFailed = true };
        var body = new JsonObjectNode { { "userId", "10086" }, { "channeluri", "https://wns.example/channel/1" } };

        using var signed = new HttpRequestMessage(HttpMethod.Put, url) { Content = body.CreateJsonContent() };
        // CreateSign adds the time, nonce and sign headers. The server accepts the request only if
        // sign equals the MD5 of time, nonce and the device secret joined by &, ignoring letter
        // case.
        SYLEVO.Net.HttpClientHandlers.CreateSign(signed.Headers);
        Assert.Equal("A00000", (await client.SendAsync(signed)).TryGetStringValue("code"));

        using var unsigned = new HttpRequestMessage(HttpMethod.Put, url) { Content = body.CreateJsonContent() };
        Assert.Equal("E401", (await client.SendAsync(unsigned)).TryGetStringValue("code"));
        // The server returns before recording a refused request, so the last device entry holds
        // the signed request's body.
        var devices = (await StandIn.RecordsAsync()).TryGetArrayValue("devices");
        Assert.Equal("https://wns.example/channel/1", devices.TryGetObjectValue(devices.Count - 1).TryGetObjectValue("body").TryGetStringValue("channeluri"));
    }
}
