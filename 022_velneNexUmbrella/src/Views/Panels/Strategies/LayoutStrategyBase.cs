/*
 * Base for panel layout strategies: subclasses supply Measure and Arrange, which
 * StrategyBasedPanel calls with its Android child views. Attach records the owning panel until the
 * returned disposable is disposed.
 */
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using System.Reactive.Disposables;
using System;
using Windows.Foundation;
using Windows.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.UI.DataBinding;
using Android.Runtime;
using Android.Views;

namespace velneNex.Umbrella.Views.Panels.Strategies
{
    [Bindable]
    public abstract partial class LayoutStrategyBase : DependencyObject, IPanelStrategy
    {
        private StrategyBasedPanel _associatedPanel;

        public static readonly Size ZeroSize = new Size(0, 0);
        public static readonly Rect ZeroRect = new Rect(0, 0, 0, 0);

        private StrategyBasedPanel AssociatedPanel { set => _associatedPanel = value; }

        public  IDisposable Attach(StrategyBasedPanel panel)
        {
            AssociatedPanel = panel;
            // StrategyBasedPanel disposes this when another strategy replaces this one, clearing
            // the stored panel.
            return Disposable.Create(() =>
            {
                AssociatedPanel = null;
            });
        }

        public string StateCondition { get; set; }

        /// <summary>
        /// Always the main dispatcher, whichever panel is attached.
        /// </summary>
        public CoreDispatcher Dispatcher => CoreDispatcher.Main;

        public abstract Size Measure(StrategyBasedPanel parent, System.Collections.Generic.IEnumerable<View> children, Size availableSize);

        public abstract Size Arrange(StrategyBasedPanel parent, System.Collections.Generic.IEnumerable<View> children, Size finalSize);
    }
}
