/*
 * Registers Umbrella.View.Controls.SwipableItem with Uno's binding metadata: an activator when
 * built standalone, the entries MetadataBuilder_004 adds, and twelve properties. Eleven of them
 * are dependency properties whose accessors forward to DependencyObjectExtensions with the
 * matching static field. GestureDetector is the exception: it is read straight from a CLR property
 * and registered with no setter. The near and far groups mirror each other, each with content, a
 * template and a template selector, followed by the auto-reset flag, the snap widths, the swipe
 * state and the decision point.
 */
namespace LearnEnglish
{
	internal static class MetadataBuilder_082
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);
		/// <summary>
		/// The parent argument picks the path: null makes a new BindableType for SwipableItem and
		/// adds the activator, while non-null appends to the caller's builder and adds no
		/// activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType(typeHandle: 347, type: typeof(global::Umbrella.View.Controls.SwipableItem));

			// Runs before any SwipableItem entries are added, against the same builder object.
			LearnEnglish.MetadataBuilder_004.Build(builder);
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}
			// Passing null as the setter makes GestureDetector read-only in the metadata; its type
			// comes from Android.Views, so this file compiles only against the Android bindings.
			builder.AddProperty("GestureDetector", typeof(global::Android.Views.GestureDetector), GetGestureDetector, null);
			builder.AddProperty("NearContentTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetNearContentTemplate, SetNearContentTemplate);
			// NearContent is typed object, so the metadata places no constraint on what is bound
			// to it.
			builder.AddProperty("NearContent", typeof(object), GetNearContent, SetNearContent);
			builder.AddProperty("NearContentTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetNearContentTemplateSelector, SetNearContentTemplateSelector);
			builder.AddProperty("FarContentTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetFarContentTemplate, SetFarContentTemplate);
			builder.AddProperty("FarContent", typeof(object), GetFarContent, SetFarContent);
			builder.AddProperty("FarContentTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetFarContentTemplateSelector, SetFarContentTemplateSelector);
			builder.AddProperty("IsAutoReset", typeof(bool), GetIsAutoReset, SetIsAutoReset);
			builder.AddProperty("NearSnapWidth", typeof(double), GetNearSnapWidth, SetNearSnapWidth);
			builder.AddProperty("FarSnapWidth", typeof(double), GetFarSnapWidth, SetFarSnapWidth);
			// SwipeState is registered as a nullable SwipingState, so null is a valid value
			// besides the enum members; it has both accessors, so bindings can also set the state.
			builder.AddProperty("SwipeState", typeof(global::System.Nullable<Umbrella.View.Controls.SwipingState>), GetSwipeState, SetSwipeState);
			builder.AddProperty("SwipeDecisionPoint", typeof(double), GetSwipeDecisionPoint, SetSwipeDecisionPoint);
			return builder;
		}
		/// <summary>
		/// Used only on the standalone path, through the activator added in Build.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.SwipableItem();
		}

		/// <summary>
		/// Unlike the other getters, this one casts instance to SwipableItem, so any other instance
		/// type throws InvalidCastException; the precedence argument is ignored because a CLR
		/// property has no value layers.
		/// </summary>
		private static object GetGestureDetector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Umbrella.View.Controls.SwipableItem)instance).GestureDetector;
		}
		/// <summary>
		/// Each dependency-property getter passes the untyped instance, the static property field
		/// and precedence straight to GetValue and returns the boxed result.
		/// </summary>
		private static object GetNearContentTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearContentTemplateProperty, precedence);
		}
		/// <summary>
		/// Setters pass value on as object without checking it; no conversion is done here.
		/// </summary>
		private static void SetNearContentTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearContentTemplateProperty, value, precedence);
		}
		private static object GetNearContent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearContentProperty, precedence);
		}
		private static void SetNearContent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearContentProperty, value, precedence);
		}
		private static object GetNearContentTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearContentTemplateSelectorProperty, precedence);
		}
		private static void SetNearContentTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearContentTemplateSelectorProperty, value, precedence);
		}
		/// <summary>
		/// The far-side accessors repeat the near-side ones exactly, differing only in the static
		/// field used.
		/// </summary>
		private static object GetFarContentTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarContentTemplateProperty, precedence);
		}
		private static void SetFarContentTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarContentTemplateProperty, value, precedence);
		}
		private static object GetFarContent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarContentProperty, precedence);
		}
		private static void SetFarContent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarContentProperty, value, precedence);
		}
		private static object GetFarContentTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarContentTemplateSelectorProperty, precedence);
		}
		private static void SetFarContentTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarContentTemplateSelectorProperty, value, precedence);
		}
		private static object GetIsAutoReset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.IsAutoResetProperty, precedence);
		}
		private static void SetIsAutoReset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.IsAutoResetProperty, value, precedence);
		}
		/// <summary>
		/// NearSnapWidth and FarSnapWidth have separate accessor pairs, each bound to its own
		/// static field.
		/// </summary>
		private static object GetNearSnapWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearSnapWidthProperty, precedence);
		}
		private static void SetNearSnapWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.NearSnapWidthProperty, value, precedence);
		}
		private static object GetFarSnapWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarSnapWidthProperty, precedence);
		}
		private static void SetFarSnapWidth(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.FarSnapWidthProperty, value, precedence);
		}
		/// <summary>
		/// A null return is possible because the property is registered as
		/// Nullable&lt;SwipingState&gt;.
		/// </summary>
		private static object GetSwipeState(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.SwipeStateProperty, precedence);
		}
		private static void SetSwipeState(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.SwipeStateProperty, value, precedence);
		}
		/// <summary>
		/// SwipeDecisionPoint is a double like the snap widths and goes through the dependency
		/// property, so styles and bindings see the same value.
		/// </summary>
		private static object GetSwipeDecisionPoint(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.SwipableItem.SwipeDecisionPointProperty, precedence);
		}
		private static void SetSwipeDecisionPoint(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.SwipableItem.SwipeDecisionPointProperty, value, precedence);
		}
	}
}
