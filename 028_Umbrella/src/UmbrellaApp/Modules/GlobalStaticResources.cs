/*
 * Merges the static resource lookups of the libraries the app uses into one FindResource entry
 * point. Setup runs once, from the static constructor or from an explicit call. For each library
 * it first initializes that library's resources and then appends its FindResource to an ordered
 * list of resolvers. A lookup walks the list in order and returns the first non-null result, so
 * when names collide the library registered first wins, and an unknown name yields null.
 */
using System;
using System.Collections.Generic;
using Windows.UI.Xaml.Markup;

namespace UmbrellaApp.Modules
{
	public sealed class GlobalStaticResources
	{
		/// <summary>
		/// Keeps repeated Initialize calls from appending every resolver a second time.
		/// </summary>
		static bool _initialized;
		/// <summary>
		/// The order matters because FindResource asks the resolvers in insertion order.
		/// </summary>
		static List<Func<string, object>> _resolvers = new List<Func<string,object>>();
		
		/// <summary>
		/// Field initializers run before this body, so _resolvers already exists when Initialize
		/// adds to it, and any first use of the type fills the list before it is read.
		/// </summary>
		static GlobalStaticResources()
		{
			Initialize();
		}
		
		public static void Initialize()
		{
			if(!_initialized)
			{
				// The flag is set before the calls, so a nested call made during a library's
				// initialization returns early instead of registering twice.
				_initialized = true;

				// Each library is initialized before its lookup is added, so its resources are
				// ready by the time FindResource can reach them.
				Umbrella.Activities.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Activities.GlobalStaticResources.FindResource);
				Umbrella.AsyncMessaging.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.AsyncMessaging.GlobalStaticResources.FindResource);
				Umbrella.AsyncValue.Presentation.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.AsyncValue.Presentation.GlobalStaticResources.FindResource);
				Umbrella.Environment.ApplicationOrientation.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Environment.ApplicationOrientation.GlobalStaticResources.FindResource);
				Umbrella.Environment.ApplicationState.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Environment.ApplicationState.GlobalStaticResources.FindResource);
				Umbrella.Environment.Brightness.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Environment.Brightness.GlobalStaticResources.FindResource);
				Umbrella.Navigation.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Navigation.GlobalStaticResources.FindResource);
				Umbrella.Notifications.Toast.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Notifications.Toast.GlobalStaticResources.FindResource);
				Umbrella.Presentation.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Presentation.UWP.GlobalStaticResources.FindResource);
				Umbrella.Reactive.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Reactive.UWP.GlobalStaticResources.FindResource);
				Umbrella.Storage.Biometry.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Storage.Biometry.UWP.GlobalStaticResources.FindResource);
				Umbrella.View.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.View.GlobalStaticResources.FindResource);
				Umbrella.View.MessageDialog.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.View.MessageDialog.UWP.GlobalStaticResources.FindResource);
				Umbrella.ViewExtensions.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.ViewExtensions.GlobalStaticResources.FindResource);
				Umbrella.Web.WebView.UWP.GlobalStaticResources.Initialize();
				AddResolver(Umbrella.Web.WebView.UWP.GlobalStaticResources.FindResource);
				Uno.UI.GlobalStaticResources.Initialize();
				AddResolver(global::Uno.UI.GlobalStaticResources.FindResource);
				Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				AddResolver(global::Uno.UI.Toolkit.GlobalStaticResources.FindResource);
			}
		}
		
		/// <summary>
		/// A resolver returning null passes the name on to the next one. For example, a name
		/// defined by both Activities and View resolves to the Activities resource.
		/// </summary>
		public static object FindResource(string name)
		{
			foreach(Func<string, object> resolver in _resolvers)
			{
				var resource = resolver.Invoke(name);
				if(resource != null)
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
