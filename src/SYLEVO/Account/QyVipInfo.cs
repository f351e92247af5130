using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SYLEVO.Account
{
    /// <summary>
    /// 奇异 VIP 信息
    /// </summary>
    public class QyVipInfo
    {
        /// <summary>
        /// 获取或设置 VIP 级别
        /// </summary>
        [JsonPropertyName("level")]
        public string? Level { get; set; }

        /// <summary>
        /// 获取或设置 VIP 状态
        /// </summary>
        [JsonPropertyName("status")]
        public string? Status { get; set; }

        /// <summary>
        /// 获取或设置 VIP 类型
        /// </summary>
        [JsonPropertyName("type")]
        public string? UserType { get; set; }

        /// <summary>
        /// 获取或设置 VIP 级别类型
        /// </summary>
        [JsonPropertyName("vipType")]
        public string? VipType { get; set; }

        /// <summary>
        /// 获取或设置角标
        /// </summary>
        [JsonPropertyName("superscript")]
        public string? BadgeUrl { get; set; }

        /// <summary>
        /// 获取附加数据
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JsonElement>? AdditionalData { get; set; }
    }
}
