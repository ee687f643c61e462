// Stand-in for the UI platform's data binding (Windows.UI.Xaml.Data): a Binding reads its path from the DataContext
// (or Source, ElementName, RelativeSource), follows INotifyPropertyChanged at every step of the path, including a view
// model's dynamic properties (its string indexer, announced as "Item[name]"), and writes back in TwoWay mode.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Windows.UI.Xaml.Data
{
	public enum BindingMode
	{
		OneWay = 1,
		OneTime = 2,
		TwoWay = 3,
	}

	public enum UpdateSourceTrigger
	{
		Default = 0,
		PropertyChanged = 1,
		Explicit = 2,
		LostFocus = 3,
	}

	public enum RelativeSourceMode
	{
		None = 0,
		TemplatedParent = 1,
		Self = 2,
	}

	public class RelativeSource
	{
		public RelativeSource() { }
		public RelativeSource(RelativeSourceMode mode) { Mode = mode; }

		public RelativeSourceMode Mode { get; set; }

		public static RelativeSource TemplatedParent { get; } = new RelativeSource(RelativeSourceMode.TemplatedParent);
		public static RelativeSource Self { get; } = new RelativeSource(RelativeSourceMode.Self);
	}

	public interface IValueConverter
	{
		object Convert(object value, Type targetType, object parameter, string language);
		object ConvertBack(object value, Type targetType, object parameter, string language);
	}

	/// <summary>Holds an element found by name; bindings and setters that name it follow it when it is set.</summary>
	public class ElementNameSubject
	{
		private object _elementInstance;

		public ElementNameSubject() { }
		public ElementNameSubject(bool isRuntimeBound, string name)
		{
			IsRuntimeBound = isRuntimeBound;
			Name = name;
		}

		public bool IsRuntimeBound { get; }
		public string Name { get; }

		public object ElementInstance
		{
			get => _elementInstance;
			set
			{
				_elementInstance = value;
				ElementInstanceChanged?.Invoke(this, value);
			}
		}

		public event ElementInstanceChangedHandler ElementInstanceChanged;
	}

	public delegate void ElementInstanceChangedHandler(object sender, object instance);

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
	public sealed class BindableAttribute : Attribute
	{
	}

	public abstract class BindingBase : DependencyObject
	{
	}

	public class Binding : BindingBase
	{
		public Binding() { }
		public Binding(string path) { Path = path; }

		public PropertyPath Path { get; set; } = new PropertyPath("");
		public BindingMode Mode { get; set; } = BindingMode.OneWay;
		public IValueConverter Converter { get; set; }
		public object ConverterParameter { get; set; }
		public string ConverterLanguage { get; set; }
		/// <summary>A name (string) or an <see cref="ElementNameSubject"/>.</summary>
		public object ElementName { get; set; }
		public RelativeSource RelativeSource { get; set; }
		public object Source { get; set; }
		public object FallbackValue { get; set; }
		public object TargetNullValue { get; set; }
		public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
	}

	/// <summary>A live binding: one target property, one source path.</summary>
	public sealed class BindingExpression : IDisposable
	{
		private readonly DependencyObjectStore _store;
		private readonly DependencyProperty _targetProperty;
		private readonly ClrTarget _clrTarget;
		private readonly BindingPath _path;
		private ElementNameSubject _subject;
		private bool _active;

		internal BindingExpression(DependencyObjectStore store, DependencyProperty targetProperty, ClrTarget clrTarget, Binding binding)
		{
			_store = store;
			_targetProperty = targetProperty;
			_clrTarget = clrTarget;
			ParentBinding = binding;
			_path = new BindingPath(binding.Path?.Path ?? "", OnSourceValueChanged);
		}

		public Binding ParentBinding { get; }

		public object DataItem { get; private set; }

		internal bool IsUpdatingTarget { get; private set; }

		private Type TargetType => _targetProperty?.Type
			?? _clrTarget?.Target?.GetType().GetProperty(_clrTarget.Name)?.PropertyType
			?? typeof(object);

		internal void Activate()
		{
			_active = true;
			if (ParentBinding.ElementName is ElementNameSubject subject && _subject == null)
			{
				_subject = subject;
				_subject.ElementInstanceChanged += OnElementInstanceChanged;
			}
			Refresh();
		}

		internal void Deactivate()
		{
			_active = false;
			_path.SetSource(null, false);
		}

		private void OnElementInstanceChanged(object sender, object instance)
		{
			if (_active)
			{
				Refresh();
			}
		}

		/// <summary>
		/// Follows the DataContext; an element name not found yet (bound while its element was not in its tree, as in a
		/// template being built) is looked for again as the element gets the DataContext of the tree it enters.
		/// </summary>
		internal void OnDataContextChanged()
		{
			var name = ParentBinding.ElementName;
			if (_active && ParentBinding.Source == null && (name == null || (name is string && DataItem == null)) && ParentBinding.RelativeSource == null)
			{
				Refresh();
			}
		}

		internal void OnTemplatedParentChanged()
		{
			if (_active && ParentBinding.RelativeSource?.Mode == RelativeSourceMode.TemplatedParent)
			{
				Refresh();
			}
		}

		internal void Refresh()
		{
			if (!_active)
			{
				return;
			}
			var (found, source) = ResolveSource();
			DataItem = source;
			_path.SetSource(source, found);
		}

		private (bool found, object source) ResolveSource()
		{
			var binding = ParentBinding;
			if (binding.Source != null)
			{
				return (true, binding.Source);
			}
			if (binding.ElementName is ElementNameSubject subject)
			{
				return (subject.ElementInstance != null, subject.ElementInstance);
			}
			if (binding.ElementName is string name)
			{
				var element = NameScope.FindInNamescopes(_store.Owner as DependencyObject, name);
				return (element != null, element);
			}
			switch (binding.RelativeSource?.Mode)
			{
				case RelativeSourceMode.TemplatedParent:
					var templatedParent = _store.TemplatedParent;
					return (templatedParent != null, templatedParent);
				case RelativeSourceMode.Self:
					return (true, _store.Owner);
			}
			// A binding of the DataContext itself reads the DataContext handed down by the parent.
			return (true, _targetProperty != null && _targetProperty == _store.DataContextProperty ? _store.InheritedDataContext : _store.DataContext);
		}

		private void OnSourceValueChanged(bool hasValue, object value)
		{
			var binding = ParentBinding;
			object targetValue;
			if (!hasValue)
			{
				targetValue = binding.FallbackValue ?? DependencyProperty.UnsetValue;
			}
			else
			{
				targetValue = value;
				if (binding.Converter != null)
				{
					targetValue = binding.Converter.Convert(targetValue, TargetType, binding.ConverterParameter, binding.ConverterLanguage);
				}
				if (targetValue == null && binding.TargetNullValue != null)
				{
					targetValue = binding.TargetNullValue;
				}
			}
			IsUpdatingTarget = true;
			try
			{
				if (_targetProperty != null)
				{
					// A null for a value-type property (no value yet) leaves it at its default.
					if (targetValue == DependencyProperty.UnsetValue || (targetValue == null && TargetType?.IsValueType == true))
					{
						_store.ClearValue(_targetProperty);
					}
					else
					{
						_store.SetValue(_targetProperty, targetValue);
					}
				}
				else if (_clrTarget != null && targetValue != DependencyProperty.UnsetValue)
				{
					var property = _clrTarget.Target.GetType().GetProperty(_clrTarget.Name);
					property?.SetValue(_clrTarget.Target, Markup.XamlBindingHelper.ConvertValue(property.PropertyType, targetValue));
				}
			}
			finally
			{
				IsUpdatingTarget = false;
			}
			if (binding.Mode == BindingMode.OneTime)
			{
				_path.SetSource(null, false);
			}
		}

		/// <summary>Writes the target's new value back to the source (TwoWay only).</summary>
		internal void UpdateSourceFromTarget(object value)
		{
			if (ParentBinding.Mode != BindingMode.TwoWay || !_active)
			{
				return;
			}
			if (ParentBinding.Converter != null)
			{
				value = ParentBinding.Converter.ConvertBack(value, _path.ValueType ?? typeof(object), ParentBinding.ConverterParameter, ParentBinding.ConverterLanguage);
			}
			try
			{
				_path.SetValue(value);
			}
			catch (Exception)
			{
				// As on the platform, a source that refuses the value keeps its own; the target goes on.
			}
		}

		public void UpdateSource()
		{
			if (_targetProperty != null)
			{
				UpdateSourceFromTarget(_store.GetValue(_targetProperty));
			}
		}

		public void Dispose()
		{
			Deactivate();
			if (_subject != null)
			{
				_subject.ElementInstanceChanged -= OnElementInstanceChanged;
			}
		}
	}

	/// <summary>
	/// Walks a dotted path ("A.B[Key].C") from a source object and reports the final value each time any step changes.
	/// </summary>
	internal sealed class BindingPath
	{
		private readonly string[] _steps;
		private readonly Action<bool, object> _onChanged;
		private readonly object[] _objects;
		private readonly IDisposable[] _listeners;
		private bool _hasSource;

		public BindingPath(string path, Action<bool, object> onChanged)
		{
			_steps = Split(path);
			_onChanged = onChanged;
			_objects = new object[_steps.Length + 1];
			_listeners = new IDisposable[_steps.Length];
		}

		public Type ValueType { get; private set; }

		private static string[] Split(string path)
		{
			path = (path ?? "").Trim();
			if (path.Length == 0 || path == ".")
			{
				return new string[0];
			}
			// "A[B].C" becomes "A", "[B]", "C"; "(Grid.Row)" stays one step.
			var steps = new global::System.Collections.Generic.List<string>();
			var current = new global::System.Text.StringBuilder();
			var depth = 0;
			foreach (var c in path)
			{
				if (c == '(') depth++;
				if (c == ')') depth--;
				if (c == '.' && depth == 0)
				{
					if (current.Length > 0) steps.Add(current.ToString());
					current.Clear();
					continue;
				}
				if (c == '[' && depth == 0 && current.Length > 0)
				{
					steps.Add(current.ToString());
					current.Clear();
				}
				current.Append(c);
			}
			if (current.Length > 0) steps.Add(current.ToString());
			return steps.ToArray();
		}

		public void SetSource(object source, bool hasSource)
		{
			_hasSource = hasSource;
			_objects[0] = source;
			Rebuild(0, notify: hasSource);
		}

		private void Rebuild(int from, bool notify = true)
		{
			for (var i = from; i < _steps.Length; i++)
			{
				_listeners[i]?.Dispose();
				_listeners[i] = null;
			}
			if (!_hasSource)
			{
				return;
			}
			var ok = true;
			for (var i = from; i < _steps.Length; i++)
			{
				var obj = _objects[i];
				if (obj == null)
				{
					ok = false;
					break;
				}
				var index = i;
				_listeners[i] = PropertyAccessor.Subscribe(obj, _steps[i], () => Rebuild(index));
				if (!PropertyAccessor.TryGet(obj, _steps[i], out var next, out var type))
				{
					ok = false;
					break;
				}
				_objects[i + 1] = next;
				if (i == _steps.Length - 1)
				{
					ValueType = type;
				}
			}
			if (notify)
			{
				_onChanged(ok, ok ? _objects[_steps.Length] : null);
			}
		}

		public void SetValue(object value)
		{
			if (_steps.Length == 0)
			{
				return;
			}
			var owner = _objects[_steps.Length - 1];
			if (owner != null)
			{
				PropertyAccessor.TrySet(owner, _steps[_steps.Length - 1], value);
			}
		}
	}

	/// <summary>Reads, writes and observes one named member of an object.</summary>
	internal static class PropertyAccessor
	{
		private static string IndexKey(string step)
		{
			if (step.StartsWith("[") && step.EndsWith("]"))
			{
				return step.Substring(1, step.Length - 2).Trim('\'', '"');
			}
			return null;
		}

		private static DependencyProperty FindDependencyProperty(object obj, string step)
		{
			if (!(obj is IDependencyObjectStoreProvider))
			{
				return null;
			}
			if (step.StartsWith("(") && step.EndsWith(")"))
			{
				var parts = step.Substring(1, step.Length - 2).Split('.');
				return parts.Length == 2 ? DependencyProperty.GetAttached(parts[0], parts[1]) : null;
			}
			return DependencyProperty.GetProperty(obj.GetType(), step);
		}

		private static PropertyInfo FindIndexer(Type type, Type keyType)
			=> type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(p => p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == keyType);

		/// <summary>The named property, found before an indexer (named "Item" too) that stands beside it.</summary>
		private static PropertyInfo FindProperty(Type type, string step)
			=> type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
				.FirstOrDefault(p => p.Name == step && p.GetIndexParameters().Length == 0);

		/// <summary>A source that throws while read gives no value, as the binding's fallback then applies.</summary>
		public static bool TryGet(object obj, string step, out object value, out Type type)
		{
			try
			{
				return TryGetCore(obj, step, out value, out type);
			}
			catch (TargetInvocationException)
			{
				value = null;
				type = typeof(object);
				return false;
			}
		}

		private static bool TryGetCore(object obj, string step, out object value, out Type type)
		{
			value = null;
			type = typeof(object);
			var key = IndexKey(step);
			if (key != null)
			{
				if (obj is global::System.Collections.IList list && int.TryParse(key, out var i))
				{
					value = i >= 0 && i < list.Count ? list[i] : null;
					return i >= 0 && i < list.Count;
				}
				var indexer = FindIndexer(obj.GetType(), typeof(string));
				if (indexer == null)
				{
					return false;
				}
				value = indexer.GetValue(obj, new object[] { key });
				type = indexer.PropertyType;
				return true;
			}
			var dp = FindDependencyProperty(obj, step);
			if (dp != null)
			{
				value = ((IDependencyObjectStoreProvider)obj).Store.GetValue(dp);
				type = dp.Type;
				return true;
			}
			var property = FindProperty(obj.GetType(), step)
				?? obj.GetType().GetInterfaces().Select(t => t.GetProperty(step)).FirstOrDefault(p => p != null);
			if (property != null && property.GetIndexParameters().Length == 0 && property.CanRead)
			{
				value = property.GetValue(obj);
				type = property.PropertyType;
				return true;
			}
			// A view model's dynamic property: read through its string indexer.
			var dynamicIndexer = FindIndexer(obj.GetType(), typeof(string));
			// Unlike the platform, where a plain name that matches no property makes the path fail
			// and the fallback apply, this stub reads the name through a public string indexer
			// whenever the object has one, so such a step still yields a value, typed as the
			// indexer's result.
			if (dynamicIndexer != null)
			{
				try
				{
					value = dynamicIndexer.GetValue(obj, new object[] { step });
				}
				catch (TargetInvocationException)
				{
					return false;
				}
				type = dynamicIndexer.PropertyType;
				return true;
			}
			return false;
		}

		public static bool TrySet(object obj, string step, object value)
		{
			var key = IndexKey(step);
			if (key == null)
			{
				var dp = FindDependencyProperty(obj, step);
				if (dp != null)
				{
					((IDependencyObjectStoreProvider)obj).Store.SetValue(dp, value);
					return true;
				}
				var property = FindProperty(obj.GetType(), step);
				if (property != null)
				{
					if (!property.CanWrite)
					{
						return false;
					}
					property.SetValue(obj, Markup.XamlBindingHelper.ConvertValue(property.PropertyType, value));
					return true;
				}
				// The write mirrors that read: a plain name with no matching dependency or CLR
				// property is written through the string indexer, so the platform would leave the
				// source untouched here while this stub stores the value under that name.
				key = step;
			}
			var indexer = FindIndexer(obj.GetType(), typeof(string));
			if (indexer == null || !indexer.CanWrite)
			{
				return false;
			}
			indexer.SetValue(obj, value, new object[] { key });
			return true;
		}

		public static IDisposable Subscribe(object obj, string step, Action onChanged)
		{
			var dp = FindDependencyProperty(obj, step);
			if (dp != null)
			{
				var store = ((IDependencyObjectStoreProvider)obj).Store;
				var token = store.RegisterPropertyChangedCallback(dp, (s, p) => onChanged());
				return global::System.Reactive.Disposables.Disposable.Create(() => store.UnregisterPropertyChangedCallback(dp, token));
			}
			if (obj is INotifyPropertyChanged npc)
			{
				var name = IndexKey(step) ?? step;
				PropertyChangedEventHandler handler = (s, e) =>
				{
					var changed = e.PropertyName;
					if (string.IsNullOrEmpty(changed) || changed == name || changed == "Item[]" || changed == "Item[" + name + "]")
					{
						onChanged();
					}
				};
				npc.PropertyChanged += handler;
				return global::System.Reactive.Disposables.Disposable.Create(() => npc.PropertyChanged -= handler);
			}
			return global::System.Reactive.Disposables.Disposable.Empty;
		}
	}
}
