// Stand-in for the UI platform's smaller services (Windows.UI.Core, Windows.UI.ViewManagement, Windows.UI.Xaml.Data,
// Uno.UI.DataBinding, Uno.UI.GlobalStaticResources, Uno.UI.Toolkit): values kept in memory, events raised when told.
using System;
using System.Collections.Generic;
using System.Reflection;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Core
{
	public class BackRequestedEventArgs : EventArgs
	{
		public bool Handled { get; set; }
	}

	public enum AppViewBackButtonVisibility { Visible = 0, Collapsed = 1 }

	/// <summary>The system back button: <see cref="RaiseBackRequested"/> is what a press of the device's back key does.</summary>
	public sealed class SystemNavigationManager
	{
		private static readonly SystemNavigationManager _current = new SystemNavigationManager();

		public static SystemNavigationManager GetForCurrentView() => _current;

		public AppViewBackButtonVisibility AppViewBackButtonVisibility { get; set; }

		public event EventHandler<BackRequestedEventArgs> BackRequested;

		public bool RaiseBackRequested()
		{
			var args = new BackRequestedEventArgs();
			BackRequested?.Invoke(this, args);
			return args.Handled;
		}
	}
}

namespace Windows.UI.Xaml
{
	public class ExceptionRoutedEventArgs : RoutedEventArgs
	{
		public ExceptionRoutedEventArgs(string errorMessage) { ErrorMessage = errorMessage; }
		public string ErrorMessage { get; }
	}

	public delegate void ExceptionRoutedEventHandler(object sender, ExceptionRoutedEventArgs e);

	public static class SolidColorBrushHelper
	{
		public static SolidColorBrush Transparent => new SolidColorBrush(Colors.Transparent);
		public static SolidColorBrush Black => new SolidColorBrush(Colors.Black);
		public static SolidColorBrush White => new SolidColorBrush(Colors.White);
		public static SolidColorBrush Gray => new SolidColorBrush(Colors.Gray);
		public static SolidColorBrush LightGray => new SolidColorBrush(Colors.LightGray);
		public static SolidColorBrush Red => new SolidColorBrush(Colors.Red);
		public static SolidColorBrush FromARGB(byte a, byte r, byte g, byte b) => new SolidColorBrush(Color.FromArgb(a, r, g, b));
	}
}

namespace Windows.UI.Xaml.Data
{
	/// <summary>A view over a collection that bindings read as a list.</summary>
	public interface ICollectionView : IList<object>
	{
	}
}

namespace Uno.UI
{
	/// <summary>The platform library's own theme resources that the app's styles are based on.</summary>
	public static class GlobalStaticResources
	{
		public static void Initialize() { }

		public static object FindResource(string name)
			=> typeof(GlobalStaticResources).GetProperty(name, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static)?.GetValue(null);

		public static Windows.UI.Xaml.Style NativeDefaultCommandBar { get; } = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.CommandBar));
		public static double SplitViewOpenPaneThemeLength => 320.0;
		public static double SplitViewCompactPaneThemeLength => 48.0;
		public static double ProgressBarThemeMinHeight => 4.0;
		public static Windows.UI.Xaml.Thickness ProgressBarBorderThemeThickness => new Windows.UI.Xaml.Thickness(0);
		public static Windows.UI.Xaml.Media.Brush SystemControlPageBackgroundChromeLowBrush { get; } = new Windows.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0xFF, 0xF2, 0xF2, 0xF2));
		public static Windows.UI.Xaml.Media.Brush SystemControlHighlightAccentBrush { get; } = new Windows.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0xFF, 0x00, 0x78, 0xD7));
		public static Windows.UI.Xaml.Media.Brush SystemControlBackgroundBaseLowBrush { get; } = new Windows.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0x33, 0x00, 0x00, 0x00));
		public static Windows.UI.Xaml.Media.Brush SliderContainerBackground { get; } = new Windows.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0x00, 0x00, 0x00, 0x00));
	}
}

namespace Uno.UI.Toolkit
{
	/// <summary>The toolkit library's own static resources: none are defined here.</summary>
	public static class GlobalStaticResources
	{
		public static void Initialize() { }

		public static object FindResource(string name) => null;
	}
}

namespace Uno.UI.DataBinding
{
	public delegate object PropertyGetterHandler(object instance, DependencyPropertyValuePrecedences? precedence);
	public delegate void PropertySetterHandler(object instance, object value, DependencyPropertyValuePrecedences? precedence);
	public delegate object ActivatorDelegate();

	/// <summary>Lets an object hand out a weak reference to itself.</summary>
	public interface IWeakReferenceProvider
	{
		ManagedWeakReference WeakReference { get; }
	}

	public class ManagedWeakReference
	{
		private readonly WeakReference _target;

		internal ManagedWeakReference(object target) { _target = new WeakReference(target); }

		public object Target => _target.Target;
		public bool IsAlive => _target.IsAlive;
	}

	public static class WeakReferencePool
	{
		public static ManagedWeakReference RentSelfWeakReference(object target) => new ManagedWeakReference(target);
		public static ManagedWeakReference RentWeakReference(object owner, object target) => new ManagedWeakReference(target);
		public static void ReturnWeakReference(object owner, ManagedWeakReference reference) { }
	}

	/// <summary>Keeps track of binders for diagnostics when enabled.</summary>
	public class BinderReferenceHolder
	{
		public static bool IsEnabled { get; set; }

		public BinderReferenceHolder(Type type, object target)
		{
			Type = type;
			Target = new WeakReference(target);
		}

		public Type Type { get; }
		public WeakReference Target { get; }
	}

	/// <summary>A type's bindable members, as the generated metadata describes them.</summary>
	public interface IBindableType
	{
		int Id { get; }
		Type Type { get; }
		ActivatorDelegate CreateInstance();
		IBindableProperty GetProperty(string name);
	}

	public interface IBindableProperty
	{
		string Name { get; }
		Type PropertyType { get; }
		PropertyGetterHandler Getter { get; }
		PropertySetterHandler Setter { get; }
	}

	public class BindableType : IBindableType
	{
		private readonly Dictionary<string, IBindableProperty> _properties = new Dictionary<string, IBindableProperty>();
		private ActivatorDelegate _activator;

		public BindableType(int ownerType, Type type)
		{
			Id = ownerType;
			Type = type;
		}

		public int Id { get; }
		public Type Type { get; }

		public void AddActivator(ActivatorDelegate activator) => _activator = activator;

		public BindableType AddProperty(string name, Type type, PropertyGetterHandler getter, PropertySetterHandler setter = null)
		{
			_properties[name] = new BindableProperty(name, type, getter, setter);
			return this;
		}

		/// <summary>
		/// Both delegates are dropped, so no string indexer is ever registered for the type, unlike
		/// Uno's BindableType, which keeps them for indexer bindings.
		/// </summary>
		public void AddIndexer(StringIndexerGetterDelegate getter, StringIndexerSetterDelegate setter) { }

		public ActivatorDelegate CreateInstance() => _activator;

		public IBindableProperty GetProperty(string name) => _properties.TryGetValue(name, out var property) ? property : null;

		private sealed class BindableProperty : IBindableProperty
		{
			public BindableProperty(string name, Type propertyType, PropertyGetterHandler getter, PropertySetterHandler setter)
			{
				Name = name;
				PropertyType = propertyType;
				Getter = getter;
				Setter = setter;
			}

			public string Name { get; }
			public Type PropertyType { get; }
			public PropertyGetterHandler Getter { get; }
			public PropertySetterHandler Setter { get; }
		}
	}

	public delegate object StringIndexerGetterDelegate(object instance, string name);
	public delegate void StringIndexerSetterDelegate(object instance, string name, object value);

	public interface IBindableMetadataProvider
	{
		IBindableType GetBindableTypeByType(Type type);
		IBindableType GetBindableTypeByFullName(string fullName);
	}

	public static class BindableMetadata
	{
		public static IBindableMetadataProvider Provider { get; set; }
	}
}

/// <summary>
/// The binding metadata builders name AddProperty's first two arguments in other ways (member/type, propertyName/propertyType):
/// these take those names and add the property as <see cref="Uno.UI.DataBinding.BindableType.AddProperty"/> does. The builders
/// import no namespace for them, so they stand in the global namespace.
/// </summary>
public static class BindableTypeMemberExtensions
{
	public static Uno.UI.DataBinding.BindableType AddProperty(this Uno.UI.DataBinding.BindableType bindableType, string member, Type type, Uno.UI.DataBinding.PropertyGetterHandler getter, Uno.UI.DataBinding.PropertySetterHandler setter = null)
		=> bindableType.AddProperty(member, type, getter, setter);
}

public static class BindableTypePropertyNameExtensions
{
	public static Uno.UI.DataBinding.BindableType AddProperty(this Uno.UI.DataBinding.BindableType bindableType, string propertyName, Type propertyType, Uno.UI.DataBinding.PropertyGetterHandler getter, Uno.UI.DataBinding.PropertySetterHandler setter = null)
		=> bindableType.AddProperty(propertyName, propertyType, getter, setter);
}
