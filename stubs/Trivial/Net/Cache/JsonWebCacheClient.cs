// 此文件是 Trivial 库（Trivial.Net.Cache）的替身：只含本项目调用的缓存成员，在内存中（设了 Folder 时也在文件中）缓存 JSON 结果。
using Trivial.Text;

namespace Trivial.Net.Cache;

/// <summary>
/// 结果的来源。
/// </summary>
public enum WebApiResultSourceTypes
{
    /// <summary>
    /// 无。
    /// </summary>
    None = 0,

    /// <summary>
    /// 缓存。
    /// </summary>
    Cache = 1,

    /// <summary>
    /// 网络。
    /// </summary>
    Online = 2,
}

/// <summary>
/// 有有效期与容量上限的数据缓存。
/// </summary>
public class DataCacheCollection<T>
{
    private readonly Dictionary<string, (T Value, DateTime Time)> items = new();

    /// <summary>
    /// 获取或设置有效期；为空表示不过期。
    /// </summary>
    public TimeSpan? Expiration { get; set; }

    /// <summary>
    /// 获取或设置容量上限；小于 1 表示不限。
    /// </summary>
    public int MaxCount { get; set; }

    /// <summary>
    /// 取得未过期的缓存。
    /// </summary>
    public bool TryGet(string id, out T value) => TryGet(id, out value, out _);

    /// <summary>
    /// 取得未过期的缓存及其写入时间。
    /// </summary>
    public bool TryGet(string id, out T value, out DateTime time)
    {
        lock (items)
        {
            if (id != null && items.TryGetValue(id, out var item))
            {
                if (!Expiration.HasValue || DateTime.Now - item.Time < Expiration.Value)
                {
                    (value, time) = item;
                    return true;
                }

                items.Remove(id);
            }
        }

        value = default;
        time = default;
        return false;
    }

    /// <summary>
    /// 添加或替换缓存。
    /// </summary>
    public void Add(string id, T value) => Add(id, value, DateTime.Now);

    /// <summary>
    /// 添加或替换缓存，并指定写入时间。
    /// </summary>
    public void Add(string id, T value, DateTime time)
    {
        lock (items)
        {
            items[id] = (value, time);
            while (MaxCount > 0 && items.Count > MaxCount)
                items.Remove(items.MinBy(p => p.Value.Time).Key);
        }
    }
}

/// <summary>
/// 带缓存键的请求选项。
/// </summary>
/// <param name="uri">请求地址。</param>
/// <param name="id">缓存键。</param>
/// <param name="refreshInterval">缓存比此时长新时直接使用缓存，不再请求。</param>
public class WebApiRequestOptions<T>(Uri uri, string id, TimeSpan? refreshInterval = null)
{
    /// <summary>
    /// 获取请求地址。
    /// </summary>
    public Uri Uri { get; } = uri;

    /// <summary>
    /// 获取缓存键。
    /// </summary>
    public string Id { get; } = id;

    /// <summary>
    /// 获取免请求的刷新间隔。
    /// </summary>
    public TimeSpan? RefreshInterval { get; } = refreshInterval;
}

/// <summary>
/// 带缓存的 JSON 客户端。
/// </summary>
public class JsonWebCacheClient
{
    private readonly DataCacheCollection<JsonObjectNode> cache = new();

    /// <summary>
    /// 获取或设置缓存有效期。
    /// </summary>
    public TimeSpan Expiration
    {
        get => cache.Expiration ?? TimeSpan.MaxValue;
        set => cache.Expiration = value;
    }

    /// <summary>
    /// 获取或设置内存缓存的容量上限。
    /// </summary>
    public int MaxCount
    {
        get => cache.MaxCount;
        set => cache.MaxCount = value;
    }

    /// <summary>
    /// 获取或设置缓存文件所在的文件夹。
    /// </summary>
    public Windows.Storage.StorageFolder Folder { get; set; }

    /// <summary>
    /// 从网络取得 JSON 对象。
    /// </summary>
    public Task<JsonObjectNode> GetAsync(Uri uri, CancellationToken cancellationToken = default)
        => new JsonHttpClient<JsonObjectNode>().GetAsync(uri, cancellationToken);

    /// <summary>
    /// 从网络取得 JSON 对象，并回调结果。
    /// </summary>
    public async Task<JsonObjectNode> GetAsync(Uri uri, Action<JsonObjectNode, WebApiResultSourceTypes> callback, CancellationToken cancellationToken = default)
    {
        var result = await GetAsync(uri, cancellationToken);
        callback?.Invoke(result, WebApiResultSourceTypes.Online);
        return result;
    }

    /// <summary>
    /// 取得 JSON 对象：先回调未过期的缓存，再请求网络并回调新结果；网络失败时返回缓存。
    /// </summary>
    public async Task<JsonObjectNode> GetAsync(WebApiRequestOptions<JsonObjectNode> options, Action<JsonObjectNode, WebApiResultSourceTypes> callback, CancellationToken cancellationToken = default)
    {
        if (!cache.TryGet(options.Id, out var cached, out var time) && TryReadFile(options.Id, out cached, out time))
            cache.Add(options.Id, cached, time);
        if (cached != null)
        {
            callback?.Invoke(cached, WebApiResultSourceTypes.Cache);
            if (options.RefreshInterval.HasValue && DateTime.Now - time < options.RefreshInterval.Value)
                return cached;
        }

        JsonObjectNode result;
        try
        {
            result = await GetAsync(options.Uri, cancellationToken);
        }
        catch (FailedHttpException) when (cached != null)
        {
            return cached;
        }

        if (result != null)
        {
            cache.Add(options.Id, result);
            WriteFile(options.Id, result);
        }

        callback?.Invoke(result, WebApiResultSourceTypes.Online);
        return result;
    }

    private string GetFilePath(string id)
        => Folder is null ? null : Path.Combine(Folder.Path, string.Concat(id.Select(c => char.IsLetterOrDigit(c) ? c : '_')) + ".json");

    private bool TryReadFile(string id, out JsonObjectNode json, out DateTime time)
    {
        json = null;
        time = default;
        var path = GetFilePath(id);
        if (path is null || !File.Exists(path))
            return false;
        time = File.GetLastWriteTime(path);
        if (DateTime.Now - time >= Expiration)
            return false;
        json = JsonObjectNode.TryParse(File.ReadAllText(path));
        return json != null;
    }

    private void WriteFile(string id, JsonObjectNode json)
    {
        var path = GetFilePath(id);
        try
        {
            if (path != null)
                File.WriteAllText(path, json.ToString());
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
    }
}
