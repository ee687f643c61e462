/*
 * Builds the bindable description of SurveyControl. Build(parent) either fills a BindableType it
 * was handed or makes a new one, and first runs MetadataBuilder_005.Build on it. It then registers
 * a survey object, a show flag and two commands. Each has a getter and setter that go straight to
 * the control's dependency properties. The accessors hold no state of their own; every value lives
 * in the DependencyObject passed in as instance.
 */
using Uno.UI.DataBinding;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// LearnEnglish.Views.Controls.SurveyControl
	/// </summary>
	internal static class MetadataBuilder_829
	{
		/// <summary>
		/// Parameterless entry point equal to Build(null), so it always returns a new BindableType
		/// that includes an activator.
		/// </summary>
		internal static IBindableType Build()
		{
			return Build(null);
		}

		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(334, typeof(global::LearnEnglish.Views.Controls.SurveyControl));

			MetadataBuilder_005.Build(type);
			// Only a type created here gets an activator. A caller-supplied parent is not given
			// one by this call.
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("Survey", typeof(global::LearnEnglish.Client.SurveyData), GetSurvey, SetSurvey);
			type.AddProperty("Show", typeof(bool), GetShow, SetShow);
			// The declared type is handed only to AddProperty; the setters below forward value as
			// object without converting it.
			type.AddProperty("AnswerCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), GetAnswerCommand, SetAnswerCommand);
			type.AddProperty("SkipCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), GetSkipCommand, SetSkipCommand);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::LearnEnglish.Views.Controls.SurveyControl();
		}

		private static object GetSurvey(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.SurveyControl.SurveyProperty, precedence);
		}

		private static void SetSurvey(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.SurveyControl.SurveyProperty, value, precedence);
		}

		private static object GetShow(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.SurveyControl.ShowProperty, precedence);
		}

		private static void SetShow(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.SurveyControl.ShowProperty, value, precedence);
		}

		private static object GetAnswerCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.SurveyControl.AnswerCommandProperty, precedence);
		}

		private static void SetAnswerCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.SurveyControl.AnswerCommandProperty, value, precedence);
		}

		private static object GetSkipCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.SurveyControl.SkipCommandProperty, precedence);
		}

		private static void SetSkipCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.SurveyControl.SkipCommandProperty, value, precedence);
		}

	}
}
