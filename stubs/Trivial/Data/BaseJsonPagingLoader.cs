// 此文件是 Trivial 库（Trivial.Data）的替身：只含本项目的分页加载器所用的基类与事件参数。
using Trivial.Net;
using Trivial.Net.Cache;
using Trivial.Text;

namespace Trivial.Data;

/// <summary>
/// 带数据的事件参数。
/// </summary>
public class DataEventArgs<T>(T data) : EventArgs
{
    /// <summary>
    /// 获取数据。
    /// </summary>
    public T Data { get; } = data;
}

/// <summary>
/// 一页 JSON 数据已加载的事件参数。
/// </summary>
public class JsonPagingEventArgs(JsonObjectNode data, int page, WebApiResultSourceTypes sourceType) : EventArgs
{
    /// <summary>
    /// 获取数据。
    /// </summary>
    public JsonObjectNode Data { get; } = data;

    /// <summary>
    /// 获取页码（从 0 开始）。
    /// </summary>
    public int Page { get; } = page;

    /// <summary>
    /// 获取数据的来源。
    /// </summary>
    public WebApiResultSourceTypes SourceType { get; } = sourceType;
}

/// <summary>
/// 按页加载 JSON 数据的基类：每次加载下一页，加载中不重复请求，没有数据时停止。
/// </summary>
public abstract class BaseJsonPagingLoader
{
    private readonly bool disableAutoRaise;
    private int nextPage;
    private int version;
    private bool loading;
    private bool isEnd;

    /// <summary>
    /// 初始化分页加载器。
    /// </summary>
    protected BaseJsonPagingLoader()
    {
    }

    /// <summary>
    /// 初始化分页加载器。
    /// </summary>
    /// <param name="disableAutoRaise">为 true 时加载完成后不自动触发 <see cref="DataLoaded"/>，由派生类通过 <see cref="ReceiveResult"/> 触发。</param>
    protected BaseJsonPagingLoader(bool disableAutoRaise)
    {
        this.disableAutoRaise = disableAutoRaise;
    }

    /// <summary>
    /// 一页数据已加载时发生。
    /// </summary>
    public event EventHandler<JsonPagingEventArgs> DataLoaded;

    /// <summary>
    /// 网络访问失败时发生。
    /// </summary>
    public event EventHandler<DataEventArgs<FailedHttpException>> NetworkAccessFailed;

    /// <summary>
    /// 取得指定页的数据。
    /// </summary>
    /// <param name="page">页码，从 0 开始。</param>
    /// <param name="cancellationToken">取消标志。</param>
    protected abstract Task<JsonObjectNode> GetPageDataAsync(int page, CancellationToken cancellationToken = default);

    /// <summary>
    /// 加载下一页。
    /// </summary>
    public async Task<JsonObjectNode> LoadNextPageAsync(CancellationToken cancellationToken = default)
    {
        if (loading || isEnd)
            return null;
        loading = true;
        var v = version;
        var page = nextPage;
        try
        {
            var json = await GetPageDataAsync(page, cancellationToken);
            if (v != version)
                return null;
            if (json is null)
            {
                isEnd = true;
                return null;
            }

            nextPage = page + 1;
            if (!disableAutoRaise)
                DataLoaded?.Invoke(this, new JsonPagingEventArgs(json, page, WebApiResultSourceTypes.Online));
            return json;
        }
        catch (FailedHttpException ex)
        {
            if (v == version)
                NetworkAccessFailed?.Invoke(this, new DataEventArgs<FailedHttpException>(ex));
            return null;
        }
        finally
        {
            if (v == version)
                loading = false;
        }
    }

    /// <summary>
    /// 清除已加载的状态，下次从第一页开始。
    /// </summary>
    public void ClearCache()
    {
        version++;
        nextPage = 0;
        loading = false;
        isEnd = false;
    }

    /// <summary>
    /// 接收一页的结果并触发 <see cref="DataLoaded"/>。
    /// </summary>
    protected void ReceiveResult(JsonObjectNode json, int page, WebApiResultSourceTypes sourceType)
    {
        if (json != null)
            DataLoaded?.Invoke(this, new JsonPagingEventArgs(json, page, sourceType));
    }
}
