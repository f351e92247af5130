// 此文件是 Trivial 库（Trivial.Reflection）的替身：只含本项目调用的可观察属性成员。
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Trivial.Reflection;

/// <summary>
/// 以属性名为键保存值、并在值改变时发出通知的基类。
/// </summary>
public abstract class ObservableProperties : INotifyPropertyChanged
{
    private readonly Dictionary<string, object> cache = new();

    /// <inheritdoc />
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// 获取当前属性的值。
    /// </summary>
    protected T GetCurrentProperty<T>(T defaultValue = default, [CallerMemberName] string key = null)
    {
        lock (cache)
            return key != null && cache.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
    }

    /// <summary>
    /// 设置当前属性的值；值改变时发出通知。
    /// </summary>
    protected void SetCurrentProperty<T>(T value, [CallerMemberName] string key = null)
    {
        if (key == null)
            return;
        lock (cache)
        {
            if (cache.TryGetValue(key, out var old) && Equals(old, value))
                return;
            cache[key] = value;
        }

        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(key));
    }
}
