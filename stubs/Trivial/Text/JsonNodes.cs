// 此文件是 Trivial 库（Trivial.Text）的替身：Trivial 在这里的包源中不可得，
// 这里只按本项目的调用写出用到的成员，基于 System.Text.Json 完成真实的解析、读写与序列化。
using System.Collections;
using System.Net.Http;
using System.Text;
using System.Text.Json;

namespace Trivial.Text;

/// <summary>
/// JSON 节点。
/// </summary>
public interface IJsonValueNode
{
    /// <summary>
    /// 获取值的种类。
    /// </summary>
    JsonValueKind ValueKind { get; }

    /// <summary>
    /// 尝试取得字符串值（数字与布尔值取其原文）。
    /// </summary>
    bool TryGetString(out string result)
    {
        result = JsonNodeExtensions.AsString(this as IJsonDataNode);
        return result != null;
    }
}

/// <summary>
/// 含数据的 JSON 节点。
/// </summary>
public interface IJsonDataNode : IJsonValueNode
{
}

/// <summary>
/// JSON 字符串节点。
/// </summary>
public interface IJsonStringNode : IJsonDataNode
{
    /// <summary>
    /// 获取字符串值。
    /// </summary>
    string StringValue { get; }
}

/// <summary>
/// JSON 字符串值。
/// </summary>
public sealed class JsonStringNode(string value) : IJsonStringNode
{
    /// <inheritdoc />
    public string StringValue { get; } = value;

    /// <inheritdoc />
    public JsonValueKind ValueKind => JsonValueKind.String;

    /// <inheritdoc />
    public override string ToString() => JsonSerializer.Serialize(StringValue);
}

/// <summary>
/// JSON 数字、布尔或空值。
/// </summary>
public sealed class JsonScalarNode : IJsonDataNode
{
    /// <summary>
    /// 空值。
    /// </summary>
    public static readonly JsonScalarNode Null = new(JsonValueKind.Null, "null");

    internal JsonScalarNode(JsonValueKind kind, string raw)
    {
        ValueKind = kind;
        Raw = raw;
    }

    /// <inheritdoc />
    public JsonValueKind ValueKind { get; }

    /// <summary>
    /// 获取 JSON 原文。
    /// </summary>
    public string Raw { get; }

    internal static JsonScalarNode Create(bool value) => new(value ? JsonValueKind.True : JsonValueKind.False, value ? "true" : "false");

    internal static JsonScalarNode Create(double value) => new(JsonValueKind.Number, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));

    internal static JsonScalarNode Create(long value) => new(JsonValueKind.Number, value.ToString(System.Globalization.CultureInfo.InvariantCulture));

    /// <inheritdoc />
    public override string ToString() => Raw;
}

/// <summary>
/// JSON 节点的扩展方法。
/// </summary>
public static class JsonNodeExtensions
{
    /// <summary>
    /// 指示字符串节点是否为空。
    /// </summary>
    public static bool IsNullOrEmpty(this IJsonStringNode node) => string.IsNullOrEmpty(node?.StringValue);

    /// <summary>
    /// 空白字符串转为 null。
    /// </summary>
    public static string NullWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s) ? null : s;

    internal static IJsonDataNode ToNode(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.Object => JsonObjectNode.From(e),
        JsonValueKind.Array => JsonArrayNode.From(e),
        JsonValueKind.String => new JsonStringNode(e.GetString()),
        _ => new JsonScalarNode(e.ValueKind, e.GetRawText()),
    };

    internal static IJsonDataNode TryParse(string json)
    {
        if (string.IsNullOrWhiteSpace(json))
            return null;
        try
        {
            using var doc = JsonDocument.Parse(json);
            return ToNode(doc.RootElement);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    internal static IJsonDataNode ToNode(string value) => value is null ? JsonScalarNode.Null : new JsonStringNode(value);

    internal static string AsString(IJsonDataNode node) => node switch
    {
        IJsonStringNode s => s.StringValue,
        JsonScalarNode n when n.ValueKind != JsonValueKind.Null => n.Raw,
        _ => null,
    };

    internal static long? AsInt64(IJsonDataNode node)
    {
        var s = node is JsonScalarNode { ValueKind: JsonValueKind.Number } n ? n.Raw : (node as IJsonStringNode)?.StringValue?.Trim();
        if (long.TryParse(s, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var l))
            return l;
        return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d)
            && d >= long.MinValue && d <= long.MaxValue ? (long)d : null;
    }
}

/// <summary>
/// JSON 对象。
/// </summary>
public class JsonObjectNode : IJsonDataNode, IEnumerable<KeyValuePair<string, IJsonDataNode>>
{
    private readonly List<KeyValuePair<string, IJsonDataNode>> props = new();

    /// <inheritdoc />
    public JsonValueKind ValueKind => JsonValueKind.Object;

    /// <summary>
    /// 获取属性数量。
    /// </summary>
    public int Count => props.Count;

    /// <summary>
    /// 获取或设置属性值。
    /// </summary>
    public IJsonDataNode this[string key]
    {
        get => TryGetValue(key);
        set => SetValue(key, value);
    }

    /// <summary>
    /// 解析 JSON 字符串，失败时返回 null。
    /// </summary>
    public static JsonObjectNode TryParse(string json) => JsonNodeExtensions.TryParse(json) as JsonObjectNode;

    /// <summary>
    /// 由对象转换。
    /// </summary>
    public static JsonObjectNode ConvertFrom(object obj)
    {
        if (obj is null)
            return null;
        var e = JsonSerializer.SerializeToElement(obj, obj.GetType());
        return e.ValueKind == JsonValueKind.Object ? From(e) : null;
    }

    internal static JsonObjectNode From(JsonElement e)
    {
        var json = new JsonObjectNode();
        foreach (var p in e.EnumerateObject())
            json.Put(p.Name, JsonNodeExtensions.ToNode(p.Value));
        return json;
    }

    /// <summary>
    /// 是否含有指定的属性。
    /// </summary>
    public bool ContainsKey(string key) => props.Exists(p => p.Key == key);

    /// <summary>
    /// 移除属性。
    /// </summary>
    public bool Remove(string key) => props.RemoveAll(p => p.Key == key) > 0;

    /// <summary>
    /// 清除全部属性。
    /// </summary>
    public void Clear() => props.Clear();

    /// <summary>
    /// 取得属性值。
    /// </summary>
    public IJsonDataNode TryGetValue(string key)
    {
        var i = props.FindIndex(p => p.Key == key);
        return i < 0 ? null : props[i].Value;
    }

    /// <summary>
    /// 取得属性值的种类。
    /// </summary>
    public JsonValueKind GetValueKind(string key, bool strictMode = false)
        => TryGetValue(key)?.ValueKind ?? JsonValueKind.Undefined;

    /// <summary>
    /// 取得字符串值（数字与布尔值取其原文）。
    /// </summary>
    public string TryGetStringValue(string key) => JsonNodeExtensions.AsString(TryGetValue(key));

    /// <summary>
    /// 取得字符串值。
    /// </summary>
    public bool TryGetStringValue(string key, out string result)
    {
        result = TryGetStringValue(key);
        return result != null;
    }

    /// <summary>
    /// 取得 32 位整数值。
    /// </summary>
    public int? TryGetInt32Value(string key)
    {
        var l = TryGetInt64Value(key);
        return l is >= int.MinValue and <= int.MaxValue ? (int)l.Value : null;
    }

    /// <summary>
    /// 取得 32 位整数值。
    /// </summary>
    public bool TryGetInt32Value(string key, out int result)
    {
        var i = TryGetInt32Value(key);
        result = i ?? 0;
        return i.HasValue;
    }

    /// <summary>
    /// 取得 64 位整数值。
    /// </summary>
    public long? TryGetInt64Value(string key) => JsonNodeExtensions.AsInt64(TryGetValue(key));

    /// <summary>
    /// 取得布尔值。
    /// </summary>
    public bool? TryGetBooleanValue(string key) => TryGetValue(key) switch
    {
        { ValueKind: JsonValueKind.True } => true,
        { ValueKind: JsonValueKind.False } => false,
        IJsonStringNode s when bool.TryParse(s.StringValue?.Trim(), out var b) => b,
        _ => null,
    };

    /// <summary>
    /// 取得日期时间值。
    /// </summary>
    /// <param name="key">键。</param>
    /// <param name="useUnixTimestamp">数字是否按 Unix 时间戳（秒）解析；否则按 JavaScript 时间戳（毫秒）。</param>
    public DateTime? TryGetDateTimeValue(string key, bool useUnixTimestamp = false)
    {
        var node = TryGetValue(key);
        if (node is IJsonStringNode s)
            return Web.WebFormat.ParseDate(s.StringValue);
        var l = JsonNodeExtensions.AsInt64(node);
        if (!l.HasValue)
            return null;
        var offset = useUnixTimestamp ? DateTimeOffset.FromUnixTimeSeconds(l.Value) : DateTimeOffset.FromUnixTimeMilliseconds(l.Value);
        return offset.LocalDateTime;
    }

    /// <summary>
    /// 按路径取得对象值。
    /// </summary>
    public JsonObjectNode TryGetObjectValue(params string[] keys)
    {
        var json = this;
        foreach (var key in keys)
        {
            json = json?.TryGetValue(key) as JsonObjectNode;
        }

        return json;
    }

    /// <summary>
    /// 取得数组值。
    /// </summary>
    public JsonArrayNode TryGetArrayValue(string key) => TryGetValue(key) as JsonArrayNode;

    /// <summary>
    /// 取得数组值。
    /// </summary>
    public bool TryGetArrayValue(string key, out JsonArrayNode result)
    {
        result = TryGetArrayValue(key);
        return result != null;
    }

    /// <summary>
    /// 反序列化属性值。
    /// </summary>
    public T DeserializeValue<T>(string key)
    {
        var node = TryGetValue(key);
        return node is null ? default : JsonSerializer.Deserialize<T>(node.ToString());
    }

    /// <summary>
    /// 设置字符串值。
    /// </summary>
    public void SetValue(string key, string value) => Put(key, JsonNodeExtensions.ToNode(value));

    /// <summary>
    /// 设置整数值。
    /// </summary>
    public void SetValue(string key, long value) => Put(key, JsonScalarNode.Create(value));

    /// <summary>
    /// 设置浮点数值。
    /// </summary>
    public void SetValue(string key, double value) => Put(key, JsonScalarNode.Create(value));

    /// <summary>
    /// 设置布尔值。
    /// </summary>
    public void SetValue(string key, bool value) => Put(key, JsonScalarNode.Create(value));

    /// <summary>
    /// 设置节点值。
    /// </summary>
    public void SetValue(string key, IJsonDataNode value) => Put(key, value ?? JsonScalarNode.Null);

    /// <summary>
    /// 设置空值。
    /// </summary>
    public void SetNullValue(string key) => Put(key, JsonScalarNode.Null);

    /// <summary>
    /// 复制另一个对象的全部属性。
    /// </summary>
    /// <param name="json">来源。</param>
    /// <param name="skipDuplicated">是否跳过已有的键。</param>
    public void SetRange(JsonObjectNode json, bool skipDuplicated = false)
    {
        if (json is null)
            return;
        foreach (var p in json.props)
        {
            if (!skipDuplicated || !ContainsKey(p.Key))
                Put(p.Key, p.Value);
        }
    }

    /// <summary>
    /// 添加字符串值。
    /// </summary>
    public void Add(string key, string value) => SetValue(key, value);

    /// <summary>
    /// 添加整数值。
    /// </summary>
    public void Add(string key, long value) => SetValue(key, value);

    /// <summary>
    /// 添加浮点数值。
    /// </summary>
    public void Add(string key, double value) => SetValue(key, value);

    /// <summary>
    /// 添加布尔值。
    /// </summary>
    public void Add(string key, bool value) => SetValue(key, value);

    /// <summary>
    /// 添加节点值。
    /// </summary>
    public void Add(string key, IJsonDataNode value) => SetValue(key, value);

    /// <summary>
    /// 转为 HTTP JSON 内容。
    /// </summary>
    public StringContent CreateJsonContent() => new(ToString(), Encoding.UTF8, "application/json");

    /// <inheritdoc />
    public IEnumerator<KeyValuePair<string, IJsonDataNode>> GetEnumerator() => props.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <inheritdoc />
    public override string ToString()
    {
        var sb = new StringBuilder("{");
        foreach (var p in props)
        {
            if (sb.Length > 1)
                sb.Append(',');
            sb.Append(JsonSerializer.Serialize(p.Key)).Append(':').Append(p.Value);
        }

        return sb.Append('}').ToString();
    }

    private void Put(string key, IJsonDataNode value)
    {
        var i = props.FindIndex(p => p.Key == key);
        var pair = new KeyValuePair<string, IJsonDataNode>(key, value);
        if (i < 0)
            props.Add(pair);
        else
            props[i] = pair;
    }
}

/// <summary>
/// JSON 数组。
/// </summary>
public class JsonArrayNode : IJsonDataNode, IEnumerable<IJsonDataNode>
{
    private readonly List<IJsonDataNode> items = new();

    /// <inheritdoc />
    public JsonValueKind ValueKind => JsonValueKind.Array;

    /// <summary>
    /// 获取元素数量。
    /// </summary>
    public int Count => items.Count;

    /// <summary>
    /// 解析 JSON 字符串，失败时返回 null。
    /// </summary>
    public static JsonArrayNode TryParse(string json) => JsonNodeExtensions.TryParse(json) as JsonArrayNode;

    internal static JsonArrayNode From(JsonElement e)
    {
        var arr = new JsonArrayNode();
        foreach (var item in e.EnumerateArray())
            arr.items.Add(JsonNodeExtensions.ToNode(item));
        return arr;
    }

    /// <summary>
    /// 取得指定位置的对象。
    /// </summary>
    public JsonObjectNode TryGetObjectValue(int index)
        => index >= 0 && index < items.Count ? items[index] as JsonObjectNode : null;

    /// <summary>
    /// 添加元素。
    /// </summary>
    public void Add(IJsonDataNode value) => items.Add(value ?? JsonScalarNode.Null);

    /// <inheritdoc />
    public IEnumerator<IJsonDataNode> GetEnumerator() => items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <inheritdoc />
    public override string ToString() => "[" + string.Join(",", items) + "]";
}
