/*
 * Builds binding metadata for four controls, each static builder describing one control type as an
 * Uno BindableType whose properties are read and written through delegates. Each Build(parent)
 * either creates a new BindableType or extends the one it is given. It first runs another builder
 * on that same object, so those members are registered before its own, and then adds an activator
 * and its properties. Each getter and setter receives the instance as object plus a nullable
 * precedence. Only the TimePickerSelector accessors pass that precedence on; the others use plain
 * CLR properties and ignore it.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Describes TimePickerSelector; its accessors go through dependency properties rather than CLR
	/// properties.
	/// </summary>
	internal static class MetadataBuilder_487
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			// Passing null makes the overload below create a fresh BindableType and attach the
			// activator.
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// A non-null parent means another builder is filling its own object, so that object is
			// extended rather than replaced.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				338,
				typeof(global::Windows.UI.Xaml.Controls.TimePickerSelector)
			);

			// Runs MetadataBuilder_004 on the same object first, so its members are in place
			// before the three properties below are added.
			MetadataBuilder_004.Build(type);
			// The activator is attached only when this type is built on its own; when called with
			// a parent, no constructor for TimePickerSelector is added to the caller's metadata.
			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty(
				name: "Time",
				type: typeof (global::System.TimeSpan),
				getter: GetTime,
				setter: SetTime
			);
			type.AddProperty(
				name: "MinuteIncrement",
				type: typeof (global::System.Int32),
				getter: GetMinuteIncrement,
				setter: SetMinuteIncrement
			);
			type.AddProperty(
				name: "ClockIdentifier",
				type: typeof (global::System.String),
				getter: GetClockIdentifier,
				setter: SetClockIdentifier
			);

			return type;
		}

		private static object CreateInstance() => new global::Windows.UI.Xaml.Controls.TimePickerSelector();

		/// <summary>
		/// Reads through DependencyObjectExtensions and passes the precedence on unchanged.
		/// </summary>
		private static object GetTime(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.TimePickerSelector.TimeProperty, precedence);
		}

		/// <summary>
		/// The value goes to SetValue as an object with no null check or cast, so any conversion is
		/// left to SetValue.
		/// </summary>
		private static void SetTime(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.TimePickerSelector.TimeProperty, value, precedence);
		}

		private static object GetMinuteIncrement(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.TimePickerSelector.MinuteIncrementProperty, precedence);
		}

		private static void SetMinuteIncrement(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.TimePickerSelector.MinuteIncrementProperty, value, precedence);
		}

		private static object GetClockIdentifier(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.TimePickerSelector.ClockIdentifierProperty, precedence);
		}

		private static void SetClockIdentifier(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.TimePickerSelector.ClockIdentifierProperty, value, precedence);
		}

	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes WrapPanel; its accessors cast the instance to WrapPanel and use CLR properties, so
	/// the precedence argument is unused.
	/// </summary>
	internal static class MetadataBuilder_488
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				311,
				typeof(global::Windows.UI.Xaml.Controls.WrapPanel)
			);

			// MetadataBuilder_028 adds its members to the same object before the panel's layout
			// properties are added.
			MetadataBuilder_028.Build(type);
			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty(
				name: "Orientation",
				type: typeof (global::Windows.UI.Xaml.Controls.Orientation),
				getter: GetOrientation,
				setter: SetOrientation
			);
			type.AddProperty(
				name: "ItemWidth",
				type: typeof (global::System.Single?),
				getter: GetItemWidth,
				setter: SetItemWidth
			);
			type.AddProperty(
				name: "ItemHeight",
				type: typeof (global::System.Single?),
				getter: GetItemHeight,
				setter: SetItemHeight
			);

			return type;
		}

		private static object CreateInstance() => new global::Windows.UI.Xaml.Controls.WrapPanel();

		/// <summary>
		/// Returns the enum boxed as object; an instance that is not a WrapPanel throws
		/// InvalidCastException at the cast.
		/// </summary>
		private static object GetOrientation(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).Orientation;
		}

		/// <summary>
		/// Null is skipped because unboxing null into the enum would throw, so the property keeps
		/// its current value.
		/// </summary>
		private static void SetOrientation(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Windows.UI.Xaml.Controls.WrapPanel)instance).Orientation = (global::Windows.UI.Xaml.Controls.Orientation)value;
			}
		}

		private static object GetItemWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemWidth;
		}

		/// <summary>
		/// A null value leaves ItemWidth unchanged; a boxed float such as 120f unboxes into Single?
		/// and sets ItemWidth to 120.
		/// </summary>
		private static void SetItemWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemWidth = (global::System.Single?)value;
			}
		}

		private static object GetItemHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemHeight;
		}

		/// <summary>
		/// Same rule as ItemWidth: a null value leaves ItemHeight as it is.
		/// </summary>
		private static void SetItemHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Windows.UI.Xaml.Controls.WrapPanel)instance).ItemHeight = (global::System.Single?)value;
			}
		}

	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes BindableButtonEx, registering ForegroundColor and Foreground as two separate
	/// bindable entries.
	/// </summary>
	internal static class MetadataBuilder_489
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				297,
				typeof(global::Windows.UI.Xaml.Controls.BindableButtonEx)
			);

			// MetadataBuilder_129 registers its members on this object first; properties added
			// below with the same names would follow them.
			MetadataBuilder_129.Build(type);
			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty(
				name: "IsEnabled",
				type: typeof (global::System.Boolean),
				getter: GetIsEnabled,
				setter: SetIsEnabled
			);
			type.AddProperty(
				name: "ForegroundColor",
				type: typeof (global::Windows.UI.Color),
				getter: GetForegroundColor,
				setter: SetForegroundColor
			);
			type.AddProperty(
				name: "Foreground",
				type: typeof (global::Windows.UI.Xaml.Media.Brush),
				getter: GetForeground,
				setter: SetForeground
			);

			return type;
		}

		private static object CreateInstance() => new global::Windows.UI.Xaml.Controls.BindableButtonEx();

		private static object GetIsEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).IsEnabled;
		}

		/// <summary>
		/// Null is ignored because unboxing it to Boolean would throw; to disable the button the
		/// caller must pass a boxed false.
		/// </summary>
		private static void SetIsEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).IsEnabled = (global::System.Boolean)value;
			}
		}

		private static object GetForegroundColor(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).ForegroundColor;
		}

		/// <summary>
		/// Color is a struct, so null is skipped here for the same unboxing reason.
		/// </summary>
		private static void SetForegroundColor(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).ForegroundColor = (global::Windows.UI.Color)value;
			}
		}

		private static object GetForeground(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).Foreground;
		}

		/// <summary>
		/// Brush is a reference type, so there is no null check: null is passed straight through to
		/// Foreground.
		/// </summary>
		private static void SetForeground(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Windows.UI.Xaml.Controls.BindableButtonEx)instance).Foreground = (global::Windows.UI.Xaml.Media.Brush)value;
		}

	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes the Android ViewPager; no activator is registered, so this metadata can read and
	/// write existing pagers but cannot create them.
	/// </summary>
	internal static class MetadataBuilder_491
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				207,
				typeof(global::Android.Support.V4.View.ViewPager)
			);

			// Unlike the other builders, there is no parent check after this call, because this
			// builder never adds an activator.
			MetadataBuilder_010.Build(type);

			type.AddProperty(
				name: "Adapter",
				type: typeof (global::Android.Support.V4.View.PagerAdapter),
				getter: GetAdapter,
				setter: SetAdapter
			);
			type.AddProperty(
				name: "CurrentItem",
				type: typeof (global::System.Int32),
				getter: GetCurrentItem,
				setter: SetCurrentItem
			);
			// Passing a null setter leaves IsFakeDragging without a write path; only
			// GetIsFakeDragging below is defined for it.
			type.AddProperty(
				name: "IsFakeDragging",
				type: typeof (global::System.Boolean),
				getter: GetIsFakeDragging,
				setter: null
			);
			type.AddProperty(
				name: "OffscreenPageLimit",
				type: typeof (global::System.Int32),
				getter: GetOffscreenPageLimit,
				setter: SetOffscreenPageLimit
			);
			type.AddProperty(
				name: "PageMargin",
				type: typeof (global::System.Int32),
				getter: GetPageMargin,
				setter: SetPageMargin
			);

			return type;
		}

		private static object GetAdapter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.View.ViewPager)instance).Adapter;
		}

		/// <summary>
		/// PagerAdapter is a reference type, so a null value is assigned to Adapter as is.
		/// </summary>
		private static void SetAdapter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Support.V4.View.ViewPager)instance).Adapter = (global::Android.Support.V4.View.PagerAdapter)value;
		}

		private static object GetCurrentItem(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.View.ViewPager)instance).CurrentItem;
		}

		/// <summary>
		/// Null is skipped because unboxing it to Int32 would throw; a boxed 2, for example, sets
		/// CurrentItem to 2.
		/// </summary>
		private static void SetCurrentItem(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Android.Support.V4.View.ViewPager)instance).CurrentItem = (global::System.Int32)value;
			}
		}

		/// <summary>
		/// This getter is the only accessor for IsFakeDragging, matching the null setter registered
		/// in Build.
		/// </summary>
		private static object GetIsFakeDragging(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.View.ViewPager)instance).IsFakeDragging;
		}

		private static object GetOffscreenPageLimit(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.View.ViewPager)instance).OffscreenPageLimit;
		}

		/// <summary>
		/// Same null rule as CurrentItem: a null value leaves OffscreenPageLimit unchanged.
		/// </summary>
		private static void SetOffscreenPageLimit(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Android.Support.V4.View.ViewPager)instance).OffscreenPageLimit = (global::System.Int32)value;
			}
		}

		private static object GetPageMargin(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.View.ViewPager)instance).PageMargin;
		}

		/// <summary>
		/// Same null rule as CurrentItem: a null value leaves PageMargin unchanged, and any other
		/// value must be a boxed Int32 or the unboxing cast throws.
		/// </summary>
		private static void SetPageMargin(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Android.Support.V4.View.ViewPager)instance).PageMargin = (global::System.Int32)value;
			}
		}

	}
}
