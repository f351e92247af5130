/*
 * Checks that the static signed-in state in LocalStaticInfo is filled from a saved JSON record,
 * patched by partial updates and set from a sign-in cookie string. All three tests write the same
 * shared static state. Each one therefore first calls Set to start from a known record rather than
 * rely on what an earlier test left behind.
 */
using SYLEVO.Data;
using Trivial.Text;
using Xunit;

namespace SYLEVO.Tests;

public class LocalStaticInfoTests
{
    /// <summary>
    /// The saved record uses the keys the tests read back: auth for the auth cookie, cid for the
    /// device id, dfp for the fingerprint, the u user block, vip, and a pendant whose value is
    /// itself a JSON string holding an id and a URL.
    /// </summary>
    private const string SavedUser = """
        {
          "auth": "cookie-1", "cid": "device-1", "dfp": "fp-1",
          "u": { "uid": 10086, "nickname": "小明", "icon": "https://img.example/a.png", "gener": "2" },
          "vip": { "level": "3", "status": "1", "superscript": "https://img.example/vip.png" },
          "pendant": { "pendant": "{\"pendantId\":\"p7\",\"pendantUrl\":\"https://img.example/p7.png\"}" }
        }
        """;

    [Fact]
    public void SetReadsUserVipAndPendantAndSignsInOnlyWithAuthCookie()
    {
        LocalStaticInfo.Set(JsonObjectNode.TryParse(SavedUser));
        Assert.Equal("10086", LocalStaticInfo.UserId);
        Assert.Equal("小明", LocalStaticInfo.User.Nickname);
        // The gener value "2" is expected to come out as Female.
        Assert.Equal(SYLEVO.Account.QyUserInfo.Genders.Female, LocalStaticInfo.User.Gender);
        Assert.Equal(1, LocalStaticInfo.VipStatus);
        Assert.Equal("p7", LocalStaticInfo.Pendant.Id);
        Assert.Equal(new Uri("https://img.example/p7.png"), LocalStaticInfo.Pendant.Uri);
        Assert.Equal("device-1", LocalStaticInfo.DeviceId);
        Assert.True(LocalStaticInfo.HasSignedIn);

        var withoutCookie = JsonObjectNode.TryParse(SavedUser);
        // Removing only auth keeps uid in place, so the assertions show that being signed in needs
        // the auth cookie and not just a user id.
        withoutCookie.Remove("auth");
        LocalStaticInfo.Set(withoutCookie);
        Assert.Equal("10086", LocalStaticInfo.UserId);
        Assert.False(LocalStaticInfo.HasSignedIn);
    }

    [Fact]
    public void DeltaUpdateChangesOnlyWhatIsGiven()
    {
        LocalStaticInfo.Set(JsonObjectNode.TryParse(SavedUser));
        // An empty cid is expected not to overwrite the stored device id, while a vip status of
        // "0" does replace the VIP status.
        LocalStaticInfo.DeltaUpdate(JsonObjectNode.TryParse("""{ "vip": { "status": "0" }, "cid": "" }"""));
        Assert.Equal(0, LocalStaticInfo.VipStatus);
        Assert.Equal("device-1", LocalStaticInfo.DeviceId);
        Assert.Equal("10086", LocalStaticInfo.UserId);
        Assert.True(LocalStaticInfo.HasSignedIn);

        // A null auth together with uid 0 is expected to sign out both the user object and the
        // global state.
        LocalStaticInfo.DeltaUpdate(JsonObjectNode.TryParse("""{ "auth": null, "u": { "uid": 0 } }"""));
        Assert.False(LocalStaticInfo.User.HasSignedIn);
        Assert.False(LocalStaticInfo.HasSignedIn);
    }

    [Fact]
    public void SignInCookiesSetTheAuthCookieDeviceIdAndFingerprint()
    {
        LocalStaticInfo.Set(JsonObjectNode.TryParse("""{ "u": { "uid": 10086 } }"""));
        Assert.False(LocalStaticInfo.HasSignedIn);
        // The cookie string has extra spaces and an unrelated pair, and the expected fingerprint
        // is only the part of __dfp before the first @.
        SYLEVO.UI.LoginControl.UpdateByCookie("QC005=device-9; P00001=cookie-2;  __dfp=fp-9@1700000000000@1690000000000; other=x", false);
        Assert.Equal("cookie-2", LocalStaticInfo.AuthCookie);
        Assert.Equal("device-9", LocalStaticInfo.DeviceId);
        Assert.Equal("fp-9", LocalStaticInfo.DeviceFingerprint);
        Assert.True(LocalStaticInfo.HasSignedIn);
    }
}
