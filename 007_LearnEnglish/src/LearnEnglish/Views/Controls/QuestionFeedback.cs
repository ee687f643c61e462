/*
 * A templated control with no logic of its own, which holds as dependency properties the
 * correctness of an answer, a feedback title and body, and a command for hiding the feedback, so
 * that a template and bindings can read them.
 */
using velneNex.Umbrella.Presentation.ActiveCommands;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Controls
{
    public class QuestionFeedback : Control
    {
        /// <summary>
        /// Defaults to false, so IsCorrect reads false until a binding or caller sets it.
        /// </summary>
        public static readonly DependencyProperty IsCorrectProperty =
            DependencyProperty.Register("IsCorrect", typeof(bool), typeof(QuestionFeedback), new PropertyMetadata(false));

        public bool IsCorrect
        {
            get { return (bool)GetValue(IsCorrectProperty); }
            set { SetValue(IsCorrectProperty, value); }
        }

        /// <summary>
        /// FeedbackContent and FeedbackTitle both default to null rather than an empty string.
        /// </summary>
        public static readonly DependencyProperty FeedbackContentProperty =
            DependencyProperty.Register("FeedbackContent", typeof(string), typeof(QuestionFeedback), new PropertyMetadata(null));

        public string FeedbackContent
        {
            get { return (string)GetValue(FeedbackContentProperty); }
            set { SetValue(FeedbackContentProperty, value); }
        }

        public static readonly DependencyProperty FeedbackTitleProperty =
            DependencyProperty.Register("FeedbackTitle", typeof(string), typeof(QuestionFeedback), new PropertyMetadata(null));

        public string FeedbackTitle
        {
            get { return (string)GetValue(FeedbackTitleProperty); }
            set { SetValue(FeedbackTitleProperty, value); }
        }

        /// <summary>
        /// Nothing in this class invokes the command; it is only stored for whatever binds to it.
        /// </summary>
        public static readonly DependencyProperty HideFeedbackCommandProperty =
            DependencyProperty.Register("HideFeedbackCommand", typeof(IActiveCommand), typeof(QuestionFeedback), new PropertyMetadata(null));

        public IActiveCommand HideFeedbackCommand
        {
            get { return (IActiveCommand)GetValue(HideFeedbackCommandProperty); }
            set { SetValue(HideFeedbackCommandProperty, value); }
        }
    }
}
