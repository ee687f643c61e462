/*
 * Fluent helpers that set or chain callbacks on an async value view model builder and return the
 * same builder for further calls.
 */
using System;
using System.Collections;
using System.Linq;
using velneNex.Umbrella.Web.Query.Cache;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	public static class AsyncValueViewModelBuilderExtensions
	{
		public static IAsyncValueViewModelBuilder IsEmptyFromNullResultOrEmptyEnumerable(this IAsyncValueViewModelBuilder builder)
		{
			// Any() stops after one element, so long sequences are not walked in full; an empty
			// string, being IEnumerable, also counts as empty.
			builder.EmptyPredicate = x => x == null || (x is IEnumerable enumerable && !enumerable.Cast<object>().Any());

			return builder;
		}

		public static TBuilder CacheOnlyMaxAge<TBuilder>(this TBuilder builder, TimeSpan? maxAge) where TBuilder : IAsyncValueViewModelBuilder
		{
			builder.CacheOnlyMaxAge = maxAge;

			return builder;
		}

		public static TBuilder OnRemoveAsObject<TBuilder>(this TBuilder builder, Action<object> onRemoveValue) where TBuilder : IAsyncValueViewModelBuilder
		{
			var previousOnRemoveValue = builder.OnRemoveValue;

			// Handlers accumulate: the earlier one runs first, then the new one, both with the
			// same removed value.
			if (previousOnRemoveValue == null)
			{
				builder.OnRemoveValue = onRemoveValue;
			}
			else
			{
				builder.OnRemoveValue = r =>
				{
					previousOnRemoveValue(r);
					onRemoveValue(r);
				};
			}

			return builder;
		}

		public static IAsyncValueViewModelBuilder DisposeValueOnRemoveAsObject(this IAsyncValueViewModelBuilder builder)
		{
			return builder.OnRemoveAsObject(r =>
			{
				switch (r)
				{
					// Order matters here: a disposable collection is disposed as a whole and its
					// items are left alone. Other sequences have each disposable item disposed,
					// and other values are ignored.
					case IDisposable d:
						d.Dispose();
						break;

					case IEnumerable e:
						e
							.OfType<IDisposable>()
							.ForEach(d => d.Dispose());
						break;
				}
			});
		}
	}
}
