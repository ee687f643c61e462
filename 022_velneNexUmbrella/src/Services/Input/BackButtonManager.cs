/*
 * Entry point for back handling: it builds the provider list once, from a hardware provider when
 * the System trigger flag is set plus any external providers, and passes each registration to a
 * WindowHandler that decides which handler runs. Every registration uses window id 0, so all
 * handlers share one WindowHandler, created with the dispatcher of the first registration. Dispose
 * disposes every WindowHandler created so far.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Windows.UI.Core;

using velneNex.Umbrella.Extensions;

using Uno;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Services.Input
{
	public class BackButtonManager : IBackButtonManager, IDisposable
	{
		private readonly IBackButtonProvider[] _providers;

		public BackButtonManager(BackTriggers triggers = BackTriggers.All, params IBackButtonProvider[] externalProviders)
			: this(GetInternalTriggers(triggers), externalProviders)
		{
		}

		private static IBackButtonProvider[] GetInternalTriggers(BackTriggers triggers)
		{
			if (!triggers.HasFlag(BackTriggers.System))
			{
				return new IBackButtonProvider[] { };
			}

			return new IBackButtonProvider[] { new HardwareBackButtonProvider() };
		}

		private readonly ConcurrentDictionary<int, WindowHandler> _handlers = new ConcurrentDictionary<int, WindowHandler>();

		protected BackButtonManager(IBackButtonProvider[] internalProviders, IBackButtonProvider[] externalProviders)
		{
			_providers = internalProviders.Concat(externalProviders).Trim().ToArray();
		}

		/// <summary>
		/// The priority reaches Handler through its implicit int conversion, and registration runs
		/// on the given scheduler, which RegisterCore receives as s and uses if it creates the
		/// WindowHandler.
		/// </summary>
		public IDisposable RegisterHandler(BackButtonHandlerPriority priority, IObservable<bool> getAndObserveCanHandle, ActionAsync handle, IScheduler dispatcher)
		{
			var handler = new Handler(priority, getAndObserveCanHandle, handle);
			return dispatcher.Schedule(handler, (s, h) => RegisterCore(h, s));
		}

		private IDisposable RegisterCore(Handler handler, IScheduler dispatcher)
		{
			var windowId = 0;

			return _handlers
				.GetOrAdd(windowId, id => GetWindowHandler(id, dispatcher))
				.Add(handler);
		}

		public void Dispose()
			=> _handlers.Values.DisposeAll();

		private WindowHandler GetWindowHandler(
			int windowId,
			IScheduler dispatcher)
			=> new WindowHandler(dispatcher, _providers);
	}
}
