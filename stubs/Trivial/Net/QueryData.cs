// 此文件是 Trivial 库（Trivial.Net）的替身：只含本项目调用的查询字段与链接解析成员。
using System.Globalization;
using System.Text;

namespace Trivial.Net;

/// <summary>
/// 有序的 URL 查询字段集合。
/// </summary>
public class QueryData : List<KeyValuePair<string, string>>
{
    /// <summary>
    /// 获取指定键的第一个值。
    /// </summary>
    public string this[string key] => GetValue(key);

    /// <summary>
    /// 添加字段。
    /// </summary>
    /// <param name="key">键。</param>
    /// <param name="value">值。</param>
    /// <param name="clearOthers">是否先移除同名的字段。</param>
    public void Add(string key, string value, bool clearOthers = false)
    {
        if (clearOthers)
            Remove(key);
        Add(new KeyValuePair<string, string>(key, value));
    }

    /// <summary>
    /// 添加整数字段。
    /// </summary>
    public void Add(string key, long value) => Add(key, value.ToString(CultureInfo.InvariantCulture));

    /// <summary>
    /// 在指定位置插入字段。
    /// </summary>
    public void Insert(int index, string key, string value) => Insert(index, new KeyValuePair<string, string>(key, value));

    /// <summary>
    /// 移除指定键的全部字段。
    /// </summary>
    public int Remove(string key) => RemoveAll(p => p.Key == key);

    /// <summary>
    /// 是否含有指定的键。
    /// </summary>
    public bool ContainsKey(string key) => Exists(p => p.Key == key);

    /// <summary>
    /// 获取指定键的第一个值。
    /// </summary>
    public string GetValue(string key) => Find(p => p.Key == key).Value;

    /// <summary>
    /// 获取指定键的整数值。
    /// </summary>
    public int? TryGetInt32Value(string key)
        => int.TryParse(GetValue(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : null;

    /// <summary>
    /// 解析查询字符串（可含 ? 之前的部分）。
    /// </summary>
    public static QueryData Parse(string query)
    {
        var q = new QueryData();
        if (string.IsNullOrEmpty(query))
            return q;
        var i = query.IndexOf('?');
        if (i >= 0)
            query = query[(i + 1)..];
        i = query.IndexOf('#');
        if (i >= 0)
            query = query[..i];
        foreach (var item in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var j = item.IndexOf('=');
            var k = Uri.UnescapeDataString((j < 0 ? item : item[..j]).Replace('+', ' '));
            var v = j < 0 ? null : Uri.UnescapeDataString(item[(j + 1)..].Replace('+', ' '));
            q.Add(k, v);
        }

        return q;
    }

    /// <summary>
    /// 转为 URL 编码的查询字符串。
    /// </summary>
    public override string ToString()
    {
        var sb = new StringBuilder();
        foreach (var p in this)
        {
            if (sb.Length > 0)
                sb.Append('&');
            sb.Append(Uri.EscapeDataString(p.Key ?? string.Empty)).Append('=').Append(Uri.EscapeDataString(p.Value ?? string.Empty));
        }

        return sb.ToString();
    }

    /// <summary>
    /// 把查询字符串追加到 URL 上。
    /// </summary>
    public string ToString(string url)
    {
        if (Count == 0)
            return url;
        var i = url.IndexOf('#');
        var hash = i < 0 ? string.Empty : url[i..];
        if (i >= 0)
            url = url[..i];
        return url + (url.Contains('?') ? (url.EndsWith('?') || url.EndsWith('&') ? string.Empty : "&") : "?") + ToString() + hash;
    }
}

/// <summary>
/// 应用深度链接，如 scheme:path/to?query。
/// </summary>
public class AppDeepLinkUri
{
    /// <summary>
    /// 获取协议名。
    /// </summary>
    public string Protocol { get; private set; }

    /// <summary>
    /// 获取路径段。
    /// </summary>
    public IReadOnlyList<string> PathItems { get; private set; }

    /// <summary>
    /// 获取查询字段。
    /// </summary>
    public QueryData Query { get; private set; }

    /// <summary>
    /// 解析深度链接；格式不对时返回 null。
    /// </summary>
    public static AppDeepLinkUri Parse(string url)
    {
        url = url?.Trim();
        var i = url?.IndexOf(':') ?? -1;
        if (i < 1)
            return null;
        var rest = url[(i + 1)..];
        var q = rest.IndexOf('?');
        var path = q < 0 ? rest : rest[..q];
        var h = path.IndexOf('#');
        if (h >= 0)
            path = path[..h];
        return new AppDeepLinkUri
        {
            Protocol = url[..i],
            PathItems = path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList(),
            Query = q < 0 ? null : QueryData.Parse(rest[q..]),
        };
    }
}

/// <summary>
/// HTTP 链接。
/// </summary>
public class HttpUri
{
    /// <summary>
    /// 获取主机名。
    /// </summary>
    public string Host { get; private set; }

    /// <summary>
    /// 解析 HTTP 或 HTTPS 链接。
    /// </summary>
    public static HttpUri Parse(string url)
    {
        var uri = new Uri(url);
        if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            throw new FormatException("Expect an HTTP URL.");
        return new HttpUri { Host = uri.Host };
    }
}
