/*
 * Builds the reading activity in code as a four-row grid whose third row is star-sized and scrolls
 * the title and text.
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
	/// Reading activity: the command bar with the activity's progress, the direction line, the text to read, its title and content (Activity.ContentTitleHtml, Activity.ContentHtml) and the buttons to the next activity ([NextActivity]) or back to the lesson ([BackToLesson]), with the lesson's survey.
	/// </summary>
	public sealed class ReadingPage : Windows.UI.Xaml.Controls.Page
	{
		public ReadingPage()
		{
			this.InitializeComponent();
		}

		public ReadingPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Both finish buttons share row 3 and bind IsLastActivity through opposite converters, so
		/// only one shows; if the binding fails, the fallbacks show the next-activity button. The
		/// survey is added last, spans every row and draws on top.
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
					new ScrollViewer
					{
						Content = new StackPanel
						{
							Children =
							{
								new TextBlock { Margin = new Thickness(16, 16, 16, 0), TextWrapping = TextWrapping.Wrap }.Apply(c7 => c7.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new Binding { Path = "Activity.ContentTitleHtml" })),
								new TextBlock { Margin = new Thickness(16), TextWrapping = TextWrapping.Wrap }.Apply(c5 => c5.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new Binding { Path = "Activity.ContentHtml" })),
							}
						}
					}
					.Apply(c6 => Grid.SetRow(c6, 2)),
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
