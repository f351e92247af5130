// 此文件是 Trivial.WindowsKit（Trivial.UI）的替身：文字按钮、设置标题与评论视图，以 WinUI 自带的控件组成，只含本项目用到的成员。
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Trivial.UI;

/// <summary>
/// 以文字为内容的按钮。
/// </summary>
public class TextButton : Button
{
    /// <summary>
    /// 获取或设置文字。
    /// </summary>
    public string Text
    {
        get => Content as string;
        set => Content = value;
    }

    /// <summary>
    /// 切换到指定的视觉状态。
    /// </summary>
    public bool GoToButtonState(string state) => VisualStateManager.GoToState(this, state, true);
}

/// <summary>
/// 设置项的标题：图标、文字与描述。
/// </summary>
public class SettingsExpanderHeader : UserControl
{
    private readonly FontIcon icon = new() { Visibility = Visibility.Collapsed };
    private readonly TextBlock text = new();
    private readonly TextBlock description = new() { Opacity = 0.7, TextWrapping = TextWrapping.Wrap };

    /// <summary>
    /// 初始化设置项的标题。
    /// </summary>
    public SettingsExpanderHeader()
    {
        var texts = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
        texts.Children.Add(text);
        texts.Children.Add(description);
        var panel = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 12 };
        panel.Children.Add(icon);
        panel.Children.Add(texts);
        Content = panel;
    }

    /// <summary>
    /// 获取或设置图标字形。
    /// </summary>
    public string IconGlyph
    {
        get => icon.Glyph;
        set
        {
            icon.Glyph = value ?? string.Empty;
            icon.Visibility = string.IsNullOrEmpty(value) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>
    /// 获取或设置文字。
    /// </summary>
    public string Text
    {
        get => text.Text;
        set => text.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置描述。
    /// </summary>
    public string Description
    {
        get => description.Text;
        set => description.Text = value ?? string.Empty;
    }
}

/// <summary>
/// 一条评论：头像、昵称、正文、描述（发布时间）与回复。
/// </summary>
public class CommentView : UserControl
{
    private readonly PersonPicture avatar = new() { Width = 32, Height = 32, VerticalAlignment = VerticalAlignment.Top };
    private readonly TextBlock nickname = new() { Opacity = 0.8 };
    private readonly TextBlock text = new() { TextWrapping = TextWrapping.Wrap, IsTextSelectionEnabled = true };
    private readonly TextBlock description = new() { Opacity = 0.6, FontSize = 12 };
    private readonly StackPanel replies = new() { Spacing = 8, Visibility = Visibility.Collapsed, Margin = new Thickness(0, 8, 0, 0) };
    private Uri avatarUri;

    /// <summary>
    /// 初始化评论视图。
    /// </summary>
    public CommentView()
    {
        var body = new StackPanel { Spacing = 4 };
        body.Children.Add(nickname);
        body.Children.Add(text);
        body.Children.Add(description);
        body.Children.Add(replies);
        var grid = new Grid { ColumnSpacing = 8 };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        Grid.SetColumn(body, 1);
        grid.Children.Add(avatar);
        grid.Children.Add(body);
        Content = grid;
    }

    /// <summary>
    /// 获取或设置头像地址。
    /// </summary>
    public Uri AvatarUri
    {
        get => avatarUri;
        set
        {
            avatarUri = value;
            avatar.ProfilePicture = value is null ? null : new BitmapImage(value);
        }
    }

    /// <summary>
    /// 获取或设置昵称。
    /// </summary>
    public string Nickname
    {
        get => nickname.Text;
        set
        {
            nickname.Text = value ?? string.Empty;
            avatar.DisplayName = value;
        }
    }

    /// <summary>
    /// 获取或设置正文。
    /// </summary>
    public string Text
    {
        get => text.Text;
        set => text.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取或设置描述。
    /// </summary>
    public string Description
    {
        get => description.Text;
        set => description.Text = value ?? string.Empty;
    }

    /// <summary>
    /// 获取回复列表。
    /// </summary>
    public UIElementCollection ReplyChildren => replies.Children;

    /// <summary>
    /// 获取或设置回复列表是否可见。
    /// </summary>
    public Visibility ReplyVisibility
    {
        get => replies.Visibility;
        set => replies.Visibility = value;
    }

    /// <summary>
    /// 以发布时间设置描述。
    /// </summary>
    public void SetPublishDate(DateTime value) => Description = value.ToString("g");
}
