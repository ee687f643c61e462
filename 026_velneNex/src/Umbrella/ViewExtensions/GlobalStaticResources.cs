/*
 * Combines static resource lookup across several resource providers. The static constructor or an
 * explicit Initialize call prepares each provider once and registers its FindResource as a
 * resolver. FindResource then asks these resolvers in the order they were registered.
 */
using System;
using System.Collections.Generic;

namespace Umbrella.ViewExtensions
{
	public sealed class GlobalStaticResources
	{
		static bool _initialized;

		static List<Func<string, object>> _resolvers = new List<Func<string, object>>();

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "XamlParser requires GlobalStaticResources.Initialize method to be invoked explicitly and generate this method at this time.")]
		static GlobalStaticResources()
		{
			Initialize();
		}

		public static void Initialize()
		{
			// The flag is set before the dependency calls, so a re-entrant Initialize during them
			// returns at once and adds no resolver twice.
			if (!_initialized)
			{
				// Hook ourself to dependencies
				_initialized = true;
				global::Uno.UI.GlobalStaticResources.Initialize();
				AddResolver(global::Uno.UI.GlobalStaticResources.FindResource);
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				AddResolver(global::Uno.UI.Toolkit.GlobalStaticResources.FindResource);
				global::Umbrella.Reactive.UWP.GlobalStaticResources.Initialize();
				AddResolver(global::Umbrella.Reactive.UWP.GlobalStaticResources.FindResource);
			}
		}

		/// <summary>
		/// Resolvers are tried in the order they were added, so the Uno.UI lookup wins over the
		/// later ones for a shared name. The result is null when every resolver returns null.
		/// </summary>
		public static object FindResource(string name)
		{
			foreach (var resolver in _resolvers)
			{
				var result = resolver(name);
				if (result != null)
				{
					return result;
				}
			}
			return null;
		}

		/// <summary>
		/// Adds static resource resolvers.
		/// </summary>
		/// <param name="resolver">The resolver func</param>
		private static void AddResolver(Func<string, object> resolver)
		{
			_resolvers.Add(resolver);
		}
	}
}
