// Stand-in for the UI platform's styles, setters, templates, resource dictionaries, name scopes and visual states
// (Windows.UI.Xaml): styles set their values at style precedence, templates build their trees, states apply their
// setters and storyboards at once (nothing is animated).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media.Animation;

namespace Windows.UI.Xaml
{
	public delegate object SetterValueProviderHandler();

	public delegate Style StyleProviderHandler();

	public abstract class SetterBase : DependencyObject
	{
		public bool IsSealed { get; internal set; }
	}

	public class DependencyObjectCollection<T> : List<T>, DependencyObject
	{
	}

	public class SetterBaseCollection : DependencyObjectCollection<SetterBase>
	{
		public bool IsSealed { get; internal set; }
	}

	/// <summary>A property path on a named element, used by visual state setters.</summary>
	public sealed class TargetPropertyPath
	{
		public TargetPropertyPath() { }
		public TargetPropertyPath(ElementNameSubject target, PropertyPath path)
		{
			TargetSubject = target;
			Path = path;
		}
		public TargetPropertyPath(object target, PropertyPath path)
		{
			Target = target;
			Path = path;
		}
		public TargetPropertyPath(DependencyProperty property)
		{
			Path = new PropertyPath(property.Name);
		}

		public ElementNameSubject TargetSubject { get; }
		public object Target { get; set; }
		public PropertyPath Path { get; set; }

		internal object ResolveTarget(DependencyObject scopeOwner)
		{
			if (TargetSubject?.ElementInstance != null) return TargetSubject.ElementInstance;
			if (Target is string name) return NameScope.FindInNamescopes(scopeOwner, name);
			return Target ?? scopeOwner;
		}
	}

	public class PropertyPath
	{
		public PropertyPath(string path) { Path = path ?? ""; }
		public string Path { get; }
		public static implicit operator PropertyPath(string path) => new PropertyPath(path);
		public override string ToString() => Path;
	}

	public class Setter : SetterBase
	{
		private object _value;
		private SetterValueProviderHandler _valueProvider;

		public Setter() { }
		public Setter(DependencyProperty property, object value) { Property = property; Value = value; }
		public Setter(DependencyProperty property, SetterValueProviderHandler value) { Property = property; _valueProvider = value; }
		public Setter(TargetPropertyPath targetPath, object value) { Target = targetPath; Value = value; }
		public Setter(TargetPropertyPath targetPath, SetterValueProviderHandler valueProvider) { Target = targetPath; _valueProvider = valueProvider; }

		public DependencyProperty Property { get; set; }
		public TargetPropertyPath Target { get; set; }

		/// <summary>The value; a value provider runs once, the first time the value is read.</summary>
		public object Value
		{
			get
			{
				if (_valueProvider != null)
				{
					_value = _valueProvider();
					_valueProvider = null;
				}
				return _value;
			}
			set
			{
				_value = value;
				_valueProvider = null;
			}
		}

		internal void ApplyTo(DependencyObject owner, DependencyPropertyValuePrecedences precedence)
		{
			if (Property != null)
			{
				Set(owner, Property, precedence);
				return;
			}
			if (Target?.Path == null)
			{
				return;
			}
			var target = Target.ResolveTarget(owner);
			var property = Storyboard.FindProperty(target, Target.Path.Path);
			if (property != null)
			{
				Set(target, property, precedence);
			}
			else if (target != null)
			{
				PropertyAccessor.TrySet(target, Target.Path.Path, XamlBindingHelper.ConvertValue(target.GetType().GetProperty(Target.Path.Path)?.PropertyType ?? typeof(object), Value));
			}
		}

		private void Set(object target, DependencyProperty property, DependencyPropertyValuePrecedences precedence)
		{
			if (target is IDependencyObjectStoreProvider provider)
			{
				var value = Value;
				if (value is Binding binding)
				{
					provider.Store.SetBinding(property, binding);
				}
				else
				{
					provider.Store.SetValue(property, value, precedence);
				}
			}
		}

		internal void ClearFrom(DependencyObject owner, DependencyPropertyValuePrecedences precedence)
		{
			var target = Property != null ? owner : Target?.ResolveTarget(owner);
			var property = Property ?? (Target?.Path == null ? null : Storyboard.FindProperty(target, Target.Path.Path));
			if (property != null && target is IDependencyObjectStoreProvider provider)
			{
				provider.Store.ClearValue(property, precedence);
			}
		}
	}

	public class Style : DependencyObject
	{
		private static readonly Dictionary<Type, StyleProviderHandler> _defaultStyles = new Dictionary<Type, StyleProviderHandler>();

		public Style() { }
		public Style(Type targetType) { TargetType = targetType; }

		public Type TargetType { get; set; }
		public Style BasedOn { get; set; }
		public SetterBaseCollection Setters { get; } = new SetterBaseCollection();
		public bool IsSealed { get; private set; }

		/// <summary>
		/// Only raises the flag: TargetType and the setters stay writable after sealing, whereas
		/// the platform locks them against later changes.
		/// </summary>
		public void Seal() => IsSealed = true;

		public static void RegisterDefaultStyleForType(Type type, StyleProviderHandler styleProvider)
		{
			lock (_defaultStyles)
			{
				_defaultStyles[type] = styleProvider;
			}
		}

		internal static Style GetDefaultStyleForType(Type type)
		{
			StyleProviderHandler provider;
			lock (_defaultStyles)
			{
				if (!_defaultStyles.TryGetValue(type, out provider))
				{
					return null;
				}
			}
			return provider();
		}

		private IEnumerable<Setter> AllSetters()
			=> (BasedOn?.AllSetters() ?? Enumerable.Empty<Setter>()).Concat(Setters.OfType<Setter>());

		internal void ApplyTo(DependencyObject element, DependencyPropertyValuePrecedences precedence)
		{
			foreach (var setter in AllSetters())
			{
				setter.ApplyTo(element, precedence);
			}
		}

		internal void ClearFrom(DependencyObject element, DependencyPropertyValuePrecedences precedence)
		{
			foreach (var setter in AllSetters())
			{
				setter.ClearFrom(element, precedence);
			}
		}
	}

	public class ResourceDictionary : DependencyObject, IEnumerable<KeyValuePair<object, object>>
	{
		private readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		/// <summary>Asked for a key that no dictionary holds (the generated static resources register it).</summary>
		public static Func<string, object> DefaultResolver { get; set; }

		public IList<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();

		public IDictionary<object, ResourceDictionary> ThemeDictionaries { get; } = new Dictionary<object, ResourceDictionary>();

		public Uri Source { get; set; }

		public int Count => _values.Count;

		public IEnumerable<object> Keys => _values.Keys;

		public object this[object key]
		{
			get => TryGetValue(key, out var value) ? value : (key is string name ? DefaultResolver?.Invoke(name) : null);
			set => _values[key] = value;
		}

		public void Add(object key, object value) => _values[key] = value;

		public bool Remove(object key) => _values.Remove(key);

		public bool ContainsKey(object key) => TryGetValue(key, out _);

		public bool TryGetValue(object key, out object value)
		{
			if (key != null && _values.TryGetValue(key, out value))
			{
				value = value is Func<object> lazy ? (_values[key] = lazy()) : value;
				return true;
			}
			foreach (var merged in MergedDictionaries.Reverse())
			{
				if (merged.TryGetValue(key, out value))
				{
					return true;
				}
			}
			var theme = Application.Current?.RequestedTheme == ApplicationTheme.Dark ? "Dark" : "Light";
			if (ThemeDictionaries.TryGetValue(theme, out var themed) || ThemeDictionaries.TryGetValue("Default", out themed))
			{
				return themed.TryGetValue(key, out value);
			}
			value = null;
			return false;
		}

		public IEnumerator<KeyValuePair<object, object>> GetEnumerator() => _values.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class NameScope : INameScope
	{
		private readonly Dictionary<string, object> _names = new Dictionary<string, object>();

		public static readonly DependencyProperty NameScopeProperty = DependencyProperty.RegisterAttached(
			"NameScope", typeof(INameScope), typeof(NameScope), new PropertyMetadata(null));

		public static void SetNameScope(DependencyObject element, INameScope scope) => element.SetValue(NameScopeProperty, scope);

		public static INameScope GetNameScope(DependencyObject element) => (INameScope)element.GetValue(NameScopeProperty);

		public void RegisterName(string name, object scopedElement) => _names[name] = scopedElement;

		public void UnregisterName(string name) => _names.Remove(name);

		public object FindName(string name) => _names.TryGetValue(name, out var element) ? element : null;

		/// <summary>Looks for a name in the scopes from the element up, then in the element tree below each scope owner.</summary>
		public static object FindInNamescopes(DependencyObject element, string name)
		{
			for (var current = element; current != null; current = (current as IDependencyObjectStoreProvider)?.Store.Parent as DependencyObject)
			{
				if (current is IDependencyObjectStoreProvider && GetNameScope(current)?.FindName(name) is object found)
				{
					return found;
				}
				if (current is FrameworkElement fe && fe.Name == name)
				{
					return fe;
				}
			}
			var root = element as UIElement;
			while (root?.Parent is UIElement parent)
			{
				root = parent;
			}
			return root == null ? null : FindBelow(root, name);
		}

		private static object FindBelow(UIElement element, string name)
		{
			if (element is FrameworkElement fe && fe.Name == name)
			{
				return fe;
			}
			foreach (var child in element.VisualChildren)
			{
				if (FindBelow(child, name) is object found)
				{
					return found;
				}
			}
			return null;
		}
	}

	/// <summary>Builds a tree of views each time it is used.</summary>
	public class FrameworkTemplate : DependencyObject
	{
		private readonly Func<Android.Views.View> _factory;

		public FrameworkTemplate() { }
		public FrameworkTemplate(Func<Android.Views.View> factory) { _factory = factory; }

		public Android.Views.View LoadContent() => _factory?.Invoke();
	}

	public class DataTemplate : FrameworkTemplate
	{
		public DataTemplate() { }
		public DataTemplate(Func<Android.Views.View> factory) : base(factory) { }
	}

	public class VisualStateGroup : DependencyObject
	{
		public string Name { get; set; }
		public IList<VisualState> States { get; } = new List<VisualState>();
		public IList<VisualTransition> Transitions { get; } = new List<VisualTransition>();
		public VisualState CurrentState { get; internal set; }
		public event VisualStateChangedEventHandler CurrentStateChanged;
		public event VisualStateChangedEventHandler CurrentStateChanging;

		internal void RaiseChanged(VisualState oldState, VisualState newState, Controls.Control control)
		{
			var args = new VisualStateChangedEventArgs { OldState = oldState, NewState = newState, Control = control };
			CurrentStateChanging?.Invoke(this, args);
			// Both events fire back to back after the new state is applied; the platform raises
			// CurrentStateChanging before the switch and CurrentStateChanged after it.
			CurrentStateChanged?.Invoke(this, args);
		}
	}

	public class VisualTransition : DependencyObject
	{
		public string From { get; set; }
		public string To { get; set; }
		public Storyboard Storyboard { get; set; }
	}

	public class VisualStateChangedEventArgs : RoutedEventArgs
	{
		public VisualState OldState { get; set; }
		public VisualState NewState { get; set; }
		public Controls.Control Control { get; set; }
	}

	public delegate void VisualStateChangedEventHandler(object sender, VisualStateChangedEventArgs e);

	public class VisualState : DependencyObject
	{
		public string Name { get; set; }
		public SetterBaseCollection Setters { get; } = new SetterBaseCollection();
		public Storyboard Storyboard { get; set; }
		public IList<StateTriggerBase> StateTriggers { get; } = new List<StateTriggerBase>();
	}

	public class StateTriggerBase : DependencyObject
	{
	}

	public class VisualStateManager : DependencyObject
	{
		public static readonly DependencyProperty VisualStateGroupsProperty = DependencyProperty.RegisterAttached(
			"VisualStateGroups", typeof(IList<VisualStateGroup>), typeof(VisualStateManager), new PropertyMetadata(null));

		public static IList<VisualStateGroup> GetVisualStateGroups(IFrameworkElement element)
		{
			var groups = (IList<VisualStateGroup>)element.GetValue(VisualStateGroupsProperty);
			if (groups == null)
			{
				groups = new List<VisualStateGroup>();
				element.SetValue(VisualStateGroupsProperty, groups);
			}
			return groups;
		}

		public static void SetVisualStateGroups(IFrameworkElement obj, IList<VisualStateGroup> value)
			=> obj.SetValue(VisualStateGroupsProperty, value is List<VisualStateGroup> list ? list : value.ToList());

		/// <summary>Finds the state in the groups of the control's template root (or the control itself) and applies it.</summary>
		public static bool GoToState(Controls.Control control, string stateName, bool useTransitions)
		{
			if (control == null)
			{
				return false;
			}
			var roots = new List<FrameworkElement>();
			if (control.TemplateRoot is FrameworkElement templateRoot) roots.Add(templateRoot);
			if (control is Controls.UserControl user && user.Content is FrameworkElement content) roots.Add(content);
			roots.Add(control);
			foreach (var root in roots)
			{
				var groups = (IList<VisualStateGroup>)root.GetValue(VisualStateGroupsProperty);
				var group = groups?.FirstOrDefault(g => g.States.Any(s => s.Name == stateName));
				if (group == null)
				{
					continue;
				}
				var state = group.States.First(s => s.Name == stateName);
				var previous = group.CurrentState;
				if (previous == state)
				{
					return true;
				}
				if (previous != null)
				{
					foreach (var setter in previous.Setters.OfType<Setter>())
					{
						setter.ClearFrom(root, DependencyPropertyValuePrecedences.Animations);
					}
					previous.Storyboard?.Revert(root);
				}
				group.CurrentState = state;
				foreach (var setter in state.Setters.OfType<Setter>())
				{
					setter.ApplyTo(root, DependencyPropertyValuePrecedences.Animations);
				}
				// useTransitions and the group's Transitions are never consulted: setters land at
				// animation precedence and the storyboard jumps to its end at once, while the
				// platform plays a matching VisualTransition and animates when useTransitions is
				// true.
				state.Storyboard?.Complete(root);
				group.RaiseChanged(previous, state, control);
				return true;
			}
			return false;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class TemplateVisualStateAttribute : Attribute
	{
		public string Name { get; set; }
		public string GroupName { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class TemplatePartAttribute : Attribute
	{
		public string Name { get; set; }
		public Type Type { get; set; }
	}
}

namespace Windows.UI.Xaml.Markup
{
	public interface INameScope
	{
		object FindName(string name);
	}
}
