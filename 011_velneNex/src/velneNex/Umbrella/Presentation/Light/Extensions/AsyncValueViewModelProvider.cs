/*
 * Holds process-wide defaults for async value view models, which the static constructor sets
 * through write-only setters, plus a static chain of provider transforms. Each instance keeps its
 * own default builder transform, a synchronized string-keyed cache of view models, and disposables
 * that Dispose releases.
 */
using System;
using System.Reactive.Disposables;
using Windows.UI.Core;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Diagnostics.Eventing;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	public class AsyncValueViewModelProvider : IViewModelExtension, IDisposable
	{
		static Func<AsyncValueViewModelProvider, AsyncValueViewModelProvider> _providerBuilder = provider => provider;
		static TimeSpan? DefaultAutoFetchValue;
		static TimeSpan? DefaultAutoRefreshValue;
		static TimeSpan? DefaultCacheOnlyMaxAgeValue;
		static bool DefaultStartFromCacheValue;
		static bool AllowUIThreadCreationValue;

		Func<IAsyncValueViewModelBuilder, IAsyncValueViewModelBuilder> _defaultBuilder;
		readonly Uno.Collections.SynchronizedDictionary<string, IAsyncValueViewModel> _cache;
		readonly CompositeDisposable _disposables;

		static AsyncValueViewModelProvider()
		{
			// These are the initial defaults, applied once per type; assigning the public setters
			// later replaces them.
			DefaultStartFromCache = true;
			DefaultAutoFetch = TimeSpan.FromMilliseconds(175);
			DefaultAutoRefresh = TimeSpan.FromSeconds(1);
			DefaultCacheOnlyMaxAge = TimeSpan.FromDays(7);
			AllowUIThreadCreation = true;
		}

		public static TimeSpan? DefaultAutoFetch
		{
			set { DefaultAutoFetchValue = value; }
		}

		public static TimeSpan? DefaultAutoRefresh
		{
			set { DefaultAutoRefreshValue = value; }
		}

		public static TimeSpan? DefaultCacheOnlyMaxAge
		{
			set { DefaultCacheOnlyMaxAgeValue = value; }
		}

		public static bool DefaultStartFromCache
		{
			set { DefaultStartFromCacheValue = value; }
		}

		public static bool AllowUIThreadCreation
		{
			set { AllowUIThreadCreationValue = value; }
		}

		public static void AppendBuilder(Func<AsyncValueViewModelProvider, AsyncValueViewModelProvider> build)
		{
			// Captures the current chain so the new step wraps it: after AppendBuilder(a) then
			// AppendBuilder(b), _providerBuilder(p) yields b(a(p)), and the first step of the
			// chain is the identity.
			var previousBuilder = _providerBuilder;

			_providerBuilder = provider => build(previousBuilder(provider));
		}

		public Func<IAsyncValueViewModelBuilder, IAsyncValueViewModelBuilder> DefaultBuilder
		{
			set { _defaultBuilder = value; }
		}

		public void Dispose()
		{
			// Releases the tracked disposables, then drops every cached view model entry.
			_disposables.Dispose();
			_cache.Clear();
		}
	}
}
