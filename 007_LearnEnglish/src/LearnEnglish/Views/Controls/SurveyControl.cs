/*
 * A templated control that shows a SurveyData with answer and skip commands. It moves between the
 * "Visible" and "Hidden" visual states according to Show. Changes to Show are animated through
 * OnShowChanged. OnApplyTemplate jumps straight to Visible when Show is already true, because a
 * change made before the template loaded had no states to move to.
 */
using LearnEnglish.Client;
using velneNex.Umbrella.Presentation.ActiveCommands;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Controls
{
    public class SurveyControl : Control
    {
        public static readonly DependencyProperty SurveyProperty =
            DependencyProperty.Register("Survey", typeof(SurveyData), typeof(SurveyControl), new PropertyMetadata(null));

        public SurveyData Survey
        {
            // Uses as, so a value of another type reads as null instead of throwing as the casting
            // getters elsewhere would.
            get { return GetValue(SurveyProperty) as SurveyData; }
            set { SetValue(SurveyProperty, value); }
        }

        /// <summary>
        /// The callback runs only when the value changes, so a control that keeps the default false
        /// never calls GoToState for Hidden.
        /// </summary>
        public static readonly DependencyProperty ShowProperty =
            DependencyProperty.Register("Show", typeof(bool), typeof(SurveyControl), new PropertyMetadata(false, OnShowChanged));

        public bool Show
        {
            get { return (bool)GetValue(ShowProperty); }
            set { SetValue(ShowProperty, value); }
        }

        private static void OnShowChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe<SurveyControl>(control =>
            {
                if ((bool)args.NewValue)
                {
                    // Passing true plays the template's visual transitions between the two states.
                    VisualStateManager.GoToState(control, "Visible", true);
                }
                else
                {
                    VisualStateManager.GoToState(control, "Hidden", true);
                }
            });
        }

        public static readonly DependencyProperty AnswerCommandProperty =
            DependencyProperty.Register("AnswerCommand", typeof(IActiveCommand), typeof(SurveyControl), new PropertyMetadata(null));

        public IActiveCommand AnswerCommand
        {
            get { return (IActiveCommand)GetValue(AnswerCommandProperty); }
            set { SetValue(AnswerCommandProperty, value); }
        }

        public static readonly DependencyProperty SkipCommandProperty =
            DependencyProperty.Register("SkipCommand", typeof(IActiveCommand), typeof(SurveyControl), new PropertyMetadata(null));

        public IActiveCommand SkipCommand
        {
            get { return (IActiveCommand)GetValue(SkipCommandProperty); }
            set { SetValue(SkipCommandProperty, value); }
        }

        public SurveyControl()
        {
            // The default style is looked up by this string key, not by the control's type.
            DefaultStyleKey = "SurveyControl";
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Show may have been set before the template existed, so its state is applied here.
            if (Show)
            {
                // Passing false skips transitions, so the control appears already visible; when
                // Show is false nothing is done here.
                VisualStateManager.GoToState(this, "Visible", false);
            }
        }
    }
}
