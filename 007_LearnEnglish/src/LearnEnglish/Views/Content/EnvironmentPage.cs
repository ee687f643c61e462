/*
 * Builds an environment picker: a command bar titled "Environment" above a list bound to
 * "[Environments]". The list's selected item is bound to "[SelectedEnvironment]", and
 * ActiveListViewBaseBehavior connects item clicks to the "[SelectEnvironment]" command. A
 * one-pixel rectangle shares the list's row and top margin, so it draws a line along the list's
 * top edge. The third, auto-sized row has no children.
 */
using System;
using Android.Runtime;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using Uno.UI.Toolkit;
using Uno.UI.Helpers;
using Uno.Extensions;
using Umbrella.View.Extensions;
#pragma warning disable 1591

namespace LearnEnglish.Views.Content
{
	public sealed class EnvironmentPage : global::Windows.UI.Xaml.Controls.Page
    {
		public EnvironmentPage()
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// Android peer constructor; no content is built on this path.
		/// </summary>
		public EnvironmentPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The list and the rectangle both use row 1 and a 30 top margin, so the rectangle sits
		/// over the list's upper edge. The rectangle's height is read from the "OnePixel" resource
		/// and throws if that key is missing.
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
					},
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)
					}
				},
				Children =
				{
					new global::Windows.UI.Xaml.Controls.CommandBar()
					{
						Content = "Environment",
					}.Apply(ctrl =>
					{
						global::Uno.UI.Toolkit.CommandBarExtensions.SetBackButtonIcon(ctrl,
								new global::Windows.UI.Xaml.Controls.BitmapIcon()
								{
									UriSource = new global::System.Uri("ms-appx:///Assets/back_button_dark.png"),
								}
							);
					}),

					new global::Windows.UI.Xaml.Controls.ListView()
					{
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top,
						IsItemClickEnabled = true,
						SelectionMode = global::Windows.UI.Xaml.Controls.ListViewSelectionMode.Single,
						Margin = new global::Windows.UI.Xaml.Thickness(0,30,0,0),
					}.Apply(ctrl =>
					{
						ctrl.Background = GlobalStaticResources.Color12Brush;
						ctrl.SetBinding(global::Windows.UI.Xaml.Controls.ListView.ItemsSourceProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "[Environments]" });
						ctrl.ItemTemplate = EnvironmentPage.StaticResources.PickerItemTemplate;
						ctrl.ItemContainerStyle = GlobalStaticResources.PickerListViewItemStyle;
						ctrl.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "[SelectedEnvironment]" });
						ctrl.SetBinding(Umbrella.View.Extensions.ActiveListViewBaseBehavior.CommandProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "[SelectEnvironment]" });
						global::Windows.UI.Xaml.Controls.Grid.SetRow(ctrl, 1);
					}),

					new global::Windows.UI.Xaml.Shapes.Rectangle()
					{
						Height = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), Application.Current.Resources["OnePixel"] ?? throw new global::System.InvalidOperationException("The resource OnePixel cannot be found")),
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top,
						Fill = GlobalStaticResources.Color07Brush,
						Margin = new global::Windows.UI.Xaml.Thickness(0,30,0,0),
					}.Apply(ctrl =>
					{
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
			private static bool _PickerItemTemplateInitialized;
			private static global::Windows.UI.Xaml.DataTemplate __PickerItemTemplateBackingField;

			/// <summary>
			/// Created once on first read and then shared by every EnvironmentPage list.
			/// </summary>
			public static global::Windows.UI.Xaml.DataTemplate PickerItemTemplate
			{
				get
				{
					if (!_PickerItemTemplateInitialized)
					{
						__PickerItemTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(_PickerItemTemplate0);
						_PickerItemTemplateInitialized = true;
					}
					return __PickerItemTemplateBackingField;
				}
			}

			private static global::Android.Views.View _PickerItemTemplate0()
			{
				return new _EnvironmentPage_47d6e6f4a0f43d60ee8b72d7572b56b6_LearnEnglishViewsContentEnvironmentPageStaticResourcesSC0().Build();
			}

			/// <summary>
			/// Only "PickerItemTemplate" resolves; every other name returns null.
			/// </summary>
			public static object FindResource(string name)
			{
				if(name == "PickerItemTemplate")
					return PickerItemTemplate;
				else
					return null;
			}
		}

		private class _EnvironmentPage_47d6e6f4a0f43d60ee8b72d7572b56b6_LearnEnglishViewsContentEnvironmentPageStaticResourcesSC0
		{
			public global::Android.Views.View Build()
			{

				var nameScope = new global::Windows.UI.Xaml.NameScope();
				var __TextBlock_1 = new global::Windows.UI.Xaml.Controls.TextBlock()
				{
					Style = GlobalStaticResources.Typo03,
					VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
					Inlines =
					{
						new global::Windows.UI.Xaml.Documents.Run().Apply(ctrl =>
						{
							// A Binding with no Path uses the list item itself as its source, and
							// the value passes through the "EnumToString" converter. That
							// converter is looked up each time an item view is built, and the
							// lookup throws InvalidOperationException if the key is absent.
							ctrl.SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding()
							{
								Converter = (global::Windows.UI.Xaml.Data.IValueConverter)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(
								typeof(global::Windows.UI.Xaml.Data.IValueConverter), Application.Current.Resources["EnumToString"] ?? throw new global::System.InvalidOperationException("The resource EnumToString cannot be found")),
							});
						})
					}
				};
				global::Windows.UI.Xaml.NameScope.SetNameScope(__TextBlock_1, nameScope);
				return __TextBlock_1;
			}
		}
	}
}
