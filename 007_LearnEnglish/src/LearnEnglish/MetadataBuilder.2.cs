using System;
using System.CodeDom.Compiler;
using Uno.UI;
using Uno.UI.DataBinding;

#pragma warning disable 114

namespace LearnEnglish
{
	[GeneratedCode("Uno.UI.FileGenerator", "1.0.0.0")]
	internal static class MetadataBuilder_423
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build((Uno.UI.DataBinding.BindableType)null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(309, typeof(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow));
			global::LearnEnglish.MetadataBuilder_006.Build(bindableType);

			if (parent == null)
			{
				bindableType.AddActivator(new ActivatorDelegate(CreateInstance));
			}

			bindableType.AddProperty("BaselineOffset", typeof(double), new PropertyGetterHandler(GetBaselineOffset), null);
			bindableType.AddProperty("ContentEnd", typeof(global::Windows.UI.Xaml.Documents.TextPointer), new PropertyGetterHandler(GetContentEnd), null);
			bindableType.AddProperty("ContentSource", typeof(global::Windows.UI.Xaml.Controls.RichTextBlock), new PropertyGetterHandler(GetContentSource), null);
			bindableType.AddProperty("ContentStart", typeof(global::Windows.UI.Xaml.Documents.TextPointer), new PropertyGetterHandler(GetContentStart), null);
			bindableType.AddProperty("HasOverflowContent", typeof(bool), new PropertyGetterHandler(GetHasOverflowContent), new PropertySetterHandler(SetHasOverflowContent));
			bindableType.AddProperty("OverflowContentTarget", typeof(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow), new PropertyGetterHandler(GetOverflowContentTarget), new PropertySetterHandler(SetOverflowContentTarget));
			bindableType.AddProperty("Padding", typeof(global::Windows.UI.Xaml.Thickness), new PropertyGetterHandler(GetPadding), new PropertySetterHandler(SetPadding));
			bindableType.AddProperty("MaxLines", typeof(int), new PropertyGetterHandler(GetMaxLines), new PropertySetterHandler(SetMaxLines));
			bindableType.AddProperty("IsTextTrimmed", typeof(bool), new PropertyGetterHandler(GetIsTextTrimmed), new PropertySetterHandler(SetIsTextTrimmed));

			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Controls.RichTextBlockOverflow();
		}
		private static object GetBaselineOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).BaselineOffset;
		}
		private static object GetContentEnd(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).ContentEnd;
		}
		private static object GetContentSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).ContentSource;
		}
		private static object GetContentStart(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).ContentStart;
		}
		private static object GetHasOverflowContent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).GetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.HasOverflowContentProperty, precedence);
		}

		private static void SetHasOverflowContent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).SetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.HasOverflowContentProperty, value, precedence);
		}
		private static object GetOverflowContentTarget(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).GetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.OverflowContentTargetProperty, precedence);
		}

		private static void SetOverflowContentTarget(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).SetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.OverflowContentTargetProperty, value, precedence);
		}
		private static object GetPadding(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).GetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.PaddingProperty, precedence);
		}

		private static void SetPadding(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).SetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.PaddingProperty, value, precedence);
		}
		private static object GetMaxLines(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).GetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.MaxLinesProperty, precedence);
		}

		private static void SetMaxLines(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).SetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.MaxLinesProperty, value, precedence);
		}
		private static object GetIsTextTrimmed(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).GetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.IsTextTrimmedProperty, precedence);
		}

		private static void SetIsTextTrimmed(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RichTextBlockOverflow)instance).SetValue(global::Windows.UI.Xaml.Controls.RichTextBlockOverflow.IsTextTrimmedProperty, value, precedence);
		}
	}
}

namespace LearnEnglish
{
	[GeneratedCode("Uno.UI.FileGenerator", "1.0.0.0")]
	internal static class MetadataBuilder_424
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build((Uno.UI.DataBinding.BindableType)null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(8, typeof(global::Windows.UI.Xaml.Controls.RowDefinition));

			if (parent == null)
			{
				bindableType.AddActivator(new ActivatorDelegate(CreateInstance));
			}

			bindableType.AddProperty("ActualHeight", typeof(double), new PropertyGetterHandler(GetActualHeight), null);
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), new PropertyGetterHandler(GetDispatcher), null);
			bindableType.AddProperty("IsStoreInitialized", typeof(bool), new PropertyGetterHandler(GetIsStoreInitialized), null);
			bindableType.AddProperty("Height", typeof(global::Windows.UI.Xaml.GridLength), new PropertyGetterHandler(GetHeight), new PropertySetterHandler(SetHeight));
			bindableType.AddProperty("DataContext", typeof(global::System.Object), new PropertyGetterHandler(GetDataContext), new PropertySetterHandler(SetDataContext));
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), new PropertyGetterHandler(GetTemplatedParent), new PropertySetterHandler(SetTemplatedParent));
			bindableType.AddProperty("MinHeight", typeof(double), new PropertyGetterHandler(GetMinHeight), new PropertySetterHandler(SetMinHeight));
			bindableType.AddProperty("MaxHeight", typeof(double), new PropertyGetterHandler(GetMaxHeight), new PropertySetterHandler(SetMaxHeight));

			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Controls.RowDefinition();
		}
		private static object GetActualHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).ActualHeight;
		}
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).IsStoreInitialized;
		}
		private static object GetHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).GetValue(global::Windows.UI.Xaml.Controls.RowDefinition.HeightProperty, precedence);
		}

		private static void SetHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)instance).SetValue(global::Windows.UI.Xaml.Controls.RowDefinition.HeightProperty, value, precedence);
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).GetValue(global::Windows.UI.Xaml.Controls.RowDefinition.DataContextProperty, precedence);
		}

		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)instance).SetValue(global::Windows.UI.Xaml.Controls.RowDefinition.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).GetValue(global::Windows.UI.Xaml.Controls.RowDefinition.TemplatedParentProperty, precedence);
		}

		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)instance).SetValue(global::Windows.UI.Xaml.Controls.RowDefinition.TemplatedParentProperty, value, precedence);
		}
		private static object GetMinHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).GetValue(global::Windows.UI.Xaml.Controls.RowDefinition.MinHeightProperty, precedence);
		}

		private static void SetMinHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)instance).SetValue(global::Windows.UI.Xaml.Controls.RowDefinition.MinHeightProperty, value, precedence);
		}
		private static object GetMaxHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.RowDefinition)instance).GetValue(global::Windows.UI.Xaml.Controls.RowDefinition.MaxHeightProperty, precedence);
		}

		private static void SetMaxHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)instance).SetValue(global::Windows.UI.Xaml.Controls.RowDefinition.MaxHeightProperty, value, precedence);
		}
	}
}

namespace LearnEnglish
{
	[GeneratedCode("Uno.UI.FileGenerator", "1.0.0.0")]
	internal static class MetadataBuilder_426
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build((Uno.UI.DataBinding.BindableType)null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(212, typeof(global::Uno.UI.UnoTwoDScrollView));
			global::LearnEnglish.MetadataBuilder_427.Build(bindableType);

			bindableType.AddProperty("BringIntoViewOnFocusChange", typeof(bool), new PropertyGetterHandler(GetBringIntoViewOnFocusChange), new PropertySetterHandler(SetBringIntoViewOnFocusChange));
			bindableType.AddProperty("IsScrollingEnabled", typeof(bool), new PropertyGetterHandler(GetIsScrollingEnabled), new PropertySetterHandler(SetIsScrollingEnabled));
			bindableType.AddProperty("IsZoomEnabled", typeof(bool), new PropertyGetterHandler(GetIsZoomEnabled), new PropertySetterHandler(SetIsZoomEnabled));
			bindableType.AddProperty("MaxScrollAmountHorizontal", typeof(int), new PropertyGetterHandler(GetMaxScrollAmountHorizontal), null);
			bindableType.AddProperty("MaxScrollAmountVertical", typeof(int), new PropertyGetterHandler(GetMaxScrollAmountVertical), null);
			bindableType.AddProperty("MaximumZoomScale", typeof(float), new PropertyGetterHandler(GetMaximumZoomScale), new PropertySetterHandler(SetMaximumZoomScale));
			bindableType.AddProperty("MinimumZoomScale", typeof(float), new PropertyGetterHandler(GetMinimumZoomScale), new PropertySetterHandler(SetMinimumZoomScale));
			bindableType.AddProperty("ZoomScale", typeof(float), new PropertyGetterHandler(GetZoomScale), new PropertySetterHandler(SetZoomScale));

			return bindableType;
		}

		private static object GetBringIntoViewOnFocusChange(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).BringIntoViewOnFocusChange;
		}

		private static void SetBringIntoViewOnFocusChange(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Uno.UI.UnoTwoDScrollView)instance).BringIntoViewOnFocusChange= (bool) value;
			}
		}
		private static object GetIsScrollingEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).IsScrollingEnabled;
		}

		private static void SetIsScrollingEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Uno.UI.UnoTwoDScrollView)instance).IsScrollingEnabled= (bool) value;
			}
		}
		private static object GetIsZoomEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).IsZoomEnabled;
		}

		private static void SetIsZoomEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Uno.UI.UnoTwoDScrollView)instance).IsZoomEnabled= (bool) value;
			}
		}
		private static object GetMaxScrollAmountHorizontal(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).MaxScrollAmountHorizontal;
		}
		private static object GetMaxScrollAmountVertical(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).MaxScrollAmountVertical;
		}
		private static object GetMaximumZoomScale(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).MaximumZoomScale;
		}

		private static void SetMaximumZoomScale(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Uno.UI.UnoTwoDScrollView)instance).MaximumZoomScale= (float) value;
			}
		}
		private static object GetMinimumZoomScale(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).MinimumZoomScale;
		}

		private static void SetMinimumZoomScale(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Uno.UI.UnoTwoDScrollView)instance).MinimumZoomScale= (float) value;
			}
		}
		private static object GetZoomScale(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.UnoTwoDScrollView)instance).ZoomScale;
		}

		private static void SetZoomScale(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Uno.UI.UnoTwoDScrollView)instance).ZoomScale= (float) value;
			}
		}
	}
}

namespace LearnEnglish
{
	[GeneratedCode("Uno.UI.FileGenerator", "1.0.0.0")]
	internal static class MetadataBuilder_427
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build((Uno.UI.DataBinding.BindableType)null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(204, typeof(global::Android.Widget.FrameLayout));
			global::LearnEnglish.MetadataBuilder_010.Build(bindableType);

			bindableType.AddProperty("ConsiderGoneChildrenWhenMeasuring", typeof(bool), new PropertyGetterHandler(GetConsiderGoneChildrenWhenMeasuring), null);
			bindableType.AddProperty("MeasureAllChildren", typeof(bool), new PropertyGetterHandler(GetMeasureAllChildren), new PropertySetterHandler(SetMeasureAllChildren));

			return bindableType;
		}

		private static object GetConsiderGoneChildrenWhenMeasuring(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.FrameLayout)instance).ConsiderGoneChildrenWhenMeasuring;
		}
		private static object GetMeasureAllChildren(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.FrameLayout)instance).MeasureAllChildren;
		}

		private static void SetMeasureAllChildren(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Android.Widget.FrameLayout)instance).MeasureAllChildren= (bool) value;
			}
		}
	}
}
