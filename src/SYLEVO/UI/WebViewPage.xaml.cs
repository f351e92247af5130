using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using Trivial.Net;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using static SYLEVO.Data.LocalStaticInfo;
using CultureInfo = System.Globalization.CultureInfo;
using BrowsingDataKinds = Microsoft.Web.WebView2.Core.CoreWebView2BrowsingDataKinds;
using IJsonValueNode = Trivial.Text.IJsonValueNode;
using JsonObjectNode = Trivial.Text.JsonObjectNode;
using NotBoolException = Trivial.Text.NotBooleanValueException;
using NotFoundException = Trivial.Text.JsonValueNotFoundException;

namespace SYLEVO.UI;

/// <summary>
/// 嵌入式网页。
/// </summary>
public sealed partial class WebViewPage : Page
{
    /// <summary>
    /// Javascript 脚本。
    /// </summary>
    private static string? script;

    /// <summary>
    /// 页面信息。
    /// </summary>
    private Data.PageBag? pageInfo;

    /// <summary>
    /// 进入的第一个页面要移除的部分。
    /// </summary>
    private string? removePart;

    /// <summary>
    /// 初始化 <see cref="WebViewPage"/> 类的新实例。
    /// </summary>
    public WebViewPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 在导航离开此页面时触发。
    /// </summary>
    /// <param name="e">导航事件的数据。</param>
    protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
    {
        base.OnNavigatingFrom(e);
        HostElement.Close();
    }

    /// <summary>
    /// 在导航至此页面时触发。
    /// </summary>
    /// <param name="e">导航事件的数据。</param>
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        pageInfo = e.Parameter as Data.PageBag;
        if (pageInfo?.GetPage<Data.WebPageLayoutInfo>() is not Data.WebPageLayoutInfo info)
            return;
        removePart = info.RemovePart;
        Navigate(info.Uri);
    }

    /// <summary>
    /// 导航。
    /// </summary>
    public void Navigate(Uri? uri)
    {
        if (uri is not null)
            HostElement.Source = uri;
    }

    private void ContainsFullScreenElementChanged(CoreWebView2 sender, object? args)
    {
        PageController.SetFullScreenMode(sender.ContainsFullScreenElement);
    }

    /// <summary>
    /// 网页文档标题变化。
    /// </summary>
    private void OnWebDocumentTitleChanged(CoreWebView2 sender, object? args)
    {
        SetTitle(HostElement.CoreWebView2);
    }

    private void HostElement_NavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
    {
        if (string.IsNullOrWhiteSpace(removePart))
            return;
        if (removePart.StartsWith('.'))
        {
            removePart = removePart[1..];
            if (string.IsNullOrWhiteSpace(removePart))
                return;
            HostElement.CoreWebView2.ExecuteScriptAsync($"try {{ let col = document.getElementsByClassName('{removePart}'); for (let i = 0; i < col.length; i++) {{ col[i].remove(); }} }} catch (ex) {{}}");
        }
        else
        {
            HostElement.CoreWebView2.ExecuteScriptAsync($"try {{ document.getElementById('{removePart}').remove(); }} catch (ex) {{}}");
        }
    }

    private void HostElement_CoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args)
    {
        OnCoreWebView2Initialized(sender);
        sender.CoreWebView2.ContainsFullScreenElementChanged += ContainsFullScreenElementChanged;
        sender.CoreWebView2.WindowCloseRequested += CoreWebViewCloseRequested;
        sender.CoreWebView2.DocumentTitleChanged += OnWebDocumentTitleChanged;
        SetTitle(sender.CoreWebView2);
        sender.Focus(FocusState.Programmatic);
    }

    private void CoreWebViewCloseRequested(CoreWebView2 sender, object? args)
    {
        PageController.Back();
    }

    private void HostElement_WebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
    {
        OnWebMessageReceived(sender, args);
    }

    /// <summary>
    /// 设置标题。
    /// </summary>
    public static void SetTitle(CoreWebView2 sender)
    {
        string? text = sender.DocumentTitle?.Trim();
        if (string.IsNullOrEmpty(text))
        {
            PageController.SetTitle(text);
            return;
        }
        try
        {
            HttpUri? uri = HttpUri.Parse(sender.Source);
            if (!IsAllowedHost(uri?.Host))
                text += $"　({uri!.Host})";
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
        catch (FormatException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }

        PageController.SetTitle(text);
    }

    /// <summary>
    /// 初始化 WebView2 的默认属性值。
    /// </summary>
    /// <param name="sender">WebView2 元素。</param>
    /// <param name="enableContextMenu">是否启用右键菜单。</param>
    public static void OnCoreWebView2Initialized(WebView2 sender, bool enableContextMenu = false)
    {
        OnCoreWebView2Initialized(sender?.CoreWebView2, enableContextMenu);
    }

    /// <summary>
    /// 初始化 WebView2 的默认属性值。
    /// </summary>
    /// <param name="sender">WebView2 元素。</param>
    /// <param name="enableContextMenu">是否启用右键菜单。</param>
    public static void OnCoreWebView2Initialized(CoreWebView2 sender, bool enableContextMenu = false)
    {
        if (sender is null)
            return;
        string appVersion = Data.LocalStaticInfo.Version;
        sender.Settings.UserAgent += $" SYLEVO/{appVersion} (UWP; WebView)";
        sender.Settings.IsSwipeNavigationEnabled = false;
        sender.NewWindowRequested += OnNewWindowRequested;
        sender.Settings.AreDefaultContextMenusEnabled = enableContextMenu;
        sender.Settings.AreDevToolsEnabled = false;
#if DEBUG
        bool devEnv = true;
#else
        bool devEnv = false;
#endif
        if (script is null)
        {
            StringBuilder sb = new();
            sb.Append(@"(function () { if (!window.external) window.external = {};
let postMsg = window.chrome && window.chrome.webview && typeof window.chrome.webview.postMessage === 'function' ? function (data) { window.chrome.webview.postMessage(data); } : function (data) { };
let hs = [];
if (postMsg && typeof window.chrome.webview.addEventListener === 'function') {
  try {
    window.chrome.webview.addEventListener('message', function (ev) {
      for (let i in hs) {
        hs[i](ev);
      }
    });
  } catch (ex) { }
}
window.external.nativeCall = function (key, json, args) {
  if (!json) return;
  if (typeof json === 'string') json = JSON.parse(json);
  if (typeof json.call_type !== 'string' || !json.cmd) return;
  if (!key) key = 'userdata';
  postMsg({ type: key, data: json, args: args });
};
window.external.js_app_service = function (json) {
  window.external.nativeCall('userdata', json);
};
window.external.sendRequest = function (type, data) {
  if (typeof type === 'string') type = { type };
  if (data) type.data = data;
  postMsg(type);
};
window.external.getCookie = function (key) {
  if (!key) return document.cookie;
  key = key + '='; let ca = document.cookie.split(';');
  for (let i in ca) {
    let c = ca[i]; while (c.charAt(0) == ' ') { c = c.substring(1); } if (c.startsWith(key)) return c.substring(key.length);
  }
  return '';
};
window.external.navigateTo = function (url, options) {
  if (typeof url !== 'string' && url !== false) return;
  let data = { url };
  if (options) {
    Object.keys(options).forEach(function (k) {
      data[k] = options[k];
    });
    data.url = url;
  }
  postMsg({ type: 'navigate', data });
};
window.external.onHostMessage = function (callback) {
  if (typeof callback === 'function') hs.push(callback);
};
window.external.hostInfo = { type: 'uwp', app: 'syleVo for Windows', ");
            if (devEnv)
            {
                sb.Append(@"devEnv: true, ");
            }
            sb.Append($"version: '{appVersion}', ");
            sb.Append($"appName: '{InternalResource.AppName}', ");
            sb.Append($"netfx: '{RuntimeInformation.FrameworkDescription}', ");
            sb.Append($"os: '{Environment.OSVersion?.ToString() ?? RuntimeInformation.OSDescription}', ");
            sb.Append($"light: '{PageController.GetRequestedTheme().ToString().ToLowerInvariant()}' ");
            sb.Append(" }; })();");
            script = sb.ToString();
        }
        _ = sender.AddScriptToExecuteOnDocumentCreatedAsync(script);
    }

    /// <summary>
    /// 追加 JSON 内容为 JS 对象。
    /// </summary>
    /// <param name="sender">WebView2 对象。</param>
    /// <param name="name">JS 对象属性名称。以 &quot;window.external.&quot; 加此名称作为 JS 对象名称。</param>
    /// <param name="json">JSON 对象。</param>
    public static void AppendJsObject(WebView2 sender, string? name, JsonObjectNode? json)
    {
        _ = AppendJsObjectAsync(sender, name, json);
    }

    /// <summary>
    /// 追加 JSON 内容为 JS 对象。
    /// </summary>
    /// <param name="sender">WebView2 对象。</param>
    /// <param name="name">JS 对象属性名称。以 &quot;window.external.&quot; 加此名称作为 JS 对象名称。</param>
    /// <param name="json">JSON 对象。</param>
    public static async Task AppendJsObjectAsync(WebView2 sender, string? name, JsonObjectNode? json)
    {
        if (string.IsNullOrEmpty(name) || json is null)
            return;
        await sender.EnsureCoreWebView2Async();
        StringBuilder sb = new();
        sb.Append("(function() { if (!window.external) window.external = { }; window.external.");
        sb.Append(name);
        sb.Append(" = ");
        sb.Append(json);
        sb.Append("; })();");
        _ = await sender.CoreWebView2.ExecuteScriptAsync(sb.ToString());
    }

    /// <summary>
    /// 指示 authCookie 的域名是否受信任。
    /// </summary>
    /// <param name="host">远程主机名。</param>
    public static bool IsAllowedHost(string? host)
    {
        if (string.IsNullOrEmpty(host))
            return false;
        host = '.' + host.Trim();
        return host.EndsWith(".videosite.example") || host.EndsWith(".videohub.example") || host.EndsWith(".intl-video.example")
            || host.EndsWith(".vnet.example") || host.EndsWith(".vcorp.example") || host.EndsWith(".shortlink.example")
            || host.EndsWith(".internal-video.example") || host.EndsWith(".videopic.example");
    }

    /// <summary>
    /// 当 JavaScript 代码向 UWP/WPF 发消息时执行。
    /// </summary>
    /// <param name="sender">WebView 对象。</param>
    /// <param name="args">参数。</param>
    public static void OnWebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
    {
        OnWebMessageReceived(sender, args, null);
    }

    /// <summary>
    /// 当 JavaScript 代码向 UWP/WPF 发消息时执行。
    /// </summary>
    /// <param name="sender">WebView 对象。</param>
    /// <param name="process">其它处理步骤。会传递四个参数，分别是 WebView 对象、type 值、data 内容和 args 参数。</param>
    /// <param name="args">参数。</param>
    public static void OnWebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args, Action<WebView2, string, JsonObjectNode?, IJsonValueNode?>? process)
    {
        if (sender is null)
            return;
        JsonObjectNode? request = null;
        Uri? uri = sender?.Source;
        try
        {
            request = JsonObjectNode.TryParse(args.WebMessageAsJson);
        }
        catch (FormatException)
        {
        }
        catch (ArgumentException)
        {
        }
        catch (InvalidOperationException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }
        string? type = request?.TryGetStringValue("type");
        JsonObjectNode? messageData = request?.TryGetObjectValue("data");
        if (string.IsNullOrWhiteSpace(type) || messageData is null)
            return;

        switch (type)
        {
            case "callback":
                {
                    if (messageData is not null && messageData.TryGetBooleanValue("focus") == true)
                        sender.Focus(FocusState.Programmatic);
                    string? func = messageData?.TryGetStringValue("callback");
                    if (func is null || func.Contains("{") || func.Contains("}"))
                        return;
                    if (!func.Contains("("))
                        func += "()";
                    if (!string.IsNullOrWhiteSpace(func))
                        _ = sender.ExecuteScriptAsync(func);
                    break;
                }

            case "navigate":
                {
                    if (messageData is not null && messageData.GetValueKind("url", false) == JsonValueKind.False)
                    {
                        process?.Invoke(sender!, "navigate", messageData, request.TryGetValue("args"));
                        break;
                    }
                    string? url = messageData?.TryGetStringValue("url");
                    if (string.IsNullOrWhiteSpace(url))
                        break;
                    if (messageData!.TryGetBooleanValue("popup") == true)
                    {
                        if (!IsAllowedHost(uri?.Host))
                            return;
                        _ = Windows.System.Launcher.LaunchUriAsync(PageController.TryCreateUri(url));
                        break;
                    }
                    PageController.PlayTo(url);
                    break;
                }

            case "userinfo":
                {
                    if (!IsAllowedHost(uri?.Host))
                        return;
                    string act = request!.TryGetStringValue("args")?.Trim()?.ToLowerInvariant() ?? string.Empty;
                    try
                    {
                        if (act is "popup" or "dialog")
                        {
                            string uid = UserId;
                            LoginControl.Popup(() =>
                            {
                                if (uid == UserId)
                                    return;
                                sender!.Reload();
                            });
                        }
                        else if (act is "set")
                        {
                            Set(messageData);
                        }
                        else if (act is "cookies")
                        {
                            string? cookies = messageData?.TryGetStringValue("value");
                            LoginControl.UpdateByCookie(cookies, true);
                        }
                        else
                        {
                            DeltaUpdate(messageData);
                        }
                        _ = PageController.UpdateUserInfoAsync();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    catch (NullReferenceException)
                    {
                    }
                    catch (FormatException)
                    {
                    }
                    catch (NotSupportedException)
                    {
                    }
                    break;
                }

            case "userdata":
                {
                    string? call = messageData?.TryGetStringValue("call_type");
                    if (!string.IsNullOrWhiteSpace(call)
                        && !call.Equals("request", StringComparison.OrdinalIgnoreCase)
                        && !call.Equals("response", StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                    string? cmd = messageData?.TryGetStringValue("cmd");
                    string? threadId = messageData?.TryGetStringValue("cmd_context");
                    string? command = cmd?.ToLowerInvariant();
                    if (string.IsNullOrWhiteSpace(command))
                    {
                        return;
                    }
                    if (command.StartsWith("wnjs"))
                        command = command[4..];

                    messageData = messageData?.TryGetObjectValue("cmd_data");
                    switch (command)
                    {
                        case "play":
                            {
                                string? url = messageData?.TryGetStringValue("play_url");
                                PageController.PlayTo(url);
                                break;
                            }

                        case "logout":
                            if (!IsAllowedHost(uri?.Host))
                                return;
                            PageController.SignOut();
                            break;

                        case "getsysteminfo":
                            {
                                if (!IsAllowedHost(uri?.Host))
                                    return;
                                CultureInfo cultInfo = CultureInfo.CurrentUICulture ?? CultureInfo.CurrentCulture;
                                JsonObjectNode data = new();
                                data.Add("clientid", DeviceId);
                                data.Add("langid", cultInfo.LCID.ToString("g"));
                                data.Add("mkt", cultInfo.ToString());
                                data.Add("soft", "syleVo Windows app (UWP) " + Data.LocalStaticInfo.Version);
                                data.Add("ver", Data.LocalStaticInfo.Version);
                                data.Add("mode", "uwp");
                                data.Add("theme", "default");
                                data.Add("brightness", PageController.GetRequestedTheme().ToString().ToLowerInvariant());
                                PostUserDataResponse(sender, cmd!, data, threadId!);
                                break;
                            }

                        case "getclientid":
                            {
                                if (!IsAllowedHost(uri?.Host))
                                    return;
                                JsonObjectNode data = new();
                                data.Add("client_id", DeviceId);
                                data.Add("user_id", UserId);
                                PostUserDataResponse(sender, cmd!, data, threadId!);
                                break;
                            }

                        case "getdfp":
                            {
                                if (!IsAllowedHost(uri?.Host))
                                    return;
                                JsonObjectNode data = new();
                                data.Add("dfp", DeviceFingerprint);
                                PostUserDataResponse(sender, cmd!, data, threadId!);
                                break;
                            }

                        case "pcw_login_info":
                            {
                                string? auth = messageData?.TryGetStringValue("auth")?.Trim();
                                if (!IsAllowedHost(uri?.Host) || string.IsNullOrEmpty(auth))
                                    return;
                                AuthCookie = auth;
                                break;
                            }

                        case "close_page":
                            process?.Invoke(sender, "close", messageData, request.TryGetValue("args"));
                            break;

                        case "popuplogindlg":
                        case "popuplogindlgex":
                            {
                                string uid = UserId;
                                LoginControl.Popup(() =>
                                {
                                    if (uid == UserId)
                                        return;
                                    sender!.Reload();
                                });
                                break;
                            }

                        case "openinbrowserwithcookie":
                        case "openinbrowser":
                            if (!IsAllowedHost(uri?.Host))
                                return;
                            PageController.LaunchUri(messageData?.TryGetStringValue("url"));
                            break;

                        case "navigate":
                            PageController.PlayTo(messageData?.TryGetStringValue("navigate_url"));
                            break;

                        case "switchchannel":
                            {
                                int? channelId = messageData?.TryGetInt32Value("channel_id");
                                if (!channelId.HasValue)
                                    break;
                                string? channelContext = messageData?.TryGetStringValue("channel_context");
                                PageController.Navigate(channelId.Value, channelContext);
                                break;
                            }

                        case "showpersonalcenter":
                            {
                                int channelId = Data.Channels.Account?.Id ?? 116; // 账户。
                                string? channelContext = messageData?.TryGetStringValue("subject");
                                PageController.Navigate(channelId, channelContext, null);
                                break;
                            }

                        case "searchvideo":
                            {
                                string? key = messageData?.TryGetStringValue("key");
                                PageController.Search(key);
                                break;
                            }

                        case "postpingback":
                            {
                                if (!IsAllowedHost(uri?.Host) || messageData is null || messageData.Count < 1)
                                    break;
                                QueryData queryData = new();
                                foreach (var pair in messageData)
                                {
                                    if (pair.Value.TryGetString(out string? value))
                                        queryData.Add(pair.Key, value);
                                }
                                Data.PingbackClient.Add(queryData);
                                break;
                            }

                        case "writelog":
                            {
                                string? message = messageData?.TryGetStringValue("log");
                                if (string.IsNullOrWhiteSpace(message))
                                    break;
                                Console.WriteLine(message);
                                break;
                            }

                        case "getlogininfo":
                        case "shownativecashier":
                        case "showpcanativepay":
                            break;

                        default:
                            if (process is null)
                                break;
                            process(sender!, "userdata", request.TryGetObjectValue("data"), request.TryGetValue("args"));
                            break;
                    }
                    break;
                }

            case "action":
                if (process is null)
                    break;
                process(sender!, "action", messageData, request.TryGetValue("args"));
                break;

            default:
                return;
        }
    }

    /// <summary>
    /// 取得字符串。
    /// </summary>
    /// <param name="task">异步任务。</param>
    /// <param name="requestHeaders">HTTP 请求标头集合。</param>
    public static async Task<string?> GetStringAsync(Windows.Foundation.IAsyncOperation<Windows.Storage.Streams.IRandomAccessStream> task, CoreWebView2HttpRequestHeaders requestHeaders)
    {
        using var stream = await task.AsTask().ConfigureAwait(false);
        try
        {
            using var inputStream = stream.AsStreamForRead();
            using Trivial.IO.CharsReader reader = new(inputStream);
            string? result = await reader.ReadToEndAsync().ConfigureAwait(false);
            result = result?.Trim();
            if (!result!.StartsWith('{'))
            {
                int split = result.IndexOf("({");
                if (split < 0)
                    return null;
                result = result[(split + 1)..];
                split = result.LastIndexOf("})");
                if (split > 0)
                    result = result[0..(split + 1)];
            }

            return result;
        }
        catch (JsonException)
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

        return null;
    }

    /// <summary>
    /// 取得对象。
    /// </summary>
    /// <typeparam name="T">返回类型。</typeparam>
    /// <param name="task">异步任务。</param>
    /// <returns>对象。</returns>
    public static async Task<T?> GetJsonAsync<T>(Windows.Foundation.IAsyncOperation<Windows.Storage.Streams.IRandomAccessStream> task)
    {
        using var stream = await task.AsTask().ConfigureAwait(false);
        using var inputStream = stream.AsStreamForRead();
        using Trivial.IO.CharsReader reader = new(inputStream);
        string? json = await reader.ReadToEndAsync().ConfigureAwait(false);
        json = json?.Trim();
        if (!json!.StartsWith('{'))
        {
            int split = json.IndexOf("({");
            if (split < 0)
                return default;
            json = json[(split + 1)..];
            split = json.LastIndexOf("})");
            if (split > 0)
                json = json[0..(split + 1)];
        }

        try
        {
            if (typeof(T) == typeof(string))
                return (T)(object)json;
            else if (typeof(T) == typeof(JsonObjectNode))
                return (T?)(object?)JsonObjectNode.TryParse(json);
            else
                return JsonSerializer.Deserialize<T>(json);
        }
        catch (JsonException)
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

        return default;
    }

    /// <summary>
    /// 取得 Cookie。
    /// </summary>
    /// <param name="requestHeaders">HTTP 请求标头集合。</param>
    public static QueryData? GetCookies(CoreWebView2HttpRequestHeaders requestHeaders)
    {
        try
        {
            string[]? cookies = requestHeaders.GetHeader("Cookie")?.Split(';', StringSplitOptions.RemoveEmptyEntries);
            if (cookies is null)
                return null;
            QueryData result = new();
            foreach (string c in cookies)
            {
                int index = c.IndexOf('=');
                if (index >= 0)
                    result.Add(c[0..index].TrimStart(), c[(index + 1)..]);
            }
            return result;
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

        return null;
    }

    private void HostElement_CoreProcessFailed(WebView2 sender, CoreWebView2ProcessFailedEventArgs args)
    {
    }

    private static JsonObjectNode CreateUserDataResponse(string cmd, JsonObjectNode? data, string? thread)
    {
        JsonObjectNode response = new();
        response.Add("call_type", "response");
        response.Add("cmd", cmd);
        response.Add("cmd_context", thread);
        response.Add("cmd_data", data);
        return response;
    }

    private static void OnNewWindowRequested(CoreWebView2 sender, CoreWebView2NewWindowRequestedEventArgs args)
    {
    }

    private static void OnPopupWebMessageReceived(WebView2 sender, string key, JsonObjectNode? data, IJsonValueNode? args)
    {
        if (string.IsNullOrWhiteSpace(key))
            return;
        if (key == "close")
            _ = sender.ExecuteScriptAsync("window.close();");
    }

    private static JsonObjectNode PostUserDataResponse(WebView2? sender, string cmd, JsonObjectNode? data, string? thread)
    {
        return PostUserDataResponse(sender?.CoreWebView2, cmd, data, thread);
    }

    private static JsonObjectNode PostUserDataResponse(CoreWebView2? sender, string cmd, JsonObjectNode? data, string? thread)
    {
        JsonObjectNode response = CreateUserDataResponse(cmd, data, thread);

        sender!.PostWebMessageAsJson($"{response}");
        return response;
    }
}
