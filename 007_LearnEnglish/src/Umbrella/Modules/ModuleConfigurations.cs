// The module configurations that the application's start-up calls and that set no hook: each module runs with its
// defaults. CoreModuleConfiguration lists the Core phase's modules in the order of their [Module] positions (First,
// Second, then the others); SchedulersModule and IsolatedStorageModule run inside CoreModule itself.
namespace Umbrella.Modules.Core {
	/// <summary>
	/// A public static class whose only public entry is Initialize, which wires up the Core phase's
	/// before-initialize sequence.
	/// </summary>
	public static class CoreModuleConfiguration {
		/// <summary>
		/// This is an iterator, so calling it runs none of its body. Each step runs only as a
		/// caller enumerates, which means every configuration's Initialize executes just before its
		/// own pair is yielded. Enumerating the sequence a second time runs all of them again.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<System.ValueTuple<string, System.Action<velneNex.Umbrella.Patterns.IoC.Container>>> GetBeforeInitializeModules() {
			// Because configuration runs before the yield, a module's hooks are already set before
			// anyone can invoke the Initialize delegate in that pair.
			// UnoModuleConfiguration.Initialize itself has an empty body in this program.
			global::Umbrella.Modules.UnoModule.UnoModuleConfiguration.Initialize();
			// Each pair holds the module's name and a lambda that forwards the container to that
			// module's static Initialize. The lambda captures nothing and runs only when it is
			// invoked with a container.
			yield return ("UnoModule", c => global::Umbrella.Modules.UnoModule.UnoModule.Initialize(c));
			global::Umbrella.Modules.Loggers.UmbrellaLoggersModuleConfiguration.Initialize();
			yield return ("UmbrellaLoggersModule", c => global::Umbrella.Modules.Loggers.UmbrellaLoggersModule.Initialize(c));
			global::Umbrella.Modules.ErrorHandler.ErrorHandlerModuleConfiguration.Initialize();
			yield return ("ErrorHandlerModule", c => global::Umbrella.Modules.ErrorHandler.ErrorHandlerModule.Initialize(c));
			global::Umbrella.Modules.Loggers.LoggersModuleConfiguration.Initialize();
			yield return ("LoggersModule", c => global::Umbrella.Modules.Loggers.LoggersModule.Initialize(c));
			global::Umbrella.Modules.UISchedulers.UISchedulersModuleConfiguration.Initialize();
			yield return ("UISchedulersModule", c => global::Umbrella.Modules.UISchedulers.UISchedulersModule.Initialize(c));
		}

		public static void Initialize() {
			// Stores the unstarted sequence on CoreModule.Before. None of the five configurations
			// or modules runs here; they run only once the stored sequence is enumerated.
			global::Umbrella.Modules.Core.CoreModule.Before = GetBeforeInitializeModules();
		}
	}
}

namespace Umbrella.Modules.ApplicationLauncher {
	public static class ApplicationLauncherModuleConfiguration {
		/// <summary>
		/// The body is empty, so a call changes nothing, and these configuration calls can run in
		/// any order and any number of times.
		/// </summary>
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ApplicationOrientation {
	public static class ApplicationOrientationModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ApplicationState {
	public static class ApplicationStateModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.BackButton {
	public static class BackButtonModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Biometry {
	public static class BiometryModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Browser {
	public static class BrowserModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Calendar {
	public static class CalendarModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace UmbrellaApp.Modules.DeviceSettings {
	/// <summary>
	/// DeviceSettings, Map, Storage and LinkerView sit under UmbrellaApp rather than Umbrella, so
	/// callers need that namespace to reach them.
	/// </summary>
	public static class DeviceSettingsModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Email {
	public static class EmailModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace UmbrellaApp.Modules.Map {
	public static class MapModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.PhoneCall {
	public static class PhoneCallModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Picker {
	public static class PickerModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.ScreenBrightness {
	public static class ScreenBrightnessModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Serialization {
	public static class SerializationModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Settings {
	public static class SettingsModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace UmbrellaApp.Modules.Storage {
	public static class StorageModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.BackgroundTransfer {
	public static class BackgroundTransferModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Cache {
	public static class CacheModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.DiagnosticsConfiguration {
	public static class DiagnosticsConfigurationModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Intent {
	public static class IntentModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.IsolatedStorage {
	public static class IsolatedStorageModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Permissions {
	public static class PermissionsModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace Umbrella.Modules.Query {
	public static class QueryModuleConfiguration {
		public static void Initialize() {
		}
	}
}

namespace UmbrellaApp.Modules.Linker {
	/// <summary>
	/// Unlike LinkerModuleConfiguration in Umbrella.Modules.Linker, which assigns
	/// LinkerModule.LinkMe, this class sets nothing.
	/// </summary>
	public static class LinkerViewModuleConfiguration {
		public static void Initialize() {
		}
	}
}
