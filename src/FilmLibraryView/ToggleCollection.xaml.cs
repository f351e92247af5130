/*
 * Builds a filter bar of single-choice rows, one per GroupModel, each drawn as a caption plus a
 * horizontally scrolling strip of toggle buttons. SelectionData holds one entry per added row,
 * recording the item currently chosen in that row. ToQuery turns those choices into key/value
 * pairs. Button handlers keep at most one checked button per row, fall back to the row's first
 * button when one is unchecked, and report user changes through OnToggleClick. GetAllToggleButtons
 * relies on the exact visual layout that Add builds, so the two must change together. Clear resets
 * both the visuals and SelectionData, which Add otherwise only appends to.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using static Microsoft.UI.Xaml.Controls.Primitives.ToggleButton;
using Windows.Foundation;
using Trivial.UI;
using Trivial.Collection;
using Trivial.Reflection;
using Trivial.Data;
using Trivial.Net;

// https://go.microsoft.com/fwlink/?LinkId=234236 上介绍了“用户控件”项模板

namespace SYLEVO.UI
{
    /// <summary>
    /// 创建切换集合。
    /// </summary>
    public sealed partial class ToggleCollection : UserControl
    {
        /// <summary>
        /// 项目模型。
        /// </summary>
        public class ItemModel : ObservableProperties
        {
            /// <summary>
            /// 获取或设置唯一键。
            /// </summary>
            public string Id { get => GetCurrentProperty<string>(); set => SetCurrentProperty(value); }

            /// <summary>
            /// 获取或设置名称。
            /// </summary>
            public string Name { get => GetCurrentProperty<string>(); set => SetCurrentProperty(value); }

            /// <summary>
            /// 获取或设置标签。
            /// </summary>
            public object Tag { get; set; }
        }

        /// <summary>
        /// 分组模型。
        /// </summary>
        public class GroupModel : List<ItemModel>, IGrouping<string, ItemModel>
        {
            /// <summary>
            /// 获取或设置唯一键。
            /// </summary>
            public string Key { get; set; }

            /// <summary>
            /// 获取或设置名称。
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 获取或设置标签。
            /// </summary>
            public object Tag { get; set; }
        }

        /// <summary>
        /// 选择信息。
        /// </summary>
        public class SelectionInfo
        {
            /// <summary>
            /// 隐式转换。
            /// </summary>
            /// <param name="value">分组。</param>
            public static implicit operator SelectionInfo(GroupModel value)
            {
                // Wraps a group with no item selected yet; Add fills Item in afterwards.
                return new SelectionInfo
                {
                    Group = value
                };
            }

            /// <summary>
            /// 获取分组。
            /// </summary>
            public GroupModel Group { get; private set; }

            /// <summary>
            /// 获取或设置选择的项目。
            /// </summary>
            public ItemModel Item { get; set; }
        }

        /// <summary>
        /// 获取选择数据。
        /// </summary>
        public IList<SelectionInfo> SelectionData { get; } = new List<SelectionInfo>();

        /// <summary>
        /// 初始化创建切换集合。
        /// </summary>
        public ToggleCollection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取或设置切换时执行的行为。
        /// </summary>
        public Action<ToggleButton, ItemModel, bool, ItemModel, GroupModel> OnToggleClick { get; set; }

        /// <summary>
        /// 清除全部。
        /// </summary>
        public void Clear()
        {
            // Visual rows and selection entries are cleared together, so ToQuery never reports
            // rows that are no longer shown.
            RootElement.Children.Clear();
            SelectionData.Clear();
        }

        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="row">行。</param>
        /// <returns>面板。</returns>
        public Grid Add(GroupModel row)
        {
            // Each row is a Grid whose child 0 is the caption and child 1 a ScrollViewer holding
            // the button StackPanel; GetAllToggleButtons finds buttons at exactly that position.
            var grid = new Grid();
            grid.Children.Add(new TextBlock
            {
                Style = VisualUtilities.TryGetResource<Style>("ToggleCollectionCaption"),
                Text = row.Name,
                DataContext = row
            });

            var sp = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                DataContext = row,
                Style = VisualUtilities.TryGetResource<Style>("ToggleCollectionStackPanel")
            };
            var i = 0;
            // The implicit conversion creates the row's selection entry, which the button handlers
            // below keep updated.
            SelectionInfo sel = row;
            SelectionData.Add(sel);

            // Shared by all buttons of this row only. It marks changes made by the handlers
            // themselves, so the change events they trigger are ignored instead of recursing or
            // reporting a click.
            var isProgramming = false;
            foreach (var item in row)
            {
                var button = new ToggleButton
                {
                    Style = VisualUtilities.TryGetResource<Style>("ToggleCollectionButton")
                };
                button.Content = item.Name;
                button.DataContext = item;
                // The first button starts checked and selected. Its handlers are attached
                // afterwards, so this initial state raises no callback. A row with no items keeps
                // a null selection and ToQuery skips it.
                if (i == 0)
                {
                    button.IsChecked = true;
                    sel.Item = item;
                }
                i++;
                // A user check unchecks the row's other checked buttons, records this item and
                // reports the click.
                button.Checked += (sender, e) =>
                {
                    if (isProgramming)
                        return;
                    foreach (var m in sp.Children)
                    {
                        if (m is ToggleButton toggle &&
                            toggle != button &&
                            toggle.IsChecked == true)
                        {
                            try
                            {
                                // The flag makes the sibling's Unchecked handler return at once,
                                // so it neither resets the row to its first button nor reports a
                                // second click.
                                isProgramming = true;
                                toggle.IsChecked = false;
                            }
                            finally
                            {
                                isProgramming = false;
                            }
                        }
                    }
                    sel.Item = item;
                    if (isProgramming)
                        return;
                    OnToggleButtonClick(button, item, button.IsChecked == true, item, row);
                };
                // A user uncheck does not leave the row empty: selection returns to the row's
                // first button.
                button.Unchecked += (sender, e) =>
                {
                    if (isProgramming)
                        return;
                    foreach (var m in sp.Children)
                    {
                        if (m is ToggleButton toggle && toggle != button && toggle.IsChecked == true)
                        {
                            toggle.IsChecked = false;
                        }
                    }
                    // The first button is re-checked with the flag set, so its own Checked handler
                    // stays silent.
                    var current = sp.Children.FirstOrDefault() as ToggleButton;
                    ItemModel selectedItem;
                    if (current?.DataContext is ItemModel temp)
                    {
                        try
                        {
                            isProgramming = true;
                            if (current.IsChecked != true)
                                current.IsChecked = true;
                        }
                        finally
                        {
                            isProgramming = false;
                        }
                        selectedItem = temp;
                    }
                    else
                    {
                        selectedItem = null;
                    }
                    sel.Item = selectedItem;
                    // No click is reported when the unchecked button was the first one. Unchecking
                    // it just re-checks it, so it cannot be deselected.
                    if (isProgramming || selectedItem == item)
                        return;
                    OnToggleButtonClick(button, item, button.IsChecked == true, selectedItem, row);
                };
                sp.Children.Add(button);
            }

            // Only horizontal scrolling is enabled, so a long row of tags scrolls sideways instead
            // of wrapping.
            grid.Children.Add(new ScrollViewer
            {
                HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden,
                HorizontalScrollMode = ScrollMode.Auto,
                VerticalScrollBarVisibility = ScrollBarVisibility.Disabled,
                VerticalScrollMode = ScrollMode.Disabled,
                Style = VisualUtilities.TryGetResource<Style>("ToggleCollectionScrollViewer"),
                Content = sp
            });
            RootElement.Children.Add(grid);
            return grid;
        }

        /// <summary>
        /// 获取全部切换按钮。
        /// </summary>
        /// <returns>切换按钮。</returns>
        public IEnumerable<ToggleButton> GetAllToggleButtons()
        {
            foreach(var item in RootElement.Children)
            {
                // Children that do not match the Grid, ScrollViewer and StackPanel shape built by
                // Add are skipped rather than failing.
                if (item is not Grid grid || grid.Children.Count < 2)
                    continue;
                var svc = grid.Children[1] as ScrollViewer;
                if (svc == null)
                    continue;
                var sp = svc.Content as StackPanel;
                if (sp == null)
                    continue;
                foreach (var button in sp.Children)
                {
                    if (button is not ToggleButton bu)
                        continue;
                    yield return bu;
                }
            }
        }

        /// <summary>
        /// 转化为查询字符串。
        /// </summary>
        /// <returns>查询字符串。</returns>
        public QueryData ToQuery()
        {
            // Emits one pair per row that has both a non-blank key and a selected id. If "genre"
            // has "action" selected and "year" has a null id, only genre=action is produced.
            var data = new QueryData();
            foreach (var item in SelectionData) {
                if (string.IsNullOrWhiteSpace(item?.Group?.Key))
                    continue;
                if (string.IsNullOrEmpty(item.Item?.Id))
                    continue;
                data.Add(item.Group.Key, item.Item.Id);
            }
            return data;
        }

        private void OnToggleButtonClick(ToggleButton button, ItemModel model,
            bool selected, ItemModel select, GroupModel group)
        {
            // Does nothing when no handler is assigned.
            OnToggleClick?.Invoke(button, model, selected, select, group);
        }
    }
}
