/*
 * Signs outgoing requests by adding a time header, a random nonce header and an MD5 sign, so the
 * receiver can recompute the sign and check it.
 */
using System.Net.Http.Headers;
using System.Security.Cryptography;
using Trivial.Security;
using Trivial.Web;

namespace SYLEVO.Net;

/// <summary>
/// HTTP 请求助手。
/// </summary>
internal static class HttpClientHandlers
{
    private const string SignSecret = "DEVICE_SIGN_SECRET_PLACEHOLDER";

    /// <summary>
    /// 为请求添加签名标头：时间戳、随机数，以及二者与密钥的 MD5 签名。
    /// </summary>
    /// <param name="headers">请求标头。</param>
    public static void CreateSign(HttpRequestHeaders headers)
    {
        var time = WebFormat.ParseDate(DateTime.Now).ToString("g");
        var nonce = Guid.NewGuid().ToString("N");
        headers.Add("X-Sylevo-Time", time);
        headers.Add("X-Sylevo-Nonce", nonce);
        // The hash input is the exact time and nonce strings sent above plus the secret, joined
        // with & in that order.
        headers.Add("X-Sylevo-Sign", HashUtility.ComputeHashString(MD5.Create, $"{time}&{nonce}&{SignSecret}"));
    }
}
