// Stand-in for the UI platform's dependency property system (Windows.UI.Xaml): properties registered per owner type,
// their metadata and change arguments. Written from the project's callers; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Windows.UI.Xaml
{
	/// <summary>Where a value comes from; a lower number wins.</summary>
	public enum DependencyPropertyValuePrecedences
	{
		Coercion = 0,
		Animations,
		Local,
		TemplatedParent,
		ExplicitStyle,
		ImplicitStyle,
		Inheritance,
		DefaultStyle,
		DefaultValue,
	}

	[Flags]
	public enum FrameworkPropertyMetadataOptions
	{
		None = 0,
		Inherits = 1,
		InheritsTemplatedParent = 2,
		AffectsMeasure = 4,
		AffectsArrange = 8,
		AffectsRender = 16,
		ValueInheritsDataContext = 32,
		LogicalChild = 64,
		Default = None,
	}

	public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);
	public delegate void DependencyPropertyChangedCallback(DependencyObject sender, DependencyProperty dp);
	public delegate object CoerceValueCallback(DependencyObject dependencyObject, object baseValue);
	public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);

	public class DependencyPropertyChangedEventArgs : EventArgs
	{
		public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue, DependencyPropertyValuePrecedences newPrecedence = DependencyPropertyValuePrecedences.Local)
		{
			Property = property;
			OldValue = oldValue;
			NewValue = newValue;
			NewPrecedence = newPrecedence;
		}

		public DependencyProperty Property { get; }
		public object OldValue { get; }
		public object NewValue { get; }
		public DependencyPropertyValuePrecedences NewPrecedence { get; }
	}

	public class PropertyMetadata
	{
		public PropertyMetadata(object defaultValue) { DefaultValue = defaultValue; }
		public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
		{
			DefaultValue = defaultValue;
			PropertyChangedCallback = propertyChangedCallback;
		}
		public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback, CoerceValueCallback coerceValueCallback)
			: this(defaultValue, propertyChangedCallback)
		{
			CoerceValueCallback = coerceValueCallback;
		}
		public PropertyMetadata(PropertyChangedCallback propertyChangedCallback) { PropertyChangedCallback = propertyChangedCallback; }

		public object DefaultValue { get; set; }
		public PropertyChangedCallback PropertyChangedCallback { get; set; }
		public CoerceValueCallback CoerceValueCallback { get; set; }

		public static PropertyMetadata Create(object defaultValue) => new PropertyMetadata(defaultValue);
		public static PropertyMetadata Create(object defaultValue, PropertyChangedCallback propertyChangedCallback) => new PropertyMetadata(defaultValue, propertyChangedCallback);
	}

	public class FrameworkPropertyMetadata : PropertyMetadata
	{
		public FrameworkPropertyMetadata(object defaultValue) : base(defaultValue) { }
		public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions options) : base(defaultValue) { Options = options; }
		public FrameworkPropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback) : base(defaultValue, propertyChangedCallback) { }
		public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions options, PropertyChangedCallback propertyChangedCallback)
			: base(defaultValue, propertyChangedCallback)
		{
			Options = options;
		}
		public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions options, PropertyChangedCallback propertyChangedCallback, CoerceValueCallback coerceValueCallback)
			: base(defaultValue, propertyChangedCallback, coerceValueCallback)
		{
			Options = options;
		}
		public FrameworkPropertyMetadata(PropertyChangedCallback propertyChangedCallback) : base(propertyChangedCallback) { }

		public FrameworkPropertyMetadataOptions Options { get; set; }
	}

	public sealed class DependencyProperty
	{
		private static readonly object _lock = new object();
		private static readonly Dictionary<Type, List<DependencyProperty>> _byOwner = new Dictionary<Type, List<DependencyProperty>>();

		/// <summary>Marks a slot that holds no value.</summary>
		public static readonly object UnsetValue = new UnsetValueMarker();

		private sealed class UnsetValueMarker { public override string ToString() => "{DependencyProperty.UnsetValue}"; }

		private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata, bool isAttached)
		{
			Name = name;
			Type = propertyType;
			OwnerType = ownerType;
			Metadata = metadata ?? new PropertyMetadata(null);
			IsAttached = isAttached;
			if (Metadata.DefaultValue == null && propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null)
			{
				Metadata.DefaultValue = Activator.CreateInstance(propertyType);
			}
		}

		public string Name { get; }
		public Type Type { get; }
		public Type OwnerType { get; }
		public bool IsAttached { get; }
		internal PropertyMetadata Metadata { get; }

		internal bool IsInherited => Metadata is FrameworkPropertyMetadata f && (f.Options & FrameworkPropertyMetadataOptions.Inherits) != 0;

		/// <summary>
		/// The argument is ignored in this stub, so every type gets the metadata given at
		/// registration, unlike Uno, which can hold different metadata for different types.
		/// </summary>
		public PropertyMetadata GetMetadata(Type forType) => Metadata;

		public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
			=> Add(new DependencyProperty(name, propertyType, ownerType, typeMetadata, false));

		public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
			=> Add(new DependencyProperty(name, propertyType, ownerType, defaultMetadata, true));

		private static DependencyProperty Add(DependencyProperty property)
		{
			lock (_lock)
			{
				if (!_byOwner.TryGetValue(property.OwnerType, out var list))
				{
					_byOwner[property.OwnerType] = list = new List<DependencyProperty>();
				}
				list.RemoveAll(p => p.Name == property.Name);
				list.Add(property);
			}
			return property;
		}

		/// <summary>Finds a property by name on the type or its bases (static fields run first).</summary>
		public static DependencyProperty GetProperty(Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
				lock (_lock)
				{
					if (_byOwner.TryGetValue(t, out var list))
					{
						var found = list.FirstOrDefault(p => p.Name == name);
						if (found != null)
						{
							return found;
						}
					}
				}
			}
			return null;
		}

		/// <summary>Finds an attached property by its owner's simple name and its own name, e.g. ("Grid", "Row").</summary>
		internal static DependencyProperty GetAttached(string ownerName, string name)
		{
			var found = FindRegistered(ownerName, name);
			if (found == null)
			{
				// The owner's static fields may not have run yet: run them, then look again.
				foreach (var type in AppDomain.CurrentDomain.GetAssemblies().SelectMany(SafeTypes).Where(t => t.Name == ownerName))
				{
					global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				}
				found = FindRegistered(ownerName, name);
			}
			return found;
		}

		private static DependencyProperty FindRegistered(string ownerName, string name)
		{
			lock (_lock)
			{
				return _byOwner.Where(p => p.Key.Name == ownerName).SelectMany(p => p.Value).FirstOrDefault(p => p.Name == name);
			}
		}

		private static IEnumerable<Type> SafeTypes(global::System.Reflection.Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (global::System.Reflection.ReflectionTypeLoadException e)
			{
				return e.Types.Where(t => t != null);
			}
		}

		public override string ToString() => OwnerType.Name + "." + Name;
	}

	public class DataContextChangedEventArgs : EventArgs
	{
		public DataContextChangedEventArgs(object newValue) { NewValue = newValue; }
		public object NewValue { get; }
		public bool Handled { get; set; }
	}
}
