/*
 * Describes the legacy Uno ListView to the Uno data-binding layer as a BindableType. Build creates
 * or extends a type descriptor and lets MetadataBuilder_153 add its entries to it. It registers a
 * parameterless activator when it created the descriptor, then attaches a name, a declared CLR
 * type and a getter/setter delegate pair for each bindable member. Every delegate receives the
 * target as object and casts it first. Plain CLR properties are read and written directly and
 * ignore the precedence argument, while dependency properties go through GetValue and SetValue
 * with that precedence forwarded.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Holds no fields, and every member is static. When Build is called with a null parent, each
	/// call creates its own descriptor. The delegates handed out are method groups over the private
	/// static accessors below, so they capture no per-call state.
	/// </summary>
	internal static class MetadataBuilder_182
	{
		/// <summary>
		/// Convenience entry point for a standalone descriptor. Passing null makes the overload
		/// below create a fresh BindableType and register CreateInstance as its activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// With a parent supplied, this adds the ListView members to a descriptor the caller
		/// already created; with parent null it creates the descriptor itself. The activator step
		/// is the only one that differs between the two paths; both run MetadataBuilder_153.Build
		/// and the same AddProperty sequence.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The 295 and typeof(ListView) reach the constructor only when no parent exists. A
			// supplied parent keeps whatever identity it was constructed with, and nothing here
			// changes it.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(295, typeof(global::Uno.UI.Controls.Legacy.ListView));
			// Runs before any of this class's own AddProperty calls, so the entries from
			// MetadataBuilder_153 are already on the descriptor when the ListView entries are
			// added. It runs for both a newly created and a supplied descriptor.
			MetadataBuilder_153.Build(type);

			// With a supplied parent no activator is attached here, so creating instances through
			// that descriptor depends on whatever the parent already carries.
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}
			// Each registration pairs the member name used by bindings with its declared CLR type
			// and two static delegates from below. CustomViewTypeCount is an int, so its setter
			// ignores a null value instead of failing on the unboxing cast.
			type.AddProperty("CustomViewTypeCount", typeof(int), GetCustomViewTypeCount, SetCustomViewTypeCount);
			// Command is a reference type, so its setter casts directly with no null guard. A null
			// value is assigned as null, and a non-ICommand value throws InvalidCastException.
			type.AddProperty("Command", typeof(global::System.Windows.Input.ICommand), GetCommand, SetCommand);
			type.AddProperty("ItemsPanel", typeof(global::Windows.UI.Xaml.Controls.ItemsPanelTemplate), GetItemsPanel, SetItemsPanel);
			// Thickness is a struct, so Padding follows the same null-skipping setter pattern as
			// the int and bool CLR properties.
			type.AddProperty("Padding", typeof(global::Windows.UI.Xaml.Thickness), GetPadding, SetPadding);
			// HeaderDataContext and FooterDataContext are typed object, so their setters assign
			// the incoming value with no cast at all.
			type.AddProperty("HeaderDataContext", typeof(object), GetHeaderDataContext, SetHeaderDataContext);
			type.AddProperty("FooterDataContext", typeof(object), GetFooterDataContext, SetFooterDataContext);
			type.AddProperty("IsResetScrollOnItemsSourceChanged", typeof(bool), GetIsResetScrollOnItemsSourceChanged, SetIsResetScrollOnItemsSourceChanged);
			type.AddProperty("ItemClickCommand", typeof(global::System.Windows.Input.ICommand), GetItemClickCommand, SetItemClickCommand);
			type.AddProperty("ItemLongClickCommand", typeof(global::System.Windows.Input.ICommand), GetItemLongClickCommand, SetItemLongClickCommand);
			// ActualWidth, ActualHeight, Parent, IsLoaded, BaseUri, Dispatcher and
			// IsStoreInitialized are registered with a null setter. These entries can be read
			// through the descriptor, but it holds no write delegate for them.
			type.AddProperty("ActualWidth", typeof(double), GetActualWidth, null);
			type.AddProperty("ActualHeight", typeof(double), GetActualHeight, null);
			type.AddProperty("Parent", typeof(global::Windows.UI.Xaml.DependencyObject), GetParent, null);
			// RenderPhase is declared as int?, yet its setter still skips null. A binding can
			// therefore change it to a number but not back to null through this descriptor.
			type.AddProperty("RenderPhase", typeof(int?), GetRenderPhase, SetRenderPhase);
			type.AddProperty("IsLoaded", typeof(bool), GetIsLoaded, null);
			type.AddProperty("BaseUri", typeof(global::System.Uri), GetBaseUri, null);
			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			type.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			// From ItemTemplate to the end of the list, every entry maps to a static
			// dependency-property field on ListView. Reads and writes therefore go through
			// GetValue and SetValue with the caller's precedence instead of through the CLR
			// accessor.
			type.AddProperty("ItemTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetItemTemplate, SetItemTemplate);
			type.AddProperty("HeaderTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetHeaderTemplate, SetHeaderTemplate);
			type.AddProperty("FooterTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetFooterTemplate, SetFooterTemplate);
			type.AddProperty("ItemTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetItemTemplateSelector, SetItemTemplateSelector);
			type.AddProperty("Header", typeof(object), GetHeader, SetHeader);
			type.AddProperty("Footer", typeof(object), GetFooter, SetFooter);
			type.AddProperty("ItemsSource", typeof(object), GetItemsSource, SetItemsSource);
			type.AddProperty("SelectionMode", typeof(global::Windows.UI.Xaml.Controls.ListViewSelectionMode), GetSelectionMode, SetSelectionMode);
			// SelectedItems is declared here as IList<object>, but its setter passes the value to
			// SetValue uncast. The declared type is only metadata on the descriptor and is not
			// checked in this class.
			type.AddProperty("SelectedItems", typeof(global::System.Collections.Generic.IList<object>), GetSelectedItems, SetSelectedItems);
			type.AddProperty("SelectedItem", typeof(object), GetSelectedItem, SetSelectedItem);
			type.AddProperty("ItemContainerStyle", typeof(global::Windows.UI.Xaml.Style), GetItemContainerStyle, SetItemContainerStyle);
			type.AddProperty("GroupStyle", typeof(global::Windows.UI.Xaml.Controls.GroupStyle), GetGroupStyle, SetGroupStyle);
			type.AddProperty("IsItemClickEnabled", typeof(bool), GetIsItemClickEnabled, SetIsItemClickEnabled);
			type.AddProperty("UnselectOnClick", typeof(bool), GetUnselectOnClick, SetUnselectOnClick);
			type.AddProperty("Background", typeof(global::Windows.UI.Xaml.Media.Brush), GetBackground, SetBackground);
			type.AddProperty("Opacity", typeof(double), GetOpacity, SetOpacity);
			type.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), GetStyle, SetStyle);
			// IsEnabled is a bool, but unlike the bool CLR setters above, its DP-based setter has
			// no null guard. A null value is handed to SetValue unchanged.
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
			// RenderTransformOrigin is a Point struct stored as a dependency property, so values
			// arrive at SetValue already boxed and are never unboxed in this class.
			type.AddProperty("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), GetRenderTransformOrigin, SetRenderTransformOrigin);
			type.AddProperty("DisplayMemberPath", typeof(string), GetDisplayMemberPath, SetDisplayMemberPath);
			type.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			// Returns the very descriptor that was filled. A caller that supplied parent gets that
			// same object back rather than a copy.
			return type;
		}

		/// <summary>
		/// Registered as the activator only for descriptors created inside Build. It takes no
		/// arguments and returns a new ListView typed as object for the binding layer.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Uno.UI.Controls.Legacy.ListView();
		}

		/// <summary>
		/// CLR-property getters like this one read the member directly; the precedence argument
		/// exists only to match the delegate shape and plays no part. The int result is boxed into
		/// the returned object.
		/// </summary>
		private static object GetCustomViewTypeCount(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).CustomViewTypeCount;
		}

		/// <summary>
		/// The setter delegates share one signature, so the value always arrives as object.
		/// </summary>
		private static void SetCustomViewTypeCount(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The null check must come before the (int) cast, because unboxing null into a value
			// type throws NullReferenceException. A boxed value of another numeric type, such as a
			// long, would still throw InvalidCastException.
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.ListView)instance).CustomViewTypeCount = (int)value;
			}
		}

		/// <summary>
		/// Returns the ICommand reference as is, which may be null if none was assigned.
		/// </summary>
		private static object GetCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).Command;
		}

		/// <summary>
		/// The reference cast lets null through, so a binding can clear Command this way. A value
		/// that does not implement ICommand throws InvalidCastException before any assignment
		/// happens.
		/// </summary>
		private static void SetCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.ListView)instance).Command = (global::System.Windows.Input.ICommand)value;
		}

		/// <summary>
		/// Returns the template object held by the CLR property, with no precedence lookup.
		/// </summary>
		private static object GetItemsPanel(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).ItemsPanel;
		}

		/// <summary>
		/// Same direct-cast pattern as SetCommand: null is assigned, and a value of the wrong type
		/// throws InvalidCastException.
		/// </summary>
		private static void SetItemsPanel(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.ListView)instance).ItemsPanel = (global::Windows.UI.Xaml.Controls.ItemsPanelTemplate)value;
		}

		/// <summary>
		/// Thickness is a struct, so the returned object holds a boxed copy. Changing a value
		/// unboxed from it does not alter the ListView's padding.
		/// </summary>
		private static object GetPadding(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).Padding;
		}

		/// <summary>
		/// The flow matches SetCustomViewTypeCount, but the unboxing target is Thickness here.
		/// </summary>
		private static void SetPadding(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Null input leaves Padding unchanged rather than failing in the unboxing cast. Any
			// non-null value must be a boxed Thickness.
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.ListView)instance).Padding = (global::Windows.UI.Xaml.Thickness)value;
			}
		}

		/// <summary>
		/// Typed object, so whatever the property holds is returned unchanged, including null.
		/// </summary>
		private static object GetHeaderDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).HeaderDataContext;
		}

		/// <summary>
		/// The value is assigned without a cast, so any object or null is accepted here.
		/// </summary>
		private static void SetHeaderDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.ListView)instance).HeaderDataContext = value;
		}

		/// <summary>
		/// Mirrors GetHeaderDataContext for the footer side.
		/// </summary>
		private static object GetFooterDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).FooterDataContext;
		}

		/// <summary>
		/// Mirrors SetHeaderDataContext: the value is assigned uncast, and null is accepted.
		/// </summary>
		private static void SetFooterDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.ListView)instance).FooterDataContext = value;
		}

		/// <summary>
		/// The bool result is boxed into the returned object.
		/// </summary>
		private static object GetIsResetScrollOnItemsSourceChanged(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).IsResetScrollOnItemsSourceChanged;
		}

		/// <summary>
		/// Same null guard as the other value-type CLR setters.
		/// </summary>
		private static void SetIsResetScrollOnItemsSourceChanged(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value leaves IsResetScrollOnItemsSourceChanged as it was; a non-null value
			// must be a boxed bool or the cast throws.
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.ListView)instance).IsResetScrollOnItemsSourceChanged = (bool)value;
			}
		}

		/// <summary>
		/// Returns the stored ICommand reference, possibly null.
		/// </summary>
		private static object GetItemClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).ItemClickCommand;
		}

		/// <summary>
		/// Null clears ItemClickCommand; a non-ICommand value throws InvalidCastException.
		/// </summary>
		private static void SetItemClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.ListView)instance).ItemClickCommand = (global::System.Windows.Input.ICommand)value;
		}

		/// <summary>
		/// Same shape as GetItemClickCommand, for the long-click command.
		/// </summary>
		private static object GetItemLongClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).ItemLongClickCommand;
		}

		/// <summary>
		/// Same direct-cast pattern as SetItemClickCommand.
		/// </summary>
		private static void SetItemLongClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.Legacy.ListView)instance).ItemLongClickCommand = (global::System.Windows.Input.ICommand)value;
		}

		/// <summary>
		/// Read-only entry with no setter in this class; the double is boxed on return.
		/// </summary>
		private static object GetActualWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).ActualWidth;
		}

		/// <summary>
		/// Read-only counterpart of GetActualWidth for the vertical size.
		/// </summary>
		private static object GetActualHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).ActualHeight;
		}

		/// <summary>
		/// Returns the Parent reference as held by the ListView, which can be null.
		/// </summary>
		private static object GetParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).Parent;
		}

		/// <summary>
		/// Returning an int? as object follows the language's boxing rule. A null RenderPhase comes
		/// back as a null object, and a set one comes back as a boxed int, never as a boxed
		/// Nullable.
		/// </summary>
		private static object GetRenderPhase(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).RenderPhase;
		}

		/// <summary>
		/// Because null is filtered out, this setter only ever assigns a value. For example,
		/// passing a boxed 2 sets RenderPhase to 2, while passing null does nothing.
		/// </summary>
		private static void SetRenderPhase(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The (int?) cast accepts a boxed int. Without this guard the cast itself would accept
			// null, so the guard is what keeps null from being written.
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.ListView)instance).RenderPhase = (int?)value;
			}
		}

		/// <summary>
		/// Read-only; the bool is boxed on return.
		/// </summary>
		private static object GetIsLoaded(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).IsLoaded;
		}

		/// <summary>
		/// Read-only; returns the Uri reference, possibly null.
		/// </summary>
		private static object GetBaseUri(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).BaseUri;
		}

		/// <summary>
		/// Read-only; returns the CoreDispatcher reference without any thread check in this method.
		/// </summary>
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).Dispatcher;
		}

		/// <summary>
		/// Read-only; the bool is boxed on return.
		/// </summary>
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.Legacy.ListView)instance).IsStoreInitialized;
		}

		/// <summary>
		/// Dependency-property getters like this one cast to DependencyObject rather than ListView.
		/// They ask for ItemTemplateProperty and forward the caller's precedence, returning the
		/// result without a cast.
		/// </summary>
		private static object GetItemTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.ItemTemplateProperty, precedence);
		}

		/// <summary>
		/// Writes through SetValue at the caller's precedence. The value is passed uncast, so this
		/// method does no type check of its own.
		/// </summary>
		private static void SetItemTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.ItemTemplateProperty, value, precedence);
		}

		/// <summary>
		/// Same DependencyObject lookup as GetItemTemplate, keyed by HeaderTemplateProperty.
		/// </summary>
		private static object GetHeaderTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.HeaderTemplateProperty, precedence);
		}

		private static void SetHeaderTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.HeaderTemplateProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by FooterTemplateProperty.
		/// </summary>
		private static object GetFooterTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.FooterTemplateProperty, precedence);
		}

		private static void SetFooterTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.FooterTemplateProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by ItemTemplateSelectorProperty.
		/// </summary>
		private static object GetItemTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.ItemTemplateSelectorProperty, precedence);
		}

		private static void SetItemTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.ItemTemplateSelectorProperty, value, precedence);
		}

		/// <summary>
		/// Header is typed object, and the dependency-property value is returned as is.
		/// </summary>
		private static object GetHeader(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.HeaderProperty, precedence);
		}

		private static void SetHeader(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.HeaderProperty, value, precedence);
		}

		/// <summary>
		/// Footer mirrors Header through FooterProperty.
		/// </summary>
		private static object GetFooter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.FooterProperty, precedence);
		}

		private static void SetFooter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.FooterProperty, value, precedence);
		}

		/// <summary>
		/// ItemsSource is typed object, so any collection or null flows through unchanged.
		/// </summary>
		private static object GetItemsSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.ItemsSourceProperty, precedence);
		}

		/// <summary>
		/// The value is handed to SetValue uncast at the caller's precedence.
		/// </summary>
		private static void SetItemsSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.ItemsSourceProperty, value, precedence);
		}

		/// <summary>
		/// SelectionMode is an enum, so the object returned by GetValue is whatever the property
		/// system stores, unboxed nowhere here.
		/// </summary>
		private static object GetSelectionMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.SelectionModeProperty, precedence);
		}

		private static void SetSelectionMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.SelectionModeProperty, value, precedence);
		}

		/// <summary>
		/// The declared IList&lt;object&gt; type is not enforced on the read path either; the
		/// object comes back uncast.
		/// </summary>
		private static object GetSelectedItems(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.SelectedItemsProperty, precedence);
		}

		private static void SetSelectedItems(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.SelectedItemsProperty, value, precedence);
		}

		/// <summary>
		/// The selected item is returned as object, with no cast.
		/// </summary>
		private static object GetSelectedItem(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.SelectedItemProperty, precedence);
		}

		/// <summary>
		/// The value is passed to SetValue at the caller's precedence; null is not filtered here.
		/// </summary>
		private static void SetSelectedItem(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.SelectedItemProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by ItemContainerStyleProperty.
		/// </summary>
		private static object GetItemContainerStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.ItemContainerStyleProperty, precedence);
		}

		private static void SetItemContainerStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.ItemContainerStyleProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by GroupStyleProperty.
		/// </summary>
		private static object GetGroupStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.GroupStyleProperty, precedence);
		}

		private static void SetGroupStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.GroupStyleProperty, value, precedence);
		}

		/// <summary>
		/// Returns the stored value as object; bool typing is only declared in the registration
		/// above.
		/// </summary>
		private static object GetIsItemClickEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.IsItemClickEnabledProperty, precedence);
		}

		/// <summary>
		/// Has no null guard, unlike SetIsResetScrollOnItemsSourceChanged, because the value is
		/// never unboxed in this method.
		/// </summary>
		private static void SetIsItemClickEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.IsItemClickEnabledProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by UnselectOnClickProperty.
		/// </summary>
		private static object GetUnselectOnClick(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.UnselectOnClickProperty, precedence);
		}

		private static void SetUnselectOnClick(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.UnselectOnClickProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by BackgroundProperty.
		/// </summary>
		private static object GetBackground(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.BackgroundProperty, precedence);
		}

		private static void SetBackground(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.BackgroundProperty, value, precedence);
		}

		/// <summary>
		/// Opacity is declared as double, but the value is returned as the property system holds
		/// it.
		/// </summary>
		private static object GetOpacity(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.OpacityProperty, precedence);
		}

		private static void SetOpacity(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.OpacityProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by StyleProperty.
		/// </summary>
		private static object GetStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.StyleProperty, precedence);
		}

		private static void SetStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.StyleProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by IsEnabledProperty.
		/// </summary>
		private static object GetIsEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.IsEnabledProperty, precedence);
		}

		private static void SetIsEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.IsEnabledProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by IsHitTestVisibleProperty.
		/// </summary>
		private static object GetIsHitTestVisible(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.IsHitTestVisibleProperty, precedence);
		}

		private static void SetIsHitTestVisible(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.IsHitTestVisibleProperty, value, precedence);
		}

		/// <summary>
		/// Visibility is an enum, returned as object without unboxing.
		/// </summary>
		private static object GetVisibility(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.VisibilityProperty, precedence);
		}

		private static void SetVisibility(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.VisibilityProperty, value, precedence);
		}

		/// <summary>
		/// Name is read through NameProperty, not a CLR accessor, so precedence is forwarded.
		/// </summary>
		private static object GetName(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.NameProperty, precedence);
		}

		private static void SetName(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.NameProperty, value, precedence);
		}

		/// <summary>
		/// Margin, like Padding, is a Thickness. Here it is a dependency property, so no unboxing
		/// or null guard appears in either direction.
		/// </summary>
		private static object GetMargin(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.MarginProperty, precedence);
		}

		private static void SetMargin(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.MarginProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by HorizontalAlignmentProperty.
		/// </summary>
		private static object GetHorizontalAlignment(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.HorizontalAlignmentProperty, precedence);
		}

		private static void SetHorizontalAlignment(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.HorizontalAlignmentProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by VerticalAlignmentProperty.
		/// </summary>
		private static object GetVerticalAlignment(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.VerticalAlignmentProperty, precedence);
		}

		private static void SetVerticalAlignment(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.VerticalAlignmentProperty, value, precedence);
		}

		/// <summary>
		/// Width and the five size members after it all use the same uncast GetValue and SetValue
		/// pair with forwarded precedence.
		/// </summary>
		private static object GetWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.WidthProperty, precedence);
		}

		private static void SetWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.WidthProperty, value, precedence);
		}

		private static object GetHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.HeightProperty, precedence);
		}

		private static void SetHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.HeightProperty, value, precedence);
		}

		private static object GetMinWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.MinWidthProperty, precedence);
		}

		private static void SetMinWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.MinWidthProperty, value, precedence);
		}

		private static object GetMinHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.MinHeightProperty, precedence);
		}

		private static void SetMinHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.MinHeightProperty, value, precedence);
		}

		private static object GetMaxWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.MaxWidthProperty, precedence);
		}

		private static void SetMaxWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.MaxWidthProperty, value, precedence);
		}

		private static object GetMaxHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.MaxHeightProperty, precedence);
		}

		private static void SetMaxHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.MaxHeightProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by TransitionsProperty.
		/// </summary>
		private static object GetTransitions(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.TransitionsProperty, precedence);
		}

		private static void SetTransitions(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.TransitionsProperty, value, precedence);
		}

		/// <summary>
		/// Tag is typed object, so any value round-trips through the property system uncast.
		/// </summary>
		private static object GetTag(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.TagProperty, precedence);
		}

		private static void SetTag(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.TagProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by RenderTransformProperty.
		/// </summary>
		private static object GetRenderTransform(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.RenderTransformProperty, precedence);
		}

		private static void SetRenderTransform(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.RenderTransformProperty, value, precedence);
		}

		/// <summary>
		/// Returns the Point as stored, boxed, without unboxing it here.
		/// </summary>
		private static object GetRenderTransformOrigin(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.RenderTransformOriginProperty, precedence);
		}

		private static void SetRenderTransformOrigin(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.RenderTransformOriginProperty, value, precedence);
		}

		/// <summary>
		/// DisplayMemberPath is declared as string but returned uncast as object.
		/// </summary>
		private static object GetDisplayMemberPath(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.DisplayMemberPathProperty, precedence);
		}

		private static void SetDisplayMemberPath(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.DisplayMemberPathProperty, value, precedence);
		}

		/// <summary>
		/// DataContext is read through DataContextProperty at the given precedence.
		/// </summary>
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.DataContextProperty, precedence);
		}

		/// <summary>
		/// The value goes straight to SetValue with the caller's precedence; null is passed along
		/// unchanged.
		/// </summary>
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.DataContextProperty, value, precedence);
		}

		/// <summary>
		/// Same pattern, keyed by TemplatedParentProperty, even though the ListView's Parent above
		/// is read-only.
		/// </summary>
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.DependencyObject)instance).GetValue(global::Uno.UI.Controls.Legacy.ListView.TemplatedParentProperty, precedence);
		}

		/// <summary>
		/// Writes TemplatedParentProperty at the caller's precedence, so this member stays writable
		/// through the descriptor, unlike Parent.
		/// </summary>
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.DependencyObject)instance).SetValue(global::Uno.UI.Controls.Legacy.ListView.TemplatedParentProperty, value, precedence);
		}
	}
}
