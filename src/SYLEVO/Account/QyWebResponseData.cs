using System.Text.Json.Serialization;

namespace SYLEVO.Account
{
    /// <summary>
    /// 奇异接口的响应
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    public class QyWebResponseData<T>
    {
        /// <summary>
        /// 获取或设置响应码
        /// </summary>
        [JsonPropertyName("code")]
        public string? Code { get; set; }

        /// <summary>
        /// 获取或设置消息
        /// </summary>
        [JsonPropertyName("msg")]
        public string? Message { get; set; }

        /// <summary>
        /// 获取或设置数据
        /// </summary>
        [JsonPropertyName("data")]
        public T? Data { get; set; }
    }
}
