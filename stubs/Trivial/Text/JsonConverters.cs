// 此文件是 Trivial 库（Trivial.Text）的替身：只含本项目的模型与页面用到的转换器和异常。
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Trivial.Text;

/// <summary>
/// 把 JSON 数字或字符串读为字符串属性；写出时能表示为整数的按数字写出。
/// </summary>
public sealed class JsonNumberConverter : JsonConverter<string>
{
    /// <inheritdoc />
    public override bool HandleNull => true;

    /// <inheritdoc />
    public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null)
            return null;
        if (reader.TokenType == JsonTokenType.String)
            return reader.GetString();
        if (reader.TokenType != JsonTokenType.Number)
            throw new JsonException("Expect a number or a string.");
        using var doc = JsonDocument.ParseValue(ref reader);
        return doc.RootElement.GetRawText();
    }

    /// <inheritdoc />
    public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
    {
        if (value is null)
            writer.WriteNullValue();
        else if (long.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var l))
            writer.WriteNumberValue(l);
        else
            writer.WriteStringValue(value);
    }
}

/// <summary>
/// 把枚举按整数写出，读取时兼容整数与名称。
/// </summary>
public sealed class JsonIntegerEnumCompatibleConverter : JsonConverterFactory
{
    /// <inheritdoc />
    public override bool CanConvert(Type typeToConvert) => typeToConvert.IsEnum;

    /// <inheritdoc />
    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        => (JsonConverter)Activator.CreateInstance(typeof(EnumConverter<>).MakeGenericType(typeToConvert));

    private sealed class EnumConverter<T> : JsonConverter<T> where T : struct, Enum
    {
        public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number)
                return (T)Enum.ToObject(typeof(T), reader.GetInt64());
            if (reader.TokenType == JsonTokenType.String && Enum.TryParse<T>(reader.GetString()?.Trim(), true, out var v))
                return v;
            if (reader.TokenType is JsonTokenType.Null or JsonTokenType.String)
                return default;
            throw new JsonException("Expect an enum value.");
        }

        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
            => writer.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
    }
}

/// <summary>
/// 值不是布尔值时的异常。
/// </summary>
public class NotBooleanValueException : InvalidOperationException
{
    /// <summary>
    /// 初始化异常。
    /// </summary>
    public NotBooleanValueException(string message = null) : base(message)
    {
    }
}

/// <summary>
/// 找不到 JSON 值时的异常。
/// </summary>
public class JsonValueNotFoundException : InvalidOperationException
{
    /// <summary>
    /// 初始化异常。
    /// </summary>
    public JsonValueNotFoundException(string message = null) : base(message)
    {
    }
}

/// <summary>
/// 带跟踪标识的 JSON 数据结果。
/// </summary>
public class JsonDataResult
{
    /// <summary>
    /// 获取或设置跟踪标识。
    /// </summary>
    public string TrackingId { get; set; }

    /// <summary>
    /// 获取或设置数据。
    /// </summary>
    public JsonObjectNode Data { get; set; }
}
