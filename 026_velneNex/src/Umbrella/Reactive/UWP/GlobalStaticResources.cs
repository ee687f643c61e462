using System;
using System.Collections.Generic;

namespace Umbrella.Reactive.UWP
{
	/// <summary>
	/// Resource lookup of the reactive view library, in the shape of the other libraries' generated
	/// GlobalStaticResources. The library holds no resources of its own, so names are resolved by its
	/// dependencies.
	/// </summary>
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
			if (!_initialized)
			{
				_initialized = true;

				global::Uno.UI.GlobalStaticResources.Initialize();
				AddResolver(global::Uno.UI.GlobalStaticResources.FindResource);
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				AddResolver(global::Uno.UI.Toolkit.GlobalStaticResources.FindResource);
			}
		}

		public static object FindResource(string name)
		{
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
