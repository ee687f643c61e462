/*
 * Android panel whose layout is delegated to an IPanelStrategy held in the Strategy dependency
 * property. Setting the property attaches the new strategy, disposes the previous attachment and
 * requests a layout. Measure and arrange hand a snapshot of the children to the strategy,
 * returning zero size when there is no strategy, the width is zero, the panel is collapsed or it
 * has no children. MeasureChild, ArrangeChild and GetDesiredSize let strategies size and place
 * children through the panel's base layout methods.
 */
using System;
using System.Linq;
using global::Android.Runtime;
using global::Android.Views;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml.Media;

namespace velneNex.Umbrella.Views.Panels
{
    public class StrategyBasedPanel : Panel
    {
        public static readonly Size ZeroSize = new Size(0, 0);
        public static readonly Point ZeroPoint = new Point(0, 0);
        public static readonly Rect ZeroRect = new Rect(ZeroPoint, ZeroSize);

        public static readonly DependencyProperty StrategyProperty = DependencyProperty.Register(
            "Strategy", typeof(IPanelStrategy),
            typeof(StrategyBasedPanel),
            new PropertyMetadata(default(IPanelStrategy), StrategyChanged));

        /// <summary>
        /// Holds the current strategy's attachment; assigning a new one disposes the old, so only
        /// one strategy stays attached.
        /// </summary>
        private readonly System.Reactive.Disposables.SerialDisposable _attachment = new System.Reactive.Disposables.SerialDisposable();

        public IPanelStrategy Strategy
        {
            get => (IPanelStrategy)GetValue(StrategyProperty);
            set => SetValue(StrategyProperty, value);
        }

        public StrategyBasedPanel()
        {
            this.PartialInitialize();
        }

        private void PartialInitialize()
        {
        }

        private static void StrategyChanged(object snd, DependencyPropertyChangedEventArgs evt)
        {
            if (snd is StrategyBasedPanel panel)
            {
                panel.AttachNewStrategy(evt.NewValue as IPanelStrategy);
            }
        }

        private void AttachNewStrategy(IPanelStrategy strategy)
        {
            // With a null strategy, null is still assigned below, which disposes the old
            // attachment.
            IDisposable attachment = null;
            if (strategy != null)
            {
                attachment = strategy.Attach(this);
            }

            _attachment.Disposable = attachment;
            // Layout is requested after attaching, so the new strategy measures the children.
            InvalidateMeasure();
        }

        /// <summary>
        /// Change callback shaped like StrategyChanged, for properties whose change should trigger
        /// a new measure.
        /// </summary>
        protected static void LayoutChanged(object snd, DependencyPropertyChangedEventArgs evt)
        {
            if (snd is StrategyBasedPanel panel)
            {
                panel.InvalidateMeasure();
            }
        }

        private Size GenericMeasureOverride(Size availableSize)
        {
            // A width within double.Epsilon of 0 counts as zero; a zero height does not
            // short-circuit.
            if (Strategy == null || Math.Abs(availableSize.Width - 0) < double.Epsilon || this.Visibility == Visibility.Collapsed || this.Children.Count == 0)
            {
                return ZeroSize;
            }

            // ToArray gives the strategy a fixed list to enumerate, even though it may walk it
            // more than once.
            var children = Children.ToArray();
            return Strategy.Measure(this, children, availableSize);
        }


        private Size GenericArrangeOverride(Size finalSize)
        {
            if (Strategy == null || Math.Abs(finalSize.Width - 0) < double.Epsilon || this.Visibility == Visibility.Collapsed || this.Children.Count == 0)
            {
                return ZeroSize;
            }

            var children = Children.ToArray();
            return Strategy.Arrange(this, children, finalSize);
        }

        /// <summary>
        /// Declared with new, so it replaces the base method only when called through a
        /// StrategyBasedPanel reference; it logs and asks Android for a layout pass.
        /// </summary>
        public new void InvalidateMeasure()
        {
            this.Log().Debug($"InvalidateMeasure");
            this.RequestLayout();
        }
        public void MeasureChild(View element, Size availableSize)
        {
            base.MeasureElement(element, availableSize);
        }

        public void ArrangeChild(View element, Rect availableSize)
        {
            base.ArrangeElement(element, availableSize);
        }

        public Size GetDesiredSize(View element)
        {
            return base.GetElementDesiredSize(element);
        }

        protected override Size MeasureOverride(Size availableSize)
            => GenericMeasureOverride(availableSize);

        protected override Size ArrangeOverride(Size finalSize)
            => GenericArrangeOverride(finalSize);

        /// <summary>
        /// Constructor used by the Xamarin.Android runtime to wrap an existing Java object from a
        /// JNI handle.
        /// </summary>
        public StrategyBasedPanel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
