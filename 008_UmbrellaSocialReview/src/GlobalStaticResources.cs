using System.Collections.Generic;

namespace Umbrella.Social.Review;

/// <summary>
/// Provides methods to help initialize and determine which static resources are available.
/// </summary>
public sealed class GlobalStaticResources
{
    static GlobalStaticResources()
    {
        _resolvers = new List<System.Func<string, object>>();

        Initialize();
    }

    /// <summary>
    /// Initializes the global static resources.
    /// </summary>
    public static void Initialize()
    {
        // The flag makes repeated calls, including the one from the static constructor, register
        // each resolver only once.
        if (!_initialized)
        {
            _initialized = true;
            
            global::Uno.UI.GlobalStaticResources.Initialize();
            // Resolvers are searched in registration order, so Uno.UI resources take precedence
            // over Toolkit resources with the same name.
            AddResolver(global::Uno.UI.GlobalStaticResources.FindResource);

            global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
            AddResolver(global::Uno.UI.Toolkit.GlobalStaticResources.FindResource);
        }
    }

    /// <summary>
    /// Returns a static resource based on the name provided.
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static object? FindResource(string name)
    {
        foreach (var resolver in _resolvers)
        {
            var value = resolver(name);
            // A resolver returning null means "not found here", so a resource whose value is null
            // cannot be told apart from a missing one.
            if (value != null)
            {
                return value;
            }
        }

        return null;
    }

    private static void AddResolver(System.Func<string, object> resolver)
    {
        _resolvers.Add(resolver);
    }

    private static bool _initialized;
    static List<System.Func<string, object>> _resolvers;
}
