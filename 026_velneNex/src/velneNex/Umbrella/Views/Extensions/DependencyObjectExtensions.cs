using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Uno.Extensions;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Views.Services;

namespace velneNex.Umbrella.Views.Extensions
{
	public static class DependencyObjectExtensions
	{
		/// <summary>
		/// The view is not used; every view maps to the same main dispatcher scheduler.
		/// </summary>
		public static IScheduler GetDispatcherScheduler(this Android.Views.View obj) => CoreDispatcherScheduler.MainNormal;

		public static IObservable<DependencyPropertyChanged<TValue>> ObservePropertyChanged<TValue>(this DependencyObject instance, DependencyProperty property)
		{
			// Each subscription registers its own callback, and disposing the subscription
			// unregisters it. No value is emitted until the property changes.
			return Observable.Create<DependencyPropertyChanged<TValue>>(observer =>
			{
				return instance.RegisterDisposablePropertyChangedCallback(property, (sender, args) =>
				{
					// The casts throw InvalidCastException when TValue does not match the
					// property's stored type, and a null stored value also throws when TValue is a
					// non-nullable value type.
					observer.OnNext(new DependencyPropertyChanged<TValue>
					{
						OldValue = (TValue)args.OldValue,
						NewValue = (TValue)args.NewValue,
						Sender = sender
					});
				});
			});
		}

		public static TValue GetValue<TValue>(this DependencyObject obj, DependencyProperty property)
		{
			return (TValue)obj.GetValue(property);
		}

		/// <summary>
		/// Gets a value which when use will create a binding on the specified dependency property.
		/// </summary>
		/// <typeparam name="TValue">The value associated with the dependency property.</typeparam>
		/// <param name="obj">The object containing the dependency property.</param>
		/// <param name="property">The dependency property to observe.</param>
		/// <param name="scheduler">The scheduler on which to read the value of the property. The default is the property's dispatcher scheduler.</param>
		/// <returns>An observable which which notify of changes in the property value.</returns>
		public static IObservable<TValue> GetAndObserveValue<TValue>(this DependencyObject obj, DependencyProperty property, IScheduler scheduler = null)
		{
			// The current value is read on the given scheduler before any change notification is
			// forwarded, so subscribers always get a starting value and then every later change.
			return obj.ObservePropertyChanged<TValue>(property)
				.Select(args => args.NewValue)
				.StartWith(() => obj.GetValue<TValue>(property), scheduler ?? obj.GetScheduler());
		}

		/// <summary>
		/// Gets all of an element's parents, starting with itself.
		/// </summary>
		/// <param name="element">The element for which to find its parents</param>
		/// <param name="includeCurrent">Include the current elment in the returned enumerable. True by default.</param>
		/// <returns></returns>
		public static IEnumerable<DependencyObject> GetParentHierarchy(
			this DependencyObject element, bool includeCurrent = true)
		{
			if (includeCurrent)
			{
				yield return element;
			}

			// The first step up uses the logical Parent when one is available and falls back to
			// the visual parent; every step after that uses the visual parent only.
			var parent = (element as IFrameworkElement)?.Parent
				?? VisualTreeHelper.GetParent(element);
			while (parent != null)
			{
				yield return parent;
				parent = VisualTreeHelper.GetParent(parent);
			}
		}

		public static T FindFirstParent<T>(this DependencyObject element, bool includeCurrent = true)
			where T : class, DependencyObject =>
			element
				.GetParentHierarchy(includeCurrent)
				.OfType<T>()
				.FirstOrDefault()
				;

		public static T FindFirstChild<T>(this DependencyObject element, int? childLevelLimit = null, bool includeCurrent = true)
			where T : class, DependencyObject =>
				element.FindFirstChild<T>(_ => true, childLevelLimit, includeCurrent);

		public static T FindFirstChild<T>(
			this DependencyObject element, Func<T, bool> selector, int? childLevelLimit = null, bool includeCurrent = true)
			where T : class, DependencyObject =>
				InnerFindFirstChild(
					new[] { element }.Trim(),
					selector, childLevelLimit, includeCurrent);

		private static T InnerFindFirstChild<T>(
			IEnumerable<DependencyObject> elements, Func<T, bool> selector, int? childLevelLimit, bool includeCurrentLevel)
			where T : class, DependencyObject
		{
			// A limit of zero or less stops the search; with no limit set the comparison is false,
			// so the whole tree is searched. A limit of 1 with includeCurrent checks only the
			// element itself.
			if (elements.None() || childLevelLimit <= 0)
			{
				return null;
			}
			// The search is breadth-first: all elements at one depth are tested before any of
			// their children, so the match nearest to the start element wins.
			if (includeCurrentLevel)
			{
				var current = elements.OfType<T>().FirstOrDefault(selector);
				return current ??
					InnerFindFirstChild(
						elements.SelectMany(GetChildren),
						selector, childLevelLimit - 1, true);
			}
			return InnerFindFirstChild(
				elements.SelectMany(GetChildren),
				selector, childLevelLimit - 1, true);
		}

		public static IEnumerable<DependencyObject> GetChildren(this DependencyObject obj)
		{
			var count = VisualTreeHelper.GetChildrenCount(obj);
			for (int i = 0; i < count; i++)
			{
				yield return VisualTreeHelper.GetChild(obj, i);
			}
		}

		public static string GetDebugIdentifier(this DependencyObject element)
		{
			if (element == null) return "--NULL--";
			// The hash code is formatted as eight hex digits, for example Grid_0012AB34. It is not
			// unique, so it is only meant for logs.
			return $"{element.GetType().Name}_{element.GetHashCode():X8}";
		}

		public static IScheduler GetScheduler(this DependencyObject obj)
		{
			return CoreDispatcherScheduler.MainNormal;
		}
	}
}
