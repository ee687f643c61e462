using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Windows.UI.Xaml;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Views.Extensions;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Views
{
	public static class FrameworkElementExtensions
	{
		/// <summary>
		/// Default and ImmediateSubscribe share the value 0x01, and DispatcherOnly is 0, so
		/// HasFlag(DispatcherOnly) is always true and cannot be used to test for it.
		/// </summary>
		[Flags]
		public enum UiEventSubscriptionsOptions
		{
			/// <summary>
			/// Instantly subscribing, but dispatch the unsubscription on the UI thread.
			/// </summary>
			/// <remarks>
			/// Use this flag to keep Unsubscribe on the UI thread while not delaying a subscription until you 
			/// are on the UI thread.
			/// </remarks>
			Default = 0x01,
			/// <summary>
			/// Dispatch both the subscription and the unsubscription on the UI thread.
			/// </summary>
			DispatcherOnly = 0,

			/// <summary>
			/// Same as Default
			/// </summary>
			ImmediateSubscribe = 0x01,

			/// <summary>
			/// Same as Default
			/// </summary>
			Defaults = 0x01,

			/// <summary>
			/// Instantly Unsubscribing from the UI thread, but dispatch the subscription on the UI thread.
			/// </summary>
			ImmediateUnsubscribe = 0x02,
		}

		/// <summary>
		/// Creates an observable that emits a value from an event every time it is fired on the UI thread.
		/// </summary>
		/// <typeparam name="THandler">The delegate type representing the shape of the event.</typeparam>
		/// <typeparam name="TArgs">The arguments type for the event.</typeparam>
		/// <param name="addHandler">The action to execute to subscribe to an UI event (does not need to worry 
		/// on which thread it is executed).</param>
		/// <param name="removeHandler">The action to execute to unsubscribe to an UI event (does not need to 
		/// worry on which thread it is executed).</param>
		/// <param name="e">The source of the event.</param>
		/// <param name="options">The options of the subscription.</param>
		/// <returns></returns>
		/// <remarks>
		/// The default behavior is to instantly subscribing from the UI thread, or delays the subscription until the UI
		/// thread is available when from a non-UI thread, but keep the subscription on the thread dispatcher. 
		/// This guaranty that there is no missing subscription event (since Addind/Removal is delayed on the UI thread seamlessly).
		/// </remarks>
		public static IObservable<EventPattern<TArgs>> FromEventPattern<THandler, TArgs>(
			Action<THandler> addHandler,
			Action<THandler> removeHandler,
			object e,
			UiEventSubscriptionsOptions options
		)
		{
			var withImmediateSubscribe = options.HasFlag(UiEventSubscriptionsOptions.Default);
			var withImmediateUnsubscribe = options.HasFlag(UiEventSubscriptionsOptions.ImmediateUnsubscribe);

			if (withImmediateSubscribe && withImmediateUnsubscribe)
			{
				// With both flags set, adding and removing the handler both happen on the calling
				// thread.
				return Observable.FromEventPattern<THandler, TArgs>(addHandler, removeHandler, Scheduler.Immediate);
			}
			else
			{
				IScheduler dispatcher = CoreDispatcherScheduler.MainNormal;
				if (withImmediateSubscribe)
				{
					return Observable.FromEventPattern<THandler, TArgs>(
						addHandler,
						h => dispatcher.Schedule(() => removeHandler(h)),
						Scheduler.Immediate);
				}
				else if (withImmediateUnsubscribe)
				{
					return Observable.FromEventPattern<THandler, TArgs>(
						h => dispatcher.Schedule(() => addHandler(h)),
						removeHandler,
						Scheduler.Immediate);
				}
				else // None
				{
					// Passing the dispatcher to FromEventPattern makes both the add and the remove
					// run through it.
					return Observable.FromEventPattern<THandler, TArgs>(addHandler, removeHandler, dispatcher);
				}
			}
		}

		public static IObservable<EventPattern<RoutedEventArgs>> ObserveLoaded(
			this IFrameworkElement element,
			UiEventSubscriptionsOptions options = UiEventSubscriptionsOptions.Default
		)
		{
			return FromEventPattern<RoutedEventHandler, RoutedEventArgs>(
				h => element.Loaded += h,
				h => element.Loaded -= h,
				element,
				options);
		}

		public static IObservable<EventPattern<RoutedEventArgs>> ObserveUnloaded(
			this IFrameworkElement element,
			UiEventSubscriptionsOptions options = UiEventSubscriptionsOptions.Default
		)
		{
			return FromEventPattern<RoutedEventHandler, RoutedEventArgs>(
				h => element.Unloaded += h,
				h => element.Unloaded -= h,
				element,
				options);
		}

		public static IObservable<bool> ObserveIsLoaded(
			this IFrameworkElement element,
			bool? initialValue = null)
		{
			// Emits true on Loaded and false on Unloaded, with nothing until the first of these
			// events unless an initial value is given; repeated values are not filtered out.
			var isLoaded = Observable.Merge(
				element.ObserveLoaded().Select(_ => true),
				element.ObserveUnloaded().Select(_ => false)
			);

			if (initialValue.HasValue)
			{
				isLoaded = isLoaded.StartWith(Scheduler.Immediate, initialValue.Value);
			}

			return isLoaded;
		}
		private static UIElement FindVisualRoot(DependencyObject obj) => Windows.UI.Xaml.Window.Current.Content;
		private static bool IsLoaded(this IFrameworkElement element, IsLoadedEvaluationMode mode)
		{
			if (mode == IsLoadedEvaluationMode.AssumeLoaded)
			{
				return true;
			}
			else if (mode == IsLoadedEvaluationMode.AssumeUnloaded)
			{
				return false;
			}
			else if (mode == IsLoadedEvaluationMode.Detect)
			{
				var root = FindVisualRoot(element);
				// An element counts as loaded only if the current window's content is one of its
				// ancestors or the element itself; when there is no window content it is reported
				// as unloaded.
				var isLoaded = root != null && element.GetParentHierarchy().Any(parent => parent == root);
				if (element.Log().IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
				{
					var details = root == null
						? "unable to find the visual root of its window"
						: isLoaded
							? $"window root: {root.GetDebugIdentifier()}"
							: $"top parent: {element.GetParentHierarchy(false).LastOrDefault().GetDebugIdentifier()}, window root: {root.GetDebugIdentifier()}";
					element.Log().Debug($"IsLoaded detection result: {element.GetDebugIdentifier()} {(isLoaded ? "IS" : "is NOT")} loaded. ({details})");
				}
				return isLoaded;
			}
			else
			{
				// Thrown for any mode value outside the three handled cases, such as an undefined
				// value cast to the enum.
				throw new ArgumentOutOfRangeException(nameof(mode));
			}
		}

		/// <summary>
		/// Gets the observable value indicating if the element is currently loaded.
		/// </summary>
		/// <param name="element">The element to test</param>
		/// <param name="initialState">The initial state of the element, <see cref="IsLoadedEvaluationMode.AssumeLoaded" /> by default.</param>
		/// <param name="options">The options of the subscription</param>
		/// <returns>An observable of the value indicating if the element is currently loaded.</returns>
		/// <remarks>
		/// If an initial state is provided, it will be emitted synchronously on the thread in which the subscription is made.
		/// If no initial state is provided, the observable guarantees that the initial state will respect the 
		/// ObserveOn parameter to allow proper layout evaluation.
		/// </remarks>
		public static IObservable<bool> GetAndObserveIsLoaded(
			this IFrameworkElement element,
			IsLoadedEvaluationMode initialState = IsLoadedEvaluationMode.AssumeLoaded,
			UiEventSubscriptionsOptions options = UiEventSubscriptionsOptions.Default)
		{
			if (element == null) { throw new ArgumentNullException(nameof(element)); }

			// When the Default flag is missing, the whole chain, including the initial IsLoaded
			// check, is subscribed on the main dispatcher so that the visual tree is read on the
			// UI thread.
			IScheduler scheduler = options.HasFlag(UiEventSubscriptionsOptions.Default) ? Scheduler.Immediate : (IScheduler)CoreDispatcherScheduler.MainNormal;
			// Default is forced on for the inner event subscriptions, because the outer
			// SubscribeOn already puts the subscription on the dispatcher when that is needed.
			var subscriptionOptions = options.HasFlag(UiEventSubscriptionsOptions.Default) ? options : options | UiEventSubscriptionsOptions.Default;

			var isLoaded = Observable.Merge(
				element.ObserveLoaded(subscriptionOptions).Select(_ => true),
				element.ObserveUnloaded(subscriptionOptions).Select(_ => false),
				Scheduler.Immediate
			);

			var result = isLoaded
				.StartWith(() => IsLoaded(element, initialState), Scheduler.Immediate)
				.DistinctUntilChanged()
				.SubscribeOn(scheduler);

			if (element.Log().IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
			{
				result = result
					.LogDebug(element.Log(), element.GetDebugIdentifier());
			}

			return result;
		}
	}
}
