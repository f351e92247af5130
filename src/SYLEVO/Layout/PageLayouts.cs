namespace SYLEVO.Data;

/// <summary>
/// 页面布局种类。
/// </summary>
public enum PageLayouts
{
    /// <summary>
    /// 空白页。
    /// </summary>
    Blank = 0,

    /// <summary>
    /// 卡片页。
    /// </summary>
    Cards = 1,

    /// <summary>
    /// 片库。
    /// </summary>
    Library = 2,

    /// <summary>
    /// 搜索。
    /// </summary>
    Search = 3,

    /// <summary>
    /// 播放页。
    /// </summary>
    Player = 4,

    /// <summary>
    /// 网页。
    /// </summary>
    Web = 5,

    /// <summary>
    /// 个人中心。
    /// </summary>
    Account = 6,

    /// <summary>
    /// 设置。
    /// </summary>
    Settings = 7,
}
