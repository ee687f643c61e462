/*
 * Wraps a ScrollViewer found in its own template and keeps IsEnded in step with that viewer's
 * vertical position. Once the template is applied, it looks up the inner viewer and subscribes to
 * its ViewChanged events. It recomputes IsEnded on each view change, when the template is applied,
 * and whenever Content is replaced. IsEnded is true at the very top or within 100 units of the
 * bottom.
 */
using System;
using System.Reactive.Linq;
using velneNex.Umbrella.Views.Extensions;
using Umbrella.Views.Extensions;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Controls
{
    [TemplatePart(Name = "PART_ScrollViewer", Type = typeof(ScrollViewer))]
    public class ScrollViewerEx : Control
    {
        /// <summary>
        /// Must match the name of the ScrollViewer in the control template, or the lookup yields
        /// null.
        /// </summary>
        private const string ScrollViewerName = "PART_ScrollViewer";
        /// <summary>
        /// Stays null until OnApplyTemplate runs, and also when the template has no matching
        /// ScrollViewer; UpdateStatus checks for that.
        /// </summary>
        private ScrollViewer _scrollViewer;

        public ScrollViewerEx()
        {
            // Lets the default style keyed by this type supply the template that holds
            // PART_ScrollViewer.
            DefaultStyleKey = typeof(ScrollViewerEx);
        }

        public static readonly DependencyProperty IsEndedProperty =
            DependencyProperty.Register("IsEnded", typeof(bool), typeof(ScrollViewerEx), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether the scroll has ended.
        /// </summary>
        public bool IsEnded
        {
            get { return (bool)GetValue(IsEndedProperty); }
            set { SetValue(IsEndedProperty, value); }
        }


        /// <summary>
        /// Data template used to display the content of the control.
        /// </summary>
        public DataTemplate Content
        {
            get { return (DataTemplate)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Content is a DataTemplate, not an object, and replacing it re-evaluates IsEnded through
        /// OnContentChanged.
        /// </summary>
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(
                "Content",
                typeof(DataTemplate),
                typeof(ScrollViewerEx),
                new PropertyMetadata(
                    null,
                    OnContentChanged
                )
            );

        private static void OnContentChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe<ScrollViewerEx>(scroll =>
            {
                scroll.UpdateStatus();
            });
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The as cast leaves the field null if the part is missing or is not a ScrollViewer.
            _scrollViewer = GetTemplateChild(ScrollViewerName) as ScrollViewer;

            RegisterEventHandlers();
            // Sets the initial IsEnded, since no ViewChanged event may fire before the user
            // scrolls.
            UpdateStatus();
        }

        private void RegisterEventHandlers()
        {
            // Events are batched on the viewer's dispatcher scheduler, and the subscription is
            // removed on Unloaded. Subscription errors are logged rather than thrown.
            Observable.FromEventPattern<EventHandler<ScrollViewerViewChangedEventArgs>, ScrollViewerViewChangedEventArgs>(
                    h => _scrollViewer.ViewChanged += h,
                    h => _scrollViewer.ViewChanged -= h,
                    _scrollViewer.GetDispatcherBatchedScheduler())
                .SubscribeToElement(
                    _scrollViewer,
                    input => OnViewChanged(input.Sender, input.EventArgs),
                    ex => this.Log().ErrorIfEnabled(() => "Cannot subscribe to _scrollViewer.ViewChanged event", ex),
                    options: SubscribeToElementOptions.None | SubscribeToElementOptions.RemoveOnUnloaded);

        }

        private void OnViewChanged(object sender, ScrollViewerViewChangedEventArgs args)
        {
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            if (_scrollViewer != null)
            {
                // For example, with ScrollableHeight 500, an offset of 450 gives true (450 > 400),
                // 200 gives false, and 0 gives true; content shorter than the viewport has
                // ScrollableHeight 0 and offset 0, so it gives true.
                IsEnded = _scrollViewer.VerticalOffset == 0 || _scrollViewer.VerticalOffset > _scrollViewer.ScrollableHeight - 100;
            }
        }
    }
}
