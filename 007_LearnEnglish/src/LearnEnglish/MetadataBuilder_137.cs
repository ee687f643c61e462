/*
 * Registers binding metadata for Uno.UI.Controls.BindableDrawerLayout, so the data-binding layer
 * can create the control and read or write its properties by name. Build creates or extends a
 * BindableType and first lets MetadataBuilder_138 add its entries to that same object. It then
 * adds an activator when it built the object itself, and one entry per property that points at a
 * static accessor below. Every accessor takes the instance as object and casts it to
 * BindableDrawerLayout. Most accessors forward to GetValue or SetValue with a dependency property
 * and the caller's precedence; two read plain properties and have no setter.
 */
using Uno.UI.DataBinding;
using Uno.UI.Xaml;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	/// <summary>
	/// Has no fields; everything Build produces is held in the BindableType it returns.
	/// </summary>
	internal static class MetadataBuilder_137
	{
		/// <summary>
		/// Passing null makes the overload below create a fresh BindableType and attach the
		/// activator.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		/// <summary>
		/// When parent is given, entries are added onto it instead of a new object, and the same
		/// object is returned either way.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// The numeric argument and the control type are handed to the BindableType constructor
			// unchanged; the type matches what every accessor below casts to.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(220, typeof(Uno.UI.Controls.BindableDrawerLayout));

			// MetadataBuilder_138 works on the same object before this file's entries are added,
			// so its registrations come first.
			MetadataBuilder_138.Build(bindableType);

			// Only a freshly created type gets the activator, so Build(parent) never calls
			// AddActivator on a supplied parent.
			if(parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Dispatcher and IsStoreInitialized pass null as setter, so this metadata gives
			// binding a way to read them but not to write them.
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			bindableType.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			// From here on each entry pairs a getter and a setter that both go through a
			// dependency property, so binding writes carry a value precedence.
			bindableType.AddProperty("IsEnabled", typeof(bool), GetIsEnabled, SetIsEnabled);
			bindableType.AddProperty("IsLeftPaneEnabled", typeof(bool), GetIsLeftPaneEnabled, SetIsLeftPaneEnabled);
			bindableType.AddProperty("IsRightPaneEnabled", typeof(bool), GetIsRightPaneEnabled, SetIsRightPaneEnabled);
			// Content, RightPane and LeftPane are typed as Android views, which ties this
			// registration to the Android build of the control.
			bindableType.AddProperty("Content", typeof(global::Android.Views.View), GetContent, SetContent);
			bindableType.AddProperty("RightPane", typeof(global::Android.Views.View), GetRightPane, SetRightPane);
			// The setter receives the length boxed as object and hands it to SetValue unchanged,
			// so any conversion or check happens in SetValue, not here.
			bindableType.AddProperty("RightPaneOpenLength", typeof(double), GetRightPaneOpenLength, SetRightPaneOpenLength);
			bindableType.AddProperty("IsRightPaneOpen", typeof(bool), GetIsRightPaneOpen, SetIsRightPaneOpen);
			bindableType.AddProperty("RightPaneBackground", typeof(global::Windows.UI.Xaml.Media.Brush), GetRightPaneBackground, SetRightPaneBackground);
			bindableType.AddProperty("LeftPane", typeof(global::Android.Views.View), GetLeftPane, SetLeftPane);
			bindableType.AddProperty("LeftPaneOpenLength", typeof(double), GetLeftPaneOpenLength, SetLeftPaneOpenLength);
			bindableType.AddProperty("IsLeftPaneOpen", typeof(bool), GetIsLeftPaneOpen, SetIsLeftPaneOpen);
			bindableType.AddProperty("LeftPaneBackground", typeof(global::Windows.UI.Xaml.Media.Brush), GetLeftPaneBackground, SetLeftPaneBackground);
			// DataContext and TemplatedParent are registered like the control's own properties, so
			// binding paths on this control can reach them by name.
			bindableType.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);

			return bindableType;
		}

		/// <summary>
		/// Activator for a standalone registration; it calls the parameterless constructor and
		/// returns the control as object.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Uno.UI.Controls.BindableDrawerLayout();
		}

		
		/// <summary>
		/// Reads the CLR property directly; precedence only fits the delegate shape and is ignored,
		/// so every precedence gives the same value.
		/// </summary>
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).Dispatcher;
		}

		
		/// <summary>
		/// Like GetDispatcher, this ignores precedence, and the bool is boxed when returned as
		/// object.
		/// </summary>
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).IsStoreInitialized;
		}

		
		/// <summary>
		/// Passing precedence through lets a caller ask for the value at one level; a null
		/// precedence is forwarded as is. The cast throws if instance is not a
		/// BindableDrawerLayout.
		/// </summary>
		private static object GetIsEnabled(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsEnabledProperty, precedence);
		}
		/// <summary>
		/// Every setter has this shape: cast, then SetValue on the matching property with the given
		/// precedence, so the value is stored at the level the caller names.
		/// </summary>
		private static void SetIsEnabled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsEnabledProperty, value, precedence);
		}

		/// <summary>
		/// Left and right enabled flags each target their own dependency property, separate from
		/// IsEnabled above.
		/// </summary>
		private static object GetIsLeftPaneEnabled(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsLeftPaneEnabledProperty, precedence);
		}
		private static void SetIsLeftPaneEnabled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsLeftPaneEnabledProperty, value, precedence);
		}

		private static object GetIsRightPaneEnabled(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsRightPaneEnabledProperty, precedence);
		}
		private static void SetIsRightPaneEnabled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsRightPaneEnabledProperty, value, precedence);
		}

		/// <summary>
		/// Returns whatever GetValue holds for ContentProperty at that precedence, with no view
		/// type check made here.
		/// </summary>
		private static object GetContent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.ContentProperty, precedence);
		}
		private static void SetContent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.ContentProperty, value, precedence);
		}

		/// <summary>
		/// The right-pane getters and setters mirror the left-pane ones further down, differing
		/// only in the property they target.
		/// </summary>
		private static object GetRightPane(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneProperty, precedence);
		}
		private static void SetRightPane(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneProperty, value, precedence);
		}

		/// <summary>
		/// The stored double comes back boxed as object; callers must unbox it as double.
		/// </summary>
		private static object GetRightPaneOpenLength(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneOpenLengthProperty, precedence);
		}
		private static void SetRightPaneOpenLength(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneOpenLengthProperty, value, precedence);
		}

		/// <summary>
		/// The open flag is read at the given precedence, so a value set at another level may not
		/// be the one returned.
		/// </summary>
		private static object GetIsRightPaneOpen(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsRightPaneOpenProperty, precedence);
		}
		private static void SetIsRightPaneOpen(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsRightPaneOpenProperty, value, precedence);
		}

		private static object GetRightPaneBackground(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneBackgroundProperty, precedence);
		}
		private static void SetRightPaneBackground(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneBackgroundProperty, value, precedence);
		}

		/// <summary>
		/// The left pane accessors repeat the right pane shape with the left pane dependency
		/// properties.
		/// </summary>
		private static object GetLeftPane(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneProperty, precedence);
		}
		private static void SetLeftPane(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneProperty, value, precedence);
		}

		private static object GetLeftPaneOpenLength(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneOpenLengthProperty, precedence);
		}
		private static void SetLeftPaneOpenLength(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneOpenLengthProperty, value, precedence);
		}

		private static object GetIsLeftPaneOpen(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsLeftPaneOpenProperty, precedence);
		}
		private static void SetIsLeftPaneOpen(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsLeftPaneOpenProperty, value, precedence);
		}

		private static object GetLeftPaneBackground(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneBackgroundProperty, precedence);
		}
		private static void SetLeftPaneBackground(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneBackgroundProperty, value, precedence);
		}

		/// <summary>
		/// The value goes back as object without a cast, matching the object type registered for
		/// DataContext.
		/// </summary>
		private static object GetDataContext(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.DataContextProperty, value, precedence);
		}

		/// <summary>
		/// TemplatedParent is registered as DependencyObject, but this getter returns object and
		/// its setter takes object, so the registered type is the only type information binding
		/// gets here.
		/// </summary>
		private static object GetTemplatedParent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableDrawerLayout)instance).GetValue(global::Uno.UI.Controls.BindableDrawerLayout.TemplatedParentProperty, precedence);
		}
		/// <summary>
		/// Any new entry in Build needs a getter, and either a setter in this same shape or null,
		/// as the two read-only entries use.
		/// </summary>
		private static void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			((global::Uno.UI.Controls.BindableDrawerLayout)instance).SetValue(global::Uno.UI.Controls.BindableDrawerLayout.TemplatedParentProperty, value, precedence);
		}

	}
}
