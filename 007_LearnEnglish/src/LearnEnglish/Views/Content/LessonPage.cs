/*
 * Builds the lesson page in code. The first row holds back and the title, the second holds the
 * bookmark, download and progress controls, and a star-sized third row lists the activity groups
 * once they load.
 */
using System;
using Android.Runtime;
using LearnEnglish.Views.TemplateSelectors;
using Umbrella.View.Controls;
using Uno.Extensions;
using Windows.ApplicationModel.Resources;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Views.Content
{
	/// <summary>
	/// Lesson page: back ([NavigateBack]), the lesson's title, bookmark and download buttons ([Bookmark], [Unbookmark],
	/// [Download], [RemoveDownload]) with the download progress, and the activities grouped by kind ([LessonSummary], an
	/// async value shown when ready); a tap on an activity or on the video opens it ([ShowActivity]).
	/// </summary>
	public sealed class LessonPage : Windows.UI.Xaml.Controls.Page
	{
		/// <summary>
		/// Holds the page itself for ElementName bindings. Each inner activity list's DataContext
		/// is a group, bound with an empty path, so its command reaches [ShowActivity] through this
		/// page's DataContext instead.
		/// </summary>
		private ElementNameSubject _PageSubject = new ElementNameSubject();

		public LessonPage()
		{
			this.InitializeComponent();
		}

		public LessonPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private void InitializeComponent()
		{
			NameScope.SetNameScope(this, new NameScope());
			_PageSubject.ElementInstance = this;
			this.Content = new Grid
			{
				RowDefinitions =
				{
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
							new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Lesson_Back/Content") }
							.Apply(c1 => Uno.UI.Helpers.MarkupHelper.SetXUid(c1, "Lesson_Back"))
							.Apply(c1 => c1.SetBinding(Button.CommandProperty, new Binding { Path = "[NavigateBack]" })),
							new TextBlock { VerticalAlignment = VerticalAlignment.Center }
							.Apply(c2 => c2.SetBinding(TextBlock.TextProperty, new Binding { Path = "[Lesson].Title" })),
						}
					},
					new StackPanel
					{
						Orientation = Orientation.Horizontal,
						Children =
						{
							new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Lesson_Bookmark/Content") }
							.Apply(c3 =>
							{
								Uno.UI.Helpers.MarkupHelper.SetXUid(c3, "Lesson_Bookmark");
								c3.SetBinding(ActiveButton.VisibilityProperty, new Binding { Path = "[IsBookmarked]", Converter = GlobalStaticResources.TrueToCollapsed, FallbackValue = "Visible" });
								c3.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[Bookmark]" });
							}),
							new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Lesson_Unbookmark/Content") }
							.Apply(c4 =>
							{
								Uno.UI.Helpers.MarkupHelper.SetXUid(c4, "Lesson_Unbookmark");
								c4.SetBinding(ActiveButton.VisibilityProperty, new Binding { Path = "[IsBookmarked]", Converter = GlobalStaticResources.TrueToVisible, FallbackValue = "Collapsed" });
								c4.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[Unbookmark]" });
							}),
							// As the lesson's row: Download while nothing is downloaded, Remove download once it is downloading or downloaded.
							new Border
							{
								Child = new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Lesson_Download/Content") }
								.Apply(c5 =>
								{
									Uno.UI.Helpers.MarkupHelper.SetXUid(c5, "Lesson_Download");
									c5.SetBinding(ActiveButton.VisibilityProperty, new Binding { Path = "[DownloadStatus]", Converter = GlobalStaticResources.StatusToCollapsed, ConverterParameter = "Completed" });
									c5.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[Download]" });
								}),
							}
							.Apply(b5 => b5.SetBinding(Border.VisibilityProperty, new Binding { Path = "[DownloadStatus]", Converter = GlobalStaticResources.StatusToCollapsed, ConverterParameter = "Transferring" })),
							new Border
							{
								Child = new ActiveButton { Content = ResourceLoader.GetForCurrentView().GetString("Lesson_RemoveDownload/Content") }
								.Apply(c6 =>
								{
									Uno.UI.Helpers.MarkupHelper.SetXUid(c6, "Lesson_RemoveDownload");
									c6.SetBinding(ActiveButton.VisibilityProperty, new Binding { Path = "[DownloadStatus]", Converter = GlobalStaticResources.StatusToCollapsed, ConverterParameter = "Cancelled" });
									c6.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[RemoveDownload]" });
								}),
							}
							.Apply(b6 => b6.SetBinding(Border.VisibilityProperty, new Binding { Path = "[DownloadStatus]", Converter = GlobalStaticResources.StatusToCollapsed, ConverterParameter = "NotStarted", FallbackValue = "Collapsed" })),
							new ProgressBar { Width = 80, Maximum = 1 }
							.Apply(c7 => c7.SetBinding(ProgressBar.ValueProperty, new Binding { Path = "[DownloadProgress]" })),
						}
					}
					.Apply(c8 => Grid.SetRow(c8, 1)),
					new AsyncValuePresenter
					{
						ValueTemplate = new DataTemplate(() => new ListView
						{
							SelectionMode = ListViewSelectionMode.None,
							ItemTemplate = new DataTemplate(() => new ListView
							{
								IsItemClickEnabled = true,
								SelectionMode = ListViewSelectionMode.None,
								ItemTemplateSelector = new ActivityTemplateSelector
								{
									ActivityTemplate = new DataTemplate(() => new TextBlock()
										.Apply(t => t.SetBinding(TextBlock.TextProperty, new Binding { Path = "Activity.Title" }))),
									VideoTemplate = new DataTemplate(() => new TextBlock { Text = ResourceLoader.GetForCurrentView().GetString("ParallaxListView_WatchText/Text") }
										.Apply(t => Uno.UI.Helpers.MarkupHelper.SetXUid(t, "ParallaxListView_WatchText"))),
								},
							}
							.Apply(c9 =>
							{
								c9.SetBinding(ItemsControl.ItemsSourceProperty, new Binding());
								c9.SetBinding(ListViewBase.CommandProperty, new Binding { Path = "DataContext[ShowActivity]", ElementName = _PageSubject });
							})),
						}
						.Apply(l => l.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = "Data" }))),
					}
					.Apply(c10 =>
					{
						Grid.SetRow(c10, 2);
						c10.SetBinding(AsyncValuePresenter.DataSourceProperty, new Binding { Path = "[LessonSummary]" });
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
