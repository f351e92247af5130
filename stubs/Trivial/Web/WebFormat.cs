// 此文件是 Trivial 库（Trivial.Web）的替身：只含本项目调用的日期与 Base64Url 转换。
using System.Globalization;
using System.Text;

namespace Trivial.Web;

/// <summary>
/// Web 格式转换。
/// </summary>
public static class WebFormat
{
    /// <summary>
    /// 把日期时间转为 JavaScript 时间戳（毫秒）。
    /// </summary>
    public static long ParseDate(DateTime date) => new DateTimeOffset(date).ToUnixTimeMilliseconds();

    /// <summary>
    /// 把 JavaScript 时间戳（毫秒）或日期字符串转为日期时间。
    /// </summary>
    public static DateTime? ParseDate(string s)
    {
        s = s?.Trim();
        if (string.IsNullOrEmpty(s))
            return null;
        if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var ms))
            return DateTimeOffset.FromUnixTimeMilliseconds(ms).LocalDateTime;
        return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;
    }

    /// <summary>
    /// 把字符串按 UTF-8 编码为 Base64Url。
    /// </summary>
    public static string Base64UrlEncode(string s)
        => Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? string.Empty)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    /// <summary>
    /// 把 Base64Url 解码为 UTF-8 字符串。
    /// </summary>
    public static string Base64UrlDecodeToString(string s)
    {
        if (s is null)
            return null;
        s = s.Trim().Replace('-', '+').Replace('_', '/');
        s = s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=');
        return Encoding.UTF8.GetString(Convert.FromBase64String(s));
    }
}
