using System.Collections.Generic;
using System.Text.Json.Serialization;
using Trivial.Text;
using System.Text.Json;

namespace SYLEVO.Account
{
    /// <summary>
    /// 奇异用户信息
    /// </summary>
    public class QyUserInfo
    {
        /// <summary>
        /// 获取或设置标识
        /// </summary>
        [JsonPropertyName("uid"), JsonConverter(typeof(JsonNumberConverter))]
        public string? Id { get; set; }

        /// <summary>
        /// 获取或设置登录用户名
        /// </summary>
        [JsonPropertyName("user_name")]
        public string? Logname { get; set; }

        /// <summary>
        /// 获取或设置昵称
        /// </summary>
        [JsonPropertyName("nickname")]
        public string? Nickname { get; set; }

        /// <summary>
        /// 获取或设置头像 URI
        /// </summary>
        [JsonPropertyName("icon")]
        public string? Avatar { get; set; }

        /// <summary>
        /// 获取或设置电子邮箱
        /// </summary>
        [JsonPropertyName("email")]
        public string? Email { get; set; }

        /// <summary>
        /// 获取或设置性别
        /// </summary>
        [JsonPropertyName("gener"), JsonConverter(typeof(JsonIntegerEnumCompatibleConverter))]
        public Genders Gender { get; set; }

        /// <summary>
        /// 获取或设置电话
        /// </summary>
        [JsonPropertyName("phone")]
        public string? Phone { get; set; }

        /// <summary>
        /// 获取或设置手机号前缀
        /// </summary>
        [JsonPropertyName("area_code")]
        public string? RegionCode { get; set; }

        /// <summary>
        /// 获取或设置简介
        /// </summary>
        [JsonPropertyName("self_intro")]
        public string? Brief { get; set; }

        /// <summary>
        /// 获取附加数据
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JsonElement>? AdditionalData { get; set; }

        /// <summary>
        /// 获取是否已登录
        /// </summary>
        [JsonIgnore]
        public bool HasSignedIn => !string.IsNullOrWhiteSpace(Id) && Id != "0";

        /// <summary>
        /// 性别值枚举
        /// </summary>
        public enum Genders
        {
            /// <summary>
            /// 男
            /// </summary>
            Male = 1,

            /// <summary>
            /// 女
            /// </summary>
            Female = 2
        }
    }
}
