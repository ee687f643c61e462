/*
 * A templated control that carries the navigation state of an activity screen as dependency
 * properties: four IActiveCommand commands and three bool flags. It has no logic of its own.
 * Bindings set the values, and the CLR wrappers only read and write the registered properties. So
 * whatever the control template shows or enables is driven by these seven values.
 */
using velneNex.Umbrella.Presentation.ActiveCommands;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace LearnEnglish.Views.Controls
{
	[Windows.UI.Xaml.Data.Bindable]
	public partial class ActivityNavigationButtons: Control
	{
		/// <summary>
		/// The name string passed to Register must match its CLR wrapper's name for XAML bindings
		/// to resolve. Each command starts as null until a binding supplies one.
		/// </summary>
		public static readonly DependencyProperty PreviousQuestionCommandProperty =
			DependencyProperty.Register("PreviousQuestionCommand", typeof(IActiveCommand), typeof(ActivityNavigationButtons), new PropertyMetadata(null));

		public static readonly DependencyProperty NextQuestionCommandProperty =
			DependencyProperty.Register("NextQuestionCommand", typeof(IActiveCommand), typeof(ActivityNavigationButtons), new PropertyMetadata(null));

		public static readonly DependencyProperty NextActivityCommandProperty =
			DependencyProperty.Register("NextActivityCommand", typeof(IActiveCommand), typeof(ActivityNavigationButtons), new PropertyMetadata(null));

		public static readonly DependencyProperty BackToLessonCommandProperty =
			DependencyProperty.Register("BackToLessonCommand", typeof(IActiveCommand), typeof(ActivityNavigationButtons), new PropertyMetadata(null));
		
		/// <summary>
		/// The three flags default to false, so an unbound control reads as neither the first
		/// question, the last question nor the last activity.
		/// </summary>
		public static readonly DependencyProperty IsFirstQuestionProperty = 
			DependencyProperty.Register("IsFirstQuestion", typeof(bool), typeof(ActivityNavigationButtons), new PropertyMetadata(false));

		public static readonly DependencyProperty IsLastQuestionProperty = 
			DependencyProperty.Register("IsLastQuestion", typeof(bool), typeof(ActivityNavigationButtons), new PropertyMetadata(false));

		public static readonly DependencyProperty IsLastActivityProperty = 
			DependencyProperty.Register("IsLastActivity", typeof(bool), typeof(ActivityNavigationButtons), new PropertyMetadata(false));

		public IActiveCommand PreviousQuestionCommand
		{
			// Reading with `as` means a stored value that is not an IActiveCommand comes back as
			// null rather than throwing.
			get { return GetValue(PreviousQuestionCommandProperty) as IActiveCommand; }
			set { SetValue(PreviousQuestionCommandProperty, value); }
		}

		public IActiveCommand NextQuestionCommand
		{
			get { return GetValue(NextQuestionCommandProperty) as IActiveCommand; }
			set { SetValue(NextQuestionCommandProperty, value); }
		}

		public IActiveCommand NextActivityCommand
		{
			get { return GetValue(NextActivityCommandProperty) as IActiveCommand; }
			set { SetValue(NextActivityCommandProperty, value); }
		}

		public IActiveCommand BackToLessonCommand
		{
			get { return GetValue(BackToLessonCommandProperty) as IActiveCommand; }
			set { SetValue(BackToLessonCommandProperty, value); }
		}

		public bool IsFirstQuestion
		{
			// The direct cast cannot meet null because the property is registered as bool with a
			// false default.
			get { return (bool)GetValue(IsFirstQuestionProperty); }
			set { SetValue(IsFirstQuestionProperty, value); }
		}

		public bool IsLastQuestion
		{
			get { return (bool)GetValue(IsLastQuestionProperty); }
			set { SetValue(IsLastQuestionProperty, value); }
		}

		public bool IsLastActivity
		{
			get { return (bool)GetValue(IsLastActivityProperty); }
			set { SetValue(IsLastActivityProperty, value); }
		}
	}
}
