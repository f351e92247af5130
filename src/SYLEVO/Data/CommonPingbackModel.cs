/*
 * Carries the common fields of one tracking record and converts explicitly into QueryData, the
 * form that PingbackClient queues. CreationTime defaults to the local time when the model is
 * constructed.
 */
using System;

using Trivial.Net;
using Trivial.Web;

namespace SYLEVO.Data
{
    /// <summary>
    /// 标准追查询字段数据
    /// </summary>
    public class CommonPingbackModel
    {
        /// <summary>
        /// 获取行为类型
        /// </summary>
        public int ActionType { get; set; }

        /// <summary>
        /// 获取页面标识
        /// </summary>
        public string? PageId { get; set; }

        /// <summary>
        /// 获取块标识
        /// </summary>
        public string? BlockId { get; set; }

        /// <summary>
        /// 获取创建时间
        /// </summary>
        public DateTime CreationTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 转换为查询字段
        /// </summary>
        /// <param name="value">标准追查询字段数据</param>
        public static explicit operator QueryData?(CommonPingbackModel? value)
        {
            // A null model converts to null rather than throwing.
            if (value is null)
            {
                return null;
            }

            var q = new QueryData
            {
                { "t", value.ActionType },
                { "rpage", value.PageId },
                { "stime", WebFormat.ParseDate(value.CreationTime) }
            };
            // block is written only when BlockId has non-whitespace text, while rpage is always
            // written even if PageId is null.
            if (!string.IsNullOrWhiteSpace(value.BlockId))
            {
                q.Add("block", value.BlockId);
            }

            return q;
        }
    }
}
