/*
 * Attached properties that, once AttachNearestAVP is set to true on a ProgressRing, wait for the
 * ring's first Loaded event and then bind its IsActive to the DataState of the nearest ancestor
 * AsyncValuePresenter. The ring is active only while that DataState equals the ring's own
 * ActiveState value, which defaults to None.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Views;
using velneNex.Umbrella.Views.Converters;
using velneNex.Umbrella.Views.Extensions;
using Uno.Extensions;
using Uno.Logging;
using Umbrella.View.Controls;

namespace Umbrella.View.Extensions
{
	public sealed class ActiveProgressRingBehavior
	{
		public static readonly DependencyProperty AttachNearestAVPProperty = DependencyProperty.RegisterAttached(
			"AttachNearestAVP",
			typeof(bool),
			typeof(ActiveProgressRingBehavior),
			new PropertyMetadata(default(bool), HandleAttachNearestAVPChanged));

		public static void SetAttachNearestAVP(ProgressRing obj, bool value) => obj.SetValue(AttachNearestAVPProperty, value);

		public static readonly DependencyProperty ActiveStateProperty = DependencyProperty.RegisterAttached(
			"ActiveState",
			typeof(AsyncValueDataState),
			typeof(ActiveProgressRingBehavior),
			new PropertyMetadata(AsyncValueDataState.None));

		public static AsyncValueDataState GetActiveState(ProgressRing obj) => (AsyncValueDataState) obj.GetValue(ActiveStateProperty);

		private static void HandleAttachNearestAVPChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Setting the property to false does nothing, so an existing binding stays in place.
			if (e.NewValue != null && (bool) e.NewValue)
			{
				var ring = d as ProgressRing;

				// Waiting for Loaded puts the ring in the visual tree before the ancestor search
				// runs, and Take(1) means the binding is made once.
				ring.ObserveLoaded(FrameworkElementExtensions.UiEventSubscriptionsOptions.Defaults)
					.Take(1)
					.SubscribeToElement(ring, _ =>
					{
						BindIsActiveToState(ring);
					}, ex =>
					{
						ring.Log().Error("Active Progress Ring error", ex);
					});
			}
		}

		private static void BindIsActiveToState(ProgressRing ring)
		{
			ring.SetBinding(ProgressRing.IsActiveProperty, new Binding
			{
				Source = ring.FindFirstParent<AsyncValuePresenter>(),
				Path = new PropertyPath("DataState"),
				Converter = new CustomConverter<AsyncValueDataState, bool>(v => v == GetActiveState(ring)),
				Mode = BindingMode.OneWay
			});
		}
	}
}
