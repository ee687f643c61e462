/*
 * Builds an error view as a three-row Grid: an icon, two lines of localized text with a retry
 * button, and a strip at the bottom. Build adds the rows first and then the children. Each child
 * goes through XamlApply with a delegate that sets its style, bindings and grid row, and a child
 * with no row set stays in row 0. All texts are read from the current view's ResourceLoader once,
 * while the view is built. The retry button's Command comes from the DataContext path
 * Presenter.DataSource.Fetch, and the Grid gets a fresh NameScope before it is returned.
 */
using System.Text;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno.DevTools;
using Uno.UI;
using Windows.ApplicationModel.Resources;
namespace LearnEnglish.__Resources
{
	internal class _AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC5
	{
		public Android.Views.View Build()
		{
			Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
			Windows.UI.Xaml.Controls.Grid c = new Windows.UI.Xaml.Controls.Grid();
			// The two star rows share the height left after the Auto row in a 2:3 ratio; for
			// example, with 600 units and a 100-unit Auto row, row 0 gets 200 and row 1 gets 300.
			c.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(2, global::Windows.UI.Xaml.GridUnitType.Star)});
			c.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(3, global::Windows.UI.Xaml.GridUnitType.Star)});
			// Auto makes the last row as tall as its content, which is the Border added last.
			c.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)});
			// No Grid.SetRow is called here, so the icon stays in row 0, and Bottom alignment
			// places it against the edge it shares with the text row.
			c.Children.Add(AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(new Umbrella.View.Controls.PathControl(), delegate(global::Umbrella.View.Controls.PathControl instance)
			{
				instance.Style = GlobalStaticResources.OfflineIcon;
				instance.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center;
				instance.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom;
				instance.Margin = new global::Windows.UI.Xaml.Thickness(12.0, 12.0, 12.0, 12.0);
				instance.Foreground = GlobalStaticResources.Color02Brush;
			}));
			// Row 1 holds both this text stack and the retry button; the stack is aligned to the
			// top of that row.
			c.Children.Add(AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(new Windows.UI.Xaml.Controls.StackPanel {HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top, Children =
			{
				AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(new Windows.UI.Xaml.Controls.TextBlock {Style = GlobalStaticResources.Typo26, Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("AVP_NoNetworkMessage/Text"), Margin = new global::Windows.UI.Xaml.Thickness(0.0, 12.0, 0.0, 0.0), TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center}, delegate(global::Windows.UI.Xaml.Controls.TextBlock instance)
				{
					// SetXUid records the x:Uid key; the Text was already set from the matching
					// "/Text" resource when the TextBlock was constructed.
					global::Uno.UI.Helpers.MarkupHelper.SetXUid(instance, "AVP_NoNetworkMessage");
				}), AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock {Style = GlobalStaticResources.Typo18, Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("AVP_NoNetworkMessage3/Text"), Margin = new global::Windows.UI.Xaml.Thickness(0.0, 18.0, 0.0, 0.0), HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center, TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center}, delegate(global::Windows.UI.Xaml.Controls.TextBlock instance)
				{
					global::Uno.UI.Helpers.MarkupHelper.SetXUid(instance, "AVP_NoNetworkMessage3");
				})
			}}, delegate(global::Windows.UI.Xaml.Controls.StackPanel instance)
			{
				global::Windows.UI.Xaml.Controls.Grid.SetRow(instance, 1);
			}));
			c.Children.Add(AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(new Windows.UI.Xaml.Controls.Button {Style = GlobalStaticResources.BottomPageButtonStyle, Content = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("AsyncValuePresenter_Retry/Content")}, delegate(global::Windows.UI.Xaml.Controls.Button instance)
			{
				global::Uno.UI.Helpers.MarkupHelper.SetXUid(instance, "AsyncValuePresenter_Retry");
				// The binding has no Source, so the path is resolved against the button's
				// DataContext; if any part of Presenter.DataSource.Fetch cannot be resolved, the
				// Command stays unset.
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Windows.UI.Xaml.Data.Binding {Path = (global::Windows.UI.Xaml.PropertyPath)"Presenter.DataSource.Fetch"});
				global::Windows.UI.Xaml.Controls.Grid.SetRow(instance, 1);
			}));
			c.Children.Add(AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(new Windows.UI.Xaml.Controls.Border {}, delegate(global::Windows.UI.Xaml.Controls.Border instance)
			{
				// The Bottom padding mask pads the Border by the area below the visible bounds, so
				// the Auto row grows by that amount and Color12Brush fills it.
				global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(instance, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
				global::Windows.UI.Xaml.Controls.Grid.SetRow(instance, 2);
				instance.Background = GlobalStaticResources.Color12Brush;
			}));
			global::Windows.UI.Xaml.DependencyObject returnInstance = c;
			if (returnInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(returnInstance, nameScope);
			}
			// c is the same object as returnInstance, so the NameScope set above belongs to the
			// returned Grid.
			return c;
		}
	}
}
