/*
 * Builds binding metadata for RadialProgressBar in the same shape as the other builders here, but
 * it starts from MetadataBuilder_412.Build, not MetadataBuilder_005.Build, before adding Thickness
 * and Outline. A new type also gets an activator; a supplied parent gets only the properties.
 */
using Uno.UI.DataBinding;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// LearnEnglish.Views.Controls.RadialProgressBar
	/// </summary>
	internal static class MetadataBuilder_833
	{
		internal static IBindableType Build()
		{
			return Build(null);
		}

		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(342, typeof(global::LearnEnglish.Views.Controls.RadialProgressBar));

			MetadataBuilder_412.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// Thickness is declared as double, but SetThickness forwards value as object, so any
			// conversion is left to SetValue.
			type.AddProperty("Thickness", typeof(double), GetThickness, SetThickness);
			type.AddProperty("Outline", typeof(global::Windows.UI.Xaml.Media.Brush), GetOutline, SetOutline);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::LearnEnglish.Views.Controls.RadialProgressBar();
		}

		private static object GetThickness(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.RadialProgressBar.ThicknessProperty, precedence);
		}

		private static void SetThickness(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.RadialProgressBar.ThicknessProperty, value, precedence);
		}

		/// <summary>
		/// As with the other accessors, an instance that is not a DependencyObject becomes null
		/// through the as cast rather than throwing.
		/// </summary>
		private static object GetOutline(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.RadialProgressBar.OutlineProperty, precedence);
		}

		private static void SetOutline(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.RadialProgressBar.OutlineProperty, value, precedence);
		}

	}
}
