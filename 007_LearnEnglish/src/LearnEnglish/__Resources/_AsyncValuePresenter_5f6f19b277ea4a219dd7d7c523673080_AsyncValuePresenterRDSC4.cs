/*
 * Builds the error view: a three-row Grid holding an error icon, two centred lines of message
 * text, a retry button and a coloured strip along the bottom. The messages and the button label
 * are read from the current view's resources, and each of those elements also gets a matching
 * x:Uid. The button's Command is bound to Presenter.DataSource.Fetch on the DataContext, so
 * pressing it runs that command. The bottom strip is padded by VisibleBoundsPadding so it covers
 * the part of the bottom edge hidden by system UI.
 */
using Windows.UI.Xaml;
using Android.Views;
using Windows.UI.Xaml.Media;
using global::Windows.ApplicationModel.Resources;
using Windows.UI.Xaml.Markup;
using Windows.Foundation;
using global::Windows.UI.Xaml.Data;
using Uno.UI;
using Uno.UI.Controls;
using Uno.UI.DataBinding;
using Uno.UI.Helpers;
using Uno.UI.Toolkit;
using Windows.UI.Text;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Automation.Provider;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;

namespace LearnEnglish.__Resources
{
	class _AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC4
	{
		public  Android.Views.View Build() 
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid
				{
					// Rows 0 and 1 split equally the height left after row 2, which is Auto and
					// takes only what its border needs. For example, with 800 units of height and
					// a 40-unit border, row 2 is 40 and rows 0 and 1 are 380 each.
					RowDefinitions =
					{
						new global::Windows.UI.Xaml.Controls.RowDefinition()
						{
							Height = new global::Windows.UI.Xaml.GridLength(1.000000,global::Windows.UI.Xaml.GridUnitType.Star),
						},
						new global::Windows.UI.Xaml.Controls.RowDefinition()
						{
							Height = new global::Windows.UI.Xaml.GridLength(1.000000,global::Windows.UI.Xaml.GridUnitType.Star),
						},
						new global::Windows.UI.Xaml.Controls.RowDefinition()
						{
							Height = new global::Windows.UI.Xaml.GridLength(1.000000,global::Windows.UI.Xaml.GridUnitType.Auto),
						},
					},
					Children =
					{
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Umbrella.View.Controls.PathControl()
							{
								// No Grid.Row is set, so the icon sits in row 0. Bottom alignment
								// with a 12-unit margin puts it just above the boundary with row
								// 1.
								Style = GlobalStaticResources.ErrorIcon,
								HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
								VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
								Margin = new global::Windows.UI.Xaml.Thickness(12.000000,12.000000,12.000000,12.000000),
							}, 
							__that =>
							{
								__that.Foreground = GlobalStaticResources.Color02Brush;
							}),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.StackPanel
							{
								// Top alignment in row 1 starts the messages right under that
								// boundary, so the icon and the text meet near the middle of the
								// free space.
								HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
								VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top,
								Children =
								{
									AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
										new global::Windows.UI.Xaml.Controls.TextBlock()
										{
											Style = GlobalStaticResources.Typo26,
											Text = ResourceLoader.GetForCurrentView().GetString("AVP_ErrorMessage/Text"),
											Margin = new global::Windows.UI.Xaml.Thickness(12.000000,12.000000,12.000000,12.000000),
											TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
										}, 
										__that =>
										{
											MarkupHelper.SetXUid(__that, "AVP_ErrorMessage"); 
										}),
									AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
										new global::Windows.UI.Xaml.Controls.TextBlock()
										{
											Style = GlobalStaticResources.Typo18,
											Text = ResourceLoader.GetForCurrentView().GetString("AVP_ErrorMessage2/Text"),
											TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
											HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
										}, 
										__that =>
										{
											MarkupHelper.SetXUid(__that, "AVP_ErrorMessage2"); 
										}),
								},
							}, 
							__that =>
							{
								global::Windows.UI.Xaml.Controls.Grid.SetRow(__that, 1);
							}),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.Button
							{
								// The button is also placed in row 1, the same cell as the
								// messages, and no alignment is set here. Its position in the cell
								// comes from its style and defaults, and as a later child it is
								// drawn above the messages where they overlap.
								Style = GlobalStaticResources.BottomPageButtonStyle,
								Content = ResourceLoader.GetForCurrentView().GetString("AsyncValuePresenter_Retry/Content"),
							}, 
							__that =>
							{
								MarkupHelper.SetXUid(__that, "AsyncValuePresenter_Retry"); 
								// The label comes from resources under
								// AsyncValuePresenter_Retry/Content, and pressing the button
								// executes whatever command Presenter.DataSource.Fetch yields on
								// the DataContext.
								__that.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Presenter.DataSource.Fetch" } );
								global::Windows.UI.Xaml.Controls.Grid.SetRow(__that, 1);
							}),
						AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
							new global::Windows.UI.Xaml.Controls.Border()
							{
								Background = GlobalStaticResources.Color12Brush,
							}, __that =>
							{
								// PaddingMask.Bottom pads only the bottom edge by the area outside
								// the visible bounds. The border has no child and sits in the Auto
								// row, so its height is that padding alone and can be zero.
								global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(  __that, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
								global::Windows.UI.Xaml.Controls.Grid.SetRow(__that, 2);}),
					},
				};
			var __rootInstanceDO_ = (DependencyObject)__rootInstance;
			if (__rootInstanceDO_ != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO_, nameScope);
			}
			return __rootInstance ;
		}
	}
}
