/*
 * Builds the credits screen in code: a two-row grid with a command bar, titled from the resource
 * loader, above an AsyncValuePresenter bound to the "[Credits]" path. The presenter renders its
 * value through a list whose item, header and footer templates come from the nested
 * StaticResources holder. That holder creates each DataTemplate on first access and hands the same
 * instance to every list afterwards. Each template factory class builds a new view tree with its
 * own name scope whenever a view is needed. Any template that reads "OnePixelThicknessBottom" from
 * application resources throws if that key is missing.
 */
using System;
using Android.Runtime;
using Windows.ApplicationModel.Resources;
using Windows.UI;
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
using Uno.UI.Toolkit;
using Uno.UI.Helpers;
using Uno.Extensions;
using Umbrella.View.Controls;
using Umbrella.View.Extensions;
#pragma warning disable 1591

namespace LearnEnglish.Views.Content
{
	public sealed class CreditsPage : global::Windows.UI.Xaml.Controls.Page
    {
		/// <summary>
		/// Builds the whole visual tree at construction, so the page has content before it is
		/// shown.
		/// </summary>
		public CreditsPage()
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// Used when the Android runtime wraps an existing Java peer; InitializeComponent is not
		/// called on this path, so no content is built here.
		/// </summary>
		public CreditsPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The page's name scope is registered before the children are created, and the grid
		/// becomes Content only after it is fully built.
		/// </summary>
		private void InitializeComponent()
		{

			var nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.NameScope.SetNameScope(this, nameScope);
			var __Grid_1 = new global::Windows.UI.Xaml.Controls.Grid()
			{
				RowDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)
					},
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)
					}
				},
				Children =
				{
					new global::Windows.UI.Xaml.Controls.CommandBar()
					{
						Content = ResourceLoader.GetForCurrentView().GetString("Credits_Title/Content"),
					}.Apply(ctrl =>
					{
						// XUid
						global::Uno.UI.Helpers.MarkupHelper.SetXUid(ctrl, "Credits_Title");
						global::Uno.UI.Toolkit.CommandBarExtensions.SetBackButtonIcon(ctrl,
								new global::Windows.UI.Xaml.Controls.BitmapIcon()
								{
									UriSource = new global::System.Uri("ms-appx:///Assets/back_button_dark.png"),
								}
							);
					}),

					new global::Umbrella.View.Controls.AsyncValuePresenter()
					{
						ValueTemplate = new global::Windows.UI.Xaml.DataTemplate(()=> new _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageSC0().Build()),
					}.Apply(ctrl =>
					{
						ctrl.SetBinding(global::Umbrella.View.Controls.AsyncValuePresenter.DataSourceProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "[Credits]" });
						global::Windows.UI.Xaml.Controls.Grid.SetRow(ctrl, 1);
					})
				}
			}.Apply(ctrl =>
			{
				ctrl.Background = GlobalStaticResources.Color04Brush;
			});
			this.Content = __Grid_1;
		}

		private static class StaticResources
		{
			/// <summary>
			/// Records that the backing field holds the template, so the getter creates it on the
			/// first read only and returns that same instance on every later read.
			/// </summary>
			private static bool _CreditsTemplateInitialized;
			private static global::Windows.UI.Xaml.DataTemplate __CreditsTemplateBackingField;

			/// <summary>
			/// Because the holder is static, this one template is shared by the lists of every
			/// CreditsPage instance.
			/// </summary>
			public static global::Windows.UI.Xaml.DataTemplate CreditsTemplate
			{
				get
				{
					if (!_CreditsTemplateInitialized)
					{
						__CreditsTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(_CreditsTemplate0);
						_CreditsTemplateInitialized = true;
					}
					return __CreditsTemplateBackingField;
				}
			}

			/// <summary>
			/// Called each time the template needs a view; it creates a fresh factory object, so no
			/// two item views share controls.
			/// </summary>
			private static global::Android.Views.View _CreditsTemplate0()
			{
				return new _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageStaticResourcesSC1().Build();
			}

			private static bool _CreditsFooterTemplateInitialized;
			private static global::Windows.UI.Xaml.DataTemplate __CreditsFooterTemplateBackingField;

			public static global::Windows.UI.Xaml.DataTemplate CreditsFooterTemplate
			{
				get
				{
					if (!_CreditsFooterTemplateInitialized)
					{
						__CreditsFooterTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(_CreditsFooterTemplate0);
						_CreditsFooterTemplateInitialized = true;
					}
					return __CreditsFooterTemplateBackingField;
				}
			}

			private static global::Android.Views.View _CreditsFooterTemplate0()
			{
				return new _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageStaticResourcesSC2().Build();
			}

			private static bool _CreditsHeaderTemplateInitialized;
			private static global::Windows.UI.Xaml.DataTemplate __CreditsHeaderTemplateBackingField;

			public static global::Windows.UI.Xaml.DataTemplate CreditsHeaderTemplate
			{
				get
				{
					if (!_CreditsHeaderTemplateInitialized)
					{
						__CreditsHeaderTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(_CreditsHeaderTemplate0);
						_CreditsHeaderTemplateInitialized = true;
					}
					return __CreditsHeaderTemplateBackingField;
				}
			}

			private static global::Android.Views.View _CreditsHeaderTemplate0()
			{
				return new _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageStaticResourcesSC3().Build();
			}

			/// <summary>
			/// Maps a key to one of three templates, creating it on demand; any other key,
			/// including a mismatch in case, returns null.
			/// </summary>
			public static object FindResource(string name)
			{
				switch(name)
				{
					case "CreditsTemplate":
						return CreditsTemplate;
					case "CreditsFooterTemplate":
						return CreditsFooterTemplate;
					case "CreditsHeaderTemplate":
						return CreditsHeaderTemplate;
					default:
						return null;
				};
			}
		}

		/// <summary>
		/// Builds the list the presenter shows; ItemsSource binds to "Data" on whatever DataContext
		/// the presenter gives the template's root.
		/// </summary>
		private class _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageSC0
		{
			public global::Android.Views.View Build()
			{

				var nameScope = new global::Windows.UI.Xaml.NameScope();
				var __ListView_1 = new global::Windows.UI.Xaml.Controls.ListView()
				{
					// Item clicks and selection are both off, so rows are display-only; the 25
					// bottom padding adds space below the footer.
					IsItemClickEnabled = false,
					SelectionMode = global::Windows.UI.Xaml.Controls.ListViewSelectionMode.None,
					Padding = new global::Windows.UI.Xaml.Thickness(0,0,0,25),
				}.Apply(ctrl =>
				{
					ctrl.SetBinding(global::Windows.UI.Xaml.Controls.ListView.ItemsSourceProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Data" });
					ctrl.ItemContainerStyle = GlobalStaticResources.NotSelectableListViewItemStyle;
					ctrl.ItemTemplate = CreditsPage.StaticResources.CreditsTemplate;
					ctrl.Background = GlobalStaticResources.Color04Brush;
					ctrl.FooterTemplate = CreditsPage.StaticResources.CreditsFooterTemplate;
					ctrl.HeaderTemplate = CreditsPage.StaticResources.CreditsHeaderTemplate;
				});
				global::Windows.UI.Xaml.NameScope.SetNameScope(__ListView_1, nameScope);
				return __ListView_1;
			}
		}

		/// <summary>
		/// Each item shows the speakers' names above the credits text, on a padded panel with a
		/// bottom border.
		/// </summary>
		private class _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageStaticResourcesSC1
		{
			public global::Android.Views.View Build()
			{

				var nameScope = new global::Windows.UI.Xaml.NameScope();
				var __StackPanel_1 = new global::Windows.UI.Xaml.Controls.StackPanel()
				{
					Padding = new global::Windows.UI.Xaml.Thickness(20, 16, 20, 16),
					Children =
					{
						new global::Windows.UI.Xaml.Controls.TextBlock()
						{
							Style = GlobalStaticResources.Typo03,
							Margin = new global::Windows.UI.Xaml.Thickness(0,0,0,4),
						}.Apply(ctrl =>
						{
							ctrl.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "SpeakersNames" });
						}),

						new global::Windows.UI.Xaml.Controls.TextBlock()
						{
							Style = GlobalStaticResources.Typo18,
						}.Apply(ctrl =>
						{
							// CreditsHtml is bound to HtmlTextblockBehavior.HtmlTextProperty
							// rather than TextProperty, so this block's text depends on that
							// behavior.
							ctrl.SetBinding(LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "CreditsHtml" });
						})
					}
				}.Apply(ctrl =>
				{
					ctrl.BorderBrush = GlobalStaticResources.Color07Brush;
					// The resource is read each time an item is built; if
					// "OnePixelThicknessBottom" is absent, the ?? throws
					// InvalidOperationException; otherwise ConvertValue turns the stored value
					// into a Thickness.
					ctrl.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found"));
					ctrl.Background = GlobalStaticResources.Color12Brush;
				});
				global::Windows.UI.Xaml.NameScope.SetNameScope(__StackPanel_1, nameScope);
				return __StackPanel_1;
			}
		}

		/// <summary>
		/// The footer is a fixed attribution line; its TextBlock is registered by name only in the
		/// footer's own name scope.
		/// </summary>
		private class _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageStaticResourcesSC2
		{
			public global::Android.Views.View Build()
			{

				var nameScope = new global::Windows.UI.Xaml.NameScope();
				var __that = this;
				var __Grid_1 = new global::Windows.UI.Xaml.Controls.Grid()
				{
					Padding = new global::Windows.UI.Xaml.Thickness(20, 20, 20, 20),
					Children =
					{
						new global::Windows.UI.Xaml.Controls.TextBlock()
						{
							Style = GlobalStaticResources.Typo19,
							Name = "Credits_TEDTalks",
							Text = "TEDTalks API is made available by TED."
						}.Apply(ctrl =>
						{
							// Registering the name lets lookups in this scope find the block, and
							// storing it in the subject lets the Credits_TEDTalks property return
							// it.
							nameScope.RegisterName("Credits_TEDTalks", (object)ctrl);
							__that._Credits_TEDTalksSubject.ElementInstance = ctrl;
						})
					}
				};
				global::Windows.UI.Xaml.NameScope.SetNameScope(__Grid_1, nameScope);
				return __Grid_1;
			}

			private global::Windows.UI.Xaml.Controls.TextBlock Credits_TEDTalks
			{
				get
				{
					return (global::Windows.UI.Xaml.Controls.TextBlock)_Credits_TEDTalksSubject.ElementInstance;
				}
				set
				{
					_Credits_TEDTalksSubject.ElementInstance = (object)value;
				}
			}

			/// <summary>
			/// Each footer has its own subject, because _CreditsFooterTemplate0 creates a new
			/// factory object for every Build.
			/// </summary>
			private global::Windows.UI.Xaml.Data.ElementNameSubject _Credits_TEDTalksSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		}

		/// <summary>
		/// The header is an empty grid 30 units high whose bottom border separates it from the
		/// first item.
		/// </summary>
		private class _CreditsPage_566bd1b505f03f3cda79cb23b5581f48_LearnEnglishViewsContentCreditsPageStaticResourcesSC3
		{
			public global::Android.Views.View Build()
			{

				var nameScope = new global::Windows.UI.Xaml.NameScope();
				var __Grid_1 = new global::Windows.UI.Xaml.Controls.Grid()
				{
					Height = 30,
				}.Apply(ctrl =>
				{
					ctrl.BorderBrush = GlobalStaticResources.Color07Brush;
					// As in the item view, this throws InvalidOperationException when the
					// thickness resource is missing.
					ctrl.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found"));
				});
				global::Windows.UI.Xaml.NameScope.SetNameScope(__Grid_1, nameScope);
				return __Grid_1;
			}
		}
	}
}
