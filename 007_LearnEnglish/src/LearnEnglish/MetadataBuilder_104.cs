/*
 * Describes the Lottie Animation control to the Uno binding system. Build takes a caller-supplied
 * BindableType, or creates one for Animation, and first lets MetadataBuilder_015.Build add its
 * entries to that same object. It then registers ten named properties, each with getter and setter
 * lambdas that forward to the private accessor pairs below. Every accessor reads or writes one
 * Animation dependency property through DependencyObjectExtensions and passes on the precedence it
 * was given. The parameterless Build serves Animation itself, and the parent overload lets a
 * caller put these registrations onto its own object.
 */
#pragma warning disable 1591
namespace LearnEnglish
{
	/// <summary>
	/// Holds no fields, so no state is shared between calls, and each parameterless Build call
	/// produces a separate BindableType.
	/// </summary>
	internal static class MetadataBuilder_104
	{
		/// <summary>
		/// Passing null makes the overload create a new BindableType and also register the
		/// activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		/// <summary>
		/// When parent is non-null, the entries are appended to it and that same object is returned
		/// rather than a copy. When parent is null, a new object is created, filled and returned.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The id and type given here apply only to a newly created object. A supplied parent
			// keeps whatever id and type it was built with.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(id: 345, type: typeof(global::Umbrella.View.Lottie.Animation));
			// Runs before any AddProperty below, so whatever MetadataBuilder_015.Build registers
			// is already on bindableType when this class adds its own entries.
			MetadataBuilder_015.Build(bindableType);
			// The activator is added only when this method created the object. With a supplied
			// parent, the caller's object never receives a factory that returns a plain Animation.
			if (parent == null)
			{
				// The lambda defers construction, so no Animation is built here, only each time
				// the activator is invoked.
				bindableType.AddActivator(() => global::LearnEnglish.MetadataBuilder_104.CreateInstance());
			}
			// Each AddProperty pairs a name and declared type with two lambdas: the getter
			// receives the instance and a nullable precedence, and the setter also receives the
			// new value as object. Scale is declared as double.
			bindableType.AddProperty("Scale", typeof(double), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetScale(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetScale(instance, value, precedence));
			// FileName and ImageAssetsFolder are the two string entries; AutoPlay, Loop, IsActive,
			// UseHardwareAcceleration and MergePathEnabled are bool.
			bindableType.AddProperty("FileName", typeof(string), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetFileName(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetFileName(instance, value, precedence));
			bindableType.AddProperty("AutoPlay", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetAutoPlay(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetAutoPlay(instance, value, precedence));
			bindableType.AddProperty("Loop", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetLoop(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetLoop(instance, value, precedence));
			bindableType.AddProperty("ImageAssetsFolder", typeof(string), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetImageAssetsFolder(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetImageAssetsFolder(instance, value, precedence));
			bindableType.AddProperty("IsActive", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetIsActive(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetIsActive(instance, value, precedence));
			bindableType.AddProperty("UseHardwareAcceleration", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetUseHardwareAcceleration(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetUseHardwareAcceleration(instance, value, precedence));
			bindableType.AddProperty("MergePathEnabled", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetMergePathEnabled(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetMergePathEnabled(instance, value, precedence));
			// MaxProgress and MinProgress are declared as float, not double as Scale is.
			bindableType.AddProperty("MaxProgress", typeof(float), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetMaxProgress(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetMaxProgress(instance, value, precedence));
			bindableType.AddProperty("MinProgress", typeof(float), (instance, precedence) => global::LearnEnglish.MetadataBuilder_104.GetMinProgress(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_104.SetMinProgress(instance, value, precedence));
			// Returns the same instance that was filled, whether it was supplied or created above.
			return bindableType;
		}
		/// <summary>
		/// Factory called only through the activator lambda registered in Build. It returns object,
		/// so callers get no typed Animation.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Lottie.Animation();
		}
		/// <summary>
		/// Reads ScaleProperty through DependencyObjectExtensions.GetValue and forwards precedence
		/// unchanged, including null. The instance is not cast here.
		/// </summary>
		private static object GetScale(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.ScaleProperty, precedence);
		}
		/// <summary>
		/// The value is forwarded as object with no cast or null check, so any type conversion or
		/// rejection happens inside SetValue rather than here.
		/// </summary>
		private static void SetScale(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.ScaleProperty, value, precedence);
		}
		/// <summary>
		/// Follows the same read pattern as GetScale, for the FileName dependency property.
		/// </summary>
		private static object GetFileName(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.FileNameProperty, precedence);
		}
		/// <summary>
		/// Writes FileNameProperty, forwarding value and precedence untouched.
		/// </summary>
		private static void SetFileName(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.FileNameProperty, value, precedence);
		}
		/// <summary>
		/// Reads AutoPlayProperty and returns it boxed as object.
		/// </summary>
		private static object GetAutoPlay(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.AutoPlayProperty, precedence);
		}
		/// <summary>
		/// Writes AutoPlayProperty with the supplied precedence.
		/// </summary>
		private static void SetAutoPlay(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.AutoPlayProperty, value, precedence);
		}
		/// <summary>
		/// Reads LoopProperty in the same way as the other bool accessors.
		/// </summary>
		private static object GetLoop(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.LoopProperty, precedence);
		}
		/// <summary>
		/// Writes LoopProperty; a non-bool value is not rejected at this level.
		/// </summary>
		private static void SetLoop(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.LoopProperty, value, precedence);
		}
		/// <summary>
		/// Reads ImageAssetsFolderProperty, registered as string in Build.
		/// </summary>
		private static object GetImageAssetsFolder(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.ImageAssetsFolderProperty, precedence);
		}
		/// <summary>
		/// Writes ImageAssetsFolderProperty, passing value through as given.
		/// </summary>
		private static void SetImageAssetsFolder(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.ImageAssetsFolderProperty, value, precedence);
		}
		/// <summary>
		/// Reads IsActiveProperty with the caller's precedence.
		/// </summary>
		private static object GetIsActive(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.IsActiveProperty, precedence);
		}
		/// <summary>
		/// Writes IsActiveProperty with the caller's precedence.
		/// </summary>
		private static void SetIsActive(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.IsActiveProperty, value, precedence);
		}
		/// <summary>
		/// Reads UseHardwareAccelerationProperty.
		/// </summary>
		private static object GetUseHardwareAcceleration(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.UseHardwareAccelerationProperty, precedence);
		}
		/// <summary>
		/// Writes UseHardwareAccelerationProperty with no conversion of value.
		/// </summary>
		private static void SetUseHardwareAcceleration(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.UseHardwareAccelerationProperty, value, precedence);
		}
		/// <summary>
		/// Reads MergePathEnabledProperty.
		/// </summary>
		private static object GetMergePathEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.MergePathEnabledProperty, precedence);
		}
		/// <summary>
		/// Writes MergePathEnabledProperty.
		/// </summary>
		private static void SetMergePathEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.MergePathEnabledProperty, value, precedence);
		}
		/// <summary>
		/// Reads MaxProgressProperty, which Build registers as float.
		/// </summary>
		private static object GetMaxProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.MaxProgressProperty, precedence);
		}
		/// <summary>
		/// Writes MaxProgressProperty. A double passed in is not narrowed to float here.
		/// </summary>
		private static void SetMaxProgress(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.MaxProgressProperty, value, precedence);
		}
		/// <summary>
		/// Reads MinProgressProperty, the second float entry.
		/// </summary>
		private static object GetMinProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.Animation.MinProgressProperty, precedence);
		}
		/// <summary>
		/// Writes MinProgressProperty. This is the last accessor pair that Build wires up.
		/// </summary>
		private static void SetMinProgress(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.Animation.MinProgressProperty, value, precedence);
		}
	}
}
