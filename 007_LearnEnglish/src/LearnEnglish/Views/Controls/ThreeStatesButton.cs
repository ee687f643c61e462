/*
 * A templated control that maps three flags, IsDisabled, IsSelected and IsValid, onto one of four
 * visual states. It also carries a command, a parameter and text for its template. The change
 * callbacks of all three flags, and OnApplyTemplate, go through ChangeState. ChangeState
 * recomputes the state from all three current values rather than from the one that changed, so the
 * order in which the flags are set does not affect the result.
 */
using velneNex.Umbrella.Presentation.ActiveCommands;
using Uno;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Controls
{
    public class ThreeStatesButton : Control
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(IActiveCommand), typeof(ThreeStatesButton), new PropertyMetadata(null));

        public IActiveCommand Command
        {
            get { return (IActiveCommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly DependencyProperty ParameterProperty =
            DependencyProperty.Register("Parameter", typeof(object), typeof(ThreeStatesButton), new PropertyMetadata(null));

        public object Parameter
        {
            get { return GetValue(ParameterProperty); }
            set { SetValue(ParameterProperty, value); }
        }

        /// <summary>
        /// Text defaults to an empty string rather than null, and the null second argument
        /// registers no change callback.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ThreeStatesButton), new PropertyMetadata(string.Empty, null));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// IsSelected, IsValid and IsDisabled share ChangeState, so a change to any of them
        /// re-evaluates the whole state.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(ThreeStatesButton), new PropertyMetadata(false, ChangeState));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public static readonly DependencyProperty IsValidProperty =
            DependencyProperty.Register("IsValid", typeof(bool), typeof(ThreeStatesButton), new PropertyMetadata(false, ChangeState));

        public bool IsValid
        {
            get { return (bool)GetValue(IsValidProperty); }
            set { SetValue(IsValidProperty, value); }
        }

        public static readonly DependencyProperty IsDisabledProperty =
            DependencyProperty.Register("IsDisabled", typeof(bool), typeof(ThreeStatesButton), new PropertyMetadata(false, ChangeState));

        public bool IsDisabled
        {
            get { return (bool)GetValue(IsDisabledProperty); }
            set { SetValue(IsDisabledProperty, value); }
        }

        /// <summary>
        /// The event args are never read, which is why OnApplyTemplate can pass null for them.
        /// </summary>
        private static void ChangeState(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender != null)
            {
                sender.Maybe<ThreeStatesButton>(ind =>
                {
                    // Disabled takes precedence, so IsDisabled true with IsSelected and IsValid
                    // both true still gives "Disabled".
                    if (ind.IsDisabled)
                    {
                        VisualStateManager.GoToState(ind, "Disabled", true);
                    }
                    else if (ind.IsSelected && ind.IsValid)
                    {
                        VisualStateManager.GoToState(ind, "SelectedCorrect", true);
                    }
                    else if (ind.IsSelected && !ind.IsValid)
                    {
                        // A selected but invalid button, such as a wrong answer that was chosen,
                        // gets "SelectedIncorrect".
                        VisualStateManager.GoToState(ind, "SelectedIncorrect", true);
                    }
                    else
                    {
                        // Any unselected, enabled button lands here whatever IsValid is; for
                        // example, IsSelected false with IsValid true gives "NormalState".
                        VisualStateManager.GoToState(ind, "NormalState", true);
                    }
                });
            }
        }
        /// <summary>
        /// Flags set before the template existed had no states to apply, so the current combination
        /// is applied once the template is present; with all three flags at their default false
        /// this gives "NormalState".
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ChangeState(this, null);
        }
    }
}
