/*
 * Checks how PlayerPageLayoutInfo parses each accepted link form and how Channels maps channel ids
 * to page bags. Video links yield a QipuId and a web-player URL made by appending tvid to one
 * fixed player address. Channel, web and search links carry no QipuId and instead route through
 * vtype 6 with a channel id and a third_play_url argument.
 */
using SYLEVO.Data;
using Xunit;

namespace SYLEVO.Tests;

public class RoutingTests
{
    /// <summary>
    /// Base web-player address, and every expected page URL is this address with
    /// &amp;tvid=&lt;id&gt; appended.
    /// </summary>
    private const string Player = "https://player.example/pca/page/web_player/index.html?from=uwp";

    [Fact]
    public void QipuLinkPrefersTvIdOverAlbumIdAndOpensTheWebPlayer()
    {
        // With both ids present, tvid 1001 wins as QipuId, albumid 2002 stays readable through
        // GetValue, and the original link is kept as QipuUrl.
        var both = new PlayerPageLayoutInfo("qips://tvid=1001;albumid=2002;");
        Assert.Equal("1001", both.QipuId);
        Assert.Equal("2002", both.GetValue("albumid"));
        Assert.Equal("qips://tvid=1001;albumid=2002;", both.QipuUrl);
        Assert.Equal(new Uri(Player + "&tvid=1001"), both.GetWebPage());

        var album = new PlayerPageLayoutInfo("qisu://albumid=2002;");
        Assert.Equal("2002", album.QipuId);
        Assert.Equal(new Uri(Player + "&tvid=2002"), album.GetWebPage());

        // A bare qips: prefix followed by digits also yields the id.
        Assert.Equal("1005", new PlayerPageLayoutInfo("qips:1005").QipuId);
    }

    [Fact]
    public void AppDeepLinksNameVideosAlbumsAndPlainIds()
    {
        Assert.Equal("1001", new PlayerPageLayoutInfo("sylevo://video/1001?from=desk").QipuId);

        // In album/2002/v/1003 the segment after v becomes the id and the album segment becomes
        // albumid.
        var album = new PlayerPageLayoutInfo("qiyi://album/2002/v/1003");
        Assert.Equal("1003", album.QipuId);
        Assert.Equal("2002", album.GetValue("albumid"));

        var plain = new PlayerPageLayoutInfo("1004");
        Assert.Equal("1004", plain.QipuId);
        Assert.Equal(new Uri(Player + "&tvid=1004"), plain.GetWebPage());
    }

    [Fact]
    public void AppDeepLinksToChannelsAndPagesRouteThroughVType6()
    {
        var channel = new PlayerPageLayoutInfo("sylevo://channel/2?args=tv");
        Assert.Null(channel.QipuId);
        Assert.Null(channel.GetWebPage());
        Assert.Equal(("6", "2", "tv"), (channel.GetValue("vtype"), channel.GetValue("channelid"), channel.GetValue("third_play_url")));

        // The url query value is percent-decoded, and c supplies the channel id.
        var web = new PlayerPageLayoutInfo("sylevo://web?url=https%3A%2F%2Fa.example%2Fp&c=3");
        Assert.Equal(("6", "3", "https://a.example/p"), (web.GetValue("vtype"), web.GetValue("channelid"), web.GetValue("third_play_url")));

        // A path beginning with https/ is rebuilt into an absolute https URL that keeps its query,
        // while a web link with no url argument gives no third_play_url.
        var path = new PlayerPageLayoutInfo("sylevo://https/www.example.com/a?b=1");
        Assert.Equal("https://www.example.com/a?b=1", path.GetValue("third_play_url"));
        Assert.Null(new PlayerPageLayoutInfo("sylevo://web/page").GetValue("third_play_url"));

        // Search is expected to map to channel 115 with the search term as its argument, and
        // settings to channel 199.
        var search = new PlayerPageLayoutInfo("qiyi://search/abc");
        Assert.Equal(("115", "abc"), (search.GetValue("channelid"), search.GetValue("third_play_url")));
        Assert.Equal("199", new PlayerPageLayoutInfo("sylevo://settings").GetValue("channelid"));
    }

    [Fact]
    public void ChannelsGiveTheirPagesAsBagsOfTheRightKind()
    {
        var tv = Channels.Get(2);
        Assert.Equal("电视剧", tv.Name);
        var home = tv.GetPage();
        Assert.Equal(PageLayouts.Cards, home.Kind);
        Assert.Same(tv, home.Channel);
        Assert.Equal("tv", home.GetPage<XCardPageLayoutInfo>().Key);
        Assert.True(tv.GetPage<LibraryPageLayoutInfo>().GetPage<LibraryPageLayoutInfo>().IsVertical);
        // Channel 2 has no page at index 5, so GetPage is expected to return null rather than
        // throw.
        Assert.Null(tv.GetPage(5));

        Assert.Same(Channels.Search, Channels.Get(115));
        Assert.Equal(PageLayouts.Search, Channels.Search.GetPage().Kind);
        Assert.Equal(PageLayouts.Settings, Channels.Get(199).GetPage().Kind);
        Assert.Equal(PageLayouts.Account, Channels.Get(116).GetPage().Kind);
        Assert.Null(Channels.Get(9999));
        // The second argument makes an unknown id fall back to Home instead of null.
        Assert.Same(Channels.Home, Channels.Get(9999, true));
    }
}
