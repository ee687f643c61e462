/*
 * Describes ThreeStatesButton to the binding system. Build(parent) takes the given BindableType or
 * creates a new one, and passes it to MetadataBuilder_005.Build before adding anything itself. It
 * adds an activator only when it created the type. It then registers a command, its parameter, a
 * text and three bool flags. Every getter and setter casts the instance to DependencyObject and
 * reads or writes the matching static dependency property, passing the precedence argument through
 * untouched.
 */
using Uno.UI.DataBinding;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// LearnEnglish.Views.Controls.ThreeStatesButton
	/// </summary>
	internal static class MetadataBuilder_830
	{
		internal static IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// MetadataBuilder_005 runs before the AddProperty calls, so whatever it registers on type
		/// is already present when the six entries here are added.
		/// </summary>
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(336, typeof(global::LearnEnglish.Views.Controls.ThreeStatesButton));

			MetadataBuilder_005.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("Command", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), GetCommand, SetCommand);
			// Parameter is declared as object, so this entry places no type expectation on values
			// bound to it.
			type.AddProperty("Parameter", typeof(object), GetParameter, SetParameter);
			type.AddProperty("Text", typeof(string), GetText, SetText);
			// The three bool flags are separate dependency properties, and nothing in this class
			// keeps them consistent with each other.
			type.AddProperty("IsSelected", typeof(bool), GetIsSelected, SetIsSelected);
			type.AddProperty("IsValid", typeof(bool), GetIsValid, SetIsValid);
			type.AddProperty("IsDisabled", typeof(bool), GetIsDisabled, SetIsDisabled);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::LearnEnglish.Views.Controls.ThreeStatesButton();
		}

		private static object GetCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			// The as cast gives null rather than throwing when instance is not a DependencyObject.
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.CommandProperty, precedence);
		}

		/// <summary>
		/// value reaches SetValue unconverted. A null precedence is passed on as null, so how it is
		/// treated is up to SetValue.
		/// </summary>
		private static void SetCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.CommandProperty, value, precedence);
		}

		private static object GetParameter(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.ParameterProperty, precedence);
		}

		private static void SetParameter(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.ParameterProperty, value, precedence);
		}

		private static object GetText(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.TextProperty, precedence);
		}

		private static void SetText(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.TextProperty, value, precedence);
		}

		/// <summary>
		/// The bool flags come back boxed as object, so a caller reading IsSelected, IsValid or
		/// IsDisabled has to unbox the result.
		/// </summary>
		private static object GetIsSelected(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.IsSelectedProperty, precedence);
		}

		private static void SetIsSelected(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.IsSelectedProperty, value, precedence);
		}

		private static object GetIsValid(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.IsValidProperty, precedence);
		}

		private static void SetIsValid(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.IsValidProperty, value, precedence);
		}

		private static object GetIsDisabled(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.IsDisabledProperty, precedence);
		}

		private static void SetIsDisabled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.ThreeStatesButton.IsDisabledProperty, value, precedence);
		}

	}
}
