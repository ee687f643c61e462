/*
 * Builds the binding metadata for HorizontalGridView: a BindableType created with the key 265 is
 * filled with named, typed property entries, each backed by a static getter and, where writable, a
 * setter delegate. Build() makes a fresh type and registers an activator; Build(parent) adds the
 * same entries onto a type the caller already holds. Either way, MetadataBuilder_172.Build runs on
 * the object before this class adds its own entries. The first group of accessors casts the
 * instance and reads or writes a CLR property, ignoring the precedence argument. The later group
 * routes through DependencyObjectExtensions with the matching dependency property and passes the
 * precedence on.
 */
using System;
using Uno.UI.DataBinding;
namespace LearnEnglish
{
	#pragma warning disable 164
	#pragma warning disable 169
	#pragma warning disable 219
	#pragma warning disable 649

	/// <summary>
	/// Stateless holder of delegates, so it can be called any number of times; each Build call only
	/// touches the BindableType it creates or is given.
	/// </summary>
	internal static class MetadataBuilder_180
	{
		/// <summary>
		/// Passes null so the overload below creates a new BindableType and also attaches
		/// CreateInstance as its activator.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// Traced for Build(): parent is null, so a new type is made, MetadataBuilder_172 adds its
		/// entries, the activator is set, and then 37 properties are added, 7 of them read-only.
		/// With a non-null parent the same entries go onto that object, no activator is added, and
		/// the same object is returned.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// The key and CLR type are only used when a new object is made here; a passed parent
			// keeps whatever key and type it was built with.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(265, typeof(Uno.UI.Controls.Legacy.HorizontalGridView));
			// Runs before this class's own AddProperty calls, so its entries are on the object
			// first and the entries below are added after them.
			MetadataBuilder_172.Build(bindableType);
			// The activator is tied to creating the object here; when a parent is passed, its
			// activator is left as the caller set it.
			if(parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// Every getter and setter receives the instance as object and casts it to
			// HorizontalGridView, so binding to an object of any other type throws
			// InvalidCastException on first access.
			bindableType.AddProperty("ItemsSource", typeof(object), GetItemsSource, SetItemsSource);
			bindableType.AddProperty("ItemTemplate", typeof(Windows.UI.Xaml.DataTemplate), GetItemTemplate, SetItemTemplate);
			bindableType.AddProperty("ItemTemplateSelector", typeof(Windows.UI.Xaml.Controls.DataTemplateSelector), GetItemTemplateSelector, SetItemTemplateSelector);
			bindableType.AddProperty("ItemsPanel", typeof(Windows.UI.Xaml.Controls.ItemsPanelTemplate), GetItemsPanel, SetItemsPanel);
			// DividerColor is typed as Android.Graphics.Color, so this entry ties the metadata to
			// the Android platform types.
			bindableType.AddProperty("DividerColor", typeof(Android.Graphics.Color), GetDividerColor, SetDividerColor);
			bindableType.AddProperty("IsItemClickEnabled", typeof(bool), GetIsItemClickEnabled, SetIsItemClickEnabled);
			// A null setter marks the property as read-only here; ActualWidth, ActualHeight,
			// Parent, IsLoaded, BaseUri, Dispatcher and IsStoreInitialized are the seven
			// registered this way.
			bindableType.AddProperty("ActualWidth", typeof(double), GetActualWidth, null);
			bindableType.AddProperty("ActualHeight", typeof(double), GetActualHeight, null);
			bindableType.AddProperty("Parent", typeof(Windows.UI.Xaml.DependencyObject), GetParent, null);
			// Registered as int?, so a getter may return null; the setter below still skips null
			// writes.
			bindableType.AddProperty("RenderPhase", typeof(int?), GetRenderPhase, SetRenderPhase);
			bindableType.AddProperty("IsLoaded", typeof(bool), GetIsLoaded, null);
			bindableType.AddProperty("BaseUri", typeof(global::System.Uri), GetBaseUri, null);
			bindableType.AddProperty("Dispatcher", typeof(Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			bindableType.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			// From Background on, every accessor uses the dependency property system with the
			// caller's precedence instead of the CLR property.
			bindableType.AddProperty("Background", typeof(Windows.UI.Xaml.Media.Brush), GetBackground, SetBackground);
			bindableType.AddProperty("Opacity", typeof(double), GetOpacity, SetOpacity);
			bindableType.AddProperty("Style", typeof(Windows.UI.Xaml.Style), GetStyle, SetStyle);
			bindableType.AddProperty("IsEnabled", typeof(bool), GetIsEnabled, SetIsEnabled);
			bindableType.AddProperty("IsHitTestVisible", typeof(bool), GetIsHitTestVisible, SetIsHitTestVisible);
			bindableType.AddProperty("Visibility", typeof(Windows.UI.Xaml.Visibility), GetVisibility, SetVisibility);
			bindableType.AddProperty("Name", typeof(string), GetName, SetName);
			bindableType.AddProperty("Margin", typeof(Windows.UI.Xaml.Thickness), GetMargin, SetMargin);
			bindableType.AddProperty("HorizontalAlignment", typeof(Windows.UI.Xaml.HorizontalAlignment), GetHorizontalAlignment, SetHorizontalAlignment);
			bindableType.AddProperty("VerticalAlignment", typeof(Windows.UI.Xaml.VerticalAlignment), GetVerticalAlignment, SetVerticalAlignment);
			bindableType.AddProperty("Width", typeof(double), GetWidth, SetWidth);
			bindableType.AddProperty("Height", typeof(double), GetHeight, SetHeight);
			bindableType.AddProperty("MinWidth", typeof(double), GetMinWidth, SetMinWidth);
			bindableType.AddProperty("MinHeight", typeof(double), GetMinHeight, SetMinHeight);
			bindableType.AddProperty("MaxWidth", typeof(double), GetMaxWidth, SetMaxWidth);
			bindableType.AddProperty("MaxHeight", typeof(double), GetMaxHeight, SetMaxHeight);
			bindableType.AddProperty("Transitions", typeof(Windows.UI.Xaml.Media.Animation.TransitionCollection), GetTransitions, SetTransitions);
			bindableType.AddProperty("Tag", typeof(object), GetTag, SetTag);
			bindableType.AddProperty("RenderTransform", typeof(Windows.UI.Xaml.Media.Transform), GetRenderTransform, SetRenderTransform);
			bindableType.AddProperty("RenderTransformOrigin", typeof(Windows.Foundation.Point), GetRenderTransformOrigin, SetRenderTransformOrigin);
			bindableType.AddProperty("DisplayMemberPath", typeof(string), GetDisplayMemberPath, SetDisplayMemberPath);
			bindableType.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			bindableType.AddProperty("TemplatedParent", typeof(Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return bindableType;
		}

		/// <summary>
		/// Activator delegate stored only by Build(); it creates a new control with the
		/// parameterless constructor each time it is called.
		/// </summary>
		private static object CreateInstance()
		{
			return new Uno.UI.Controls.Legacy.HorizontalGridView();
		}

		/// <summary>
		/// The precedence argument is accepted to match the delegate shape but is not used; this
		/// always returns the CLR property value.
		/// </summary>
		private static object GetItemsSource(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemsSource;
		}

		/// <summary>
		/// The cast to object changes nothing, so any value, including null, is assigned to
		/// ItemsSource unchanged.
		/// </summary>
		private static void SetItemsSource(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemsSource = (object)value;
		}

		private static object GetItemTemplate(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemTemplate;
		}

		/// <summary>
		/// A null value casts to a null DataTemplate without error; a non-null value of another
		/// type throws InvalidCastException.
		/// </summary>
		private static void SetItemTemplate(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemTemplate = (Windows.UI.Xaml.DataTemplate)value;
		}

		private static object GetItemTemplateSelector(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemTemplateSelector;
		}

		/// <summary>
		/// Same rule as the template setter: null is assigned as is, and a value of the wrong type
		/// fails the cast.
		/// </summary>
		private static void SetItemTemplateSelector(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemTemplateSelector = (Windows.UI.Xaml.Controls.DataTemplateSelector)value;
		}

		private static object GetItemsPanel(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemsPanel;
		}

		/// <summary>
		/// The value is cast to ItemsPanelTemplate before assignment, so null passes and a value of
		/// the wrong type throws.
		/// </summary>
		private static void SetItemsPanel(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ItemsPanel = (Windows.UI.Xaml.Controls.ItemsPanelTemplate)value;
		}

		/// <summary>
		/// The color is boxed into an object on every read.
		/// </summary>
		private static object GetDividerColor(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).DividerColor;
		}

		/// <summary>
		/// Because the color is unboxed from object, a null value is skipped instead of assigned,
		/// so the control keeps its current DividerColor.
		/// </summary>
		private static void SetDividerColor(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((Uno.UI.Controls.Legacy.HorizontalGridView)instance).DividerColor = (Android.Graphics.Color)value;
			}
		}

		/// <summary>
		/// The bool is boxed on each read, so callers receive an object they must unbox.
		/// </summary>
		private static object GetIsItemClickEnabled(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).IsItemClickEnabled;
		}

		/// <summary>
		/// Unboxing null to bool would fail, so null is ignored and the current IsItemClickEnabled
		/// stays as it is.
		/// </summary>
		private static void SetIsItemClickEnabled(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((Uno.UI.Controls.Legacy.HorizontalGridView)instance).IsItemClickEnabled = (bool)value;
			}
		}

		/// <summary>
		/// Read-only entry: no matching setter exists, so bindings can only observe this value.
		/// </summary>
		private static object GetActualWidth(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ActualWidth;
		}

		private static object GetActualHeight(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).ActualHeight;
		}

		/// <summary>
		/// Returns the CLR Parent; it is registered without a setter, so the binding layer cannot
		/// change it.
		/// </summary>
		private static object GetParent(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).Parent;
		}

		private static object GetRenderPhase(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).RenderPhase;
		}

		/// <summary>
		/// Even though int? can hold null, a null value is skipped here, so a binding cannot clear
		/// RenderPhase back to null; for example, a value of 2 is set, while null leaves the
		/// earlier value in place.
		/// </summary>
		private static void SetRenderPhase(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((Uno.UI.Controls.Legacy.HorizontalGridView)instance).RenderPhase = (int?)value;
			}
		}

		/// <summary>
		/// Read-only; mirrors the CLR IsLoaded flag without any precedence handling.
		/// </summary>
		private static object GetIsLoaded(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).IsLoaded;
		}

		private static object GetBaseUri(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).BaseUri;
		}

		private static object GetDispatcher(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).Dispatcher;
		}

		/// <summary>
		/// Read-only; returns the CLR IsStoreInitialized flag, with the precedence argument
		/// ignored.
		/// </summary>
		private static object GetIsStoreInitialized(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.Legacy.HorizontalGridView)instance).IsStoreInitialized;
		}

		/// <summary>
		/// Unlike the getters above, the precedence is passed on, so a caller can ask for the value
		/// at a given precedence layer instead of the CLR property value.
		/// </summary>
		private static object GetBackground(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.BackgroundProperty, precedence);
		}

		/// <summary>
		/// The value is handed over as object without a cast here; conversion and validation are
		/// left to SetValue for BackgroundProperty.
		/// </summary>
		private static void SetBackground(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.BackgroundProperty, value, precedence);
		}

		private static object GetOpacity(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.OpacityProperty, precedence);
		}

		private static void SetOpacity(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Opacity is written through OpacityProperty at the given precedence, so it can sit
			// alongside values set at other layers.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.OpacityProperty, value, precedence);
		}

		private static object GetStyle(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.StyleProperty, precedence);
		}

		private static void SetStyle(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Style goes through StyleProperty with the precedence passed on unchanged.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.StyleProperty, value, precedence);
		}

		private static object GetIsEnabled(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.IsEnabledProperty, precedence);
		}

		private static void SetIsEnabled(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// No null guard here, unlike the CLR bool setter above; a null value is passed to
			// SetValue as is.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.IsEnabledProperty, value, precedence);
		}

		private static object GetIsHitTestVisible(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.IsHitTestVisibleProperty, precedence);
		}

		private static void SetIsHitTestVisible(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.IsHitTestVisibleProperty, value, precedence);
		}

		private static object GetVisibility(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.VisibilityProperty, precedence);
		}

		private static void SetVisibility(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Visibility is handed to VisibilityProperty uncast, so the value must already suit
			// that property when it reaches SetValue.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.VisibilityProperty, value, precedence);
		}

		private static object GetName(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.NameProperty, precedence);
		}

		private static void SetName(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Name uses NameProperty rather than a CLR setter, so it follows the same precedence
			// path as the other layout entries.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.NameProperty, value, precedence);
		}

		private static object GetMargin(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MarginProperty, precedence);
		}

		private static void SetMargin(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The Thickness arrives boxed and is passed on without unboxing.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MarginProperty, value, precedence);
		}

		private static object GetHorizontalAlignment(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.HorizontalAlignmentProperty, precedence);
		}

		private static void SetHorizontalAlignment(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The alignment value is passed without a cast; any conversion is done by SetValue,
			// not here.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.HorizontalAlignmentProperty, value, precedence);
		}

		private static object GetVerticalAlignment(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.VerticalAlignmentProperty, precedence);
		}

		private static void SetVerticalAlignment(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.VerticalAlignmentProperty, value, precedence);
		}

		private static object GetWidth(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.WidthProperty, precedence);
		}

		private static void SetWidth(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Width and the size entries after it all use this same pattern: no cast and no null
			// check, with the precedence forwarded.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.WidthProperty, value, precedence);
		}

		private static object GetHeight(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.HeightProperty, precedence);
		}

		private static void SetHeight(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Height is written to HeightProperty exactly as received, together with the caller's
			// precedence.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.HeightProperty, value, precedence);
		}

		private static object GetMinWidth(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MinWidthProperty, precedence);
		}

		private static void SetMinWidth(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// MinWidth follows the same pass-through as Width, targeting MinWidthProperty.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MinWidthProperty, value, precedence);
		}

		private static object GetMinHeight(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MinHeightProperty, precedence);
		}

		private static void SetMinHeight(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MinHeightProperty, value, precedence);
		}

		private static object GetMaxWidth(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MaxWidthProperty, precedence);
		}

		private static void SetMaxWidth(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// MaxWidth is forwarded uncast to MaxWidthProperty at the given precedence.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MaxWidthProperty, value, precedence);
		}

		private static object GetMaxHeight(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MaxHeightProperty, precedence);
		}

		private static void SetMaxHeight(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.MaxHeightProperty, value, precedence);
		}

		private static object GetTransitions(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Returns the TransitionCollection stored for TransitionsProperty at the requested
			// precedence.
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.TransitionsProperty, precedence);
		}

		private static void SetTransitions(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The collection object itself is passed to SetValue, not a copy made here.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.TransitionsProperty, value, precedence);
		}

		private static object GetTag(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.TagProperty, precedence);
		}

		private static void SetTag(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Tag is typed object, so any value, including null, is forwarded.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.TagProperty, value, precedence);
		}

		private static object GetRenderTransform(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.RenderTransformProperty, precedence);
		}

		private static void SetRenderTransform(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The transform is forwarded as object; the property type registered above is
			// Transform.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.RenderTransformProperty, value, precedence);
		}

		private static object GetRenderTransformOrigin(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.RenderTransformOriginProperty, precedence);
		}

		private static void SetRenderTransformOrigin(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The Point arrives boxed and is handed to SetValue still boxed.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.RenderTransformOriginProperty, value, precedence);
		}

		private static object GetDisplayMemberPath(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.DisplayMemberPathProperty, precedence);
		}

		private static void SetDisplayMemberPath(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// DisplayMemberPath is written through its dependency property rather than a CLR
			// setter, with the precedence passed on.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.DisplayMemberPathProperty, value, precedence);
		}

		private static object GetDataContext(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Reads DataContext at the requested precedence, which lets a caller tell one layer's
			// value apart from another.
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.DataContextProperty, precedence);
		}

		private static void SetDataContext(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// DataContext is written at the caller's precedence, so the chosen layer decides which
			// stored value is replaced.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.DataContextProperty, value, precedence);
		}

		private static object GetTemplatedParent(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Reads TemplatedParent through its dependency property, passing the precedence on.
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.TemplatedParentProperty, precedence);
		}

		private static void SetTemplatedParent(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Unlike Parent, TemplatedParent is registered with a setter, so bindings may write it
			// through TemplatedParentProperty.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, Uno.UI.Controls.Legacy.HorizontalGridView.TemplatedParentProperty, value, precedence);
		}
	}
}
