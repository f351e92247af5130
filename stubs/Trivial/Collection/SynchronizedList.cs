// 此文件是 Trivial 库（Trivial.Collection）的替身：只含本项目调用的线程安全列表成员。
namespace Trivial.Collection;

/// <summary>
/// 线程安全的列表。
/// </summary>
public class SynchronizedList<T>
{
    private readonly List<T> list = new();

    /// <summary>
    /// 获取元素数量。
    /// </summary>
    public int Count
    {
        get
        {
            lock (list)
                return list.Count;
        }
    }

    /// <summary>
    /// 添加元素。
    /// </summary>
    public void Add(T item)
    {
        lock (list)
            list.Add(item);
    }

    /// <summary>
    /// 移除满足条件的全部元素。
    /// </summary>
    public int RemoveAll(Predicate<T> match)
    {
        lock (list)
            return list.RemoveAll(match);
    }
}
