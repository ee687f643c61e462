/*
 * Builds the home page in code as a four-row grid: navigation and version, the level filter, the
 * lesson in progress, and the lessons list in the star-sized last row, shown once loaded.
 */
using System;
using Android.Runtime;
using Umbrella.View.Controls;
using Uno.Extensions;
using Windows.ApplicationModel.Resources;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Views.Content
{
	/// <summary>
	/// Home page: the tabs to the profile and the library, the version ribbon ([ApiInfo], shown while
	/// [IsVersionRibbonVisible]), the level filter ([LessonLevels], a tap opens [NavigateToFilteredLessons] with the level's
	/// key), the lesson in progress ([NavigateToCurrentLesson], [DismissLessonInProgress]) and the lessons list ([Lessons],
	/// each with its title and progress; a tap opens [ShowLesson]).
	/// </summary>
	public sealed class MainPage : Windows.UI.Xaml.Controls.Page
	{
		public MainPage()
		{
			this.InitializeComponent();
		}

		public MainPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Each level item shows its Value and passes its Key as the command parameter. The
		/// lesson-in-progress panel stays collapsed unless [ShowLessonInProgress] is true,
		/// including when that binding fails.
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
					new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
				},
				Children =
				{
					new StackPanel
					{
						Orientation = Orientation.Horizontal,
						Children =
						{
							new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Main_Profile/Content") }
							.Apply(c1 => Uno.UI.Helpers.MarkupHelper.SetXUid(c1, "Main_Profile"))
							.Apply(c1 => c1.SetBinding(Button.CommandProperty, new Binding { Path = "[NavigateToProfile]" })),
							new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Main_Library/Content") }
							.Apply(c2 => Uno.UI.Helpers.MarkupHelper.SetXUid(c2, "Main_Library"))
							.Apply(c2 => c2.SetBinding(Button.CommandProperty, new Binding { Path = "[NavigateToLibrary]" })),
							new TextBlock { VerticalAlignment = VerticalAlignment.Center, Opacity = 0.75 }
							.Apply(c8 =>
							{
								c8.SetBinding(TextBlock.TextProperty, new Binding { Path = "[ApiInfo].Version" });
								c8.SetBinding(TextBlock.VisibilityProperty, new Binding { Path = "[IsVersionRibbonVisible]", Converter = GlobalStaticResources.TrueToVisible, FallbackValue = "Collapsed" });
							}),
						}
					},
					new ListView
					{
						SelectionMode = ListViewSelectionMode.None,
						ItemTemplate = new DataTemplate(() => new Button()
							.Apply(b =>
							{
								b.SetBinding(Button.ContentProperty, new Binding { Path = "Value" });
								b.SetBinding(Button.CommandParameterProperty, new Binding { Path = "Key" });
								b.SetBinding(Button.CommandProperty, new Binding { Path = "Parent[NavigateToFilteredLessons]" });
							})),
					}
					.Apply(c3 =>
					{
						Grid.SetRow(c3, 1);
						c3.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = "[LessonLevels]" });
					}),
					new StackPanel
					{
						Children =
						{
							new ActiveButton()
							.Apply(c4 =>
							{
								c4.SetBinding(ActiveButton.ContentProperty, new Binding { Path = "[LastLesson].Title" });
								c4.SetBinding(ActiveButton.CommandParameterProperty, new Binding { Path = "[LastLesson]" });
								c4.SetBinding(Button.CommandProperty, new Binding { Path = "[NavigateToCurrentLesson]" });
							}),
							new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Main_DismissLessonInProgress/Content") }
							.Apply(c5 => Uno.UI.Helpers.MarkupHelper.SetXUid(c5, "Main_DismissLessonInProgress"))
							.Apply(c5 => c5.SetBinding(Button.CommandProperty, new Binding { Path = "[DismissLessonInProgress]" })),
						}
					}
					.Apply(c6 =>
					{
						Grid.SetRow(c6, 2);
						c6.SetBinding(StackPanel.VisibilityProperty, new Binding { Path = "[ShowLessonInProgress]", Converter = GlobalStaticResources.TrueToVisible, FallbackValue = "Collapsed" });
					}),
					new AsyncValuePresenter
					{
						ValueTemplate = new DataTemplate(() => new ListView
						{
							IsItemClickEnabled = true,
							SelectionMode = ListViewSelectionMode.None,
							ItemTemplate = GlobalStaticResources.TalkTemplate,
						}
						.Apply(l =>
						{
							l.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = "Data" });
							l.SetBinding(ListViewBase.CommandProperty, new Binding { Path = "Parent[ShowLesson]" });
						})),
					}
					.Apply(c7 =>
					{
						Grid.SetRow(c7, 3);
						c7.SetBinding(AsyncValuePresenter.DataSourceProperty, new Binding { Path = "[Lessons]" });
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
