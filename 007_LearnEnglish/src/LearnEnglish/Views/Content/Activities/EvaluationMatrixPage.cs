/*
 * Builds the evaluation-matrix page in code. It is a four-row grid holding the command bar, the
 * direction text, the selected card's question with the shared answers and previous/next buttons,
 * and two finish buttons. Feedback and survey overlays span every row.
 */
using System;
using Android.Runtime;
using Umbrella.View.Controls;
using Umbrella.View.Extensions;
using Uno.Extensions;
using Windows.ApplicationModel.Resources;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Views.Content.Activities
{
	/// <summary>
	/// Evaluation matrix: the cards' questions shown one at a time ([SelectedCard]), the answers shared by the cards ([Answers], a tap selects one, [SelectAnswer]), the feedback of the selected answer ([IsFeedbackVisible], [SelectedAnswer], a tap hides it, [HideFeedback]), previous and next card ([PreviousQuestion], [NextQuestion]), and the buttons to the next activity or back to the lesson.
	/// </summary>
	public sealed class EvaluationMatrixPage : Windows.UI.Xaml.Controls.Page
	{
		public EvaluationMatrixPage()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// This Android peer constructor builds no content, since it does not call
		/// InitializeComponent.
		/// </summary>
		public EvaluationMatrixPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Both finish buttons sit in row 3. Opposite converters on IsLastActivity show one at a
		/// time, and when the binding fails, the fallbacks show the next-activity button.
		/// </summary>
		private void InitializeComponent()
		{
			NameScope.SetNameScope(this, new NameScope());
			this.Content = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
				},
				Children =
				{
					new ActivityCommandBar(),
					new TextBlock { TextAlignment = TextAlignment.Center, Margin = new Thickness(16, 0, 16, 12) }
					.Apply(c1 =>
					{
						Grid.SetRow(c1, 1);
						c1.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new Binding { Path = "Activity.DirectionLineHtml" });
					}),
					new StackPanel
					{
						Children =
						{
							new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(16) }
							.Apply(c5 => c5.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new Binding { Path = "[SelectedCard].QuestionHtml" })),
							new ListView
							{
								Style = GlobalStaticResources.MatchingAnswersListViewStyle,
								SelectionMode = ListViewSelectionMode.None,
								ItemTemplate = new DataTemplate(() => new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(16, 8, 16, 8) }
									.Apply(c11 => c11.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new Binding { Path = "Card.AnswerHtml" }))),
							}
							.Apply(c6 =>
							{
								c6.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = "[Answers]" });
								c6.SetBinding(ActiveListViewBaseBehavior.CommandProperty, new Binding { Path = "[SelectAnswer]" });
							}),
							new StackPanel
							{
								Orientation = Orientation.Horizontal,
								Children =
								{
									new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Activity_Previous/Content") }
									.Apply(c8 => c8.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[PreviousQuestion]" })),
									new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Activity_Next/Content") }
									.Apply(c9 => c9.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[NextQuestion]" })),
								}
							},
						}
					}
					.Apply(c10 => Grid.SetRow(c10, 2)),
					new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Activity_Finish2/Text") }
					.Apply(c2 =>
					{
						Grid.SetRow(c2, 3);
						c2.SetBinding(ActiveButton.VisibilityProperty, new Binding { Path = "IsLastActivity", Converter = GlobalStaticResources.TrueToCollapsed, FallbackValue = "Visible" });
						c2.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[NextActivity]" });
					}),
					new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Lesson_Finish/Text") }
					.Apply(c3 =>
					{
						Grid.SetRow(c3, 3);
						c3.SetBinding(ActiveButton.VisibilityProperty, new Binding { Path = "IsLastActivity", Converter = GlobalStaticResources.TrueToVisible, FallbackValue = "Collapsed" });
						c3.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[BackToLesson]" });
					}),
					new LearnEnglish.Views.Controls.QuestionFeedback()
					.Apply(c7 =>
					{
						Grid.SetRowSpan(c7, 4);
						c7.SetBinding(UIElement.VisibilityProperty, new Binding { Path = "[IsFeedbackVisible]", Converter = GlobalStaticResources.TrueToVisible, FallbackValue = "Collapsed" });
						c7.SetBinding(LearnEnglish.Views.Controls.QuestionFeedback.IsCorrectProperty, new Binding { Path = "[SelectedAnswer][IsCorrect]" });
						c7.SetBinding(LearnEnglish.Views.Controls.QuestionFeedback.FeedbackTitleProperty, new Binding { Path = "[SelectedAnswer][FeedbackTitle]" });
						c7.SetBinding(LearnEnglish.Views.Controls.QuestionFeedback.FeedbackContentProperty, new Binding { Path = "[SelectedAnswer][FeedbackContent]" });
						c7.SetBinding(LearnEnglish.Views.Controls.QuestionFeedback.HideFeedbackCommandProperty, new Binding { Path = "[HideFeedback]" });
					}),
					new LearnEnglish.Views.Controls.SurveyControl()
					.Apply(c4 =>
					{
						Grid.SetRowSpan(c4, 4);
						c4.SetBinding(LearnEnglish.Views.Controls.SurveyControl.SurveyProperty, new Binding { Path = "Lesson.Survey" });
						c4.SetBinding(LearnEnglish.Views.Controls.SurveyControl.AnswerCommandProperty, new Binding { Path = "[AnswerSurvey]" });
						c4.SetBinding(LearnEnglish.Views.Controls.SurveyControl.SkipCommandProperty, new Binding { Path = "[SkipSurvey]" });
						c4.SetBinding(LearnEnglish.Views.Controls.SurveyControl.ShowProperty, new Binding { Path = "[SurveyDisplayed]" });
					}),
				}
			};
			InitializeXamlOwner();
		}

		private void InitializeXamlOwner()
		{
		}
	}
}
