// 此文件是 Trivial.WindowsKit（Trivial.UI）的替身：该库在这里的包源中不可得，只按本项目的调用写出用到的成员。
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

namespace Trivial.UI;

/// <summary>
/// 界面工具。
/// </summary>
public static class VisualUtilities
{
    /// <summary>
    /// 从应用程序资源中取得资源；不存在或类型不符时返回 null。
    /// </summary>
    public static T TryGetResource<T>(string key) where T : class => TryGetResource<T>(key, null);

    /// <summary>
    /// 从应用程序资源中取得资源；不存在或类型不符时返回默认值。
    /// </summary>
    public static T TryGetResource<T>(string key, T defaultValue) where T : class
    {
        var resources = Application.Current?.Resources;
        return resources != null && resources.TryGetValue(key, out var value) && value is T result ? result : defaultValue;
    }

    /// <summary>
    /// 取得窗口的 AppWindow。
    /// </summary>
    public static AppWindow TryGetAppWindow(Window window) => window?.AppWindow;

    /// <summary>
    /// 取得窗口的当前展示方式。
    /// </summary>
    public static AppWindowPresenterKind GetFullScreenMode(Window window)
        => TryGetAppWindow(window)?.Presenter?.Kind ?? AppWindowPresenterKind.Default;

    /// <summary>
    /// 进入或退出全屏，返回之后的展示方式。
    /// </summary>
    public static AppWindowPresenterKind SetFullScreenMode(bool fullScreen, Window window)
    {
        var appWindow = TryGetAppWindow(window);
        if (appWindow is null)
            return AppWindowPresenterKind.Default;
        appWindow.SetPresenter(fullScreen ? AppWindowPresenterKind.FullScreen : AppWindowPresenterKind.Default);
        return appWindow.Presenter?.Kind ?? AppWindowPresenterKind.Default;
    }
}

/// <summary>
/// 值改变的事件参数。
/// </summary>
public class ChangeEventArgs<T>(T oldValue, T newValue) : EventArgs
{
    /// <summary>
    /// 获取旧值。
    /// </summary>
    public T OldValue { get; } = oldValue;

    /// <summary>
    /// 获取新值。
    /// </summary>
    public T NewValue { get; } = newValue;
}

/// <summary>
/// 依赖属性注册助手。
/// </summary>
public static class DependencyObjectProxy<TOwner> where TOwner : DependencyObject
{
    /// <summary>
    /// 注册依赖属性，值改变时回调。
    /// </summary>
    public static DependencyProperty RegisterProperty<T>(string name, Action<TOwner, ChangeEventArgs<T>, DependencyProperty> callback = null)
        => DependencyProperty.Register(name, typeof(T), typeof(TOwner), new PropertyMetadata(default(T), (d, e) =>
        {
            if (callback != null && d is TOwner owner)
                callback(owner, new ChangeEventArgs<T>(e.OldValue is T o ? o : default, e.NewValue is T n ? n : default), e.Property);
        }));
}
