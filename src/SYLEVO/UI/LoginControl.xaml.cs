/*
 * Hosts the sign-in page in a WebView2, optionally as a popup, and watches its network responses
 * to pick up the signed-in user. When the user-detail response arrives, SetUserInfo stores the
 * user, VIP and pendant data in LocalStaticInfo. UpdateByCookie then reads cookie values from that
 * request's Cookie header and asks PageController to refresh. Messages posted by the page resize
 * the view, follow third-party login URLs, or close the control, and the processing flag defers a
 * close until login handling finishes.
 */
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;
using Trivial.Net;
using Trivial.Text;
using static SYLEVO.UI.WebViewPage;
using SYLEVO.Data;
using SYLEVO.Account;

namespace SYLEVO.UI;

/// <summary>
/// 登录窗口
/// </summary>
public sealed partial class LoginControl : UserControl
{
    /// <summary>
    /// After 200 ms, and only if the page exposes window.external.sendRequest, posts
    /// document.cookie as a "userinfo" request with args "cookies". It is injected on every
    /// document creation and run again after certain passport responses.
    /// </summary>
    private const string loadCookiesJs = """
        (function () {
        setTimeout(function () {
          if (!window.external || typeof window.external.sendRequest !== 'function') return;
          let s = (window.document && window.document.cookie) || ''
          if (s) window.external.sendRequest({ type: 'userinfo', args: 'cookies' }, { value: s });
        }, 200);
        })();
        """;

    /// <summary>
    /// True only for instances created by Popup; Stop uses it to close the popup just once.
    /// </summary>
    private bool popup;
    /// <summary>
    /// True while a user-detail response is being handled; a "close" message clears it instead of
    /// stopping.
    /// </summary>
    private bool processing;

    /// <summary>
    /// 初始化<see cref="LoginControl"/>类的新实例。
    /// </summary>
    public LoginControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 获取或设置操作
    /// </summary>
    public Action? OnClose { get; set; }

    /// <summary>
    /// When true, passport QR-token and area-code responses trigger the cookie script.
    /// </summary>
    internal bool IsPassportListened { get; set; }

    #region 控件方法

    /// <summary>
    /// 开始登录
    /// </summary>
    public void Start()
    {
        // Setting Source starts navigation; core web view initialization then attaches the
        // response hooks.
        HostElement.Source = DataService.GetLoginUri();
    }

    /// <summary>
    /// 停止，并关闭弹出窗
    /// </summary>
    public void Stop()
    {
        // popup is cleared before closing so that a repeated Stop does not close the popup again.
        if (popup)
        {
            popup = false;
            PageController.ClosePopup(this);
        }

        // Errors from a web view that isn't ready or is already gone are ignored, so OnClose still
        // runs.
        try
        {
            HostElement?.CoreWebView2?.Stop();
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

        OnClose?.Invoke();
    }

    /// <summary>
    /// 异步停止
    /// </summary>
    public Task StopAsync()
    {
        return StopAsync(TimeSpan.Zero);
    }

    /// <summary>
    /// 异步停止
    /// </summary>
    /// <param name="delay">延迟</param>
    public async Task StopAsync(TimeSpan delay)
    {
        // With TimeSpan.Zero the delay completes immediately and Stop runs right away.
        await Task.Delay(delay);
        Stop();
    }

    #endregion

    #region 事件处理方法

    private void HostElement_CoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args)
    {
        WebViewPage.OnCoreWebView2Initialized(sender, false);
        sender.CoreWebView2.WebResourceResponseReceived += (sender2, ev) =>
        {
            // Missing responses and responses with HTTP status 400 or higher are ignored.
            if (ev.Response is null || ev.Response.StatusCode >= 400)
            {
                return;
            }

            // pcw-api.sylevo.com/passport/user/userinfodetail
            if (IsUserInfoUrl(ev))
            {
                OnLoginReceive(ev.Response.GetContentAsync(), ev.Request.Headers);
                return;
            }

            // passport.sylevo.com/apis/user/info.action
            if (ev.Request.Uri.Contains("passport.sylevo.com/apis/user/info.action"))
            {
                OnCommonLoginReceive();
                return;
            }

            // The cookie script is triggered here only while IsPassportListened is set; the
            // returned task is not awaited.
            if (IsPassportListened)
            {
                if (ev.Request.Uri.Contains("passport.sylevo.com/apis/qrcode/gen_login_token.action")
                    || ev.Request.Uri.Contains("passport.sylevo.com/apis/phone/get_support_areacode.action"))
                {
                    OnPassportReceived(sender);
                }
            }
        };
        // Not awaited; this registers the cookie script for every later document.
        LoadDeviceIdAsync(sender);
    }

    private void HostElement_WebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
    {
        WebViewPage.OnWebMessageReceived(sender, args, OnWebMessageReceived);
    }

    private async Task OnPassportReceived(WebView2 sender)
    {
        if (IsPassportListened)
        {
            // Waits 300 ms and checks the flag again, so turning listening off during that window
            // skips the script.
            await Task.Delay(300);
            if (IsPassportListened)
            {
                await sender.ExecuteScriptAsync(loadCookiesJs);
            }
        }
    }

    private void OnWebMessageReceived(WebView2 sender, string key, JsonObjectNode? data, IJsonValueNode? args)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            return;
        }

        // Keys other than "close" and "userdata" are ignored.
        switch (key)
        {
            case "close":
                // During login processing the close is not acted on here; processing is reset, and
                // OnLoginReceive then sees false and calls Stop once the user info is stored.
                if (!processing)
                {
                    StopAsync(TimeSpan.FromMilliseconds(300));
                }

                processing = false;
                return;
            case "userdata":
                // cmd is trimmed and lower-cased, so " Page_Size_Change" matches. call_type is
                // read before data is replaced by the nested "cmd_data" object.
                var cmd = data?.TryGetStringValue("cmd")?.Trim()?.ToLowerInvariant();
                if (!string.IsNullOrEmpty(cmd))
                {
                    var call_type = data?.TryGetStringValue("call_type");
                    data = data.TryGetObjectValue("cmd_data");
                    switch (cmd)
                    {
                        case "page_size_change":
                            // Both dimensions must be positive integers; otherwise the size is
                            // left unchanged.
                            if (data.TryGetInt32Value("width", out var width) && width > 0
                                && data.TryGetInt32Value("height", out var height) && height > 0)
                            {
                                HostElement.Width = width;
                                HostElement.Height = height;
                            }

                            break;
                        case "third_login":
                            if (data.TryGetStringValue("thirdurl", out var u))
                            {
                                // The view is widened to at least 450 before navigating to the
                                // third-party URL; a URL that can't be turned into a URI is
                                // skipped.
                                if (HostElement.Width < 450)
                                {
                                    HostElement.Width = 450;
                                }

                                var uri = PageController.TryCreateUri(u);
                                if (uri != null)
                                {
                                    sender.Source = uri;
                                }
                            }
                            else if (data.ContainsKey("url") && call_type == "response")
                            {
                                // A "url" entry in a response that has no thirdurl triggers a
                                // credentialed fetch of the user-detail endpoint, whose response
                                // is then caught by the WebResourceResponseReceived handler.
                                sender.ExecuteScriptAsync("fetch('https://pcw-api.sylevo.com/passport/user/userinfodetail', { credentials: 'include' });");
                            }
                            break;
                    }
                }
                break;
        }
    }

    private static async Task LoadDeviceIdAsync(WebView2 sender)
    {
        await sender.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync(loadCookiesJs);
    }
    #endregion

    private async Task OnLoginReceive(IAsyncOperation<IRandomAccessStream> task, CoreWebView2HttpRequestHeaders requestHeaders)
    {
        // Marks processing so that a "close" message arriving meanwhile defers its stop to the
        // finally block.
        processing = true;
        try
        {
            await SetUserInfo(task, requestHeaders);
        }
        finally
        {
            // processing is false here only if a "close" arrived during SetUserInfo; the deferred
            // Stop runs now.
            if (!processing)
            {
                Stop();
            }

            processing = false;
        }
    }

    private void OnCommonLoginReceive()
    {
        // passport.sylevo.com/apis/user/info.action
    }

    /// <summary>
    /// 弹出
    /// </summary>
    /// <param name="callback">回调</param>
    /// <param name="onInit">初始化事件</param>
    /// <returns>控件</returns>
    public static LoginControl? Popup(Action? callback = null, Action<LoginControl>? onInit = null)
    {
        try
        {
            // An empty browser version string means no WebView2 runtime is available, so no
            // control is created; exceptions from the check are ignored and creation goes ahead.
            var v = Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString();
            if (string.IsNullOrWhiteSpace(v))
            {
                return null;
            }
        }
        catch (NullReferenceException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (ApplicationException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }

        var content = new LoginControl
        {
            popup = true,
            OnClose = callback
        };
        // onInit runs before the popup is shown and before Start begins navigation, so it can set
        // properties such as IsPassportListened first.
        onInit?.Invoke(content);
        PageController.Popup(InternalResource.Login, content, () => content.Stop());
        content.Start();
        return content;
    }

    /// <summary>
    /// 设置用户信息
    /// </summary>
    /// <param name="task">任务</param>
    /// <param name="requestHeaders">请求头列表</param>
    /// <returns>异步操作</returns>
    public static async Task SetUserInfo(IAsyncOperation<IRandomAccessStream> task, CoreWebView2HttpRequestHeaders requestHeaders)
    {
        var result = await GetJsonAsync<QyWebResponseData<QyUserResponseModel>>(task);
        // A missing body or any non-blank errorMsg leaves the stored user info unchanged.
        if (result?.Data == null || !string.IsNullOrWhiteSpace(result.Data.ErrorMessage))
        {
            return;
        }

        LocalStaticInfo.User = result.Data.User;
        LocalStaticInfo.Vip = result.Data.Vip;
        // FillData runs before the pendant is stored, so its Id and Uri are already populated.
        result.Data.Pendant?.FillData();
        LocalStaticInfo.Pendant = result.Data.Pendant;
        try
        {
            // Cookie errors are swallowed so that the user info already stored is kept.
            UpdateByCookie(requestHeaders.GetHeader("Cookie"), true);
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentException)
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
        catch (AggregateException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }
    }

    internal static bool ReceiveUserInfo(CoreWebView2WebResourceResponseReceivedEventArgs ev)
    {
        if (!IsUserInfoUrl(ev))
        {
            return false;
        }

        // Not awaited; this returns true as soon as the URL matches, before the user info is
        // stored.
        _ = SetUserInfo(ev.Response.GetContentAsync(), ev.Request.Headers);
        return true;
    }

    internal static void UpdateByCookie(string? s, bool needUpdate)
    {
        string[]? ss = null;
        try
        {
            // Splits on ';' and drops empty parts. A null header leaves ss null, so nothing is
            // stored and no refresh is requested.
            ss = s?.Split(';', StringSplitOptions.RemoveEmptyEntries);
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentException)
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
        catch (AggregateException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }

        if (ss == null)
        {
            return;
        }

        foreach (var s2 in ss)
        {
            var s3 = s2.Trim();
            // The P00001 value is stored even when it is empty; for example, "P00001=abc" stores
            // "abc".
            if (s3.StartsWith("P00001="))
            {
                s3 = s3[7..];
                LocalStaticInfo.AuthCookie = s3;
            }
            else if (s3.StartsWith("QC005="))
            {
                s3 = s3[6..]?.Trim();
                if (!string.IsNullOrEmpty(s3))
                {
                    LocalStaticInfo.DeviceId = s3;
                }
            }
            else if (s3.StartsWith("__dfp="))
            {
                // The value is cut at the first '@', so "__dfp=xyz@123" stores "xyz"; an empty
                // result is not stored.
                s3 = s3[6..];
                var j = s3.IndexOf('@');
                if (j >= 0)
                {
                    s3 = s3.Substring(0, j);
                }

                s3 = s3.Trim();
                if (!string.IsNullOrEmpty(s3))
                {
                    LocalStaticInfo.DeviceFingerprint = s3;
                }
            }
        }

        // The refresh is requested only when needUpdate is true, and its task is not awaited.
        if (needUpdate)
        {
            PageController.UpdateUserInfoAsync();
        }
    }

    private static bool IsUserInfoUrl(CoreWebView2WebResourceResponseReceivedEventArgs ev)
    {
        // A plain substring test, so any URL that contains this host and path, query strings
        // included, counts as a match.
        return ev.Request.Uri.Contains("pcw-api.sylevo.com/passport/user/userinfodetail");
    }
}
