/*
 * Combines the resource lookups of several libraries into one lookup. The static constructor calls
 * Initialize, which sets up each library's resources and adds that library's FindResource to a
 * list in a fixed order. FindResource then asks each resolver in that order and returns the first
 * non-null result, or null if none has the name.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using Windows.UI.Xaml;
using Uno;

namespace Umbrella.AsyncValue.UWP
{
	public sealed class GlobalStaticResources
	{
		/// <summary>
		/// The flag is set before any library is initialized, so a repeated or re-entrant call
		/// returns early and does not add the resolvers a second time.
		/// </summary>
		static bool _initialized;
		/// <summary>
		/// List order is lookup priority: if two libraries both hold a name, the resolver added
		/// earlier answers.
		/// </summary>
		static System.Collections.Generic.List<System.Func<string, object>> _resolvers = new System.Collections.Generic.List<System.Func<string, object>>();

		static GlobalStaticResources()
		{
			Initialize();
		}

		public static void Initialize()
		{
			if (_initialized)
			{
				return;
			}
			_initialized = true;

			Uno.UI.GlobalStaticResources.Initialize();
			AddResolver(Uno.UI.GlobalStaticResources.FindResource);
			
			Uno.UI.Toolkit.GlobalStaticResources.Initialize();
			AddResolver(Uno.UI.Toolkit.GlobalStaticResources.FindResource);
			
			Umbrella.Feeds.AsyncValue.GlobalStaticResources.Initialize();
			AddResolver(Umbrella.Feeds.AsyncValue.GlobalStaticResources.FindResource);
			
			Umbrella.Presentation.UWP.GlobalStaticResources.Initialize();
			AddResolver(Umbrella.Presentation.UWP.GlobalStaticResources.FindResource);
			
			Umbrella.AsyncValue.Presentation.GlobalStaticResources.Initialize();
			AddResolver(Umbrella.AsyncValue.Presentation.GlobalStaticResources.FindResource);
			
			Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.Initialize();
			AddResolver(Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.FindResource);
			
			Umbrella.ViewExtensions.GlobalStaticResources.Initialize();
			AddResolver(Umbrella.ViewExtensions.GlobalStaticResources.FindResource);
			
			Umbrella.Reactive.UWP.GlobalStaticResources.Initialize();
			AddResolver(Umbrella.Reactive.UWP.GlobalStaticResources.FindResource);
			
		}

		public static object FindResource(string name)
		{
			// For example, a name held by both the Uno.UI and Umbrella.ViewExtensions resolvers
			// returns the Uno.UI value, because that resolver was added first.
			foreach (var resolver in _resolvers)
			{
				var service = resolver(name);
				if (service != null)
				{
					return service;
				}
			}
			return default;
		}

		private static void AddResolver(Func<string, object> resolver)
		{
			_resolvers.Add(resolver);
		}
	}
}
