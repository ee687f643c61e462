/*
 * Builds a second loading view with the same layout as the bound one: a 30-by-30 ProgressRing over
 * an AVP_Loading caption, in a vertically centred panel with a 20-unit margin. It differs in three
 * ways. The ring's IsActive is fixed to true rather than bound, ActiveProgressRingBehavior's
 * AttachNearestAVP flag is set on the ring, and the caption uses Typo14 instead of Typo18. No
 * binding in this tree reads the DataContext.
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
	class _AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC2
	{
		public  Android.Views.View Build() 
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid
				{
					Children =
					{
						new global::Windows.UI.Xaml.Controls.StackPanel
						{
							VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
							Margin = new global::Windows.UI.Xaml.Thickness(20.000000,20.000000,20.000000,20.000000),
							Children =
							{
								AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
									new global::Windows.UI.Xaml.Controls.ProgressRing()
									{
										HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
										Width = 30.000000,
										Height = 30.000000,
										IsActive = true,
									}, __that =>
									{
										__that.Foreground = GlobalStaticResources.Color05Brush;
										// The ring takes Color05Brush, like the other loading
										// view, and AttachNearestAVP is then set to true on it as
										// an attached value.
										global::Umbrella.View.Extensions.ActiveProgressRingBehavior.SetAttachNearestAVP( __that, true);}),
								AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
									new global::Windows.UI.Xaml.Controls.TextBlock()
									{
										Style = GlobalStaticResources.Typo14,
										Text = ResourceLoader.GetForCurrentView().GetString("AVP_Loading/Text"),
										Margin = new global::Windows.UI.Xaml.Thickness(0.000000,12.000000,0.000000,0.000000),
										HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
										TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
									}, __that => {
										MarkupHelper.SetXUid(__that, "AVP_Loading"); 
										global::Windows.UI.Xaml.Controls.Grid.SetRow(__that, 2);}),
							},
						},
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
