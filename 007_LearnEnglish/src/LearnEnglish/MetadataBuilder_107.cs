/*
 * Registers BiometryDialogViewModel for binding with one Controller property, read and written as
 * a plain CLR property. Unlike the other builders here, it never adds an activator, even when it
 * creates the BindableType itself.
 */
#pragma warning disable 1591
namespace LearnEnglish
{
	internal static class MetadataBuilder_107
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The id and type are used only when no parent is supplied.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(id: 8, type: typeof(global::Umbrella.Modules.Biometry.BiometryDialogViewModel));
			// Entries from MetadataBuilder_018.Build are added before Controller.
			MetadataBuilder_018.Build(bindableType);
			bindableType.AddProperty("Controller", typeof(global::velneNex.Umbrella.Services.Messaging.IMessagingController), (instance, precedence) => global::LearnEnglish.MetadataBuilder_107.GetController(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_107.SetController(instance, value, precedence));
			return bindableType;
		}
		/// <summary>
		/// Casts the instance and reads Controller; precedence is not used.
		/// </summary>
		private static object GetController(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Umbrella.Modules.Biometry.BiometryDialogViewModel)instance).Controller;
		}
		/// <summary>
		/// A null value is assigned as null. A value that is not an IMessagingController throws
		/// InvalidCastException.
		/// </summary>
		private static void SetController(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Umbrella.Modules.Biometry.BiometryDialogViewModel)instance).Controller = (global::velneNex.Umbrella.Services.Messaging.IMessagingController)value;
		}
	}
}
