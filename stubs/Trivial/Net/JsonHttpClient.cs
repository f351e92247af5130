// 此文件是 Trivial 库（Trivial.Net）的替身：只含本项目调用的 JSON HTTP 客户端成员，基于 HttpClient。
using System.Net;
using System.Net.Http;
using System.Text.Json;
using Trivial.Text;

namespace Trivial.Net;

/// <summary>
/// HTTP 请求失败的异常。
/// </summary>
public class FailedHttpException : HttpRequestException
{
    /// <summary>
    /// 初始化异常。
    /// </summary>
    public FailedHttpException(HttpStatusCode? statusCode, string message, Exception innerException = null)
        : base(message, innerException, statusCode)
    {
    }
}

/// <summary>
/// 以 JSON 反序列化响应的 HTTP 客户端。
/// </summary>
public class JsonHttpClient<T>
{
    private static readonly HttpClient http = new() { Timeout = TimeSpan.FromSeconds(30) };

    /// <summary>
    /// 获取或设置请求失败时是否仍反序列化响应体。
    /// </summary>
    public bool SerializeEvenIfFailed { get; set; }

    /// <summary>
    /// 发送 GET 请求。
    /// </summary>
    public Task<T> GetAsync(Uri uri, CancellationToken cancellationToken = default)
        => SendAsync(new HttpRequestMessage(HttpMethod.Get, uri), cancellationToken);

    /// <summary>
    /// 发送请求并反序列化响应。
    /// </summary>
    public async Task<T> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage resp;
        try
        {
            resp = await http.SendAsync(request, cancellationToken);
        }
        catch (HttpRequestException ex)
        {
            throw new FailedHttpException(ex.StatusCode, ex.Message, ex);
        }
        catch (TaskCanceledException ex) when (!cancellationToken.IsCancellationRequested)
        {
            throw new FailedHttpException(null, "The request timed out.", ex);
        }

        using (resp)
        {
            if (!resp.IsSuccessStatusCode && !SerializeEvenIfFailed)
                throw new FailedHttpException(resp.StatusCode, $"Response status code {(int)resp.StatusCode}.");
            var text = await resp.Content.ReadAsStringAsync(cancellationToken);
            if (typeof(IJsonDataNode).IsAssignableFrom(typeof(T)))
                return JsonNodeExtensions.TryParse(text) is T node ? node : default;
            return string.IsNullOrWhiteSpace(text) ? default : JsonSerializer.Deserialize<T>(text);
        }
    }
}
