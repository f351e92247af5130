/*
 * Holds an avatar pendant whose "pendant" field arrives as JSON text. FillData must be called
 * after deserialization to parse that text into Id and Uri, which are never serialized themselves.
 * Any other fields land in AdditionalData.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

using Trivial.Text;

namespace SYLEVO.Account
{
    /// <summary>
    /// 奇异用户头像装饰
    /// </summary>
    public class QyUserPendantInfo
    {
        /// <summary>
        /// 获取或设置数据来源
        /// </summary>
        [JsonPropertyName("pendant")]
        public string? Source { get; set; }

        /// <summary>
        /// 获取标识
        /// </summary>
        [JsonIgnore]
        public string? Id { get; set; }

        /// <summary>
        /// 获取头像装饰资源地址
        /// </summary>
        [JsonIgnore]
        public Uri? Uri { get; set; }

        /// <summary>
        /// 获取附加数据
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JsonElement>? AdditionalData { get; set; }

        /// <summary>
        /// 填充数据
        /// </summary>
        public void FillData()
        {
            // A null or unparsable Source gives null here, and both derived values are cleared so
            // none remain from an earlier call.
            var json = JsonObjectNode.TryParse(Source);
            if (json is null)
            {
                Id = null;
                Uri = null;
                return;
            }

            Id = json.TryGetStringValue("pendantId");
            // Uri is reset first so that an absent, blank or malformed pendantUrl leaves it null;
            // errors from constructing the Uri are swallowed.
            Uri = null;
            var s = json.TryGetStringValue("pendantUrl");
            if (!string.IsNullOrWhiteSpace(s))
            {
                try
                {
                    Uri = new Uri(s);
                }
                catch (ArgumentException)
                {
                }
                catch (FormatException)
                {
                }
            }
        }
    }
}
