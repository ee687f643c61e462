/*
 * Registers CacheViewModel for binding with one Message string property, read and written as a
 * plain CLR property. It adds an activator only when it created the BindableType itself.
 */
#pragma warning disable 1591
namespace LearnEnglish
{
	internal static class MetadataBuilder_108
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The id and type are used only when no parent is supplied.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(id: 8, type: typeof(global::Umbrella.Modules.Diagnostics.CacheViewModel));
			// Entries from MetadataBuilder_018.Build are added before Message.
			MetadataBuilder_018.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => global::LearnEnglish.MetadataBuilder_108.CreateInstance());
			}
			bindableType.AddProperty("Message", typeof(string), (instance, precedence) => global::LearnEnglish.MetadataBuilder_108.GetMessage(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_108.SetMessage(instance, value, precedence));
			return bindableType;
		}
		private static object CreateInstance()
		{
			return new global::Umbrella.Modules.Diagnostics.CacheViewModel();
		}
		/// <summary>
		/// Casts the instance and reads Message; precedence is ignored.
		/// </summary>
		private static object GetMessage(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Umbrella.Modules.Diagnostics.CacheViewModel)instance).Message;
		}
		/// <summary>
		/// A null value is assigned as null. A non-string value throws InvalidCastException.
		/// </summary>
		private static void SetMessage(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Umbrella.Modules.Diagnostics.CacheViewModel)instance).Message = (string)value;
		}
	}
}
