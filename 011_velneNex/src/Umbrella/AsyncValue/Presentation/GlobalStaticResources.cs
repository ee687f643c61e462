/*
 * Gathers resource lookups from several libraries into one search. The static constructor creates
 * the resolver list and runs Initialize. Initialize sets up each library once and registers its
 * FindResource in a fixed order, and FindResource asks them in that order.
 */
using System;
using System.Collections.Generic;

namespace Umbrella.AsyncValue.Presentation
{
    public sealed class GlobalStaticResources
    {
        static bool _initialized;
        static List<System.Func<string, object>> _resolvers;

        /// <summary>
        /// The list must exist before Initialize runs, because each AddResolver call appends to it.
        /// </summary>
        static GlobalStaticResources()
        {
            _resolvers = new List<System.Func<string, object>>();
            Initialize();
        }

        public static void Initialize()
        {
            // The flag makes later calls do nothing, including an explicit call that first
            // triggers the static constructor, so no resolver is registered twice.
            if (!_initialized)
            {
                _initialized = true;

                Uno.UI.GlobalStaticResources.Initialize();
                AddResolver(Uno.UI.GlobalStaticResources.FindResource);

                Uno.UI.Toolkit.GlobalStaticResources.Initialize();
                AddResolver(Uno.UI.Toolkit.GlobalStaticResources.FindResource);

                Umbrella.Presentation.UWP.GlobalStaticResources.Initialize();
                AddResolver(Umbrella.Presentation.UWP.GlobalStaticResources.FindResource);

                Umbrella.Reactive.UWP.GlobalStaticResources.Initialize();
                AddResolver(Umbrella.Reactive.UWP.GlobalStaticResources.FindResource);

                Umbrella.ViewExtensions.GlobalStaticResources.Initialize();
                AddResolver(Umbrella.ViewExtensions.GlobalStaticResources.FindResource);
            }
        }

        public static object FindResource(string name)
        {
            // The first non-null answer wins: if both Uno.UI and the toolkit return a value for a
            // name, the Uno.UI one is returned; null means no resolver knew the name.
            foreach (var resolver in _resolvers)
            {
                var res = resolver(name);

                if (res != null)
                {
                    return res;
                }
            }

            return null;
        }

        static void AddResolver(System.Func<string, object> resolver)
        {
            _resolvers.Add(resolver);
        }
    }
}
