/*
 * Registers QuestionFeedback in the binding metadata. Build(parent) fills the given BindableType
 * or a new one, runs MetadataBuilder_005.Build on it first, and adds the activator only to a new
 * type. It then adds a bool flag, two string properties and a hide command. Each accessor passes
 * values straight between the bound name and the matching dependency property of the instance it
 * receives.
 */
using Uno.UI.DataBinding;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// LearnEnglish.Views.Controls.QuestionFeedback
	/// </summary>
	internal static class MetadataBuilder_832
	{
		internal static IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// The parent argument decides both the object returned and whether an activator is
		/// attached. Null gives a fresh, constructible type; non-null gives back that same object
		/// with four more properties.
		/// </summary>
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(334, typeof(global::LearnEnglish.Views.Controls.QuestionFeedback));

			MetadataBuilder_005.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// Each AddProperty call registers a name, a declared type, and the getter and setter
			// delegates defined below this method.
			type.AddProperty("IsCorrect", typeof(bool), GetIsCorrect, SetIsCorrect);
			type.AddProperty("FeedbackContent", typeof(string), GetFeedbackContent, SetFeedbackContent);
			type.AddProperty("FeedbackTitle", typeof(string), GetFeedbackTitle, SetFeedbackTitle);
			type.AddProperty("HideFeedbackCommand", typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.IActiveCommand), GetHideFeedbackCommand, SetHideFeedbackCommand);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::LearnEnglish.Views.Controls.QuestionFeedback();
		}

		/// <summary>
		/// Returns the IsCorrect value as stored on the control, boxed as object; precedence is
		/// forwarded as received.
		/// </summary>
		private static object GetIsCorrect(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.IsCorrectProperty, precedence);
		}

		private static void SetIsCorrect(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.IsCorrectProperty, value, precedence);
		}

		private static object GetFeedbackContent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.FeedbackContentProperty, precedence);
		}

		private static void SetFeedbackContent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.FeedbackContentProperty, value, precedence);
		}

		private static object GetFeedbackTitle(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.FeedbackTitleProperty, precedence);
		}

		private static void SetFeedbackTitle(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.FeedbackTitleProperty, value, precedence);
		}

		private static object GetHideFeedbackCommand(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return (instance as DependencyObject).GetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.HideFeedbackCommandProperty, precedence);
		}

		/// <summary>
		/// Writes through SetValue without checking that value implements IActiveCommand.
		/// </summary>
		private static void SetHideFeedbackCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			(instance as DependencyObject).SetValue(global::LearnEnglish.Views.Controls.QuestionFeedback.HideFeedbackCommandProperty, value, precedence);
		}

	}
}
