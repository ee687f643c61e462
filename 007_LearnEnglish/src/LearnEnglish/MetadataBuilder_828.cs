/*
 * Registers binding metadata for ScrollViewerEx. Build creates or reuses a BindableType and lets
 * MetadataBuilder_005 add to it first. It adds an activator only to a type it created, then
 * registers IsEnded and Content. Each of these has a getter and setter that read and write the
 * control's dependency properties at a given precedence.
 */
using Uno.UI.DataBinding;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// LearnEnglish.Views.Controls.ScrollViewerEx
	/// </summary>
	internal static class MetadataBuilder_828
	{
		internal static IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// A non-null parent is reused and gets no activator, so this call only adds members to it.
		/// With null, a new BindableType for ScrollViewerEx is created and made constructible.
		/// </summary>
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(332, typeof(global::LearnEnglish.Views.Controls.ScrollViewerEx));

			MetadataBuilder_005.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("IsEnded", typeof(bool), GetIsEnded, SetIsEnded);
			type.AddProperty("Content", typeof(global::Windows.UI.Xaml.DataTemplate), GetContent, SetContent);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::LearnEnglish.Views.Controls.ScrollViewerEx();
		}

		private static object GetIsEnded(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			// The as cast yields null for an instance that is not a DependencyObject, instead of
			// throwing InvalidCastException. The precedence is forwarded unchanged.
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ScrollViewerEx.IsEndedProperty, precedence);
		}

		private static void SetIsEnded(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ScrollViewerEx.IsEndedProperty, value, precedence);
		}

		private static object GetContent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ScrollViewerEx.ContentProperty, precedence);
		}

		private static void SetContent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ScrollViewerEx.ContentProperty, value, precedence);
		}

	}
}
