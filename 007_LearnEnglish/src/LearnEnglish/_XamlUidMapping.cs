/*
 * Builds Uno data-binding descriptors for four Android list and pager types, so that binding code
 * can read and write their properties by name through delegates. Each Build(parent) either fills a
 * descriptor passed in by the caller or creates a new one. It then calls the builder for the base
 * class with that same object, so inherited properties are registered first, and adds its own
 * properties after them. MetadataBuilder_152 extends MetadataBuilder_153, which extends
 * MetadataBuilder_154, and MetadataBuilder_155 extends MetadataBuilder_156. The only state passed
 * between builders is the one descriptor object handed down the chain.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Registers the ListView-level properties, either on its own through Build() or as the base
	/// step that MetadataBuilder_152 runs on its BindableListView descriptor.
	/// </summary>
	internal static class MetadataBuilder_153
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			// Passing null makes the overload create a descriptor for ListView itself instead of
			// extending one owned by a derived type.
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// When a derived builder passes its descriptor, properties go onto that object and no
			// new descriptor is created, so the id and CLR type stay those the caller chose.
			var type = parent ?? new Uno.UI.DataBinding.BindableType(241, typeof(global::Android.Widget.ListView));

			// Base-class properties are added to the same descriptor before this class's own, so
			// one object ends up holding the whole inherited property set.
			MetadataBuilder_154.Build(type);

			type.AddProperty("Divider", typeof(global::Android.Graphics.Drawables.Drawable), GetDivider, SetDivider);
			type.AddProperty("DividerHeight", typeof(int), GetDividerHeight, SetDividerHeight);
			// A null setter registers the property as read-only; FooterViewsCount,
			// HeaderViewsCount and MaxScrollAmount are registered this way.
			type.AddProperty("FooterViewsCount", typeof(int), GetFooterViewsCount, null);
			type.AddProperty("HeaderViewsCount", typeof(int), GetHeaderViewsCount, null);
			type.AddProperty("ItemsCanFocus", typeof(bool), GetItemsCanFocus, SetItemsCanFocus);
			type.AddProperty("MaxScrollAmount", typeof(int), GetMaxScrollAmount, null);
			type.AddProperty("OverscrollFooter", typeof(global::Android.Graphics.Drawables.Drawable), GetOverscrollFooter, SetOverscrollFooter);
			type.AddProperty("OverscrollHeader", typeof(global::Android.Graphics.Drawables.Drawable), GetOverscrollHeader, SetOverscrollHeader);
			return type;
		}

		/// <summary>
		/// Getters cast the untyped instance straight to ListView, so passing any other type throws
		/// InvalidCastException; the precedence argument is not read and is there only to fit the
		/// delegate shape.
		/// </summary>
		private static object GetDivider(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).Divider;
		}
		/// <summary>
		/// Reference-typed setters have no null check, so binding null clears the drawable; a value
		/// that is not a Drawable throws InvalidCastException.
		/// </summary>
		private static void SetDivider(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ListView)instance).Divider = (global::Android.Graphics.Drawables.Drawable)value;
		}
		private static object GetDividerHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).DividerHeight;
		}
		private static void SetDividerHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Unboxing null to int would throw NullReferenceException, so a null value is ignored
			// and the current height stays. A boxed value of another numeric type, such as a long
			// 5, still throws InvalidCastException, because unboxing needs the exact type.
			if (value != null)
			{
				((global::Android.Widget.ListView)instance).DividerHeight = (int)value;
			}
		}
		private static object GetFooterViewsCount(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).FooterViewsCount;
		}
		private static object GetHeaderViewsCount(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).HeaderViewsCount;
		}
		private static object GetItemsCanFocus(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).ItemsCanFocus;
		}
		private static void SetItemsCanFocus(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Same null guard as DividerHeight: a null bool is skipped instead of being unboxed.
			if (value != null)
			{
				((global::Android.Widget.ListView)instance).ItemsCanFocus = (bool)value;
			}
		}
		private static object GetMaxScrollAmount(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).MaxScrollAmount;
		}
		private static object GetOverscrollFooter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).OverscrollFooter;
		}
		private static void SetOverscrollFooter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ListView)instance).OverscrollFooter = (global::Android.Graphics.Drawables.Drawable)value;
		}
		private static object GetOverscrollHeader(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ListView)instance).OverscrollHeader;
		}
		private static void SetOverscrollHeader(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ListView)instance).OverscrollHeader = (global::Android.Graphics.Drawables.Drawable)value;
		}
	}
	/// <summary>
	/// Describes BindableListView by layering its own properties on top of the ListView set that
	/// MetadataBuilder_153 adds to the same descriptor.
	/// </summary>
	internal static class MetadataBuilder_152
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new Uno.UI.DataBinding.BindableType(254, typeof(global::Uno.UI.Controls.BindableListView));

			// This call runs the ListView registrations, and through them MetadataBuilder_154's,
			// before the BindableListView properties below are added.
			MetadataBuilder_153.Build(type);

			type.AddProperty("Header", typeof(object), GetHeader, SetHeader);
			type.AddProperty("Footer", typeof(object), GetFooter, SetFooter);
			type.AddProperty("HeaderDataContext", typeof(object), GetHeaderDataContext, SetHeaderDataContext);
			type.AddProperty("FooterDataContext", typeof(object), GetFooterDataContext, SetFooterDataContext);
			type.AddProperty("IsResetScrollOnItemsSourceChanged", typeof(bool), GetIsResetScrollOnItemsSourceChanged, SetIsResetScrollOnItemsSourceChanged);
			type.AddProperty("ItemTemplateId", typeof(int), GetItemTemplateId, SetItemTemplateId);
			type.AddProperty("ItemClickCommand", typeof(global::System.Windows.Input.ICommand), GetItemClickCommand, SetItemClickCommand);
			type.AddProperty("ItemLongClickCommand", typeof(global::System.Windows.Input.ICommand), GetItemLongClickCommand, SetItemLongClickCommand);
			// Dispatcher and IsStoreInitialized get no setter, so bindings can only read them.
			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			type.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			// ItemsSource, DataContext and TemplatedParent use accessors that go through
			// dependency-property storage, not the CLR property, so the precedence argument
			// matters for these three only.
			type.AddProperty("ItemsSource", typeof(object), GetItemsSource, SetItemsSource);
			type.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return type;
		}

		/// <summary>
		/// Header, Footer and their data contexts are typed object, so their setters assign any
		/// value, null included, without a cast.
		/// </summary>
		private static object GetHeader(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).Header;
		}
		private static void SetHeader(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableListView)instance).Header = value;
		}
		private static object GetFooter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).Footer;
		}
		private static void SetFooter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableListView)instance).Footer = value;
		}
		private static object GetHeaderDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).HeaderDataContext;
		}
		private static void SetHeaderDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableListView)instance).HeaderDataContext = value;
		}
		private static object GetFooterDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).FooterDataContext;
		}
		private static void SetFooterDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableListView)instance).FooterDataContext = value;
		}
		private static object GetIsResetScrollOnItemsSourceChanged(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).IsResetScrollOnItemsSourceChanged;
		}
		private static void SetIsResetScrollOnItemsSourceChanged(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The null guard keeps a cleared binding from unboxing null into bool; the flag then
			// keeps its previous value.
			if (value != null)
			{
				((global::Uno.UI.Controls.BindableListView)instance).IsResetScrollOnItemsSourceChanged = (bool)value;
			}
		}
		private static object GetItemTemplateId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).ItemTemplateId;
		}
		private static void SetItemTemplateId(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null template id is skipped rather than unboxed; a non-int boxed number still
			// throws on the cast.
			if (value != null)
			{
				((global::Uno.UI.Controls.BindableListView)instance).ItemTemplateId = (int)value;
			}
		}
		private static object GetItemClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).ItemClickCommand;
		}
		/// <summary>
		/// The ICommand cast lets null through, which removes the command, but it throws for any
		/// object that does not implement ICommand.
		/// </summary>
		private static void SetItemClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableListView)instance).ItemClickCommand = (global::System.Windows.Input.ICommand)value;
		}
		private static object GetItemLongClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).ItemLongClickCommand;
		}
		private static void SetItemLongClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableListView)instance).ItemLongClickCommand = (global::System.Windows.Input.ICommand)value;
		}
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableListView)instance).IsStoreInitialized;
		}
		private static object GetItemsSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Reads ItemsSourceProperty through DependencyObjectExtensions.GetValue with the
			// caller's precedence, which is passed on unchanged even when it is null.
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableListView.ItemsSourceProperty, precedence);
		}
		private static void SetItemsSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Writes at the given precedence without a null check, since the registered type is
			// object.
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableListView.ItemsSourceProperty, value, precedence);
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// DataContext uses the same dependency-property path as ItemsSource, with the
			// precedence passed straight through.
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableListView.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableListView.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// TemplatedParent is registered as DependencyObject but is stored through the same
			// untyped SetValue call, so no cast happens here.
			return Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.Controls.BindableListView.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.Controls.BindableListView.TemplatedParentProperty, value, precedence);
		}
	}
	/// <summary>
	/// Describes PagerAdapter with only its read-only Count. It calls no base builder and adds no
	/// activator, and it serves as the base step for MetadataBuilder_155.
	/// </summary>
	internal static class MetadataBuilder_156
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new Uno.UI.DataBinding.BindableType(6, typeof(global::Android.Support.V4.View.PagerAdapter));

			type.AddProperty("Count", typeof(int), GetCount, null);
			return type;
		}

		private static object GetCount(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The count is read live from the adapter on each call, not cached in the descriptor.
			return ((global::Android.Support.V4.View.PagerAdapter)instance).Count;
		}
	}
	/// <summary>
	/// Describes BindablePagerAdapter; of the four builders, this is the only one that registers an
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_155
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new Uno.UI.DataBinding.BindableType(9, typeof(global::Uno.UI.Controls.BindablePagerAdapter));

			// PagerAdapter's Count is added first, so the finished descriptor exposes Count
			// alongside the three properties below.
			MetadataBuilder_156.Build(type);

			// Add default activator
			if (parent is null)
			{
				// The activator always builds a BindablePagerAdapter, which matches the descriptor
				// only when this builder created it. A descriptor passed in by a caller is left
				// without this activator, so it cannot produce an instance of the wrong type.
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("ItemTemplateId", typeof(int), GetItemTemplateId, SetItemTemplateId);
			// Here ItemsSource is an IEnumerable CLR property read and written directly, unlike
			// BindableListView's object-typed dependency property.
			type.AddProperty("ItemsSource", typeof(global::System.Collections.IEnumerable), GetItemsSource, SetItemsSource);
			type.AddProperty("ItemClickCommand", typeof(global::System.Windows.Input.ICommand), GetItemClickCommand, SetItemClickCommand);
			return type;
		}

		/// <summary>
		/// Each call returns a new adapter made with the parameterless constructor.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Uno.UI.Controls.BindablePagerAdapter();
		}

		private static object GetItemTemplateId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemTemplateId;
		}
		private static void SetItemTemplateId(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Same int guard as the list view: null leaves the template id unchanged.
			if (value != null)
			{
				((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemTemplateId = (int)value;
			}
		}
		private static object GetItemsSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemsSource;
		}
		/// <summary>
		/// Null passes the IEnumerable cast and clears the source; a non-enumerable value throws
		/// InvalidCastException.
		/// </summary>
		private static void SetItemsSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemsSource = (global::System.Collections.IEnumerable)value;
		}
		private static object GetItemClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemClickCommand;
		}
		/// <summary>
		/// The ICommand cast accepts null, which detaches the click command from the adapter.
		/// </summary>
		private static void SetItemClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemClickCommand = (global::System.Windows.Input.ICommand)value;
		}
	}
}
