/*
 * Registers Umbrella.View.Controls.SchedulePanel with Uno's binding metadata, so bindings can
 * construct it and get or set eleven of its dependency properties by name. Build creates a
 * BindableType unless a parent builder is supplied, passes it through MetadataBuilder_028 first,
 * adds an activator only on the standalone path, then registers each property with a getter and
 * setter pair. Every accessor below is a static function that takes the target as object and
 * forwards to DependencyObjectExtensions with the matching static DependencyProperty field, so the
 * binding engine never touches SchedulePanel members directly. The precedence argument is
 * forwarded unchanged in every accessor.
 */
namespace LearnEnglish
{
	internal static class MetadataBuilder_080
	{
		/// <summary>
		/// The parameterless overload is the standalone entry point; it is the same as passing no
		/// parent, so the result is a new BindableType with an activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// With a parent, the entries below are appended to the caller's object, and the
			// typeHandle and type given here are not used.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType(typeHandle: 317, type: typeof(global::Umbrella.View.Controls.SchedulePanel));

			// MetadataBuilder_028 gets the same builder first, ahead of the SchedulePanel-specific
			// properties.
			LearnEnglish.MetadataBuilder_028.Build(builder);
			if(parent == null)
			{
				// Skipped when a parent is passed, so a builder shared with another type is not
				// given a SchedulePanel constructor.
				builder.AddActivator(CreateInstance);
			}
			// Each registration pairs a property name with its declared type and its accessors;
			// values themselves travel through the dependency property and are boxed as object.
			builder.AddProperty("Orientation", typeof(global::Windows.UI.Xaml.Controls.Orientation), GetOrientation, SetOrientation);
			builder.AddProperty("SchedulingInfoSelector", typeof(global::Umbrella.View.Controls.ISchedulingInfoSelector), GetSchedulingInfoSelector, SetSchedulingInfoSelector);
			// From and To are registered as Nullable<DateTimeOffset>, so null is a valid value for
			// them, unlike the TimeSpan and double entries below.
			builder.AddProperty("From", typeof(global::System.Nullable<System.DateTimeOffset>), GetFrom, SetFrom);
			builder.AddProperty("To", typeof(global::System.Nullable<System.DateTimeOffset>), GetTo, SetTo);
			builder.AddProperty("MinFromTimeOfDay", typeof(global::System.TimeSpan), GetMinFromTimeOfDay, SetMinFromTimeOfDay);
			builder.AddProperty("MinToTimeOfDay", typeof(global::System.TimeSpan), GetMinToTimeOfDay, SetMinToTimeOfDay);
			builder.AddProperty("HourLength", typeof(double), GetHourLength, SetHourLength);
			builder.AddProperty("MinItemLength", typeof(double), GetMinItemLength, SetMinItemLength);
			builder.AddProperty("MinItemDuration", typeof(global::System.TimeSpan), GetMinItemDuration, SetMinItemDuration);
			// Overflows is declared as object, so the metadata gives bindings no narrower type for
			// it.
			builder.AddProperty("Overflows", typeof(object), GetOverflows, SetOverflows);
			builder.AddProperty("RealDurationLength", typeof(double), GetRealDurationLength, SetRealDurationLength);
			return builder;
		}
		/// <summary>
		/// Reached only through the activator that Build adds on the standalone path; it calls the
		/// public parameterless constructor.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.SchedulePanel();
		}

		/// <summary>
		/// Boxes the enum value into object, because every getter shares the object-returning
		/// signature the binding engine stores.
		/// </summary>
		private static object GetOrientation(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.OrientationProperty, precedence);
		}
		/// <summary>
		/// The value arrives untyped and is passed on to SetValue with no conversion here.
		/// </summary>
		private static void SetOrientation(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.OrientationProperty, value, precedence);
		}
		private static object GetSchedulingInfoSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.SchedulingInfoSelectorProperty, precedence);
		}
		private static void SetSchedulingInfoSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.SchedulingInfoSelectorProperty, value, precedence);
		}
		/// <summary>
		/// A null result is possible here since FromProperty is registered as a nullable type.
		/// </summary>
		private static object GetFrom(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.FromProperty, precedence);
		}
		private static void SetFrom(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.FromProperty, value, precedence);
		}
		private static object GetTo(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.ToProperty, precedence);
		}
		private static void SetTo(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.ToProperty, value, precedence);
		}
		private static object GetMinFromTimeOfDay(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinFromTimeOfDayProperty, precedence);
		}
		private static void SetMinFromTimeOfDay(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinFromTimeOfDayProperty, value, precedence);
		}
		private static object GetMinToTimeOfDay(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinToTimeOfDayProperty, precedence);
		}
		private static void SetMinToTimeOfDay(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinToTimeOfDayProperty, value, precedence);
		}
		/// <summary>
		/// HourLength, MinItemLength and RealDurationLength are plain doubles; they go through the
		/// dependency property, so values set by styles or other bindings are seen as well.
		/// </summary>
		private static object GetHourLength(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.HourLengthProperty, precedence);
		}
		private static void SetHourLength(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.HourLengthProperty, value, precedence);
		}
		private static object GetMinItemLength(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinItemLengthProperty, precedence);
		}
		private static void SetMinItemLength(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinItemLengthProperty, value, precedence);
		}
		private static object GetMinItemDuration(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinItemDurationProperty, precedence);
		}
		private static void SetMinItemDuration(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.MinItemDurationProperty, value, precedence);
		}
		/// <summary>
		/// Overflows is read and written like the others even though it is typed object, so any
		/// value passes through unchecked here.
		/// </summary>
		private static object GetOverflows(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.OverflowsProperty, precedence);
		}
		private static void SetOverflows(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.OverflowsProperty, value, precedence);
		}
		private static object GetRealDurationLength(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SchedulePanel.RealDurationLengthProperty, precedence);
		}
		/// <summary>
		/// The last setter has the same shape as all others: cast-free forwarding of instance,
		/// property, value and precedence.
		/// </summary>
		private static void SetRealDurationLength(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SchedulePanel.RealDurationLengthProperty, value, precedence);
		}
	}
}
