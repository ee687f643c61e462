using System;
using System.Collections;
using System.Collections.Generic;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
namespace LearnEnglish
{
	internal static class MetadataBuilder_177
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(287, typeof(global::Uno.UI.Controls.Legacy.GridView));
			MetadataBuilder_178.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}
			type.AddProperty("Command", typeof(global::System.Windows.Input.ICommand), GetCommand, SetCommand);
			type.AddProperty("ItemMaxWidth", typeof(int), GetItemMaxWidth, SetItemMaxWidth);
			type.AddProperty("ActualWidth", typeof(double), GetActualWidth, null);
			type.AddProperty("ActualHeight", typeof(double), GetActualHeight, null);
			type.AddProperty("Parent", typeof(global::Windows.UI.Xaml.DependencyObject), GetParent, null);
			type.AddProperty("RenderPhase", typeof(global::System.Nullable<int>), GetRenderPhase, SetRenderPhase);
			type.AddProperty("IsLoaded", typeof(bool), GetIsLoaded, null);
			type.AddProperty("BaseUri", typeof(global::System.Uri), GetBaseUri, null);
			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			type.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			type.AddProperty("Padding", typeof(global::Windows.UI.Xaml.Thickness), GetPadding, SetPadding);
			type.AddProperty("SelectionMode", typeof(global::Windows.UI.Xaml.Controls.ListViewSelectionMode), GetSelectionMode, SetSelectionMode);
			type.AddProperty("SelectedItems", typeof(global::System.Collections.Generic.IList<object>), GetSelectedItems, SetSelectedItems);
			type.AddProperty("SelectedItem", typeof(object), GetSelectedItem, SetSelectedItem);
			type.AddProperty("ItemContainerStyle", typeof(global::Windows.UI.Xaml.Style), GetItemContainerStyle, SetItemContainerStyle);
			type.AddProperty("UnselectOnClick", typeof(bool), GetUnselectOnClick, SetUnselectOnClick);
			type.AddProperty("Background", typeof(global::Windows.UI.Xaml.Media.Brush), GetBackground, SetBackground);
			type.AddProperty("Opacity", typeof(double), GetOpacity, SetOpacity);
			type.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), GetStyle, SetStyle);
			type.AddProperty("IsEnabled", typeof(bool), GetIsEnabled, SetIsEnabled);
			type.AddProperty("IsHitTestVisible", typeof(bool), GetIsHitTestVisible, SetIsHitTestVisible);
			type.AddProperty("Visibility", typeof(global::Windows.UI.Xaml.Visibility), GetVisibility, SetVisibility);
			type.AddProperty("Name", typeof(string), GetName, SetName);
			type.AddProperty("Margin", typeof(global::Windows.UI.Xaml.Thickness), GetMargin, SetMargin);
			type.AddProperty("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), GetHorizontalAlignment, SetHorizontalAlignment);
			type.AddProperty("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), GetVerticalAlignment, SetVerticalAlignment);
			type.AddProperty("Width", typeof(double), GetWidth, SetWidth);
			type.AddProperty("Height", typeof(double), GetHeight, SetHeight);
			type.AddProperty("MinWidth", typeof(double), GetMinWidth, SetMinWidth);
			type.AddProperty("MinHeight", typeof(double), GetMinHeight, SetMinHeight);
			type.AddProperty("MaxWidth", typeof(double), GetMaxWidth, SetMaxWidth);
			type.AddProperty("MaxHeight", typeof(double), GetMaxHeight, SetMaxHeight);
			type.AddProperty("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), GetTransitions, SetTransitions);
			type.AddProperty("Tag", typeof(object), GetTag, SetTag);
			type.AddProperty("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), GetRenderTransform, SetRenderTransform);
			type.AddProperty("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), GetRenderTransformOrigin, SetRenderTransformOrigin);
			type.AddProperty("DisplayMemberPath", typeof(string), GetDisplayMemberPath, SetDisplayMemberPath);
			type.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return type;
		}

		static private object CreateInstance()
		{
			return new global::Uno.UI.Controls.Legacy.GridView();
		}
		static private object GetCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).Command;
		}
		static private void SetCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).Command = (global::System.Windows.Input.ICommand)value;
		}
		static private object GetItemMaxWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).ItemMaxWidth;
		}
		static private void SetItemMaxWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.GridView)instance).ItemMaxWidth = (int)value;
			}
		}
		static private object GetActualWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).ActualWidth;
		}
		static private object GetActualHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).ActualHeight;
		}
		static private object GetParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).Parent;
		}
		static private object GetRenderPhase(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).RenderPhase;
		}
		static private void SetRenderPhase(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.GridView)instance).RenderPhase = (global::System.Nullable<int>)value;
			}
		}
		static private object GetIsLoaded(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).IsLoaded;
		}
		static private object GetBaseUri(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).BaseUri;
		}
		static private object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).Dispatcher;
		}
		static private object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).IsStoreInitialized;
		}
		static private object GetPadding(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.PaddingProperty, precedence);
		}
		static private void SetPadding(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.PaddingProperty, value, precedence);
		}
		static private object GetSelectionMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.SelectionModeProperty, precedence);
		}
		static private void SetSelectionMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.SelectionModeProperty, value, precedence);
		}
		static private object GetSelectedItems(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.SelectedItemsProperty, precedence);
		}
		static private void SetSelectedItems(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.SelectedItemsProperty, value, precedence);
		}
		static private object GetSelectedItem(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.SelectedItemProperty, precedence);
		}
		static private void SetSelectedItem(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.SelectedItemProperty, value, precedence);
		}
		static private object GetItemContainerStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.ItemContainerStyleProperty, precedence);
		}
		static private void SetItemContainerStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.ItemContainerStyleProperty, value, precedence);
		}
		static private object GetUnselectOnClick(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.UnselectOnClickProperty, precedence);
		}
		static private void SetUnselectOnClick(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.UnselectOnClickProperty, value, precedence);
		}
		static private object GetBackground(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.BackgroundProperty, precedence);
		}
		static private void SetBackground(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.BackgroundProperty, value, precedence);
		}
		static private object GetOpacity(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.OpacityProperty, precedence);
		}
		static private void SetOpacity(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.OpacityProperty, value, precedence);
		}
		static private object GetStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.StyleProperty, precedence);
		}
		static private void SetStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.StyleProperty, value, precedence);
		}
		static private object GetIsEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.IsEnabledProperty, precedence);
		}
		static private void SetIsEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.IsEnabledProperty, value, precedence);
		}
		static private object GetIsHitTestVisible(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.IsHitTestVisibleProperty, precedence);
		}
		static private void SetIsHitTestVisible(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.IsHitTestVisibleProperty, value, precedence);
		}
		static private object GetVisibility(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.VisibilityProperty, precedence);
		}
		static private void SetVisibility(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.VisibilityProperty, value, precedence);
		}
		static private object GetName(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.NameProperty, precedence);
		}
		static private void SetName(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.NameProperty, value, precedence);
		}
		static private object GetMargin(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.MarginProperty, precedence);
		}
		static private void SetMargin(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.MarginProperty, value, precedence);
		}
		static private object GetHorizontalAlignment(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.HorizontalAlignmentProperty, precedence);
		}
		static private void SetHorizontalAlignment(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.HorizontalAlignmentProperty, value, precedence);
		}
		static private object GetVerticalAlignment(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.VerticalAlignmentProperty, precedence);
		}
		static private void SetVerticalAlignment(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.VerticalAlignmentProperty, value, precedence);
		}
		static private object GetWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.WidthProperty, precedence);
		}
		static private void SetWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.WidthProperty, value, precedence);
		}
		static private object GetHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.HeightProperty, precedence);
		}
		static private void SetHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.HeightProperty, value, precedence);
		}
		static private object GetMinWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.MinWidthProperty, precedence);
		}
		static private void SetMinWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.MinWidthProperty, value, precedence);
		}
		static private object GetMinHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.MinHeightProperty, precedence);
		}
		static private void SetMinHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.MinHeightProperty, value, precedence);
		}
		static private object GetMaxWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.MaxWidthProperty, precedence);
		}
		static private void SetMaxWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.MaxWidthProperty, value, precedence);
		}
		static private object GetMaxHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.MaxHeightProperty, precedence);
		}
		static private void SetMaxHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.MaxHeightProperty, value, precedence);
		}
		static private object GetTransitions(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.TransitionsProperty, precedence);
		}
		static private void SetTransitions(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.TransitionsProperty, value, precedence);
		}
		static private object GetTag(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.TagProperty, precedence);
		}
		static private void SetTag(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.TagProperty, value, precedence);
		}
		static private object GetRenderTransform(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.RenderTransformProperty, precedence);
		}
		static private void SetRenderTransform(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.RenderTransformProperty, value, precedence);
		}
		static private object GetRenderTransformOrigin(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.RenderTransformOriginProperty, precedence);
		}
		static private void SetRenderTransformOrigin(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.RenderTransformOriginProperty, value, precedence);
		}
		static private object GetDisplayMemberPath(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.DisplayMemberPathProperty, precedence);
		}
		static private void SetDisplayMemberPath(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.DisplayMemberPathProperty, value, precedence);
		}
		static private object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.DataContextProperty, precedence);
		}
		static private void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.DataContextProperty, value, precedence);
		}
		static private object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.GridView)instance).GetValue(global::Uno.UI.Controls.Legacy.GridView.TemplatedParentProperty, precedence);
		}
		static private void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.GridView)instance).SetValue(global::Uno.UI.Controls.Legacy.GridView.TemplatedParentProperty, value, precedence);
		}
	}
}
