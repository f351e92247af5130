using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Trivial.UI;

namespace SYLEVO.UI;

public sealed partial class PosterFlipView : UserControl
{
    public static readonly DependencyProperty FlipViewStyleProperty = DependencyObjectProxy<PosterFlipView>.RegisterProperty<Style>(nameof(FlipViewStyle));

    public static readonly DependencyProperty PipsPagerStyleProperty = DependencyObjectProxy<PosterFlipView>.RegisterProperty<Style>(nameof(PipsPagerStyle));

    private readonly DispatcherTimer timer = new() { Interval = TimeSpan.FromSeconds(6) };
    /// <summary>
    /// Holds the requested play state apart from the timer, because hovering stops the timer
    /// without ending playback.
    /// </summary>
    private bool working;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="PosterFlipView" /> class.
    /// </summary>
    public PosterFlipView() => InitializeComponent();

    /// <summary>
    /// Occurs when the selected item in a style list container changes, or the selected item in a list view changes.
    /// </summary>
    public event SelectionChangedEventHandler SelectionChanged;

    /// <summary>
    /// Gets the collection used to generate the content of the control.
    /// </summary>
    public ItemCollection Items => this.ContentPanel.Items;

    /// <summary>
    /// Gets the currently selected item. Returns null if the selection is empty.
    /// </summary>
    public object SelectedItem => ContentPanel.SelectedItem;
        
    /// <summary>
    /// Gets or sets the style of flip view.
    /// </summary>
    public Style FlipViewStyle
    {
        get => (Style)GetValue(FlipViewStyleProperty);
        set => SetValue(FlipViewStyleProperty, value);
    }

    /// <summary>
    /// Gets or sets the style of pips pager.
    /// </summary>
    public Style PipsPagerStyle
    {
        get => (Style)GetValue(PipsPagerStyleProperty);
        set => SetValue(PipsPagerStyleProperty, value);
    }

    /// <summary>
    /// Gets or sets the delay between page turns. Default value is 6 seconds.
    /// </summary>
    public TimeSpan Interval
    {
        get => timer.Interval;
        set => timer.Interval = value;
    }

    /// <summary>
    /// Gets a value indicating whether the control works.
    /// </summary>
    public bool IsPlaying => working;

    /// <summary>
    /// Nexts page.
    /// </summary>
    public void NextPage()
    {
        // With no items there is no page to turn to.
        if (ContentPanel.Items.Count < 1)
            return;
        // Wraps from the last page to the first, e.g. with 3 items index 2 goes to 0.
        if (ContentPanel.SelectedIndex == ContentPanel.Items.Count - 1)
        {
            ContentPanel.SelectedIndex = 0;
            return;
        }

        try
        {
            ContentPanel.SelectedIndex++;
        }
        catch (ArgumentException)
        {
            ContentPanel.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Starts.
    /// </summary>
    public void Start()
    {
        working = true;
        // Ticks advance pages only once the panel has loaded and attached the tick handler.
        timer.Start();
    }

    /// <summary>
    /// Stops.
    /// </summary>
    public void Stop()
    {
        working = false;
        timer.Stop();
    }

    private void ContentPanel_Loaded(object sender, RoutedEventArgs e)
    {
        // Removing the handler before adding it keeps one subscription if the panel loads more
        // than once; a duplicate would advance two pages per tick.
        timer.Tick -= Timer_Tick;
        timer.Tick += Timer_Tick;
    }

    private void Timer_Tick(object sender, object e)
    {
        if (working)
            NextPage();
    }

    private void Grid_PointerEntered(object sender, PointerRoutedEventArgs e) => timer.Stop();

    /// <summary>
    /// Resumes only while playing, so a Stop() made during hover stays in effect.
    /// </summary>
    private void Grid_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (working)
            timer.Start();
    }

    /// <summary>
    /// Re-raised with this control as sender instead of the inner panel.
    /// </summary>
    private void ContentPanel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        => SelectionChanged?.Invoke(this, e);
}
