using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SYLEVO.Account
{
    /// <summary>
    /// 奇异用户请求结果
    /// </summary>
    public class QyUserResponseModel
    {
        /// <summary>
        /// 获取或设置用户信息
        /// </summary>
        [JsonPropertyName("userInfo")]
        public QyUserInfo? User { get; set; }

        /// <summary>
        /// 获取或设置 VIP 信息
        /// </summary>
        [JsonPropertyName("vipInfo")]
        public QyVipInfo? Vip { get; set; }

        /// <summary>
        /// 获取头像装饰
        /// </summary>
        [JsonPropertyName("icon_pendant")]
        public QyUserPendantInfo? Pendant { get; set; }

        /// <summary>
        /// 获取或设置请求错误消息
        /// </summary>
        [JsonPropertyName("errorMsg")]
        public string? ErrorMessage { get; set; }

        /// <summary>
        /// 获取附加数据
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JsonElement>? AdditionalData { get; set; }
    }
}
