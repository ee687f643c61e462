// Stand-in for the UI platform's XAML loading (Windows.UI.Xaml.Markup.XamlReader, Application.LoadComponent): a small
// reader that creates the element types by name, sets properties (attributes, property elements, attached properties),
// bindings, StaticResource/ThemeResource/TemplateBinding markup, resources, styles and templates, x:Name fields, and the
// strings of an x:Uid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace Windows.UI.Xaml.Markup
{
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class ContentPropertyAttribute : Attribute
	{
		public string Name { get; set; }
	}

	public static class XamlReader
	{
		private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
		private static readonly string[] _defaultNamespaces =
		{
			"Windows.UI.Xaml.Controls", "Windows.UI.Xaml", "Windows.UI.Xaml.Shapes", "Windows.UI.Xaml.Documents", "Windows.UI.Xaml.Media",
			"Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Imaging", "Windows.UI.Xaml.Controls.Primitives", "Windows.UI.Xaml.Data",
		};
		private static readonly string[] _contentProperties = { "Children", "Content", "Child", "Inlines", "Setters", "States", "KeyFrames", "Items", "Storyboard" };

		/// <summary>Creates the object tree written in a XAML text.</summary>
		public static object Load(string xaml)
		{
			var root = XElement.Parse(xaml);
			var context = new Context(null);
			return context.Create(root, null);
		}

		/// <summary>Fills a component (a page or control whose code-behind calls InitializeComponent) from its XAML.</summary>
		public static void LoadComponent(object component, Uri resourceLocator)
		{
			var root = XElement.Parse(FindXaml(component.GetType(), resourceLocator));
			var context = new Context(component);
			context.Fill(component, root);
		}

		/// <summary>
		/// This overload takes the XAML text itself. The platform's Application.LoadComponent takes
		/// only a resource URI, with an optional resource location.
		/// </summary>
		public static void LoadComponent(object component, string xaml)
		{
			var context = new Context(component);
			context.Fill(component, XElement.Parse(xaml));
		}

		/// <summary>The XAML embedded in the component's assembly: the one whose x:Class names the type, else the one named by the locator.</summary>
		private static string FindXaml(Type type, Uri locator)
		{
			// The platform resolves the locator's ms-appx URI in the app package. This stub
			// instead searches the assembly's embedded .xaml resources. It first looks for one
			// whose text holds the type's full name in quotes. It then matches by the locator's
			// file name, or by the type name plus .xaml when the locator is null.
			var assembly = type.Assembly;
			var names = assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)).ToList();
			string Read(string name)
			{
				using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
				{
					return reader.ReadToEnd();
				}
			}
			foreach (var name in names)
			{
				var text = Read(name);
				if (text.Contains("\"" + type.FullName + "\""))
				{
					return text;
				}
			}
			var fileName = locator == null ? type.Name + ".xaml" : Path.GetFileName(locator.IsAbsoluteUri ? locator.AbsolutePath : locator.OriginalString);
			var match = names.FirstOrDefault(n => n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase) || n.Equals(fileName, StringComparison.OrdinalIgnoreCase));
			return match != null ? Read(match) : throw new FileNotFoundException($"No XAML resource for {type.FullName} ({locator}) in {assembly.GetName().Name}");
		}

		private sealed class Context
		{
			private readonly object _component;
			private readonly NameScope _scope = new NameScope();

			public Context(object component)
			{
				_component = component;
			}

			public void Fill(object target, XElement element)
			{
				Apply(target, element);
				if (target is DependencyObject d && target is IDependencyObjectStoreProvider)
				{
					NameScope.SetNameScope(d, _scope);
				}
			}

			public object Create(XElement element, object parent)
			{
				if (element.Name.NamespaceName == XamlNamespace)
				{
					return XamlPrimitive(element);
				}
				var type = ResolveType(element.Name);
				if (type == typeof(DataTemplate) || type == typeof(ControlTemplate) || type == typeof(ItemsPanelTemplate))
				{
					return CreateTemplate(type, element);
				}
				var instance = Activator.CreateInstance(type);
				Apply(instance, element);
				if (parent == null && instance is DependencyObject d && instance is IDependencyObjectStoreProvider)
				{
					NameScope.SetNameScope(d, _scope);
				}
				return instance;
			}

			private object XamlPrimitive(XElement element)
			{
				switch (element.Name.LocalName)
				{
					case "String": return element.Value;
					case "Double": return double.Parse(element.Value, global::System.Globalization.CultureInfo.InvariantCulture);
					case "Int32": return int.Parse(element.Value, global::System.Globalization.CultureInfo.InvariantCulture);
					case "Boolean": return bool.Parse(element.Value);
					case "Null": return null;
				}
				throw new NotSupportedException("x:" + element.Name.LocalName);
			}

			private FrameworkTemplate CreateTemplate(Type type, XElement element)
			{
				var content = element.Elements().FirstOrDefault();
				Func<Android.Views.View> factory = () => content == null ? null : (Android.Views.View)new Context(null).Create(content, null);
				if (type == typeof(ControlTemplate))
				{
					var template = new ControlTemplate(factory);
					var targetType = element.Attribute("TargetType")?.Value;
					template.TargetType = targetType == null ? null : ResolveTypeName(element, targetType);
					return template;
				}
				return type == typeof(ItemsPanelTemplate) ? (FrameworkTemplate)new ItemsPanelTemplate(factory) : new DataTemplate(factory);
			}

			private void Apply(object target, XElement element)
			{
				foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
				{
					var ns = attribute.Name.NamespaceName;
					var name = attribute.Name.LocalName;
					if (ns == XamlNamespace)
					{
						if (name == "Name")
						{
							SetName(target, attribute.Value);
						}
						continue;
					}
					if (ns.Length > 0 && !(ns.StartsWith("using:") && name.Contains('.')))
					{
						continue; // designer-only attributes (d:, mc:); attached properties of a using: namespace are set
					}
					if (name == "Name")
					{
						SetName(target, attribute.Value);
					}
					SetMember(target, element, name, attribute.Value);
				}
				foreach (var child in element.Elements())
				{
					var local = child.Name.LocalName;
					var dot = local.IndexOf('.');
					if (dot > 0)
					{
						SetPropertyElement(target, element, local.Substring(0, dot), local.Substring(dot + 1), child);
					}
					else
					{
						AddContent(target, Create(child, target), child);
					}
				}
				if (!element.HasElements && !string.IsNullOrWhiteSpace(element.Value) && !(target is string))
				{
					var contentProperty = FindContentProperty(target.GetType());
					if (contentProperty != null)
					{
						SetMember(target, element, contentProperty.Name, element.Value.Trim());
					}
				}
				// The strings of the element's x:Uid ("Uid.Property" in the .resw) set its properties, as the platform does at load.
				var uid = element.Attribute(XName.Get("Uid", XamlNamespace))?.Value;
				if (uid != null)
				{
					foreach (var pair in Windows.ApplicationModel.Resources.ResourceLoader.ForUid(uid))
					{
						SetMember(target, element, pair.Key, pair.Value);
					}
				}
			}

			private void SetName(object target, string name)
			{
				_scope.RegisterName(name, target);
				if (target is FrameworkElement fe)
				{
					fe.Name = name;
				}
				else if (target is VisualState state)
				{
					state.Name = name;
				}
				else if (target is VisualStateGroup group)
				{
					group.Name = name;
				}
				var field = _component?.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (field != null && field.FieldType.IsInstanceOfType(target))
				{
					field.SetValue(_component, target);
				}
			}

			private static PropertyInfo FindContentProperty(Type type)
			{
				var attribute = type.GetCustomAttribute<ContentPropertyAttribute>(true);
				if (attribute != null)
				{
					return type.GetProperty(attribute.Name);
				}
				return _contentProperties.Select(n => type.GetProperty(n, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy)).FirstOrDefault(p => p != null);
			}

			private void AddContent(object target, object child, XElement childElement)
			{
				if (target is ResourceDictionary dictionary)
				{
					dictionary[ResourceKey(child, childElement)] = child;
					return;
				}
				if (target is FrameworkElement && child is Media.Animation.Storyboard)
				{
					return;
				}
				if (target is VisualState state && child is Media.Animation.Storyboard storyboard)
				{
					state.Storyboard = storyboard;
					return;
				}
				var property = FindContentProperty(target.GetType());
				if (property == null)
				{
					throw new InvalidOperationException($"{target.GetType().Name} takes no content ({childElement.Name.LocalName})");
				}
				AddOrSet(target, property, child);
			}

			private static object ResourceKey(object child, XElement childElement)
			{
				var key = childElement.Attribute(XName.Get("Key", XamlNamespace))?.Value ?? childElement.Attribute(XName.Get("Name", XamlNamespace))?.Value;
				if (key != null)
				{
					return key;
				}
				return (child as Style)?.TargetType ?? throw new InvalidOperationException("A resource needs an x:Key");
			}

			private static void AddOrSet(object target, PropertyInfo property, object value)
			{
				var current = property.CanRead ? property.GetValue(target) : null;
				if (current is IList list && !(value is IList && property.CanWrite))
				{
					list.Add(value);
				}
				else if (property.CanWrite)
				{
					property.SetValue(target, XamlBindingHelper.ConvertValue(property.PropertyType, value));
				}
				else if (current != null)
				{
					var add = current.GetType().GetMethod("Add", new[] { value.GetType() }) ?? current.GetType().GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1);
					add?.Invoke(current, new[] { value });
				}
			}

			private void SetPropertyElement(object target, XElement element, string ownerName, string propertyName, XElement child)
			{
				var values = child.Elements().Select(e => Create(e, target)).ToList();
				if (ownerName == "VisualStateManager" && propertyName == "VisualStateGroups" && target is FrameworkElement fe)
				{
					VisualStateManager.SetVisualStateGroups(fe, values.Cast<VisualStateGroup>().ToList());
					return;
				}
				if (target is FrameworkElement resourcesOwner && propertyName == "Resources")
				{
					foreach (var (value, valueElement) in values.Zip(child.Elements(), (v, e) => (v, e)))
					{
						if (value is ResourceDictionary merged && valueElement.Attribute(XName.Get("Key", XamlNamespace)) == null)
						{
							foreach (var pair in merged)
							{
								resourcesOwner.Resources[pair.Key] = pair.Value;
							}
						}
						else
						{
							resourcesOwner.Resources[ResourceKey(value, valueElement)] = value;
						}
					}
					return;
				}
				var property = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
				if (property == null)
				{
					var attached = DependencyProperty.GetAttached(ownerName, propertyName);
					if (attached != null && values.Count == 1)
					{
						target.SetValue(attached, values[0]);
					}
					return;
				}
				foreach (var value in values)
				{
					AddOrSet(target, property, value);
				}
			}

			private void SetMember(object target, XElement element, string name, string text)
			{
				var dot = name.IndexOf('.');
				if (dot > 0)
				{
					var attached = DependencyProperty.GetAttached(name.Substring(0, dot), name.Substring(dot + 1));
					if (attached != null)
					{
						SetDependencyValue(target, attached, element, text);
					}
					return;
				}
				var type = target.GetType();
				var eventInfo = type.GetEvent(name);
				if (eventInfo != null && _component != null)
				{
					var handler = _component.GetType().GetMethod(text, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (handler != null)
					{
						eventInfo.AddEventHandler(target, Delegate.CreateDelegate(eventInfo.EventHandlerType, _component, handler));
					}
					return;
				}
				if (target is Setter setter)
				{
					SetSetterMember(setter, element, name, text);
					return;
				}
				var dp = target is IDependencyObjectStoreProvider ? DependencyProperty.GetProperty(type, name) : null;
				if (dp != null)
				{
					SetDependencyValue(target, dp, element, text);
					return;
				}
				var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
				// A member the target does not have is skipped here without error. The platform's
				// parser fails the load on an unknown attribute.
				if (property == null)
				{
					return;
				}
				var value = Markup(text, element, out var isBinding);
				if (isBinding && target is IDependencyObjectStoreProvider provider)
				{
					provider.Store.SetBinding(target, name, (BindingBase)value);
					return;
				}
				if (property.PropertyType == typeof(Type) && value is string typeName)
				{
					value = ResolveTypeName(element, typeName);
				}
				AddOrSet(target, property, value);
			}

			private void SetSetterMember(Setter setter, XElement element, string name, string text)
			{
				if (name == "Property")
				{
					var style = element.Parent?.Parent;
					var targetType = style?.Attribute("TargetType")?.Value;
					var owner = targetType == null ? null : ResolveTypeName(element, targetType);
					var dot = text.IndexOf('.');
					setter.Property = dot > 0
						? DependencyProperty.GetAttached(text.Substring(0, dot), text.Substring(dot + 1))
						: owner == null ? null : DependencyProperty.GetProperty(owner, text);
					if (setter.Property == null)
					{
						setter.Target = new TargetPropertyPath((object)null, new PropertyPath(text));
					}
				}
				else if (name == "Target")
				{
					var dot = text.IndexOf('.');
					setter.Target = new TargetPropertyPath((object)text.Substring(0, dot), new PropertyPath(text.Substring(dot + 1)));
				}
				else if (name == "Value")
				{
					var value = Markup(text, element, out _);
					setter.Value = setter.Property != null && value is string s ? XamlBindingHelper.ConvertValue(setter.Property.Type, s) : value;
				}
			}

			private void SetDependencyValue(object target, DependencyProperty property, XElement element, string text)
			{
				var value = Markup(text, element, out var isBinding);
				var store = ((IDependencyObjectStoreProvider)target).Store;
				if (isBinding)
				{
					store.SetBinding(property, (BindingBase)value);
				}
				else
				{
					store.SetValue(property, XamlBindingHelper.ConvertValue(property.Type, value));
				}
			}

			/// <summary>Reads a markup extension ({Binding ...}, {StaticResource k}, {ThemeResource k}, {TemplateBinding p}, {x:Null}), or returns the text.</summary>
			private object Markup(string text, XElement element, out bool isBinding)
			{
				isBinding = false;
				var t = text.Trim();
				if (!t.StartsWith("{") || t.StartsWith("{}"))
				{
					return t.StartsWith("{}") ? t.Substring(2) : text;
				}
				var inner = t.Substring(1, t.Length - 2).Trim();
				var space = inner.IndexOf(' ');
				var kind = space < 0 ? inner : inner.Substring(0, space);
				var rest = space < 0 ? "" : inner.Substring(space + 1).Trim();
				switch (kind)
				{
					case "x:Null":
						return null;
					case "StaticResource":
					// ThemeResource is looked up once here, like StaticResource. The platform
					// evaluates it again when the theme changes.
					case "ThemeResource":
						return FindResource(element, rest);
					case "TemplateBinding":
						isBinding = true;
						return new Binding { Path = rest, RelativeSource = RelativeSource.TemplatedParent };
					case "Binding":
					// x:Bind is read here as an ordinary Binding against the DataContext. The
					// platform compiles x:Bind against the page or template root and defaults it
					// to OneTime.
					case "x:Bind":
						isBinding = true;
						return ReadBinding(rest, element);
				}
				return text;
			}

			private object FindResource(XElement element, string key)
			{
				// Resources written earlier in the same file, then the application's.
				for (var e = element; e != null; e = e.Parent)
				{
					var resources = e.Elements().FirstOrDefault(c => c.Name.LocalName.EndsWith(".Resources"));
					var entry = resources?.Descendants().FirstOrDefault(d => d.Attribute(XName.Get("Key", XamlNamespace))?.Value == key);
					if (entry != null && entry != element)
					{
						// Each lookup builds a new object from the entry's markup. The platform's
						// StaticResource returns the one object held in the dictionary.
						return Create(entry, null);
					}
				}
				return Uno.UI.ResourceResolver.Find(null, key) ?? ResourceDictionary.DefaultResolver?.Invoke(key);
			}

			private Binding ReadBinding(string text, XElement element)
			{
				var binding = new Binding();
				foreach (var part in SplitArguments(text))
				{
					var eq = part.IndexOf('=');
					if (eq < 0)
					{
						binding.Path = part.Trim();
						continue;
					}
					var key = part.Substring(0, eq).Trim();
					var value = part.Substring(eq + 1).Trim();
					switch (key)
					{
						case "Path": binding.Path = value; break;
						case "Mode": binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), value); break;
						case "ElementName": binding.ElementName = value; break;
						case "Converter": binding.Converter = (IValueConverter)Markup(value, element, out _); break;
						case "ConverterParameter": binding.ConverterParameter = Markup(value, element, out _); break;
						case "FallbackValue": binding.FallbackValue = Markup(value, element, out _); break;
						case "TargetNullValue": binding.TargetNullValue = Markup(value, element, out _); break;
						case "RelativeSource":
							binding.RelativeSource = value.Contains("TemplatedParent") ? RelativeSource.TemplatedParent : RelativeSource.Self;
							break;
						case "UpdateSourceTrigger": binding.UpdateSourceTrigger = (UpdateSourceTrigger)Enum.Parse(typeof(UpdateSourceTrigger), value); break;
					}
				}
				return binding;
			}

			private static IEnumerable<string> SplitArguments(string text)
			{
				var depth = 0;
				var start = 0;
				for (var i = 0; i < text.Length; i++)
				{
					if (text[i] == '{') depth++;
					else if (text[i] == '}') depth--;
					else if (text[i] == ',' && depth == 0)
					{
						yield return text.Substring(start, i - start);
						start = i + 1;
					}
				}
				if (start < text.Length)
				{
					yield return text.Substring(start);
				}
			}

			private static Type ResolveTypeName(XElement element, string name)
			{
				var colon = name.IndexOf(':');
				var ns = colon < 0 ? element.GetDefaultNamespace() : element.GetNamespaceOfPrefix(name.Substring(0, colon));
				return ResolveType(XName.Get(colon < 0 ? name : name.Substring(colon + 1), ns?.NamespaceName ?? ""));
			}

			private static Type ResolveType(XName name)
			{
				var ns = name.NamespaceName;
				IEnumerable<string> candidates;
				if (ns.StartsWith("using:"))
				{
					candidates = new[] { ns.Substring(6) };
				}
				else if (ns.StartsWith("clr-namespace:"))
				{
					candidates = new[] { ns.Substring(14).Split(';')[0] };
				}
				else
				{
					candidates = _defaultNamespaces;
				}
				foreach (var candidate in candidates)
				{
					var fullName = candidate + "." + name.LocalName;
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						var type = assembly.GetType(fullName);
						if (type != null)
						{
							return type;
						}
					}
				}
				throw new TypeLoadException($"XAML type '{name.LocalName}' ({ns}) not found");
			}
		}
	}
}

namespace Windows.UI.Xaml.Controls
{
	public class ItemsPanelTemplate : FrameworkTemplate
	{
		public ItemsPanelTemplate() { }
		public ItemsPanelTemplate(Func<Android.Views.View> factory) : base(factory) { }
	}
}
