/*
 * Hosts a comment list whose items callers add through Children, with a title, a count, an
 * optional "load more" button and an optional post box. SetMoreAction stores a one-shot async
 * handler: a click clears it, runs it, and afterwards shows the button again only if a new handler
 * was registered while it ran. SendButton_Click drops blank text and drops the same text sent
 * again within a minute. Otherwise it locks the input and raises Post, and the host must then call
 * ResetPostState to unlock it.
 */
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Trivial.UI;

namespace SYLEVO.UI
{
    /// <summary>
    /// 评论列表控件。
    /// </summary>
    public sealed partial class CommentList : UserControl
    {
        /// <summary>
        /// 标识 <see cref="Title"/> 依赖属性。
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyObjectProxy<CommentList>.RegisterProperty<string>(nameof(Title), (c, e, _) =>
        {
            // The Title change callback copies each new value straight into the header text
            // element.
            c.TitleElement.Text = e.NewValue;
        });
        /// <summary>
        /// 标识 <see cref="CanPost"/> 依赖属性。
        /// </summary>
        public static readonly DependencyProperty CanPostProperty = DependencyObjectProxy<CommentList>.RegisterProperty<bool>(nameof(CanPost), (c, e, _) =>
        {
            c.PostPanel.Visibility = e.NewValue ? Visibility.Visible : Visibility.Collapsed;
        });

        /// <summary>
        /// This is the pending "load more" handler; null means the button is hidden.
        /// </summary>
        private Func<Task>? more;
        /// <summary>
        /// These hold the last accepted post text and its time, used to suppress repeat posts.
        /// </summary>
        private DateTime time = DateTime.Now;
        private string? input;

        /// <summary>
        /// 初始化 <see cref="CommentList"/> 类的新实例。
        /// </summary>
        public CommentList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 发生单击操作之后发生。
        /// </summary>
        public event RoutedEventHandler? MoreClick;

        /// <summary>
        /// 发生发送操作时发生。
        /// </summary>
        public event RoutedEventHandler? Post;

        /// <summary>
        /// 获取或设置标题。
        /// </summary>
        public string Title
        {
            get { return (string)this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// 获取或设置一个值，该值指示是否可以发表评论。
        /// </summary>
        public bool CanPost
        {
            get { return (bool)this.GetValue(CanPostProperty); }
            set { this.SetValue(CanPostProperty, value); }
        }

        /// <summary>
        /// 获取或设置输入文本框的文本。
        /// </summary>
        public string? InputText
        {
            get { return this.InputBox.Text; }
            set { this.InputBox.Text = value; }
        }

        /// <summary>
        /// 设置数量。
        /// </summary>
        /// <param name="value">值。</param>
        public void SetCount(int value)
        {
            // Zero or a negative value clears the count text; for example 42 displays as "42".
            this.CountDescriptionElement.Text = value > 0 ? value.ToString("g") : null;
        }

        /// <summary>
        /// 设置数量。
        /// </summary>
        /// <param name="value">值。</param>
        public void SetCount(long value)
        {
            this.CountDescriptionElement.Text = value > 0 ? value.ToString("g") : null;
        }

        /// <summary>
        /// 设置更多操作。
        /// </summary>
        /// <param name="handler"></param>
        public void SetMoreAction(Func<Task>? handler)
        {
            this.more = handler;
            // The button's visibility is refreshed right away so it matches whether a handler is
            // set.
            this.UpdateMoreState();
        }

        /// <summary>
        /// 获取控件列表。
        /// </summary>
        public UIElementCollection Children => this.ListElement.Children;

        /// <summary>
        /// 重置发表评论框的控件状态。
        /// </summary>
        public void ResetPostState(bool keepText = false)
        {
            // Passing keepText as true lets a host re-enable the post box after a failed send
            // without losing the draft.
            if (!keepText)
                this.InputBox.Text = null;
            this.InputBox.IsEnabled = true;
            this.SendButton.IsEnabled = true;
        }

        private void MoreButton_Click(object sender, RoutedEventArgs e)
        {
            // The task is not awaited, so MoreClick fires before the handler finishes.
            this.ProcessMoreActionAsync();
            this.MoreClick?.Invoke(this, e);
        }

        private async Task ProcessMoreActionAsync()
        {
            var action = this.more;
            // The button is disabled before the handler runs so a second click cannot start it
            // twice.
            this.MoreButton.IsEnabled = false;
            if (action is not null)
            {
                // The handler is cleared before it is invoked so it can call SetMoreAction to
                // register the next page; if it does not, UpdateMoreState hides the button.
                this.more = null;
                var task = action.Invoke();
                if (task is not null)
                    await task;
            }
            UpdateMoreState();
        }

        private void UpdateMoreState()
        {
            var value = this.more is not null;
            this.MoreButton.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            this.MoreButton.IsEnabled = value;
        }

        private void SendButton_Click(object sender, RoutedEventArgs e)
        {
            var text = this.InputBox.Text;
            if (string.IsNullOrWhiteSpace(text))
                return;
            // The comparison ignores case: if "Hi" is sent at 10:00:00, "hi" at 10:00:30 is
            // ignored, but at 10:01:05 it goes through.
            if (text.Equals(this.input, StringComparison.OrdinalIgnoreCase))
            {
                if ((DateTime.Now - this.time).TotalMinutes < 1)
                    return;
            }

            // The time and text are recorded only for posts that proceed.
            this.time = DateTime.Now;
            this.input = text;
            // Input stays locked until the host calls ResetPostState.
            this.InputBox.IsEnabled = false;
            this.SendButton.IsEnabled = false;
            this.Post?.Invoke(this, e);
        }
    }
}
