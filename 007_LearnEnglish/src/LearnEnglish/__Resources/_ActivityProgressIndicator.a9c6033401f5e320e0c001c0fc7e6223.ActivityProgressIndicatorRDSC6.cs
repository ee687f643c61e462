/*
 * Builds an ItemsControl named PART_ProgressListView that places its items in a single horizontal
 * row. Its ItemsSource is bound to InnerItemsSource on the templated parent, and each item is
 * shown by a ContentPresenter that uses the item itself as its ContentTemplate. The two nested
 * classes build the panel and the item view. Because the templates call their Build methods
 * through lambdas, a new panel or presenter is created every time one is needed. The named control
 * is registered in the root's NameScope and also stored in an ElementNameSubject behind the
 * PART_ProgressListView property.
 */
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
	internal class _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6
	{
		/// <summary>
		/// Builds the items panel: a horizontal StackPanel, so items appear side by side in source
		/// order.
		/// </summary>
		private class _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223__ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6ActivityProgressIndicatorRDSC7
		{
			public Android.Views.View Build()
			{
				Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
				global::Windows.UI.Xaml.DependencyObject returnInstance =
				new global::Windows.UI.Xaml.Controls.StackPanel { Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal, };
				if (returnInstance != null)
				{
					global::Windows.UI.Xaml.NameScope.SetNameScope(returnInstance, nameScope);
				}
				return (Android.Views.View)returnInstance;
			}
		}


		private class _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223__ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6ActivityProgressIndicatorRDSC8
		{
			public Android.Views.View Build()
			{
				Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
				// The right margin of 1 leaves a one-unit gap after each item; for example, five
				// items that are each 20 wide take 5 × 21 = 105 units.
				global::Windows.UI.Xaml.DependencyObject returnInstance =
				ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(new global::Windows.UI.Xaml.Controls.ContentPresenter { Margin = new global::Windows.UI.Xaml.Thickness(0.0, 0.0, 1.0, 0.0), HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left, }, delegate(global::Windows.UI.Xaml.Controls.ContentPresenter instance)
				{
					// A Binding with no Path takes the whole DataContext, which for an item's
					// presenter is the item, so each item in the source becomes that presenter's
					// ContentTemplate.
					instance.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding { });
				});
				if (returnInstance != null)
				{
					global::Windows.UI.Xaml.NameScope.SetNameScope(returnInstance, nameScope);
				}
				return (Android.Views.View)returnInstance;
			}
		}

		public Android.Views.View Build()
		{
			Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.DependencyObject returnInstance =
			ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(new global::Windows.UI.Xaml.Controls.ItemsControl { Name = ("PART_ProgressListView"), ItemsPanel = (global::Windows.UI.Xaml.Controls.ItemsPanelTemplate)new global::Windows.UI.Xaml.Controls.ItemsPanelTemplate(() => new _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223__ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6ActivityProgressIndicatorRDSC7().Build()), ItemTemplate = (global::Windows.UI.Xaml.DataTemplate)new global::Windows.UI.Xaml.DataTemplate(() => new _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223__ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6ActivityProgressIndicatorRDSC8().Build()), }, delegate(global::Windows.UI.Xaml.Controls.ItemsControl instance)
			{
				// This is the same scope that is later set on the root, so a lookup by this name
				// from within the built tree finds this control.
				nameScope.RegisterName(("PART_ProgressListView"), instance);
				this.PART_ProgressListView = instance;
				// RelativeSource TemplatedParent reads InnerItemsSource from the control whose
				// template contains this ItemsControl, not from the DataContext.
				instance.SetBinding(global::Windows.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (global::Windows.UI.Xaml.PropertyPath)"InnerItemsSource", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			});
			if (returnInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(returnInstance, nameScope);
			}
			return (Android.Views.View)returnInstance;
		}
		/// <summary>
		/// Holds the named ItemsControl; the property below reads and writes its ElementInstance.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ProgressListViewSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		global::Windows.UI.Xaml.Controls.ItemsControl PART_ProgressListView
		{
			get
			{
				// The getter casts ElementInstance back to ItemsControl, so anything stored there
				// must be an ItemsControl.
				return (global::Windows.UI.Xaml.Controls.ItemsControl)_PART_ProgressListViewSubject.ElementInstance;
			}
			set
			{
				_PART_ProgressListViewSubject.ElementInstance = value;
			}
		}
	}
}
