// Stand-in for the UI platform's UIElement and FrameworkElement (Windows.UI.Xaml) on top of the Android view stand-in:
// every element is an Android ViewGroup that keeps its dependency property store; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

/// <summary>
/// Binds a dependency property of any element or dependency object and gives the object back, so that element
/// initializers can chain it; reads and writes values at a precedence. Generated views and metadata call these with no
/// namespace imported, so they stand in the global namespace.
/// </summary>
public static class DependencyObjectBindingExtensions
{
	public static T SetBinding<T>(this T instance, Windows.UI.Xaml.DependencyProperty property, Windows.UI.Xaml.Data.BindingBase binding)
		where T : Windows.UI.Xaml.DependencyObject
	{
		Windows.UI.Xaml.DependencyObjectExtensions.StoreOf(instance).SetBinding(property, binding);
		return instance;
	}

	/// <summary>Reads a dependency property value of any object that keeps a store, at a precedence or the highest.</summary>
	public static object GetValue(this object instance, Windows.UI.Xaml.DependencyProperty property, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		=> Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, property, precedence);

	public static void SetValue(this object instance, Windows.UI.Xaml.DependencyProperty property, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence = null)
		=> Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, property, value, precedence);
}

namespace Windows.UI.Xaml
{
	public static class DependencyObjectExtensions
	{
		internal static DependencyObjectStore StoreOf(object instance)
			=> (instance as IDependencyObjectStoreProvider)?.Store
				?? throw new InvalidOperationException($"{instance?.GetType()} holds no dependency property store");

		public static object GetValue(object instance, DependencyProperty property, DependencyPropertyValuePrecedences? precedence = null)
			=> StoreOf(instance).GetValue(property, precedence);

		public static void SetValue(object instance, DependencyProperty property, object value, DependencyPropertyValuePrecedences? precedence = null)
			=> StoreOf(instance).SetValue(property, value, precedence);

		public static void ClearValue(this object instance, DependencyProperty property, DependencyPropertyValuePrecedences precedence)
			=> StoreOf(instance).ClearValue(property, precedence);

		public static DependencyPropertyValuePrecedences GetCurrentHighestValuePrecedence(this DependencyObject instance, DependencyProperty property)
			=> StoreOf(instance).GetCurrentHighestValuePrecedence(property);

		public static IDisposable RegisterDisposablePropertyChangedCallback(this DependencyObject instance, DependencyProperty property, PropertyChangedCallback callback)
			=> StoreOf(instance).RegisterDisposablePropertyChangedCallback(property, callback);

		public static long RegisterPropertyChangedCallback(this DependencyObject instance, DependencyProperty property, DependencyPropertyChangedCallback callback)
			=> StoreOf(instance).RegisterPropertyChangedCallback(property, callback);

		public static void SetBinding(this DependencyObject instance, string propertyName, BindingBase binding)
			=> StoreOf(instance).SetBinding(propertyName, binding);

		public static object GetParent(this DependencyObject instance) => StoreOf(instance).Parent;

		public static void SetParent(this DependencyObject instance, object parent) => StoreOf(instance).Parent = parent;
	}

	public enum Visibility
	{
		Visible = 0,
		Collapsed = 1,
	}

	public enum HorizontalAlignment { Left = 0, Center = 1, Right = 2, Stretch = 3 }

	public enum VerticalAlignment { Top = 0, Center = 1, Bottom = 2, Stretch = 3 }

	public enum FlowDirection { LeftToRight = 0, RightToLeft = 1 }

	public enum ElementTheme { Default = 0, Light = 1, Dark = 2 }

	public enum ApplicationTheme { Light = 0, Dark = 1 }

	public class RoutedEventArgs : EventArgs
	{
		public RoutedEventArgs() { }
		public RoutedEventArgs(object originalSource) { OriginalSource = originalSource; }
		public object OriginalSource { get; internal set; }
	}

	public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

	public class SizeChangedEventArgs : RoutedEventArgs
	{
		public SizeChangedEventArgs(Foundation.Size previousSize, Foundation.Size newSize)
		{
			PreviousSize = previousSize;
			NewSize = newSize;
		}
		public Foundation.Size PreviousSize { get; }
		public Foundation.Size NewSize { get; }
	}

	public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

	/// <summary>The lowest element: an Android view group holding the element's dependency property values.</summary>
	public partial class UIElement : Uno.UI.Controls.BindableView, DependencyObject, IDependencyObjectStoreProvider, IDependencyPropertyChangedListener
	{
		public UIElement() : base((Android.Content.Context)null) { }

		public UIElement(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Core.CoreDispatcher Dispatcher => Core.CoreDispatcher.Main;

		public static readonly DependencyProperty DataContextProperty = DependencyProperty.Register(
			"DataContext", typeof(object), typeof(UIElement),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, (s, e) => (s as UIElement)?.OnDataContextChanged(e)));

		public static readonly DependencyProperty TemplatedParentProperty = DependencyProperty.Register(
			"TemplatedParent", typeof(DependencyObject), typeof(UIElement),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits | FrameworkPropertyMetadataOptions.InheritsTemplatedParent));

		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(
			"Visibility", typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));

		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register(
			"Opacity", typeof(double), typeof(UIElement), new PropertyMetadata(1.0));

		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register(
			"IsHitTestVisible", typeof(bool), typeof(UIElement), new PropertyMetadata(true));

		public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register(
			"RenderTransform", typeof(Transform), typeof(UIElement), new PropertyMetadata(null));

		public static readonly DependencyProperty RenderTransformOriginProperty = DependencyProperty.Register(
			"RenderTransformOrigin", typeof(Foundation.Point), typeof(UIElement), new PropertyMetadata(default(Foundation.Point)));

		public object GetValue(DependencyProperty property) => Store.GetValue(property);
		public void SetValue(DependencyProperty property, object value) => Store.SetValue(property, value);
		public void ClearValue(DependencyProperty property) => Store.ClearValue(property);
		public object ReadLocalValue(DependencyProperty property) => Store.ReadLocalValue(property);
		public object GetAnimationBaseValue(DependencyProperty property) => Store.GetAnimationBaseValue(property);
		public long RegisterPropertyChangedCallback(DependencyProperty property, DependencyPropertyChangedCallback callback) => Store.RegisterPropertyChangedCallback(property, callback);
		public void UnregisterPropertyChangedCallback(DependencyProperty property, long token) => Store.UnregisterPropertyChangedCallback(property, token);
		public void SetBinding(string propertyName, BindingBase binding) => Store.SetBinding(propertyName, binding);
		public void SetBinding(object target, string propertyName, BindingBase binding) => Store.SetBinding(target, propertyName, binding);
		public BindingExpression GetBindingExpression(DependencyProperty property) => Store.GetBindingExpression(property);
		public void ClearBindings() => Store.ClearBindings();
		public void RestoreBindings() => Store.RestoreBindings();
		public void ApplyCompiledBindings() => Store.ApplyCompiledBindings();
		public void SuspendBindings() => Store.SuspendBindings();
		public void ResumeBindings() => Store.ResumeBindings();

		public object DataContext
		{
			get => GetValue(DataContextProperty);
			set => SetValue(DataContextProperty, value);
		}

		public DependencyObject TemplatedParent
		{
			get => (DependencyObject)GetValue(TemplatedParentProperty);
			set => SetValue(TemplatedParentProperty, value);
		}

		public new Visibility Visibility
		{
			get => (Visibility)GetValue(VisibilityProperty);
			set => SetValue(VisibilityProperty, value);
		}

		public double Opacity
		{
			get => (double)GetValue(OpacityProperty);
			set => SetValue(OpacityProperty, value);
		}

		public bool IsHitTestVisible
		{
			get => (bool)GetValue(IsHitTestVisibleProperty);
			set => SetValue(IsHitTestVisibleProperty, value);
		}

		public Transform RenderTransform
		{
			get => (Transform)GetValue(RenderTransformProperty);
			set => SetValue(RenderTransformProperty, value);
		}

		public Foundation.Point RenderTransformOrigin
		{
			get => (Foundation.Point)GetValue(RenderTransformOriginProperty);
			set => SetValue(RenderTransformOriginProperty, value);
		}

		/// <summary>Raised when a key of the keyboard goes down in the element.</summary>
		public event Input.KeyEventHandler KeyDown;

		/// <summary>Delivers a key of the keyboard to the element, as the platform does when the key goes down (no keyboard here).</summary>
		public void PerformKeyDown(global::Windows.System.VirtualKey key) => KeyDown?.Invoke(this, new Input.KeyRoutedEventArgs(key) { OriginalSource = this });

		private void OnDataContextChanged(DependencyPropertyChangedEventArgs e) => OnDataContextChangedCore(e);

		internal virtual void OnDataContextChangedCore(DependencyPropertyChangedEventArgs e) => OnDataContextChanged();

		protected virtual void OnDataContextChanged()
		{
		}

		void IDependencyPropertyChangedListener.OnPropertyChanged2(DependencyPropertyChangedEventArgs args) => OnPropertyChanged2(args);

		/// <summary>Called after each change of one of the element's own properties.</summary>
		internal virtual void OnPropertyChanged2(DependencyPropertyChangedEventArgs args)
		{
		}

		// The element tree: an element added as an Android child gets this element as its parent, so inherited values flow.

		public override void OnViewAdded(Android.Views.View child)
		{
			base.OnViewAdded(child);
			if (child is IDependencyObjectStoreProvider provider && provider.Store.Parent == null)
			{
				provider.Store.Parent = this;
			}
			if (child is FrameworkElement element && IsLoaded)
			{
				element.RaiseLoaded();
			}
		}

		public override void OnViewRemoved(Android.Views.View child)
		{
			base.OnViewRemoved(child);
			if (child is IDependencyObjectStoreProvider provider && ReferenceEquals(provider.Store.Parent, this))
			{
				provider.Store.Parent = null;
			}
			if (child is FrameworkElement element && element.IsLoaded)
			{
				element.RaiseUnloaded();
			}
		}

		public IEnumerable<UIElement> VisualChildren
		{
			get
			{
				for (var i = 0; i < ChildCount; i++)
				{
					if (GetChildAt(i) is UIElement element)
					{
						yield return element;
					}
				}
			}
		}

		internal void AddChild(UIElement child)
		{
			if (child == null)
			{
				return;
			}
			if (child.Parent is Android.Views.ViewGroup previous)
			{
				previous.RemoveView(child);
			}
			AddView(child);
		}

		internal void RemoveChild(UIElement child)
		{
			if (child != null && IndexOfChild(child) >= 0)
			{
				RemoveView(child);
			}
		}

		public bool IsLoaded { get; private set; }

		internal virtual void RaiseLoaded()
		{
			if (IsLoaded)
			{
				return;
			}
			IsLoaded = true;
			OnLoaded();
			foreach (var child in VisualChildren.ToList())
			{
				child.RaiseLoaded();
			}
		}

		internal virtual void RaiseUnloaded()
		{
			if (!IsLoaded)
			{
				return;
			}
			IsLoaded = false;
			foreach (var child in VisualChildren.ToList())
			{
				child.RaiseUnloaded();
			}
			OnUnloaded();
		}

		protected virtual void OnLoaded() { }
		protected virtual void OnUnloaded() { }

		public Foundation.Size DesiredSize { get; protected set; }

		public void Measure(Foundation.Size availableSize) => DesiredSize = MeasureOverrideCore(availableSize);

		/// <summary>
		/// Arrange drops the rectangle's X and Y and throws away the arranged size. The platform's
		/// Arrange records the element's final position and render size.
		/// </summary>
		public void Arrange(Foundation.Rect finalRect) => ArrangeOverrideCore(new Foundation.Size(finalRect.Width, finalRect.Height));

		internal virtual Foundation.Size MeasureOverrideCore(Foundation.Size availableSize) => default(Foundation.Size);

		internal virtual Foundation.Size ArrangeOverrideCore(Foundation.Size finalSize) => finalSize;

		public void InvalidateMeasure() => RequestLayout();

		public void InvalidateArrange() => RequestLayout();

		/// <summary>
		/// In this stub UpdateLayout does nothing. The platform's UpdateLayout runs any pending
		/// measure and arrange passes before it returns.
		/// </summary>
		public void UpdateLayout() { }

		/// <summary>
		/// Every call returns a fresh TranslateTransform with zero offsets, whatever visual is
		/// passed. The platform returns the real transform from this element to the given visual.
		/// </summary>
		public Media.GeneralTransform TransformToVisual(UIElement visual) => new Media.TranslateTransform();
	}
}
