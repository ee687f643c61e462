namespace LearnEnglish
{
	internal static class MetadataBuilder_067
	{
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ??
				new global::Uno.UI.DataBinding.BindableType(340,typeof(global::Umbrella.View.Controls.ParallaxListView));

			global::LearnEnglish.MetadataBuilder_005.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}


			type.AddProperty("HeaderBackgroundTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetHeaderBackgroundTemplate, SetHeaderBackgroundTemplate);
			type.AddProperty("HeaderHeight", typeof(double), GetHeaderHeight, SetHeaderHeight);
			type.AddProperty("IsNonInteractiveHeaderForegroundFading", typeof(bool), GetIsNonInteractiveHeaderForegroundFading, SetIsNonInteractiveHeaderForegroundFading);
			type.AddProperty("ItemCommand", typeof(global::System.Windows.Input.ICommand), GetItemCommand, SetItemCommand);
			type.AddProperty("ItemContainerStyle", typeof(global::Windows.UI.Xaml.Style), GetItemContainerStyle, SetItemContainerStyle);
			type.AddProperty("ItemsSource", typeof(object), GetItemsSource, SetItemsSource);
			type.AddProperty("ItemTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetItemTemplate, SetItemTemplate);
			type.AddProperty("ItemTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetItemTemplateSelector, SetItemTemplateSelector);
			type.AddProperty("NonInteractiveHeaderForegroundTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetNonInteractiveHeaderForegroundTemplate, SetNonInteractiveHeaderForegroundTemplate);
			type.AddProperty("ScrollStatus", typeof(string), GetScrollStatus, SetScrollStatus);

			return type;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Umbrella.View.Controls.ParallaxListView();
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetHeaderBackgroundTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.HeaderBackgroundTemplateProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetHeaderBackgroundTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.HeaderBackgroundTemplateProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetHeaderHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.HeaderHeightProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetHeaderHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.HeaderHeightProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetIsNonInteractiveHeaderForegroundFading(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.IsNonInteractiveHeaderForegroundFadingProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetIsNonInteractiveHeaderForegroundFading(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.IsNonInteractiveHeaderForegroundFadingProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetItemCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemCommandProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetItemCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemCommandProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetItemContainerStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemContainerStyleProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetItemContainerStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemContainerStyleProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetItemsSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemsSourceProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetItemsSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemsSourceProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetItemTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemTemplateProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetItemTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemTemplateProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetItemTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemTemplateSelectorProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetItemTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ItemTemplateSelectorProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetNonInteractiveHeaderForegroundTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.NonInteractiveHeaderForegroundTemplateProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetNonInteractiveHeaderForegroundTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.NonInteractiveHeaderForegroundTemplateProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetScrollStatus(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ScrollStatusProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetScrollStatus(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ParallaxListView.ScrollStatusProperty, value, precedence);
		}

	}
}
namespace LearnEnglish
{
	internal static class MetadataBuilder_068
	{
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ??
				new global::Uno.UI.DataBinding.BindableType(333,typeof(global::Umbrella.View.Controls.PathControl));

			global::LearnEnglish.MetadataBuilder_005.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}


			type.AddProperty("Stretch", typeof(global::Windows.UI.Xaml.Media.Stretch), GetStretch, SetStretch);
			type.AddProperty("Data", typeof(global::Windows.UI.Xaml.Media.Geometry), GetData, SetData);
			type.AddProperty("AnimationStopped", typeof(bool), GetAnimationStopped, SetAnimationStopped);

			return type;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Umbrella.View.Controls.PathControl();
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetStretch(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PathControl.StretchProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetStretch(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PathControl.StretchProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetData(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PathControl.DataProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetData(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PathControl.DataProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetAnimationStopped(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PathControl.AnimationStoppedProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetAnimationStopped(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PathControl.AnimationStoppedProperty, value, precedence);
		}

	}
}
namespace LearnEnglish
{
	internal static class MetadataBuilder_069
	{
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ??
				new global::Uno.UI.DataBinding.BindableType(342,typeof(global::Umbrella.View.Controls.PeekingControl));

			global::LearnEnglish.MetadataBuilder_004.Build(type);
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}


			type.AddProperty("Header", typeof(object), GetHeader, SetHeader);
			type.AddProperty("HeaderTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetHeaderTemplate, SetHeaderTemplate);
			type.AddProperty("HeaderTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetHeaderTemplateSelector, SetHeaderTemplateSelector);
			type.AddProperty("IsOpen", typeof(bool), GetIsOpen, SetIsOpen);
			type.AddProperty("IsPulling", typeof(bool), GetIsPulling, SetIsPulling);
			type.AddProperty("PeekingSize", typeof(double), GetPeekingSize, SetPeekingSize);
			type.AddProperty("HidingSize", typeof(double), GetHidingSize, SetHidingSize);

			return type;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Umbrella.View.Controls.PeekingControl();
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetHeader(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.HeaderProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetHeader(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.HeaderProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetHeaderTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.HeaderTemplateProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetHeaderTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.HeaderTemplateProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetHeaderTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.HeaderTemplateSelectorProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetHeaderTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.HeaderTemplateSelectorProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetIsOpen(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.IsOpenProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetIsOpen(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.IsOpenProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetIsPulling(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.IsPullingProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetIsPulling(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.IsPullingProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetPeekingSize(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.PeekingSizeProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetPeekingSize(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.PeekingSizeProperty, value, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static object GetHidingSize(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PeekingControl.HidingSizeProperty, precedence);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Uno.UWP.BindingGenerator", "1.12.1")]
		private static void SetHidingSize(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PeekingControl.HidingSizeProperty, value, precedence);
		}

	}
}
