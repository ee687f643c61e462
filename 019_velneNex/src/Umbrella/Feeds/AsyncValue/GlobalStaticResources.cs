/*
 * Combines resource lookups from several libraries into one static lookup. Initialization
 * registers each library's FindResource in a fixed order, and FindResource asks them in that same
 * order, returning the first non-null result.
 */
using System;
using System.Collections.Generic;

namespace Umbrella.Feeds.AsyncValue
{
	public sealed class GlobalStaticResources
	{
		private static bool _initialized = false;

		// This is a list of resource resolvers. They can be added from any assembly and
		// are iterated through when a binding is trying to resolve a StaticResource.
		static List<Func<string, object>> _resolvers = new List<Func<string, object>>();

		/// <summary>
		/// Runs Initialize before any static member is used, so the first FindResource call already
		/// sees the registered resolvers.
		/// </summary>
		static GlobalStaticResources()
		{
			Initialize();
		}

		public static void Initialize()
		{
			// The flag stops repeated calls, including the one from the static constructor, from
			// registering resolvers twice.
			if (!_initialized)
			{
				// The flag is set before the nested Initialize calls, so a reentrant call back
				// into this method returns at once.
				_initialized = true;
				Uno.UI.GlobalStaticResources.Initialize();
				// Each library is initialized before its resolver is added. Registration order is
				// lookup priority, so earlier libraries win when names collide.
				AddResolver(Uno.UI.GlobalStaticResources.FindResource);
				Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				AddResolver(Uno.UI.Toolkit.GlobalStaticResources.FindResource);
				Umbrella.Presentation.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Presentation.UWP.GlobalStaticResources.FindResource);
				Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.FindResource);
				Umbrella.AsyncValue.Presentation.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.AsyncValue.Presentation.GlobalStaticResources.FindResource);
				Umbrella.ViewExtensions.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.ViewExtensions.GlobalStaticResources.FindResource);
				Umbrella.Reactive.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Reactive.UWP.GlobalStaticResources.FindResource);
			}
		}


		public static object FindResource(string name)
		{
			foreach (var resolver in _resolvers)
			{
				var resource = resolver(name);
				// Null means not found, so a resource stored as null is skipped and the search
				// moves to the next resolver; if no resolver matches, the result is null.
				if (resource != null) return resource;
			}

			return null;
		}

		private static void AddResolver(Func<string, object> resolver)
		{
			_resolvers.Add(resolver);
		}
	}
}
