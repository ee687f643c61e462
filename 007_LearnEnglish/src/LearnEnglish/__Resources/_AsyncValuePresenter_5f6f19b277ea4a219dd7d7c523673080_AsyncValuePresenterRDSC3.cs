/*
 * Builds the empty-state view: a single TextBlock with no surrounding panel, whose text comes from
 * Presenter.EmptyMessage on its DataContext. A name scope is still attached to the root, as in the
 * other trees, though no name is registered in it.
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
	class _AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC3
	{
		public  Android.Views.View Build() 
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(
				new global::Windows.UI.Xaml.Controls.TextBlock ( )  , 
				__that => {
					// The binding has no Source, so it reads Presenter.EmptyMessage from the
					// DataContext. The text updates only when that property notifies a change.
					__that.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Presenter.EmptyMessage" } );
				});
			var __rootInstanceDO_ = (DependencyObject)__rootInstance;
			if (__rootInstanceDO_ != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO_, nameScope);
			}
			return __rootInstance ;
		}
	}
}
