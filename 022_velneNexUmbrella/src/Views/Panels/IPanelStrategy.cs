/*
 * Pluggable layout for a strategy-based panel: Attach returns a disposable, and Measure and
 * Arrange compute sizes over the panel's children.
 */
using Android.Views;
using System;
using System.Collections.Generic;
using Windows.Foundation;

namespace velneNex.Umbrella.Views.Panels
{
	public interface IPanelStrategy
	{
		IDisposable Attach(StrategyBasedPanel panel);

		Size Measure(StrategyBasedPanel parent, IEnumerable<View> children, Size availableSize);

		// Note: there is no overlapping, constrained in MeasureOverride
		Size Arrange(StrategyBasedPanel parent, IEnumerable<View> children, Size finalSize);
	}
}
