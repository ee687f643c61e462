// The static resource tables of the libraries whose XAML resources are not in this repository: they hold no
// resource, so a lookup through them finds nothing and the chain goes on to the next library.

namespace Umbrella.Activities
{
	/// <summary>
	/// Has only static members, in the Initialize and FindResource shape that a resource chain
	/// calls.
	/// </summary>
	public sealed class GlobalStaticResources
	{
		/// <summary>
		/// It is empty, so it can be called any number of times and in any order.
		/// </summary>
		public static void Initialize()
		{
		}

		/// <summary>
		/// The name is never read: null, empty or any key gives null without throwing.
		/// </summary>
		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.AsyncMessaging
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		/// <summary>
		/// A null result is how a chain's lookup tells that a name was not found here.
		/// </summary>
		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Environment.ApplicationOrientation
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Environment.ApplicationState
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Environment.Brightness
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		/// <summary>
		/// This table is also empty, so adding it to a chain changes no lookup result.
		/// </summary>
		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Notifications.Toast
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Storage.Biometry.UWP
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.View.MessageDialog.UWP
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		/// <summary>
		/// Initializing this library does no work and loads nothing.
		/// </summary>
		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Web.WebView.UWP
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		/// <summary>
		/// Returns null for every name.
		/// </summary>
		public static object FindResource(string name) => null;
	}
}
