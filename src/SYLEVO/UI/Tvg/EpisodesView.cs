/*
 * Shows episodes as a scrollable row of group buttons above a grid that holds one group's episodes
 * at a time. SetModel stores the groups, builds a button per group only when there is more than
 * one, and opens the group that holds a selected episode. ShowGroup rebuilds the grid items from
 * that group's ItemModel entries. The populating flag is set while the grid is rebuilt, so that
 * selection changes made by the code itself are ignored. A selection made by the user either runs
 * the item's own Click action or is passed on as SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace SYLEVO.UI;

/// <summary>
/// 剧集选择：分组按钮与当前分组的剧集网格。
/// </summary>
public sealed class EpisodesView : UserControl
{
    /// <summary>
    /// Group buttons run horizontally; the constructor wraps them in a horizontal-only scroll
    /// viewer with a hidden scroll bar.
    /// </summary>
    private readonly StackPanel groupsPanel = new() { Orientation = Orientation.Horizontal, Spacing = 4 };
    private readonly GridView itemsView = new() { SelectionMode = ListViewSelectionMode.Single };
    /// <summary>
    /// Holds the groups from the latest SetModel call; it is reset on every call.
    /// </summary>
    private readonly List<GroupModel> groups = new();
    /// <summary>
    /// True only while ShowGroup is filling the grid.
    /// </summary>
    private bool populating;

    /// <summary>
    /// 初始化剧集选择。
    /// </summary>
    public EpisodesView()
    {
        var panel = new StackPanel { Spacing = 8 };
        panel.Children.Add(new ScrollViewer
        {
            Content = groupsPanel,
            HorizontalScrollMode = ScrollMode.Enabled,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden,
            VerticalScrollMode = ScrollMode.Disabled,
        });
        panel.Children.Add(itemsView);
        Content = panel;
        itemsView.SelectionChanged += OnItemsSelectionChanged;
    }

    /// <summary>
    /// 用户选择了剧集、且该剧集没有自己的单击操作时发生；新增项是以 <see cref="ItemModel"/> 为数据上下文的 <see cref="GridViewItem"/>。
    /// </summary>
    public event SelectionChangedEventHandler SelectionChanged;

    /// <summary>
    /// 获取当前分组。
    /// </summary>
    public GroupModel CurrentGroup { get; private set; }

    /// <summary>
    /// 设置剧集分组，显示含已选剧集的分组（没有时显示第一组）。
    /// </summary>
    /// <param name="value">分组列表。</param>
    public void SetModel(IEnumerable<GroupModel> value)
    {
        // Each call replaces the previous groups and buttons rather than merging with them.
        groups.Clear();
        // Null groups are dropped, and a null argument leaves no groups at all.
        groups.AddRange(value?.Where(ele => ele != null) ?? Enumerable.Empty<GroupModel>());
        groupsPanel.Children.Clear();
        // With a single group no buttons are made, since there is nothing to switch to; the panel
        // is collapsed below.
        if (groups.Count > 1)
        {
            foreach (var group in groups)
            {
                // Tag holds the group so that ShowGroup can highlight the matching button by
                // reference comparison.
                var button = new Button { Content = group.Key, Tag = group };
                button.Click += (sender, e) => ShowGroup(group);
                groupsPanel.Children.Add(button);
            }
        }

        groupsPanel.Visibility = groups.Count > 1 ? Visibility.Visible : Visibility.Collapsed;
        // With groups A (nothing selected) and B (episode 3 selected), B is shown. If nothing is
        // selected the first group is shown. With no groups, ShowGroup(null) leaves the grid
        // empty.
        ShowGroup(groups.FirstOrDefault(g => g.Any(ele => ele.IsSelected)) ?? groups.FirstOrDefault());
    }

    /// <summary>
    /// 设置一组剧集。
    /// </summary>
    /// <param name="value">剧集分组。</param>
    public void SetModel(GroupModel value) => SetModel(value is null ? null : new[] { value });

    /// <summary>
    /// Sets the current group, dims the other group buttons and rebuilds the grid items; a null
    /// group gives an empty grid.
    /// </summary>
    private void ShowGroup(GroupModel group)
    {
        CurrentGroup = group;
        foreach (var button in groupsPanel.Children.OfType<Button>())
            button.Opacity = button.Tag == group ? 1 : 0.6;
        // The flag is set before Clear and the SelectedItem assignment because both can raise
        // SelectionChanged. The finally block resets it even if building an item throws.
        populating = true;
        try
        {
            itemsView.Items.Clear();
            // Containers are built directly rather than through a template. Their DataContext
            // carries the model back to the selection handler.
            foreach (var item in group ?? Enumerable.Empty<ItemModel>())
            {
                var content = new StackPanel { Spacing = 2 };
                if (item.ImageUri != null)
                    content.Children.Add(new Image { Source = new BitmapImage(item.ImageUri), Width = 160, Height = 90 });
                var name = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4 };
                name.Children.Add(new TextBlock { Text = item.Name ?? string.Empty });
                if (!string.IsNullOrWhiteSpace(item.CornerMark))
                    name.Children.Add(new TextBlock { Text = item.CornerMark, Opacity = 0.7 });
                if (item.PaymarkUri != null)
                    name.Children.Add(new Image { Source = new BitmapImage(item.PaymarkUri), Height = 14 });
                content.Children.Add(name);
                var container = new GridViewItem
                {
                    Content = content,
                    DataContext = item,
                    IsEnabled = !item.IsDisabled,
                };
                // The item's Description becomes the container's tooltip.
                ToolTipService.SetToolTip(container, item.Description);
                itemsView.Items.Add(container);
                // In Single selection mode each assignment replaces the previous one, so if
                // several items are marked, the last one stays selected.
                if (item.IsSelected)
                    itemsView.SelectedItem = container;
            }
        }
        finally
        {
            populating = false;
        }
    }

    private void OnItemsSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Changes made while populating are ignored. So are changes whose first added item is not
        // a container carrying an ItemModel, such as a change that adds no item.
        if (populating || e.AddedItems?.FirstOrDefault() is not GridViewItem { DataContext: ItemModel item })
            return;
        // The item's own Click takes priority, and SelectionChanged is not raised for it. The grid
        // selection still moves to that item.
        if (item.Click is not null)
            item.Click();
        else
            SelectionChanged?.Invoke(this, e);
    }

    /// <summary>
    /// 剧集分组。
    /// </summary>
    public class GroupModel : List<ItemModel>
    {
        /// <summary>
        /// 获取或设置分组名。
        /// </summary>
        public string Key { get; set; }
    }

    /// <summary>
    /// 剧集。
    /// </summary>
    public class ItemModel
    {
        /// <summary>
        /// 初始化剧集。
        /// </summary>
        public ItemModel()
        {
        }

        /// <summary>
        /// 初始化剧集。
        /// </summary>
        /// <param name="name">名称。</param>
        /// <param name="click">单击操作。</param>
        public ItemModel(string name, Action click)
        {
            Name = name;
            // Click has only a getter, so only this constructor can set it. Items made with the
            // parameterless constructor therefore always raise SelectionChanged instead.
            Click = click;
        }

        /// <summary>
        /// 获取或设置名称。
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置描述。
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 获取或设置图片地址。
        /// </summary>
        public Uri ImageUri { get; set; }

        /// <summary>
        /// 获取或设置付费角标地址。
        /// </summary>
        public Uri PaymarkUri { get; set; }

        /// <summary>
        /// 获取或设置角标文字。
        /// </summary>
        public string CornerMark { get; set; }

        /// <summary>
        /// 获取或设置播放链接。
        /// </summary>
        public string PlayUrl { get; set; }

        /// <summary>
        /// 获取或设置是否为当前剧集。
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 获取或设置是否不可选。
        /// </summary>
        public bool IsDisabled { get; set; }

        /// <summary>
        /// 获取单击操作。
        /// </summary>
        public Action Click { get; }
    }
}
