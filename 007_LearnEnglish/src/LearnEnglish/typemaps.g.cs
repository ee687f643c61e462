#pragma warning disable 1591


namespace LearnEnglish {
	internal static class MetadataBuilder_168
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(302, typeof(global::Android.Support.V7.Widget.SwitchCompat))
			;

			global::LearnEnglish.MetadataBuilder_136.Build(type)
			;

			type.AddProperty("ShowText", typeof(bool) , type_ShowText_Getter, type_ShowText_Setter)
			;

			type.AddProperty("SplitTrack", typeof(bool) , type_SplitTrack_Getter, type_SplitTrack_Setter)
			;

			type.AddProperty("SwitchMinWidth", typeof(int) , type_SwitchMinWidth_Getter, type_SwitchMinWidth_Setter)
			;

			type.AddProperty("SwitchPadding", typeof(int) , type_SwitchPadding_Getter, type_SwitchPadding_Setter)
			;

			type.AddProperty("TextOffFormatted", typeof(global::Java.Lang.ICharSequence) , type_TextOffFormatted_Getter, type_TextOffFormatted_Setter)
			;

			type.AddProperty("TextOff", typeof(string) , type_TextOff_Getter, type_TextOff_Setter)
			;

			type.AddProperty("TextOnFormatted", typeof(global::Java.Lang.ICharSequence) , type_TextOnFormatted_Getter, type_TextOnFormatted_Setter)
			;

			type.AddProperty("TextOn", typeof(string) , type_TextOn_Getter, type_TextOn_Setter)
			;

			type.AddProperty("ThumbDrawable", typeof(global::Android.Graphics.Drawables.Drawable) , type_ThumbDrawable_Getter, type_ThumbDrawable_Setter)
			;

			type.AddProperty("ThumbTextPadding", typeof(int) , type_ThumbTextPadding_Getter, type_ThumbTextPadding_Setter)
			;

			type.AddProperty("ThumbTintList", typeof(global::Android.Content.Res.ColorStateList) , type_ThumbTintList_Getter, type_ThumbTintList_Setter)
			;

			type.AddProperty("ThumbTintMode", typeof(global::Android.Graphics.PorterDuff.Mode) , type_ThumbTintMode_Getter, type_ThumbTintMode_Setter)
			;

			type.AddProperty("TrackDrawable", typeof(global::Android.Graphics.Drawables.Drawable) , type_TrackDrawable_Getter, type_TrackDrawable_Setter)
			;

			type.AddProperty("TrackTintList", typeof(global::Android.Content.Res.ColorStateList) , type_TrackTintList_Getter, type_TrackTintList_Setter)
			;

			type.AddProperty("TrackTintMode", typeof(global::Android.Graphics.PorterDuff.Mode) , type_TrackTintMode_Getter, type_TrackTintMode_Setter)
			;

			return type;
		}
		static object type_ShowText_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).ShowText;
		}
		static void type_ShowText_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Android.Support.V7.Widget.SwitchCompat)instance).ShowText = (bool)value;
		}
		static object type_SplitTrack_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).SplitTrack;
		}
		static void type_SplitTrack_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Android.Support.V7.Widget.SwitchCompat)instance).SplitTrack = (bool)value;
		}
		static object type_SwitchMinWidth_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).SwitchMinWidth;
		}
		static void type_SwitchMinWidth_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Android.Support.V7.Widget.SwitchCompat)instance).SwitchMinWidth = (int)value;
		}
		static object type_SwitchPadding_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).SwitchPadding;
		}
		static void type_SwitchPadding_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Android.Support.V7.Widget.SwitchCompat)instance).SwitchPadding = (int)value;
		}
		static object type_TextOffFormatted_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOffFormatted;
		}
		static void type_TextOffFormatted_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOffFormatted = (global::Java.Lang.ICharSequence)value;
		}
		static object type_TextOff_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOff;
		}
		static void type_TextOff_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOff = (string)value;
		}
		static object type_TextOnFormatted_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOnFormatted;
		}
		static void type_TextOnFormatted_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOnFormatted = (global::Java.Lang.ICharSequence)value;
		}
		static object type_TextOn_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOn;
		}
		static void type_TextOn_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TextOn = (string)value;
		}
		static object type_ThumbDrawable_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbDrawable;
		}
		static void type_ThumbDrawable_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbDrawable = (global::Android.Graphics.Drawables.Drawable)value;
		}
		static object type_ThumbTextPadding_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbTextPadding;
		}
		static void type_ThumbTextPadding_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbTextPadding = (int)value;
		}
		static object type_ThumbTintList_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbTintList;
		}
		static void type_ThumbTintList_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		static object type_ThumbTintMode_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbTintMode;
		}
		static void type_ThumbTintMode_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).ThumbTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
		static object type_TrackDrawable_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TrackDrawable;
		}
		static void type_TrackDrawable_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TrackDrawable = (global::Android.Graphics.Drawables.Drawable)value;
		}
		static object type_TrackTintList_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TrackTintList;
		}
		static void type_TrackTintList_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TrackTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		static object type_TrackTintMode_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Support.V7.Widget.SwitchCompat)instance).TrackTintMode;
		}
		static void type_TrackTintMode_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Support.V7.Widget.SwitchCompat)instance).TrackTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
	}

	internal static class MetadataBuilder_167
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(309, typeof(global::Uno.UI.Controls.BindableSwitchCompat))
			;

			global::LearnEnglish.MetadataBuilder_168.Build(type)
			;

			if(parent == null)
			{
				type.AddActivator(type_Activator_CreateInstance)
				;
			}

			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher) , type_Dispatcher_Getter, null)
			;

			type.AddProperty("IsStoreInitialized", typeof(bool) , type_IsStoreInitialized_Getter, null)
			;

			type.AddProperty("TextColor", typeof(global::Windows.UI.Xaml.Media.Brush) , type_TextColor_Getter, type_TextColor_Setter)
			;

			type.AddProperty("ThumbTint", typeof(global::Windows.UI.Xaml.Media.Brush) , type_ThumbTint_Getter, type_ThumbTint_Setter)
			;

			type.AddProperty("TrackTint", typeof(global::Windows.UI.Xaml.Media.Brush) , type_TrackTint_Getter, type_TrackTint_Setter)
			;

			type.AddProperty("DataContext", typeof(object) , type_DataContext_Getter, type_DataContext_Setter)
			;

			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject) , type_TemplatedParent_Getter, type_TemplatedParent_Setter)
			;

			return type;
		}
		static object type_Activator_CreateInstance()
		{
			return new global::Uno.UI.Controls.BindableSwitchCompat();
		}
		static object type_Dispatcher_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.BindableSwitchCompat)instance).Dispatcher;
		}
		static object type_IsStoreInitialized_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.BindableSwitchCompat)instance).IsStoreInitialized;
		}
		static object type_TextColor_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.TextColorProperty, precedence);
		}
		static void type_TextColor_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.TextColorProperty, value, precedence);
		}
		static object type_ThumbTint_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.ThumbTintProperty, precedence);
		}
		static void type_ThumbTint_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.ThumbTintProperty, value, precedence);
		}
		static object type_TrackTint_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.TrackTintProperty, precedence);
		}
		static void type_TrackTint_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.TrackTintProperty, value, precedence);
		}
		static object type_DataContext_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.DataContextProperty, precedence);
		}
		static void type_DataContext_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.DataContextProperty, value, precedence);
		}
		static object type_TemplatedParent_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.TemplatedParentProperty, precedence);
		}
		static void type_TemplatedParent_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableSwitchCompat.TemplatedParentProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_170
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(291, typeof(global::Android.Widget.ToggleButton))
			;

			global::LearnEnglish.MetadataBuilder_136.Build(type)
			;

			type.AddProperty("TextOffFormatted", typeof(global::Java.Lang.ICharSequence) , type_TextOffFormatted_Getter, type_TextOffFormatted_Setter)
			;

			type.AddProperty("TextOff", typeof(string) , type_TextOff_Getter, type_TextOff_Setter)
			;

			type.AddProperty("TextOnFormatted", typeof(global::Java.Lang.ICharSequence) , type_TextOnFormatted_Getter, type_TextOnFormatted_Setter)
			;

			type.AddProperty("TextOn", typeof(string) , type_TextOn_Getter, type_TextOn_Setter)
			;

			return type;
		}
		static object type_TextOffFormatted_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Widget.ToggleButton)instance).TextOffFormatted;
		}
		static void type_TextOffFormatted_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Widget.ToggleButton)instance).TextOffFormatted = (global::Java.Lang.ICharSequence)value;
		}
		static object type_TextOff_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Widget.ToggleButton)instance).TextOff;
		}
		static void type_TextOff_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Widget.ToggleButton)instance).TextOff = (string)value;
		}
		static object type_TextOnFormatted_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Widget.ToggleButton)instance).TextOnFormatted;
		}
		static void type_TextOnFormatted_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Widget.ToggleButton)instance).TextOnFormatted = (global::Java.Lang.ICharSequence)value;
		}
		static object type_TextOn_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Android.Widget.ToggleButton)instance).TextOn;
		}
		static void type_TextOn_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Android.Widget.ToggleButton)instance).TextOn = (string)value;
		}
	}

	internal static class MetadataBuilder_169
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(295, typeof(global::Uno.UI.Controls.BindableToggleButton))
			;

			global::LearnEnglish.MetadataBuilder_170.Build(type)
			;

			if(parent == null)
			{
				type.AddActivator(type_Activator_CreateInstance)
				;
			}

			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher) , type_Dispatcher_Getter, null)
			;

			type.AddProperty("IsStoreInitialized", typeof(bool) , type_IsStoreInitialized_Getter, null)
			;

			type.AddProperty("DataContext", typeof(object) , type_DataContext_Getter, type_DataContext_Setter)
			;

			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject) , type_TemplatedParent_Getter, type_TemplatedParent_Setter)
			;

			return type;
		}
		static object type_Activator_CreateInstance()
		{
			return new global::Uno.UI.Controls.BindableToggleButton();
		}
		static object type_Dispatcher_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.BindableToggleButton)instance).Dispatcher;
		}
		static object type_IsStoreInitialized_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.BindableToggleButton)instance).IsStoreInitialized;
		}
		static object type_DataContext_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableToggleButton.DataContextProperty, precedence);
		}
		static void type_DataContext_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableToggleButton.DataContextProperty, value, precedence);
		}
		static object type_TemplatedParent_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableToggleButton.TemplatedParentProperty, precedence);
		}
		static void type_TemplatedParent_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableToggleButton.TemplatedParentProperty, value, precedence);
		}
	}

	internal static class MetadataBuilder_171
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(30, typeof(global::Uno.UI.Controls.GridViewAdapter))
			;

			global::LearnEnglish.MetadataBuilder_148.Build(type)
			;

			type.AddProperty("ColumnOrRowCount", typeof(int) , type_ColumnOrRowCount_Getter, type_ColumnOrRowCount_Setter)
			;

			type.AddProperty("Orientation", typeof(global::Windows.UI.Xaml.Controls.Orientation) , type_Orientation_Getter, type_Orientation_Setter)
			;

			type.AddProperty("VerticalSpacing", typeof(int) , type_VerticalSpacing_Getter, type_VerticalSpacing_Setter)
			;

			type.AddProperty("HorizontalSpacing", typeof(int) , type_HorizontalSpacing_Getter, type_HorizontalSpacing_Setter)
			;

			type.AddProperty("Background", typeof(global::Android.Graphics.Drawables.Drawable) , type_Background_Getter, type_Background_Setter)
			;

			type.AddProperty("DividerColor", typeof(global::Android.Graphics.Color) , type_DividerColor_Getter, type_DividerColor_Setter)
			;

			return type;
		}
		static object type_ColumnOrRowCount_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.GridViewAdapter)instance).ColumnOrRowCount;
		}
		static void type_ColumnOrRowCount_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Uno.UI.Controls.GridViewAdapter)instance).ColumnOrRowCount = (int)value;
		}
		static object type_Orientation_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.GridViewAdapter)instance).Orientation;
		}
		static void type_Orientation_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Uno.UI.Controls.GridViewAdapter)instance).Orientation = (global::Windows.UI.Xaml.Controls.Orientation)value;
		}
		static object type_VerticalSpacing_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.GridViewAdapter)instance).VerticalSpacing;
		}
		static void type_VerticalSpacing_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Uno.UI.Controls.GridViewAdapter)instance).VerticalSpacing = (int)value;
		}
		static object type_HorizontalSpacing_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.GridViewAdapter)instance).HorizontalSpacing;
		}
		static void type_HorizontalSpacing_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Uno.UI.Controls.GridViewAdapter)instance).HorizontalSpacing = (int)value;
		}
		static object type_Background_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.GridViewAdapter)instance).Background;
		}
		static void type_Background_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			((global::Uno.UI.Controls.GridViewAdapter)instance).Background = (global::Android.Graphics.Drawables.Drawable)value;
		}
		static object type_DividerColor_Getter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			return ((global::Uno.UI.Controls.GridViewAdapter)instance).DividerColor;
		}
		static void type_DividerColor_Setter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		{
			if(value == null) return;
			((global::Uno.UI.Controls.GridViewAdapter)instance).DividerColor = (global::Android.Graphics.Color)value;
		}
	}
}
