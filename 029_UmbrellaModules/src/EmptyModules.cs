// The modules below are started by the application's configuration in the Application phase. None of them has a
// service to register here: no part of the application resolves one of theirs (the services it does resolve are
// registered by the modules of their own folders).
using System;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.ApplicationLauncher
{
	public static class ApplicationLauncherModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.ApplicationOrientation
{
	public static class ApplicationOrientationModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.BackButton
{
	public static class BackButtonModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Biometry
{
	public static class BiometryModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Calendar
{
	public static class CalendarModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Diagnostics
{
	public static class DiagnosticsModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.PhoneCall
{
	public static class PhoneCallModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Picker
{
	public static class PickerModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.ScreenBrightness
{
	public static class ScreenBrightnessModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace UmbrellaApp.Modules.Storage
{
	public static class StorageModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.BackgroundTransfer
{
	public static class BackgroundTransferModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.DiagnosticsConfiguration
{
	public static class DiagnosticsConfigurationModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Intent
{
	public static class IntentModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Linker
{
	public static class LinkerModule
	{
		/// <summary>
		/// Touches the types that only reflection reaches, so that the linker keeps them.
		/// </summary>
		[ModuleAction(IsRequired = false)]
		public static Action LinkMe { get; set; }

		public static void Initialize(Container container)
		{
			LinkMe?.Invoke();
		}
	}
}
