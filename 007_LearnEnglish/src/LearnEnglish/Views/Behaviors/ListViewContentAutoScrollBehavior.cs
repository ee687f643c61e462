/*
 * Keeps a ListView scrolled to its selected item, but holds back while the user scrolls by hand.
 * Setting SelectedItem selects the item and starts an animated scroll whose duration grows with
 * the number of items travelled, up to a maximum. A UserScrollControl kept for each ScrollViewer
 * records whether the current scrolling is programmatic or manual. Intermediate ViewChanged events
 * that an auto-scroll did not cause mark a user scroll, which blocks auto-scrolling until
 * ScrollTimeout seconds pass without further scroll events or until the user clicks an item.
 * ScrollPosition works separately and jumps to an absolute offset without animation.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Views.Extensions;
using velneNex.Umbrella.Views.Services;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using LearnEnglish.Views.Extensions;

namespace LearnEnglish.Views.Behaviors
{
    public class ListViewContentAutoScrollBehavior
    {
        /// <summary>
        /// Entries are keyed by the ListView's inner ScrollViewer, not by the ListView itself. The
        /// weak table lets each entry go away with its ScrollViewer instead of keeping the
        /// ScrollViewer alive.
        /// </summary>
        private static ConditionalWeakTable<FrameworkElement, UserScrollControl> _userScrollTimers = new ConditionalWeakTable<FrameworkElement, UserScrollControl>();

        #region ScrollPosition attached property

        public static readonly DependencyProperty ScrollPositionProperty = DependencyProperty.RegisterAttached(
            "ScrollPosition", typeof(double), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(0.0, OnScrollPositionChanged));

        public static double GetScrollPosition(DependencyObject obj)
        {
            return (double)obj.GetValue(ScrollPositionProperty);
        }

        public static void SetScrollPosition(DependencyObject obj, double value)
        {
            obj.SetValue(ScrollPositionProperty, value);
        }

        /// <summary>
        /// Negative values are clamped to 0, so -20 scrolls to the top. Animation is disabled for
        /// the jump, and nothing happens if the ListView has no ScrollViewer in its visual tree
        /// yet.
        /// </summary>
        static void OnScrollPositionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe(
                (ListView listView) =>
                {
                    var scrollviewer = listView.FindVisualChild<ScrollViewer>();
                    var newScrollPosition = Math.Max(0, (double)args.NewValue);

                    if (scrollviewer == null) return;

                    scrollviewer.ChangeView(null, newScrollPosition, null, true);
                });
        }

        #endregion ScrollPosition attached property

        #region ScrollTimeout attached property

        /// <summary>
        /// This is the number of seconds without scroll events after which a manual scroll stops
        /// blocking auto-scroll. It is read only when the ScrollViewer's UserScrollControl is first
        /// created, so later changes do not affect a list that has already auto-scrolled.
        /// </summary>
        public static readonly DependencyProperty ScrollTimeoutProperty = DependencyProperty.RegisterAttached(
           "ScrollTimeout", typeof(int), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(10, null));

        public static int GetScrollTimeout(DependencyObject obj)
        {
            return (int)obj.GetValue(ScrollTimeoutProperty);
        }

        public static void SetScrollTimeout(DependencyObject obj, int value)
        {
            obj.SetValue(ScrollTimeoutProperty, value);
        }

        #endregion ScrollTimeout attached property

        #region ScrollMargin attached property

        /// <summary>
        /// These pixels are subtracted from the selected item's offset, so the item lands that far
        /// below the top of the viewport.
        /// </summary>
        public static readonly DependencyProperty ScrollMarginProperty = DependencyProperty.RegisterAttached(
           "ScrollMargin", typeof(double), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(0.0, null));

        public static double GetScrollMargin(DependencyObject obj)
        {
            return (double)obj.GetValue(ScrollMarginProperty);
        }

        public static void SetScrollMargin(DependencyObject obj, double value)
        {
            obj.SetValue(ScrollMarginProperty, value);
        }

        #endregion ScrollMargin attached property

        #region ItemHeight attached property

        /// <summary>
        /// This is the fixed pixel height assumed for every item. Offsets are computed from it
        /// rather than from measured containers, so it must match the item template.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.RegisterAttached(
            "ItemHeight", typeof(int), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(60, null));

        public static int GetItemHeight(DependencyObject obj)
        {
            return (int)obj.GetValue(ItemHeightProperty);
        }

        public static void SetItemHeight(DependencyObject obj, int value)
        {
            obj.SetValue(ItemHeightProperty, value);
        }

        #endregion ItemHeight attached property

        #region ScrollDuration attached property

        /// <summary>
        /// This is the number of seconds of animation per item travelled.
        /// </summary>
        public static readonly DependencyProperty ScrollDurationProperty = DependencyProperty.RegisterAttached(
            "ScrollDuration", typeof(double), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(0.75, null));

        public static double GetScrollDuration(DependencyObject obj)
        {
            return (double)obj.GetValue(ScrollDurationProperty);
        }

        public static void SetScrollDuration(DependencyObject obj, double value)
        {
            obj.SetValue(ScrollDurationProperty, value);
        }

        #endregion ScrollDuration attached property

        #region MaxScrollDuration attached property

        /// <summary>
        /// This is the upper bound, in seconds, for any single animated scroll.
        /// </summary>
        public static readonly DependencyProperty MaxScrollDurationProperty = DependencyProperty.RegisterAttached(
            "MaxScrollDuration", typeof(double), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(2.0, null));

        public static double GetMaxScrollDuration(DependencyObject obj)
        {
            return (double)obj.GetValue(MaxScrollDurationProperty);
        }

        public static void SetMaxScrollDuration(DependencyObject obj, double value)
        {
            obj.SetValue(MaxScrollDurationProperty, value);
        }

        #endregion MaxScrollDuration attached property

        #region SelectedItem attached property - Force the container of listview's content to auto-scroll to the selected item

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.RegisterAttached(
            "SelectedItem", typeof(object), typeof(ListViewContentAutoScrollBehavior), new PropertyMetadata(null, OnSelectedItemChanged));

        public static object GetSelectedItem(DependencyObject obj)
        {
            return (object)obj.GetValue(SelectedItemProperty);
        }

        public static void SetSelectedItem(DependencyObject obj, object value)
        {
            obj.SetValue(SelectedItemProperty, value);
        }

        /// <summary>
        /// The selection is applied to the ListView even when no scroll follows. A null item stops
        /// right after that.
        /// </summary>
        private static void OnSelectedItemChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe(
                (ListView listView) =>
                {
                    var newSelectedItem = args.NewValue;
                    listView.SelectedItem = newSelectedItem;

                    if (newSelectedItem == null) return;

                    var scrollviewer = listView.FindVisualChild<ScrollViewer>();
                    if (scrollviewer == null) return;

                    // Removing each handler before adding it keeps exactly one subscription per
                    // control, even though this runs on every selection change.
                    listView.ItemClick -= ListViewOnItemClick;
                    listView.ItemClick += ListViewOnItemClick;

                    scrollviewer.ViewChanged -= OnScrollviewerOnViewChanged;
                    scrollviewer.ViewChanged += OnScrollviewerOnViewChanged;

                    UserScrollControl userScroll;

                    if (!_userScrollTimers.TryGetValue(scrollviewer, out userScroll))
                    {
                        userScroll = new UserScrollControl(GetScrollTimeout(listView));
                        _userScrollTimers.Add(scrollviewer, userScroll);
                    }

                    // While the user is scrolling, the selection still changes but the view does
                    // not move. IsAutoScroll is set before the scroll starts, so the ViewChanged
                    // events from the animation are not taken for user scrolling.
                    if (!userScroll.IsUserScroll)
                    {
                        userScroll.IsAutoScroll = true;
                        ScrollToSelectedItem(listView, scrollviewer);
                    }
                });
        }

        /// <summary>
        /// Clicking an item ends the user-scroll state at once, so the next SelectedItem change
        /// scrolls again without waiting for the timeout.
        /// </summary>
        private static void ListViewOnItemClick(object sender, ItemClickEventArgs itemClickEventArgs)
        {
            sender.Maybe((ListView listview) =>
            {
                var scrollviewer = listview.FindVisualChild<ScrollViewer>();
                UserScrollControl userScroll;

                if (_userScrollTimers.TryGetValue(scrollviewer, out userScroll))
                {
                    userScroll.IsUserScroll = false;
                }
            });
        }

        private static void OnScrollviewerOnViewChanged(object sender, ScrollViewerViewChangedEventArgs args)
        {
            sender.Maybe((ScrollViewer scrollviewer) =>
            {
                UserScrollControl userScroll;
                if (_userScrollTimers.TryGetValue(scrollviewer, out userScroll))
                {
                    // During an auto-scroll, intermediate events are ignored, and the final
                    // non-intermediate event ends the auto-scroll phase.
                    if (userScroll.IsAutoScroll)
                    {
                        if (!args.IsIntermediate) userScroll.IsAutoScroll = false;
                    }
                    else if (args.IsIntermediate)
                    {
                        // Any other intermediate event counts as user scrolling. While that lasts,
                        // each new event pushes a value that restarts the timeout window.
                        if (userScroll.IsUserScroll)
                        {
                            userScroll.UserScrollTimer.OnNext(System.Reactive.Unit.Default);
                        }
                        else
                        {
                            // On the first manual event, a Timeout is subscribed on the subject.
                            // If no value arrives within Timeout seconds, the Rx Timeout operator
                            // raises an error, and the error handler, observed on the UI thread,
                            // clears IsUserScroll so auto-scroll can resume.
                            userScroll.IsUserScroll = true;

                            userScroll.UserScrollTimer
                                .Timeout(TimeSpan.FromSeconds(userScroll.Timeout), Schedulers.Default)
                                .ObserveOn(UIThread.Current)
                                .SubscribeToElement(
                                    scrollviewer,
                                    _ => { },
                                    ex => { userScroll.IsUserScroll = false; },
                                    null, SubscribeToElementOptions.OnNextExceptionAreIgnored);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The item's index is looked up in ItemsSource, which must be an object[] for the cast to
        /// succeed. Example: index 5, ItemHeight 60 and ScrollMargin 30 give a finalOffset of 270.
        /// From an offset of 30, that is 4 items, and 4 × 0.75 = 3 s, which the cap reduces to a
        /// MaxScrollDuration of 2 s. The value named distance already holds seconds, not pixels.
        /// </summary>
        private static async void ScrollToSelectedItem(ListView listView, ScrollViewer scrollviewer)
        {
            var selectedItem = listView.SelectedItem;
            var selectedIndex = ((object[])listView.ItemsSource).IndexOf(selectedItem);

            var scrollMargin = GetScrollMargin(listView);
            var itemHeight = GetItemHeight(listView);
            var scrollDuration = GetScrollDuration(listView);
            var maxScrollDuration = GetMaxScrollDuration(listView);

            var finalOffset = selectedIndex * itemHeight - scrollMargin;
            var distance = (Math.Abs(finalOffset - scrollviewer.VerticalOffset) / itemHeight) * scrollDuration;

            scrollviewer.ScrollToVerticalOffsetWithAnimation(finalOffset, Math.Min(distance, maxScrollDuration));
        }

        /// <summary>
        /// Holds the scroll state for one ScrollViewer. It starts with IsAutoScroll true because it
        /// is created just before the first auto-scroll. The subject is created holding an initial
        /// Unit value, and user scroll events feed it to keep the timeout from firing.
        /// </summary>
        private class UserScrollControl
        {
            public ReplayOneSubject<Unit> UserScrollTimer { get; set; }

            public bool IsUserScroll { get; set; }

            public bool IsAutoScroll { get; set; }

            public int Timeout { get; set; }

            public UserScrollControl(int timeout)
            {
                UserScrollTimer = new ReplayOneSubject<Unit>(Schedulers.Default, Unit.Default);
                IsUserScroll = false;
                IsAutoScroll = true;
                Timeout = timeout;
            }
        }

        #endregion SelectedItem attached property - Force the container of listview's content to auto-scroll to the selected item
    }
}
