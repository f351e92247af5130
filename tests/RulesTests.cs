/*
 * Checks how DataService reads rules from its shared config cache and how the card-page loader
 * reports a failed request. The first test swaps the static cache and restores it in finally, so
 * later tests see the saved config again.
 */
using SYLEVO.Data;
using SYLEVO.UI;
using Trivial.Data;
using Trivial.Net;
using Trivial.Text;
using Xunit;

namespace SYLEVO.Tests;

public class RulesTests
{
    [Fact]
    public void IsPreventReadsFlagsFromPreventThenFromTheKeysOwnSection()
    {
        var saved = DataService.ConfigCache;
        try
        {
            DataService.ConfigCache = null;
            // With no config loaded, the third argument is the value returned.
            Assert.True(DataService.IsPrevent("pingback", null, true));
            DataService.ConfigCache = JsonObjectNode.TryParse("""
                {
                  "prevent": { "pingback": true, "comments": { "disable": false, "post": true } },
                  "search": { "disable": true },
                  "player": { "danmaku": { "disable": true } }
                }
                """);
            Assert.True(DataService.IsPrevent("pingback"));
            // A section object under prevent counts as not prevented when its disable is false. A
            // named key inside it is read on its own, and a missing key falls back to the default.
            Assert.False(DataService.IsPrevent("comments"));
            Assert.True(DataService.IsPrevent("comments", "post"));
            Assert.True(DataService.IsPrevent("comments", "like", true));
            // Keys absent from prevent are looked up in their own top-level section, nested one
            // level by the second argument.
            Assert.True(DataService.IsPrevent("search"));
            Assert.True(DataService.IsPrevent("player", "danmaku"));
            Assert.False(DataService.IsPrevent("player", "subtitle"));
            Assert.False(DataService.IsPrevent(" ", null, false));
            // An unknown name gives an empty object, but an empty name gives null.
            Assert.Equal(0, DataService.GetConfig("unknown").Count);
            Assert.Null(DataService.GetConfig(""));
        }
        finally
        {
            DataService.ConfigCache = saved;
        }
    }

    [Fact]
    public async Task AFailedChannelRequestRaisesNetworkAccessFailedInsteadOfData()
    {
        StandIn.Start();
        var loader = new XCardPage.PagingDataLoader();
        FailedHttpException failure = null;
        var loaded = false;
        loader.NetworkAccessFailed += (sender, e) => failure = e.Data;
        loader.DataLoaded += (sender, e) => loaded = true;
        loader.SetPageBag(new PageBag(Channels.Get(2), new XCardPageLayoutInfo("no-such-channel")));
        // On failure the load returns null and raises NetworkAccessFailed, and DataLoaded is never
        // raised.
        Assert.Null(await loader.LoadNextPageAsync());
        Assert.Equal(System.Net.HttpStatusCode.NotFound, failure.StatusCode);
        Assert.False(loaded);
    }
}
