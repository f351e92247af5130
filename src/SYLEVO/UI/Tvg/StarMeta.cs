/*
 * Shows a person as a centered avatar, name and wrapped description stacked vertically; property
 * setters write straight into these child controls.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace SYLEVO.UI;

/// <summary>
/// 名人信息：头像、姓名与简介。
/// </summary>
public sealed class StarMeta : UserControl
{
    private readonly PersonPicture avatar = new() { Width = 80, Height = 80, HorizontalAlignment = HorizontalAlignment.Center };
    private readonly TextBlock title = new() { FontSize = 20, HorizontalAlignment = HorizontalAlignment.Center };
    private readonly TextBlock description = new() { TextWrapping = TextWrapping.Wrap, Opacity = 0.8 };
    private Uri avatarUri;

    /// <summary>
    /// 初始化名人信息。
    /// </summary>
    public StarMeta()
    {
        var panel = new StackPanel { Spacing = 10 };
        panel.Children.Add(avatar);
        panel.Children.Add(title);
        panel.Children.Add(description);
        Content = panel;
    }

    /// <summary>
    /// 获取或设置姓名。
    /// </summary>
    public string Title
    {
        get => title.Text;
        set
        {
            title.Text = value ?? string.Empty;
            // The raw value, null included, goes to the avatar, and PersonPicture shows initials
            // from DisplayName when no picture is set.
            avatar.DisplayName = value;
        }
    }

    /// <summary>
    /// 获取或设置简介。
    /// </summary>
    public string Description
    {
        get => description.Text;
        set => description.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置头像地址。
    /// </summary>
    public Uri AvatarUri
    {
        get => avatarUri;
        // The Uri is stored first, then converted for the avatar; the getter returns the stored
        // Uri.
        set => avatar.ProfilePicture = HeroPoster.ToImage(avatarUri = value);
    }
}
