/*
 * Buffers tracking records in a shared synchronized queue and flushes them in batches. Each Add
 * first calls Init, which creates a 2-second timer once under a lock and restarts it if it has
 * stopped. Each tick calls SendAsync, which drains the whole queue and posts it with the action
 * "act". The isSending flag skips a tick while an earlier send is still running, unless force is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading.Tasks;

using Trivial.Net;
using Trivial.Collection;
using Trivial.Web;
using Timer = System.Timers.Timer;

namespace SYLEVO.Data
{
    /// <summary>
    /// 追踪数据客户端
    /// </summary>
    public static class PingbackClient
    {
        /// <summary>
        /// Shared by all threads and callers; only SendAsync takes items out.
        /// </summary>
        private static readonly SynchronizedList<QueryData> queue = new();
        private static readonly object locker = new();
        private static Timer? timer;
        /// <summary>
        /// Set only around the DataService call and read without locking, so it only loosely keeps
        /// sends from overlapping.
        /// </summary>
        private static bool isSending;

        /// <summary>
        /// 新建查询字段数据
        /// </summary>
        /// <param name="t">消息类型</param>
        /// <returns>查询字段数据</returns>
        public static QueryData CreateModel(int t)
        {
            var q = new QueryData
            {
                { "t", t },
                { "stime", WebFormat.ParseDate(DateTime.Now) }
            };
            return q;
        }

        /// <summary>
        /// 追加查询字段数据
        /// </summary>
        /// <param name="q">查询字段数据</param>
        public static void Add(QueryData q)
        {
            Init();
            queue.Add(q);
        }

        /// <summary>
        /// 追加查询字段数据
        /// </summary>
        /// <param name="t">消息类型</param>
        /// <param name="q">查询字段数据</param>
        public static void Add(int t, QueryData q)
        {
            // Init runs before the record is queued, so the timer is running by the time the
            // record is there.
            Init();
            // A negative type keeps any existing "t". Otherwise the old entry is removed and the
            // new one is inserted first; for example, t = 5 puts "t" = "5" ahead of the other
            // fields.
            if (t >= 0)
            {
                q.Remove("t");
                q.Insert(0, "t", t.ToString("g"));
            }

            // The send time is filled in only when the caller did not supply one.
            if (!q.ContainsKey("stime"))
            {
                q.Add("stime", WebFormat.ParseDate(DateTime.Now));
            }

            queue.Add(q);
        }

        /// <summary>
        /// 追加查询字段数据
        /// </summary>
        /// <param name="q">查询字段数据</param>
        public static void Add(CommonPingbackModel q)
        {
            Init();
            queue.Add((QueryData)q);
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="force">是否强制发送</param>
        public static async Task SendAsync(bool force = false)
        {
            if (!force && isSending)
            {
                return;
            }

            var col = new List<QueryData>();
            // The predicate copies each item into col and always returns true, so the queue is
            // emptied in one pass.
            queue.RemoveAll(ele =>
            {
                col.Add(ele);
                return true;
            });

            // With nothing queued, no request is made and isSending is left untouched.
            if (col.Count < 1)
            {
                return;
            }

            try
            {
                isSending = true;
                await DataService.SendPingbackAsync("act", col);
            }
            finally
            {
                // Cleared in finally so that a failed send doesn't block later ticks; records
                // already taken from the queue are not put back.
                isSending = false;
            }
        }

        private static void Init()
        {
            // Fast path without locking once the timer exists; a stopped timer is restarted with a
            // second check inside the lock.
            if (timer != null)
            {
                if (!timer.Enabled)
                {
                    lock (locker)
                    {
                        if (!timer.Enabled)
                        {
                            timer.Start();
                        }
                    }
                }

                return;
            }

            // Re-checks under the lock so that concurrent first calls create only one timer.
            lock (locker)
            {
                if (timer != null)
                {
                    if (!timer.Enabled)
                    {
                        timer.Start();
                    }

                    return;
                }

                timer = new Timer(2000);
                timer.Elapsed += OnElapsed;
                timer.Start();
            }
        }

        private static void OnElapsed(object? sender, ElapsedEventArgs e)
        {
            // The returned task is not awaited; a tick that overlaps a running send returns early
            // through isSending.
            SendAsync(false);
        }
    }
}
