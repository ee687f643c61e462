// Stand-in for the UI platform's DependencyObject and its value store (Windows.UI.Xaml): values per precedence,
// change callbacks, inherited values (DataContext, TemplatedParent...) pushed down the tree, and bindings.
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml.Data;

namespace Windows.UI.Xaml
{
	/// <summary>Anything that holds dependency property values; the values live in its <see cref="DependencyObjectStore"/>.</summary>
	public interface DependencyObject
	{
	}

	public interface IDependencyObjectStoreProvider
	{
		DependencyObjectStore Store { get; }
	}

	public sealed class DependencyObjectStore
	{
		public static class TraceProvider
		{
			public static readonly Guid Id = new Guid("6d3b0f3e-1d4a-4c55-9d8e-0a4b7f3c2e11");
		}

		private static readonly int _precedenceCount = Enum.GetValues(typeof(DependencyPropertyValuePrecedences)).Length;

		private readonly WeakReference<object> _owner;
		private readonly DependencyProperty _dataContextProperty;
		private readonly DependencyProperty _templatedParentProperty;
		private readonly Dictionary<DependencyProperty, object[]> _values = new Dictionary<DependencyProperty, object[]>();
		private readonly Dictionary<DependencyProperty, List<(long token, DependencyPropertyChangedCallback callback)>> _callbacks
			= new Dictionary<DependencyProperty, List<(long, DependencyPropertyChangedCallback)>>();
		private readonly Dictionary<DependencyProperty, BindingExpression> _bindings = new Dictionary<DependencyProperty, BindingExpression>();
		private readonly List<BindingExpression> _otherBindings = new List<BindingExpression>();
		private readonly List<DependencyObjectStore> _children = new List<DependencyObjectStore>();
		private DependencyObjectStore _parentStore;
		private object _parent;
		private long _nextToken;
		private bool _bindingsSuspended;

		public DependencyObjectStore(object originalObject, DependencyProperty dataContextProperty, DependencyProperty templatedParentProperty)
		{
			_owner = new WeakReference<object>(originalObject);
			_dataContextProperty = dataContextProperty;
			_templatedParentProperty = templatedParentProperty;
		}

		internal object Owner => _owner.TryGetTarget(out var o) ? o : null;

		public bool IsAutoPropertyInheritanceEnabled { get; set; } = true;

		public DependencyProperty DataContextProperty => _dataContextProperty;

		public DependencyProperty TemplatedParentProperty => _templatedParentProperty;

		/// <summary>The element this one hangs under; inherited values flow from it.</summary>
		public object Parent
		{
			get => _parent;
			set
			{
				if (ReferenceEquals(_parent, value))
				{
					return;
				}
				_parentStore?._children.Remove(this);
				_parent = value;
				_parentStore = (value as IDependencyObjectStoreProvider)?.Store;
				_parentStore?._children.Add(this);
				InheritAllFrom(_parentStore);
			}
		}

		internal IEnumerable<DependencyProperty> Properties => _values.Keys;

		private object[] Slots(DependencyProperty property, bool create)
		{
			if (!_values.TryGetValue(property, out var slots) && create)
			{
				slots = new object[_precedenceCount];
				for (var i = 0; i < slots.Length; i++)
				{
					slots[i] = DependencyProperty.UnsetValue;
				}
				_values[property] = slots;
			}
			return slots;
		}

		public object GetValue(DependencyProperty property) => GetValue(property, null);

		public object GetValue(DependencyProperty property, DependencyPropertyValuePrecedences? precedence)
		{
			var slots = Slots(property, false);
			if (precedence is DependencyPropertyValuePrecedences p && p != DependencyPropertyValuePrecedences.DefaultValue)
			{
				return slots == null ? DependencyProperty.UnsetValue : slots[(int)p];
			}
			if (slots != null && precedence == null)
			{
				foreach (var value in slots)
				{
					if (value != DependencyProperty.UnsetValue)
					{
						return value;
					}
				}
			}
			return property.Metadata.DefaultValue;
		}

		public DependencyPropertyValuePrecedences GetCurrentHighestValuePrecedence(DependencyProperty property)
		{
			var slots = Slots(property, false);
			if (slots != null)
			{
				for (var i = 0; i < slots.Length; i++)
				{
					if (slots[i] != DependencyProperty.UnsetValue)
					{
						return (DependencyPropertyValuePrecedences)i;
					}
				}
			}
			return DependencyPropertyValuePrecedences.DefaultValue;
		}

		public object ReadLocalValue(DependencyProperty property) => GetValue(property, DependencyPropertyValuePrecedences.Local);

		public object GetAnimationBaseValue(DependencyProperty property)
		{
			var slots = Slots(property, false);
			if (slots != null)
			{
				for (var i = (int)DependencyPropertyValuePrecedences.Local; i < slots.Length; i++)
				{
					if (slots[i] != DependencyProperty.UnsetValue)
					{
						return slots[i];
					}
				}
			}
			return property.Metadata.DefaultValue;
		}

		public void SetValue(DependencyProperty property, object value) => SetValue(property, value, DependencyPropertyValuePrecedences.Local);

		public void SetValue(DependencyProperty property, object value, DependencyPropertyValuePrecedences? precedence)
		{
			var p = precedence ?? DependencyPropertyValuePrecedences.Local;
			if (value is BindingBase binding && property.Type != typeof(BindingBase) && !typeof(BindingBase).IsAssignableFrom(property.Type))
			{
				SetBinding(property, binding);
				return;
			}
			if (value != DependencyProperty.UnsetValue)
			{
				value = Markup.XamlBindingHelper.ConvertValue(property.Type, value);
			}
			var old = GetValue(property);
			var slots = Slots(property, true);
			slots[(int)p] = value;
			var coerce = property.Metadata.CoerceValueCallback;
			if (coerce != null && Owner is DependencyObject d && value != DependencyProperty.UnsetValue)
			{
				slots[(int)DependencyPropertyValuePrecedences.Coercion] = DependencyProperty.UnsetValue;
				var coerced = coerce(d, GetValue(property));
				if (!Equals(coerced, GetValue(property)))
				{
					slots[(int)DependencyPropertyValuePrecedences.Coercion] = coerced;
				}
			}
			var current = GetValue(property);
			if (p == DependencyPropertyValuePrecedences.Local && _bindings.TryGetValue(property, out var expression) && !expression.IsUpdatingTarget)
			{
				expression.UpdateSourceFromTarget(current);
			}
			if (!Equals(old, current))
			{
				RaiseChanged(property, old, current, GetCurrentHighestValuePrecedence(property));
			}
			if (p == DependencyPropertyValuePrecedences.Inheritance && property == _dataContextProperty && _bindings.TryGetValue(property, out var contextBinding))
			{
				// A binding of the DataContext itself reads the inherited one: it follows it, also while its own value hides it.
				contextBinding.OnDataContextChanged();
			}
		}

		public void ClearValue(DependencyProperty property) => ClearValue(property, DependencyPropertyValuePrecedences.Local);

		public void ClearValue(DependencyProperty property, DependencyPropertyValuePrecedences precedence)
			=> SetValue(property, DependencyProperty.UnsetValue, precedence);

		private void RaiseChanged(DependencyProperty property, object oldValue, object newValue, DependencyPropertyValuePrecedences precedence)
		{
			var owner = Owner;
			var args = new DependencyPropertyChangedEventArgs(property, oldValue, newValue, precedence);
			if (owner is DependencyObject d)
			{
				property.Metadata.PropertyChangedCallback?.Invoke(d, args);
				if (_callbacks.TryGetValue(property, out var list))
				{
					foreach (var (_, callback) in list.ToArray())
					{
						callback(d, property);
					}
				}
				(owner as IDependencyPropertyChangedListener)?.OnPropertyChanged2(args);
			}
			if (property == _dataContextProperty)
			{
				// The DataContext's own binding follows the inherited DataContext (SetValue), not its own value.
				_bindings.TryGetValue(_dataContextProperty, out var contextBinding);
				foreach (var expression in AllBindings().Where(b => b != contextBinding).ToArray())
				{
					expression.OnDataContextChanged();
				}
			}
			else if (property == _templatedParentProperty)
			{
				foreach (var expression in AllBindings().ToArray())
				{
					expression.OnTemplatedParentChanged();
				}
			}
			if (IsInheritedProperty(property))
			{
				foreach (var child in _children.ToArray())
				{
					child.InheritFrom(this, property, newValue);
				}
			}
		}

		private IEnumerable<BindingExpression> AllBindings() => _bindings.Values.Concat(_otherBindings);

		private bool IsInheritedProperty(DependencyProperty property)
			=> property == _dataContextProperty || property == _templatedParentProperty || property.IsInherited;

		private void InheritAllFrom(DependencyObjectStore parent)
		{
			var inherited = parent == null
				? _values.Keys.Where(p => GetValue(p, DependencyPropertyValuePrecedences.Inheritance) != DependencyProperty.UnsetValue).ToList()
				: new List<DependencyProperty>();
			foreach (var property in inherited)
			{
				SetInherited(property, DependencyProperty.UnsetValue);
			}
			if (parent == null)
			{
				return;
			}
			InheritFrom(parent, parent._dataContextProperty, parent.GetValue(parent._dataContextProperty));
			if (parent._templatedParentProperty != null && parent.GetValue(parent._templatedParentProperty) != null)
			{
				InheritFrom(parent, parent._templatedParentProperty, parent.GetValue(parent._templatedParentProperty));
			}
			foreach (var property in parent._values.Keys.Where(p => p.IsInherited).ToList())
			{
				InheritFrom(parent, property, parent.GetValue(property));
			}
		}

		private void InheritFrom(DependencyObjectStore parent, DependencyProperty parentProperty, object value)
		{
			DependencyProperty own;
			if (parentProperty == parent._dataContextProperty)
			{
				own = _dataContextProperty;
			}
			else if (parentProperty == parent._templatedParentProperty)
			{
				own = _templatedParentProperty;
			}
			else
			{
				var owner = Owner;
				own = owner == null ? null : DependencyProperty.GetProperty(owner.GetType(), parentProperty.Name);
				if (own == null && parentProperty.IsAttached)
				{
					own = parentProperty;
				}
				if (own != null && !own.IsInherited)
				{
					own = null;
				}
			}
			if (own != null && IsAutoPropertyInheritanceEnabled)
			{
				SetInherited(own, value);
			}
		}

		private void SetInherited(DependencyProperty property, object value)
			=> SetValue(property, value, DependencyPropertyValuePrecedences.Inheritance);

		/// <summary>
		/// The argument is ignored in this stub: existing bindings are only told to read the
		/// templated parent again, and the store keeps whatever TemplatedParent value it already
		/// had, unlike Uno, which stores the given element as the templated parent.
		/// </summary>
		public void SetTemplatedParent(FrameworkElement templatedParent)
		{
			foreach (var expression in AllBindings().ToArray())
			{
				expression.OnTemplatedParentChanged();
			}
		}

		public long RegisterPropertyChangedCallback(DependencyProperty property, DependencyPropertyChangedCallback callback)
		{
			if (!_callbacks.TryGetValue(property, out var list))
			{
				_callbacks[property] = list = new List<(long, DependencyPropertyChangedCallback)>();
			}
			var token = ++_nextToken;
			list.Add((token, callback));
			return token;
		}

		public void UnregisterPropertyChangedCallback(DependencyProperty property, long token)
		{
			if (_callbacks.TryGetValue(property, out var list))
			{
				list.RemoveAll(c => c.token == token);
			}
		}

		public IDisposable RegisterDisposablePropertyChangedCallback(DependencyProperty property, PropertyChangedCallback callback)
		{
			var token = RegisterPropertyChangedCallback(property, (s, dp) => { });
			var entry = _callbacks[property];
			var index = entry.FindIndex(c => c.token == token);
			object last = GetValue(property);
			entry[index] = (token, (s, dp) =>
			{
				var now = GetValue(property);
				var before = last;
				last = now;
				callback(s, new DependencyPropertyChangedEventArgs(property, before, now));
			});
			return global::System.Reactive.Disposables.Disposable.Create(() => UnregisterPropertyChangedCallback(property, token));
		}

		// Bindings

		public void SetBinding(DependencyProperty property, BindingBase binding)
		{
			if (_bindings.TryGetValue(property, out var previous))
			{
				previous.Dispose();
				_bindings.Remove(property);
			}
			if (binding == null)
			{
				return;
			}
			var expression = new BindingExpression(this, property, null, (Binding)binding);
			_bindings[property] = expression;
			if (!_bindingsSuspended)
			{
				expression.Activate();
			}
		}

		public void SetBinding(string propertyName, BindingBase binding) => SetBinding(Owner, propertyName, binding);

		public void SetBinding(object target, string propertyName, BindingBase binding)
		{
			var property = target == null ? null : DependencyProperty.GetProperty(target.GetType(), propertyName);
			if (property != null && ReferenceEquals(target, Owner))
			{
				SetBinding(property, binding);
				return;
			}
			if (property != null && target is IDependencyObjectStoreProvider provider)
			{
				provider.Store.SetBinding(property, binding);
				return;
			}
			// A plain property of the target: the binding writes it through reflection.
			var expression = new BindingExpression(this, null, new ClrTarget(target, propertyName), (Binding)binding);
			_otherBindings.Add(expression);
			if (!_bindingsSuspended)
			{
				expression.Activate();
			}
		}

		public void SetBindingValue(object value, string propertyName)
		{
			var owner = Owner;
			var property = owner == null ? null : DependencyProperty.GetProperty(owner.GetType(), propertyName);
			if (property != null)
			{
				SetValue(property, value);
			}
		}

		public BindingExpression GetBindingExpression(DependencyProperty property)
			=> _bindings.TryGetValue(property, out var expression) ? expression : null;

		public void ClearBindings()
		{
			foreach (var expression in AllBindings())
			{
				expression.Deactivate();
			}
		}

		public void RestoreBindings()
		{
			foreach (var expression in AllBindings())
			{
				expression.Activate();
			}
		}

		public void ApplyCompiledBindings()
		{
			foreach (var expression in AllBindings())
			{
				expression.Refresh();
			}
		}

		public void SuspendBindings()
		{
			_bindingsSuspended = true;
			ClearBindings();
		}

		public void ResumeBindings()
		{
			_bindingsSuspended = false;
			RestoreBindings();
		}

		internal object DataContext => _dataContextProperty == null ? null : GetValue(_dataContextProperty);

		internal object InheritedDataContext
		{
			get
			{
				if (_dataContextProperty == null)
				{
					return null;
				}
				var inherited = GetValue(_dataContextProperty, DependencyPropertyValuePrecedences.Inheritance);
				return inherited == DependencyProperty.UnsetValue ? null : inherited;
			}
		}

		internal object TemplatedParent => _templatedParentProperty == null ? null : GetValue(_templatedParentProperty);
	}

	/// <summary>A dependency object that is no view (geometry, key frame, transition...): it keeps its values in a store
	/// with the elements' DataContext and TemplatedParent.</summary>
	public class StoredDependencyObject : DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public bool IsStoreInitialized => _store != null;
		public Core.CoreDispatcher Dispatcher => Core.CoreDispatcher.Main;

		public object GetValue(DependencyProperty property) => Store.GetValue(property);
		public void SetValue(DependencyProperty property, object value) => Store.SetValue(property, value);
	}

	/// <summary>Lets an element hear of every change of its own properties.</summary>
	internal interface IDependencyPropertyChangedListener
	{
		void OnPropertyChanged2(DependencyPropertyChangedEventArgs args);
	}

	/// <summary>A plain (non-dependency) property that a binding writes.</summary>
	internal sealed class ClrTarget
	{
		public ClrTarget(object target, string name)
		{
			Target = target;
			Name = name;
		}

		public object Target { get; }
		public string Name { get; }
	}
}
