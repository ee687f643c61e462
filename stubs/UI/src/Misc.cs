// Stand-in for smaller parts of the UI platform: the string resource loader (Windows.ApplicationModel.Resources, read
// from *.resw files embedded in the lookup assemblies), x:Uid, accessibility properties, feature switches, the display
// orientation, message dialogs (no user: a shown dialog is dismissed unless a test answers it), the app store (this
// device has none), the URI launcher (a VIEW intent started on the device), the keyboard's virtual keys, the resource
// registry and the drawables table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.UI.Xaml;

namespace Windows.ApplicationModel.Resources
{
	/// <summary>Strings by "Name/Property" (or "Name"), read from the embedded .resw files of the lookup assemblies.</summary>
	public sealed class ResourceLoader
	{
		private static readonly List<Assembly> _assemblies = new List<Assembly>();
		private static readonly ResourceLoader _current = new ResourceLoader();
		private static Dictionary<string, string> _strings;

		public static string DefaultLanguage { get; set; } = "en-US";

		public static void AddLookupAssembly(Assembly assembly)
		{
			lock (_assemblies)
			{
				_assemblies.Add(assembly);
				_strings = null;
			}
		}

		public static ResourceLoader GetForCurrentView() => _current;

		/// <summary>The string, or an empty string when no file holds it.</summary>
		public string GetString(string resource)
		{
			var strings = Load();
			return strings.TryGetValue(resource.Replace('.', '/'), out var value) ? value : "";
		}

		/// <summary>The strings of an x:Uid ("Uid.Property" keys): each property name with its text.</summary>
		internal static IEnumerable<KeyValuePair<string, string>> ForUid(string uid)
			=> Load().Where(p => p.Key.StartsWith(uid + "/", StringComparison.Ordinal))
				.Select(p => new KeyValuePair<string, string>(p.Key.Substring(uid.Length + 1), p.Value)).ToList();

		private static Dictionary<string, string> Load()
		{
			lock (_assemblies)
			{
				if (_strings != null)
				{
					return _strings;
				}
				var strings = new Dictionary<string, string>();
				var language = DefaultLanguage.Replace('-', '_');
				foreach (var assembly in _assemblies)
				{
					// Files of the default language come last so that their strings win.
					var names = assembly.GetManifestResourceNames()
						.Where(n => n.EndsWith(".resw", StringComparison.OrdinalIgnoreCase))
						.OrderBy(n => n.Replace('-', '_').IndexOf(language, StringComparison.OrdinalIgnoreCase) >= 0);
					foreach (var name in names)
					{
						using (var stream = assembly.GetManifestResourceStream(name))
						{
							foreach (var data in XDocument.Load(stream).Root.Elements("data"))
							{
								strings[data.Attribute("name").Value.Replace('.', '/')] = data.Element("value")?.Value ?? "";
							}
						}
					}
				}
				return _strings = strings;
			}
		}
	}
}

namespace Uno.UI.Helpers
{
	public static class MarkupHelper
	{
		private static readonly ConditionalWeakTable<object, string> _uids = new ConditionalWeakTable<object, string>();

		public static void SetXUid(object target, string uid) => _uids.AddOrUpdate(target, uid);
	}
}

namespace Windows.UI.Xaml.Automation.Peers
{
	public enum AccessibilityView { Raw = 0, Control = 1, Content = 2 }
}

namespace Windows.UI.Xaml.Automation
{
	public static class AutomationProperties
	{
		public static readonly DependencyProperty AccessibilityViewProperty = DependencyProperty.RegisterAttached(
			"AccessibilityView", typeof(Peers.AccessibilityView), typeof(AutomationProperties), new PropertyMetadata(Peers.AccessibilityView.Content));

		public static void SetAccessibilityView(DependencyObject element, Peers.AccessibilityView value) => element.SetValue(AccessibilityViewProperty, value);
		public static Peers.AccessibilityView GetAccessibilityView(DependencyObject element) => (Peers.AccessibilityView)element.GetValue(AccessibilityViewProperty);
	}
}

namespace Windows.UI.Xaml
{
	public static class GenericStyles
	{
		/// <summary>Registers the platform's own default styles: this renderer has none.</summary>
		public static void Initialize() { }
	}
}

namespace Uno.UI
{
	public static class FeatureConfiguration
	{
		public static class Control
		{
			public static bool UseLegacyLazyApplyTemplate
			{
				get => Windows.UI.Xaml.Controls.Control.UseLegacyLazyApplyTemplate;
				set => Windows.UI.Xaml.Controls.Control.UseLegacyLazyApplyTemplate = value;
			}
		}

		public static class Style
		{
			public static bool UseUWPDefaultStyles { get; set; } = true;
		}
	}
}

namespace Uno.Presentation.Resources
{
	/// <summary>Keeps the lookups that find resources by key.</summary>
	public class ResourceRegistry
	{
		private readonly List<Func<string, object>> _lookups = new List<Func<string, object>>();

		public void RegisteLookup(Func<string, object> lookup) => _lookups.Add(lookup);
	}
}

namespace Uno.Helpers
{
	public static class DrawableHelper
	{
		/// <summary>The generated table of drawable ids (one int field per drawable).</summary>
		public static Type Drawables { get; set; }
	}
}

namespace Windows.Graphics.Display
{
	[Flags]
	public enum DisplayOrientations { None = 0, Landscape = 1, Portrait = 2, LandscapeFlipped = 4, PortraitFlipped = 8 }

	public sealed class DisplayInformation
	{
		public static DisplayOrientations AutoRotationPreferences { get; set; }
	}
}

namespace Windows.UI.Popups
{
	public interface IUICommand
	{
		string Label { get; set; }
		object Id { get; set; }
	}

	public delegate void UICommandInvokedHandler(IUICommand command);

	public class UICommand : IUICommand
	{
		public UICommand() { }
		public UICommand(string label) { Label = label; }
		public UICommand(string label, UICommandInvokedHandler action) { Label = label; Invoked = action; }

		public string Label { get; set; }
		public object Id { get; set; }
		public UICommandInvokedHandler Invoked { get; set; }
	}

	/// <summary>A dialog with commands. No user answers here: showing it ends as a dismissal (the cancel command).</summary>
	public class MessageDialog
	{
		public MessageDialog(string content) { Content = content; }
		public MessageDialog(string content, string title) { Content = content; Title = title; }

		public string Content { get; set; }
		public string Title { get; set; }
		public IList<IUICommand> Commands { get; } = new List<IUICommand>();
		public uint DefaultCommandIndex { get; set; }
		public uint CancelCommandIndex { get; set; } = uint.MaxValue;

		/// <summary>Stands for the user where a test sets it: gives the command chosen in a shown dialog (null: dismissed).</summary>
		public static Func<MessageDialog, IUICommand> Answer { get; set; }

		public Task<IUICommand> ShowAsync()
		{
			var command = Answer?.Invoke(this) ?? (CancelCommandIndex < Commands.Count ? Commands[(int)CancelCommandIndex] : null);
			(command as UICommand)?.Invoked?.Invoke(command);
			return Task.FromResult(command);
		}
	}
}

namespace Windows.Services.Store
{
	public sealed class StoreProduct
	{
		public string StoreId { get; internal set; }
	}

	public sealed class StoreProductResult
	{
		public StoreProduct Product { get; internal set; }
		public Exception ExtendedError { get; internal set; }
	}

	/// <summary>The app store: this device has none, so the app's product is never found.</summary>
	public sealed class StoreContext
	{
		private static readonly StoreContext _default = new StoreContext();

		public static StoreContext GetDefault() => _default;

		public Task<StoreProductResult> GetStoreProductForCurrentAppAsync()
			=> Task.FromResult(new StoreProductResult { ExtendedError = new InvalidOperationException("No app store on this device") });
	}
}

namespace Windows.System
{
	public enum VirtualKey { None = 0, Enter = 13 }

	/// <summary>Opens URIs in other apps: as on Android, it starts a VIEW intent with the URI (the device keeps it).</summary>
	public static class Launcher
	{
		public static Task<bool> LaunchUriAsync(Uri uri)
		{
			Uno.UI.ContextHelper.Current.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(uri.OriginalString)));
			return Task.FromResult(true);
		}
	}
}
