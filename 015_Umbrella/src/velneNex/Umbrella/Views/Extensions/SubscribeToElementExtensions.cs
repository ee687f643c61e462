using System;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml;

namespace velneNex.Umbrella.Views.Extensions
{
	/// <summary>
	/// How a subscription made for an element behaves.
	/// </summary>
	[Flags]
	public enum SubscribeToElementOptions
	{
		None = 0,

		/// <summary>
		/// An exception thrown by the value callback is logged and the subscription goes on.
		/// </summary>
		OnNextExceptionAreIgnored = 1,

		/// <summary>
		/// The subscription ends when the element is unloaded.
		/// </summary>
		RemoveOnUnloaded = 2,
	}

	public static class SubscribeToElementExtensions
	{
		/// <summary>
		/// Subscribes to <paramref name="source"/> on behalf of <paramref name="element"/>: the
		/// callbacks run for the element, and errors (of the source, and of the value callback with
		/// <see cref="SubscribeToElementOptions.OnNextExceptionAreIgnored"/>) go to
		/// <paramref name="onError"/> or to the element's log when none is given.
		/// </summary>
		public static IDisposable SubscribeToElement<T>(
			this IObservable<T> source,
			FrameworkElement element,
			Action<T> onNext,
			Action<Exception> onError = null,
			Action onCompleted = null,
			SubscribeToElementOptions options = SubscribeToElementOptions.None)
		{
			void Fail(Exception error)
			{
				if (onError != null)
				{
					onError(error);
				}
				else
				{
					element.Log().Error("A subscription of the element failed.", error);
				}
			}

			void Next(T value)
			{
				if (!options.HasFlag(SubscribeToElementOptions.OnNextExceptionAreIgnored))
				{
					onNext(value);
					return;
				}
				try
				{
					onNext(value);
				}
				catch (Exception error)
				{
					element.Log().Error("A value callback of the element failed; it is ignored.", error);
				}
			}

			var subscription = source.Subscribe(Next, Fail, onCompleted ?? (() => { }));
			if (!options.HasFlag(SubscribeToElementOptions.RemoveOnUnloaded))
			{
				return subscription;
			}

			RoutedEventHandler onUnloaded = null;
			onUnloaded = (s, e) =>
			{
				element.Unloaded -= onUnloaded;
				subscription.Dispose();
			};
			element.Unloaded += onUnloaded;
			return System.Reactive.Disposables.Disposable.Create(() =>
			{
				element.Unloaded -= onUnloaded;
				subscription.Dispose();
			});
		}
	}
}
