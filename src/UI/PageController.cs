/*
 * Static entry point that pages use to reach the single main window. It routes playback and
 * navigation requests by URL scheme, and forwards title, popup, back and user-info calls to the
 * window. It also persists and applies the theme and the full-screen state. Every member shares
 * the static win field, so SetMainWindow must run before any call that uses it; SetMainWindow also
 * caches the AppWindow that GetAppWindow returns. Strings enter through the public PlayTo, which
 * handles web and external schemes itself and hands the rest to the private PlayTo, which may in
 * turn call Navigate by channel id.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Trivial.Text;
using Trivial.UI;
using Trivial.Web;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using Windows.UI;
using SYLEVO.Data;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Web.WebView2.Core;

namespace SYLEVO.UI;

/// <summary>
/// 页面控制器。
/// </summary>
internal static class PageController
{
    /// <summary>
    /// Holds the window that every method forwards to; SetMainWindow replaces it, together with
    /// appWin.
    /// </summary>
    private static MainWindow win = Window.Current as MainWindow;
    /// <summary>
    /// Stays null until SetMainWindow looks it up from the window; GetAppWindow returns it
    /// unchanged.
    /// </summary>
    private static AppWindow appWin = null;
    /// <summary>
    /// A shared Thickness of 0 on all four sides.
    /// </summary>
    internal static readonly Thickness ZeroThickness = new(0);

#pragma warning disable IDE1006

    /// <summary>
    /// 参数。
    /// </summary>
    internal static string Arguments = null;

    internal const string HideDomId = "block-A";

#pragma warning restore IDE1006
    #region 通用

    /// <summary>
    /// 播放指定的链接。
    /// </summary>
    /// <param name="url">URL 字符串。</param>
    public static void PlayTo(string url)
    {
        // Null, empty or whitespace input does nothing.
        if (string.IsNullOrWhiteSpace(url)) return;
        // Web URLs open in the in-app web page; TryCreateUri yields null for an unparsable URL,
        // and that null is what the layout receives.
        if (url.StartsWith("http:") || url.StartsWith("https:"))
        {
            win.Navigate(new WebPageLayoutInfo(TryCreateUri(url)), (JsonObjectNode)null);
            return;
        }
        // These two schemes are not handled in the app: each is replaced by a fixed web address
        // that the system launcher opens.
        if (url.StartsWith("qygameclient:"))
        {
            LaunchUri("https://pc.game.sylevo.com/?startfrom=uwp");
            return;
        }
        if (url.StartsWith("qixiu:"))
        {
            LaunchUri("https://x.pps.tv/?from=uwp&vfrm=uwp");
            return;
        }
        // File-transfer schemes go to the system launcher only when they parse as a URI; otherwise
        // nothing happens.
        if (url.StartsWith("ftp:") || url.StartsWith("fpts:") || url.StartsWith("sftp:"))
        {
            var furi = TryCreateUri(url);
            if (furi is not null)
                LaunchUri(furi);
            return;
        }
        // Socket URLs are dropped without any action.
        if (url.StartsWith("socket:"))
        {
            return;
        }

        // Any other scheme, such as the player strings built by PlayByTvId, goes to the private
        // overload with no channel and no callback.
        PlayTo(url, null);
    }

    /// <summary>
    /// 按照指定的 TVID 播放。
    /// </summary>
    /// <param name="tvId">TVID。</param>
    /// <param name="albumId">视频信息标识符。</param>
    public static void PlayByTvId(string tvId, string albumId = null)
    {
        if (string.IsNullOrWhiteSpace(tvId))
            return;
        if (string.IsNullOrWhiteSpace(albumId))
            PlayTo($"qips://tvid={tvId.Trim()};");
        else
            PlayTo($"qips://tvid={tvId.Trim()};albumid={albumId.Trim()};");
    }

    /// <summary>
    /// 搜索。
    /// </summary>
    /// <param name="keyword">搜索关键字。</param>
    public static void Search(string keyword)
    {
        // Only null or empty input is rejected, so a whitespace keyword still opens the search
        // channel.
        if (string.IsNullOrEmpty(keyword))
            return;
        win.Navigate(Channels.Search, new SearchPageLayoutInfo(keyword));
    }

    /// <summary>
    /// 导航。
    /// </summary>
    /// <param name="channel">频道。</param>
    /// <param name="page">页面信息。</param>
    /// <param name="callback">回调函数。</param>
    /// <returns>是否成功执行。</returns>
    public static bool Navigate(ChannelInfo channel, PageLayoutInfo page = null, Action<PageBag> callback = null)
        => win.Navigate(channel, page, null, callback);

    /// <summary>
    /// 导航。
    /// </summary>
    /// <param name="info">信息。</param>
    /// <returns>是否成功执行。</returns>
    public static bool Navigate(PageLayoutInfo info)
        => win.Navigate(info, (JsonObjectNode)null);

    /// <summary>
    /// 导航。
    /// </summary>
    /// <param name="info">信息。</param>
    /// <returns>是否成功执行。</returns>
    public static bool Navigate(PageBag info)
        => win.Navigate(info);

    /// <summary>
    /// 导航。
    /// </summary>
    /// <param name="info">频道信息。</param>
    /// <param name="delay">延迟。</param>
    /// <param name="page">页面信息。</param>
    /// <returns>异步任务。</returns>
    public static async Task NavigateAsync(ChannelInfo info, TimeSpan delay, PageLayoutInfo page = null)
    {
        // ConfigureAwait(true) resumes on the caller's captured context, which keeps the window
        // call after the delay on the UI thread when the method is called from it.
        await Task.Delay(delay).ConfigureAwait(true);
        // The bool result of the navigation is discarded.
        win.Navigate(info, page);
    }

    /// <summary>
    /// 导航到指定频道。
    /// </summary>
    /// <param name="channelId">频道 ID。</param>
    /// <param name="key">页面关键信息。</param>
    /// <param name="callback">回调函数。</param>
    /// <returns>是否成功执行。</returns>
    public static bool Navigate(int channelId, string key = null, Action<PageBag> callback = null)
    {
        // The lookup can yield null, and the steps below guard that with null-conditional access.
        var channel = Channels.Get(channelId, false);
        // With no key, the channel's first page opens; the callback sees that page before
        // navigation, and only when the page exists.
        if (string.IsNullOrWhiteSpace(key))
        {
            var m = channel?.GetPage(0);
            if (m is not null)
                callback?.Invoke(m);
            return win.Navigate(m);
        }
        // Web keys open a web page inside the given channel; unlike TryCreateUri, new Uri throws
        // on a malformed address.
        if (key.StartsWith("https:") || key.StartsWith("http:"))
            return win.Navigate(channel, new WebPageLayoutInfo(new Uri(key)), null, callback);
        // Player schemes go to the private PlayTo, which reports no result, so true is returned
        // whatever happens.
        if (key.StartsWith("qips:") || key.StartsWith("qisu:") || key.StartsWith("sylevo:") || key.StartsWith("qiyi:"))
        {
            PlayTo(key, channel, callback);
            return true;
        }
        // Schemes that the public PlayTo launches externally or drops are refused here with false
        // instead.
        if (key.StartsWith("qygameclient:") || key.StartsWith("qixiu:") || key.StartsWith("ftp:") || key.StartsWith("fpts:") || key.StartsWith("sftp:") || key.StartsWith("socket:"))
            return false;
        // Settings and account pages receive the key as a "key" query entry rather than as a
        // layout.
        if (channel == Channels.Settings || channel == Channels.Account)
            return win.Navigate(channel, null, new() { { "key", key } });
        // For the search channel the key is used as the search keyword.
        if (channel == Channels.Search)
            return win.Navigate(Channels.Search, new SearchPageLayoutInfo(key));
        // Other channels open their first library layout, or a new empty one when the channel is
        // null or has none, with the key passed as a query entry.
        var layout = channel?.Pages?.OfType<LibraryPageLayoutInfo>()?.FirstOrDefault();
        layout ??= new LibraryPageLayoutInfo();
        return win.Navigate(channel, layout, new() { { "key", key } }, callback);
    }

    /// <summary>
    /// 设置标题栏标题。
    /// </summary>
    /// <param name="value">值。</param>
    public static void SetTitle(string value)
    {
        win.SetTitle(value);
    }

    /// <summary>
    /// 显示弹框。
    /// </summary>
    /// <param name="title">标题。</param>
    /// <param name="element">内容。</param>
    /// <param name="onClose">已关闭方法。</param>
    public static void Popup(string title, FrameworkElement element, Action onClose)
    {
        win.Popup(title, element, onClose);
    }

    /// <summary>
    /// 关闭弹框。
    /// </summary>
    public static void ClosePopup()
    {
        // Passing null for all three arguments is how the window is asked to close its popup.
        win.Popup(null, null, null);
    }

    /// <summary>
    /// 关闭弹框。
    /// </summary>
    /// <param name="element">内容。</param>
    public static void ClosePopup(FrameworkElement element)
    {
        // Closes only when the given element is what the popup currently shows, so a stale element
        // cannot close a different popup.
        if (!IsPopupContent(element)) return;
        win.Popup(null, null, null);
    }

    /// <summary>
    /// 是否为弹框的内容。
    /// </summary>
    /// <typeparam name="T">弹框类型。</typeparam>
    /// <returns>是否为弹框的内容。</returns>
    public static bool IsPopupContent<T>() where T : FrameworkElement
        => win.IsPopupContent<T>();

    /// <summary>
    /// 是否为弹框的内容。
    /// </summary>
    /// <param name="element">内容。</param>
    /// <returns>是否为弹框的内容。</returns>
    public static bool IsPopupContent(FrameworkElement element)
        => win.IsPopupContent(element);

    /// <summary>
    /// 尝试解析 URL 地址。
    /// </summary>
    /// <param name="url">URL 地址。</param>
    /// <returns>URI。</returns>
    public static Uri TryCreateUri(string url)
    {
        // Returns null instead of throwing for blank or malformed input; a relative string such as
        // "abc" fails in the Uri constructor and so also gives null.
        if (string.IsNullOrWhiteSpace(url)) return null;
        try
        {
            return new(url);
        }
        catch (UriFormatException)
        {

        }
        catch (ArgumentException)
        {

        }
        return null;
    }

    /// <summary>
    /// 设置主题。
    /// </summary>
    /// <param name="theme">主题。</param>
    public static void SetTheme(ElementTheme theme)
    {
        // The theme is applied before it is saved, so it takes effect even when saving fails.
        UpdateRequestedTheme(theme);
        try
        {
            // The value lives in the local "general" container, created on first use, and is
            // stored as the enum's int value so GetTheme can cast it back.
            var general = ApplicationData.Current.LocalSettings.CreateContainer("general", ApplicationDataCreateDisposition.Always);
            general.Values["theme"] = (int)theme;
        }
        catch (InvalidOperationException)
        {

        }
        catch (System.IO.IOException)
        {

        }
        catch (InvalidCastException)
        {

        }
        catch (System.Security.SecurityException)
        {

        }
        catch (UnauthorizedAccessException)
        {

        }
        catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException)
        {

        }
    }

    /// <summary>
    /// 获取主题。
    /// </summary>
    /// <returns>主题。</returns>
    public static ElementTheme GetTheme()
    {
        try
        {
            var general = ApplicationData.Current.LocalSettings.CreateContainer("general", ApplicationDataCreateDisposition.Always);
            // Reads the same key that SetTheme writes.
            var theme = general.Values["theme"];
            if (theme is null)
                return ElementTheme.Default;
            // The int written by SetTheme is the usual stored form.
            if (theme is int)
                return (ElementTheme)theme;
            // A stored string such as "Dark" is also accepted; an unparsable string or any other
            // type falls through to Default.
            if (theme is string s && Enum.TryParse<ElementTheme>(s, out var t))
                return t;
        }
        catch (InvalidOperationException)
        {

        }
        catch (System.IO.IOException)
        {

        }
        catch (InvalidCastException)
        {

        }
        catch (System.Security.SecurityException)
        {

        }
        catch (UnauthorizedAccessException)
        {

        }
        catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException)
        {

        }
        // Also reached when reading the settings throws one of the caught exceptions.
        return ElementTheme.Default;
    }

    /// <summary>
    /// 设置全屏。
    /// </summary>
    /// <param name="value">值。</param>
    /// <param name="callback">回调。</param>
    /// <returns>是否成功执行。</returns>
    public static bool SetFullScreenMode(bool value, Action<bool> callback = null)
    {
        // If the window is already in the requested mode, nothing changes and the callback is not
        // called.
        var isFullScreen = VisualUtilities.GetFullScreenMode(win) == AppWindowPresenterKind.FullScreen;
        if (isFullScreen == value) return value;
        // The result comes from the presenter actually applied; if the switch did not happen, the
        // old state is returned without notifying the window or the callback.
        value = VisualUtilities.SetFullScreenMode(value, win) == AppWindowPresenterKind.FullScreen;
        if (value == isFullScreen)
            return value;
        // Only a real change reaches the window's own update and then the callback, in that order.
        win.SetFullScreenMode(value);
        callback?.Invoke(value);
        return value;
    }

    /// <summary>
    /// 获取是否全屏。
    /// </summary>
    /// <returns>是否全屏。</returns>
    public static bool GetFullScreenMode()
    {
        return VisualUtilities.GetFullScreenMode(win) == AppWindowPresenterKind.FullScreen;
    }

    /// <summary>
    /// 更新用户信息。
    /// </summary>
    /// <returns>异步任务。</returns>
    public static async Task UpdateUserInfoAsync()
    {
        // Local user data is saved before the window refreshes its user display.
        await LocalStaticInfo.SaveAsync().ConfigureAwait(true);
        win.UpdateUserInfo();
    }

    /// <summary>
    /// 显示搜索建议。
    /// </summary>
    /// <param name="clear">是否先清除。</param>
    /// <returns>异步任务。</returns>
    public static Task ShowSearchSuggestionAsync(bool clear = false)
    {
        return win.ShowSearchSuggestionAsync(clear);
    }

    /// <summary>
    /// 打开 URI。
    /// </summary>
    /// <param name="url">URL 地址。</param>
    public static void LaunchUri(string url)
    {
        if (string.IsNullOrWhiteSpace(url)) return;
        try
        {
            // The launch is started but not awaited, so only exceptions raised while building the
            // Uri or starting the call are caught here.
            Launcher.LaunchUriAsync(new Uri(url));
        }
        catch (ArgumentException)
        {

        }
        catch (FormatException)
        {

        }
        catch (NotSupportedException)
        {

        }
        catch (InvalidOperationException)
        {

        }
        catch (UnauthorizedAccessException)
        {

        }
        catch (System.Security.SecurityException)
        {

        }
        catch (NullReferenceException)
        {

        }
        catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException)
        {

        }
    }

    /// <summary>
    /// 打开 URI。
    /// </summary>
    /// <param name="uri">URL 地址。</param>
    public static void LaunchUri(Uri uri)
    {
        // Same as the string overload but skips parsing; a null uri is ignored.
        if (uri is null) return;
        try
        {
            Launcher.LaunchUriAsync(uri);
        }
        catch (ArgumentException)
        {

        }
        catch (FormatException)
        {

        }
        catch (NotSupportedException)
        {

        }
        catch (InvalidOperationException)
        {

        }
        catch (UnauthorizedAccessException)
        {

        }
        catch (System.Security.SecurityException)
        {

        }
        catch (NullReferenceException)
        {

        }
        catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException)
        {

        }
    }

    /// <summary>
    /// 返回。
    /// </summary>
    public static void Back()
    {
        win.Back();
    }

    /// <summary>
    /// 请求页面，进行 Ping 操作。
    /// </summary>
    /// <param name="delay">延迟。</param>
    /// <returns>任务。</returns>
    public static async Task PingAsync(TimeSpan delay)
    {
        // Resumes on the captured context, so the WebView2 is created on the UI thread when the
        // method is called from it.
        await Task.Delay(delay).ConfigureAwait(true);
        // A WebView2 is created in code and given a fixed auth-check page as its source.
        WebView2 webview = new()
        {
            Source = new Uri("https://www.sylevo.com/pcClient/sdkCache.html?checkAuth=true")
        };
        // Once the core is ready, it gets the shared web-page setup, and every web response is
        // passed to LoginControl.ReceiveUserInfo.
        webview.CoreWebView2Initialized += (sender, e) =>
        {
            WebViewPage.OnCoreWebView2Initialized(sender, false);
            sender.CoreWebView2.WebResourceResponseReceived += (sender2, args) => LoginControl.ReceiveUserInfo(args);
        };
        webview.WebMessageReceived += (sender, e) => WebViewPage.OnWebMessageReceived(sender, e);
        webview.NavigationCompleted += async (sender, e) =>
        {
            // The page gets 30 seconds after loading completes before loading is stopped; errors
            // from stopping a torn-down control are ignored.
            await Task.Delay(30000).ConfigureAwait(true);
            try
            {
                webview.CoreWebView2?.Stop();
            }
            catch (InvalidOperationException)
            {
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
            }
            catch (NullReferenceException)
            {
            }
            catch (NotSupportedException)
            {
            }
            // Clearing the captured local drops this handler's reference to the control.
            webview = null;
        };
    }

    /// <summary>
    /// 退出登录。
    /// </summary>
    public static void SignOut()
    {
        // The signed-in state is read before it is cleared, so the window is refreshed only if a
        // user was signed in.
        var hs = LocalStaticInfo.HasSignedIn;
        LocalStaticInfo.User = null;
        LocalStaticInfo.Pendant = null;
        LocalStaticInfo.Vip = null;
        LocalStaticInfo.AuthCookie = null;
        // Saving is started but not awaited, so the logout request below is issued while the save
        // may still be running.
        LocalStaticInfo.SaveAsync();
        if (hs)
            win.UpdateUserInfo();
        // A WebView2 created in code loads the logout address.
        WebView2 webview = new()
        {
            Source = new Uri("https://passport.sylevo.com/apis/user/logout.action")
        };
        webview.NavigationCompleted += async (sender, e) =>
        {
            // Unlike PingAsync, loading is stopped 2 seconds after completion.
            await Task.Delay(2000).ConfigureAwait(true);
            try
            {
                webview.CoreWebView2?.Stop();
            }
            catch (InvalidOperationException)
            {
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
            }
            catch (NullReferenceException)
            {
            }
            catch (NotSupportedException)
            {
            }
            webview = null;
        };
    }

    /// <summary>
    /// Applies a theme at app level and on the given element, or on the window content when none is
    /// given. ElementTheme.Default leaves the app-level theme unchanged and only resets the
    /// element, which then follows the app theme. Setting the app-level theme can throw
    /// NotSupportedException; that is caught so the element-level theme is still applied.
    /// </summary>
    internal static void UpdateRequestedTheme(ElementTheme theme, FrameworkElement element = null)
    {
        try
        {
            switch (theme)
            {
                case ElementTheme.Light:
                    Application.Current.RequestedTheme = ApplicationTheme.Light;
                    break;
                case ElementTheme.Dark:
                    Application.Current.RequestedTheme = ApplicationTheme.Dark;
                    break;
            }
        }
        catch (NotSupportedException)
        {

        }
        // Without an explicit element, the window content is themed; if it is not a
        // FrameworkElement, nothing more happens.
        element ??= win.Content as FrameworkElement;
        if (element is null) return;
        try
        {
            element.RequestedTheme = theme;
        }
        catch (NotSupportedException)
        {

        }
    }

    /// <summary>
    /// Reports the effective theme. An explicit Light or Dark on the window content wins, otherwise
    /// the app-level theme is used, and Light is returned when both reads fail.
    /// </summary>
    internal static ApplicationTheme GetRequestedTheme()
    {
        try
        {
            if (win.Content is FrameworkElement element)
                switch (element.RequestedTheme)
                {
                    case ElementTheme.Light:
                        return ApplicationTheme.Light;
                    case ElementTheme.Dark:
                        return ApplicationTheme.Dark;
                }
        }
        catch (NotSupportedException)
        {

        }
        catch (InvalidOperationException)
        {

        }
        try
        {
            return Application.Current.RequestedTheme;
        }
        catch (NotSupportedException)
        {

        }
        catch (InvalidOperationException)
        {

        }
        // Reached only when reading the app-level theme throws one of the caught exceptions.
        return ApplicationTheme.Light;
    }

    internal static AppWindow GetAppWindow()
        => appWin;

    /// <summary>
    /// Must be called with the real main window before other members are used; it also looks up and
    /// caches the AppWindow for that window.
    /// </summary>
    internal static void SetMainWindow(MainWindow window)
    {
        win = window;
        appWin = VisualUtilities.TryGetAppWindow(win);
    }
    #endregion

    #region 播放

    /// <summary>
    /// Handles playback strings in this order: web URLs, bare scheme roots, third-party entries,
    /// then player URLs.
    /// </summary>
    private static void PlayTo(string url, ChannelInfo channel, Action<PageBag> callback = null)
    {
        if (string.IsNullOrWhiteSpace(url)) return;
        // Unlike the public overload, a malformed web URL here throws from new Uri.
        if (url.StartsWith("http:") || url.StartsWith("https:"))
        {
            win.Navigate(new WebPageLayoutInfo(new Uri(url)), callback);
            return;
        }
        // A bare scheme root with nothing after it opens the given channel's first page, or Home
        // when no channel is given; the comparison ignores case.
        if (url.Equals("qips://", StringComparison.OrdinalIgnoreCase)
            || url.Equals("qisu://", StringComparison.OrdinalIgnoreCase)
            || url.Equals("sylevo://", StringComparison.OrdinalIgnoreCase)
            || url.Equals("qiyi://", StringComparison.OrdinalIgnoreCase))
        {
            Navigate(channel ?? Channels.Home, null, callback);
            return;
        }
        // Any other string is parsed as player parameters, which are read with GetValue.
        var player = new PlayerPageLayoutInfo(url);
        var vtype = player.GetValue("vtype");
        var third = player.GetValue("third_play_url");
        // A vtype of 6 or 2, or an https third_play_url with no QipuId, goes to Navigate by
        // channel id with that URL as the key; if third_play_url is absent, the blank key makes
        // Navigate open that channel's first page.
        if (vtype == "6" || vtype == "2" || (third is not null && third.StartsWith("https://") && string.IsNullOrWhiteSpace(player.QipuId)))
        {
            // A channelid that is missing or not a number becomes 0.
            if (!int.TryParse(player.GetValue("channelid"), out var channelId))
                channelId = 0;
            Navigate(channelId, third, callback);
            return;
        }
        // Without a channel the player page opens on its own; with one, it opens inside that
        // channel.
        if (channel is null)
        {
            win.Navigate(player, callback);
            return;
        }
        win.Navigate(channel, player, null, callback);
    }
    #endregion
}
