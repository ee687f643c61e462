/*
 * Combines the Uno UI and Uno Toolkit global resource tables behind one name lookup. Both tables
 * are set up once, and each lookup returns the first non-null match in the order they were
 * registered.
 */
using System;
using System.Collections.Generic;
using Uno.Extensions;

namespace Umbrella.Navigation
{
	public sealed class GlobalStaticResources
	{
		private static bool _initialized;
		private static List<Func<string, object>> _resolvers = new List<Func<string, object>>();

		static GlobalStaticResources()
		{

			Initialize();
		}

		public static void Initialize()
		{
			// Repeated calls, including the one from the static constructor, add each resolver
			// only once.
			if (!_initialized)
			{
				_initialized = true;

				Uno.UI.GlobalStaticResources.Initialize();
				AddResolver(Uno.UI.GlobalStaticResources.FindResource);
				Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				AddResolver(Uno.UI.Toolkit.GlobalStaticResources.FindResource);

			}
		}

		public static object FindResource(string name)
		{
			// Uno UI is checked before Toolkit, so its entry wins when both define the same name.
			foreach (var resolver in _resolvers)
			{
				var resource = resolver(name);
				if (resource != null)
				{
					return resource;
				}
			}

			return null;
		}

		private static void AddResolver(Func<string, object> resolver)
		{
			_resolvers.Add(resolver);
		}
	}
}
