/*
 * Builds the reorder activity layout in code: a seven-row grid holding a direction line, a bound
 * drag-and-drop list, two finish buttons switched by IsLastActivity, and a full-height survey
 * overlay.
 */
using Android.Runtime;
using System;
using System.Text;
using Uno.Extensions;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace LearnEnglish.Views.Content.Activities
{
    public sealed partial class ReorderPage : Page
    {
        /// <summary>
        /// Android runtime constructor; its body is empty, so it builds no layout.
        /// </summary>
        public ReorderPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            this.Content = new Grid
            {
                Children =
                {
                    new Grid
                    {
                        Background = new ImageBrush { ImageSource = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/Background_lesson_03.png")) },
                        RowDefinitions =
                        {
                            new RowDefinition().Apply(c1 =>
                            {
                                c1.Height = (GridLength)XamlBindingHelper.ConvertValue(typeof(GridLength), Windows.UI.Xaml.Application.Current.Resources["StatusBarGridLength"] ?? throw new InvalidOperationException("The resource StatusBarGridLength cannot be found"));
                            }),
                            new RowDefinition().Apply(c3 =>
                            {
                                c3.Height = (GridLength)XamlBindingHelper.ConvertValue(typeof(GridLength), Windows.UI.Xaml.Application.Current.Resources["ApplicationBarGridLength"] ?? throw new InvalidOperationException("The resource ApplicationBarGridLength cannot be found"));
                            }),
                            new RowDefinition
                            {
                                Height = new GridLength(8, GridUnitType.Pixel)
                            },
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Auto)
                            },
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Star)
                            },
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Auto)
                            },
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Auto)
                            }
                        },
                        Children =
                        {
                            new CommandBar
                            {
                                Style = GlobalStaticResources.HiddenCommandBarStyle,
                                Visibility = Windows.UI.Xaml.Visibility.Collapsed
                            },
                            new ActivityCommandBar()
                            .Apply(c12 =>
                            {
                                Grid.SetRow(c12, 1);
                            }),
                            new TextBlock
                            {
                                Style = GlobalStaticResources.Typo43,
                                HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center,
                                TextAlignment = Windows.UI.Xaml.TextAlignment.Center,
                                Margin = new Thickness(16, 0, 16, 12)
                            }
                            .Apply(c14 =>
                            {
                                Grid.SetRow(c14, 3);
                                c14.SetBinding(TextBlock.VisibilityProperty, new Binding { Path = new PropertyPath("Activity.DirectionLineHtml"), Converter = GlobalStaticResources.EmptyStringToCollapsed });
                                c14.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new Binding { Path = new PropertyPath("Activity.DirectionLineHtml") });
                            }),
                            new Border
                            {
                                Margin = new Thickness(16, 0, 16, 16),
                                CornerRadius = new Windows.UI.Xaml.CornerRadius(5),
                                Child = new LearnEnglish.Views.Controls.DragDropListView()
                                .Apply(c15 =>
                                {
                                    c15.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = new PropertyPath("[OrderingItemsState]") });
                                    c15.SetBinding(LearnEnglish.Views.Controls.DragDropListView.OrderChangedCommandProperty, new Binding { Path = new PropertyPath("[OrderChanged]") });
                                })
                            }
                            .Apply(c16 =>
                            {
                                Grid.SetRow(c16, 4);
                                c16.Background = GlobalStaticResources.Color14Brush;
                            }),
                            new Umbrella.View.Controls.ActiveButton
                            {
                                Style = GlobalStaticResources.ActivityPageButtonStyle,
                                Content = new TextBlock
                                {
                                    Style = GlobalStaticResources.Typo08,
                                    Text = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("Activity_Finish2/Text")
                                }
                                .Apply(c20 =>
                                {
                                    Uno.UI.Helpers.MarkupHelper.SetXUid(c20, "Activity_Finish2");
                                })
                            }
                            .Apply(c21 =>
                            {
                                Grid.SetRow(c21, 5);
                                c21.SetBinding(Umbrella.View.Controls.ActiveButton.VisibilityProperty, new Binding { Path = new PropertyPath("IsLastActivity"), Converter = GlobalStaticResources.TrueToCollapsed, FallbackValue = "Visible" });
                                c21.SetBinding(Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new Binding { Path = new PropertyPath("[NextActivity]") });
                            }),
                            new Umbrella.View.Controls.ActiveButton
                            {
                                Style = GlobalStaticResources.ActivityPageButtonStyle,
                                Content = new TextBlock
                                {
                                    Style = GlobalStaticResources.Typo08,
                                    Text = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("Lesson_Finish/Text")
                                }
                                .Apply(c24 =>
                                {
                                    Uno.UI.Helpers.MarkupHelper.SetXUid(c24, "Lesson_Finish");
                                })
                            }
                            .Apply(c25 =>
                            {
                                Grid.SetRow(c25, 5);
                                c25.SetBinding(Umbrella.View.Controls.ActiveButton.VisibilityProperty, new Binding { Path = new PropertyPath("IsLastActivity"), Converter = GlobalStaticResources.TrueToVisible, FallbackValue = "Collapsed" });
                                c25.SetBinding(Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new Binding { Path = new PropertyPath("[BackToLesson]") });
                            }),
                            new Border().Apply(c26 =>
                            {
                                Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(c26, Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
                                Grid.SetRow(c26, 6);
                            }),
                            new LearnEnglish.Views.Controls.SurveyControl()
                            .Apply(c27 =>
                            {
                                Grid.SetRowSpan(c27, 7);
                                c27.SetBinding(LearnEnglish.Views.Controls.SurveyControl.SurveyProperty, new Binding { Path = new PropertyPath("Lesson.Survey") });
                                c27.SetBinding(LearnEnglish.Views.Controls.SurveyControl.AnswerCommandProperty, new Binding { Path = new PropertyPath("[AnswerSurvey]") });
                                c27.SetBinding(LearnEnglish.Views.Controls.SurveyControl.SkipCommandProperty, new Binding { Path = new PropertyPath("[SkipSurvey]") });
                                c27.SetBinding(LearnEnglish.Views.Controls.SurveyControl.ShowProperty, new Binding { Path = new PropertyPath("[SurveyDisplayed]") });
                            })
                        }
                    }
                },
                Background = GlobalStaticResources.Color03Brush
            };
            this.InitializeXamlOwner();
        }
        private void InitializeXamlOwner()
        { }
    }
}
