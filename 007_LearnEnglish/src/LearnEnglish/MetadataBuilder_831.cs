/*
 * Builds the BindableType through which bindings reach eight dependency properties of
 * ParallaxListView. These cover its items source and templating, an item command, and header,
 * title and scroll text. Build(parent) reuses a passed-in type or creates one, lets
 * MetadataBuilder_005.Build add to it first, and attaches CreateInstance only to a type it
 * created. Each registration ties a name and a declared type to a pair of static accessors. The
 * accessors store nothing: every read and write goes to the DependencyObject given as instance, at
 * the precedence the caller names.
 */
using Uno.UI.DataBinding;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// LearnEnglish.Views.Controls.ParallaxListView
	/// </summary>
	internal static class MetadataBuilder_831
	{
		/// <summary>
		/// Convenience overload; calling Build() is the same as Build(null) and yields a new,
		/// constructible type.
		/// </summary>
		internal static IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// With parent null, the result is a new ParallaxListView type with an activator. With a
		/// parent, that same object is returned, carrying the added properties but no activator
		/// from this call.
		/// </summary>
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(338, typeof(global::LearnEnglish.Views.Controls.ParallaxListView));

			MetadataBuilder_005.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// ItemsSource is declared as object, so this entry accepts any collection or other
			// value bound to it.
			type.AddProperty("ItemsSource", typeof(object), GetItemsSource, SetItemsSource);
			type.AddProperty("ItemTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetItemTemplateSelector, SetItemTemplateSelector);
			type.AddProperty("ItemContainerStyle", typeof(global::Windows.UI.Xaml.Style), GetItemContainerStyle, SetItemContainerStyle);
			// ItemCommand is declared with the standard System.Windows.Input.ICommand interface,
			// not IActiveCommand as the command properties of the other controls here.
			type.AddProperty("ItemCommand", typeof(global::System.Windows.Input.ICommand), GetItemCommand, SetItemCommand);
			type.AddProperty("VisibleTitle", typeof(string), GetVisibleTitle, SetVisibleTitle);
			// HeaderBackgroundImage and ScrollStatus are declared as string, yet their setters
			// still accept any object and hand it to SetValue unchanged.
			type.AddProperty("HeaderBackgroundImage", typeof(string), GetHeaderBackgroundImage, SetHeaderBackgroundImage);
			type.AddProperty("HeaderForegroundTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetHeaderForegroundTemplate, SetHeaderForegroundTemplate);
			type.AddProperty("ScrollStatus", typeof(string), GetScrollStatus, SetScrollStatus);

			return type;
		}

		/// <summary>
		/// Used as the activator only when Build created the type; it calls the parameterless
		/// constructor of ParallaxListView.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::LearnEnglish.Views.Controls.ParallaxListView();
		}

		/// <summary>
		/// Each getter follows one pattern. It casts instance with as, so a non-DependencyObject
		/// becomes null instead of throwing InvalidCastException. It then reads the named
		/// dependency property at the given precedence.
		/// </summary>
		private static object GetItemsSource(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemsSourceProperty, precedence);
		}

		/// <summary>
		/// Setters mirror the getters: the value is forwarded as object, with no conversion to the
		/// type declared in Build.
		/// </summary>
		private static void SetItemsSource(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemsSourceProperty, value, precedence);
		}

		private static object GetItemTemplateSelector(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemTemplateSelectorProperty, precedence);
		}

		private static void SetItemTemplateSelector(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemTemplateSelectorProperty, value, precedence);
		}

		private static object GetItemContainerStyle(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemContainerStyleProperty, precedence);
		}

		private static void SetItemContainerStyle(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemContainerStyleProperty, value, precedence);
		}

		private static object GetItemCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemCommandProperty, precedence);
		}

		private static void SetItemCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ItemCommandProperty, value, precedence);
		}

		private static object GetVisibleTitle(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.VisibleTitleProperty, precedence);
		}

		private static void SetVisibleTitle(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.VisibleTitleProperty, value, precedence);
		}

		private static object GetHeaderBackgroundImage(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.HeaderBackgroundImageProperty, precedence);
		}

		private static void SetHeaderBackgroundImage(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.HeaderBackgroundImageProperty, value, precedence);
		}

		private static object GetHeaderForegroundTemplate(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.HeaderForegroundTemplateProperty, precedence);
		}

		private static void SetHeaderForegroundTemplate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.HeaderForegroundTemplateProperty, value, precedence);
		}

		private static object GetScrollStatus(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ScrollStatusProperty, precedence);
		}

		private static void SetScrollStatus(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ParallaxListView.ScrollStatusProperty, value, precedence);
		}

	}
}
