/*
 * Registers LoggingViewModel for binding without adding any properties of its own. It keeps only
 * what MetadataBuilder_018.Build adds, plus an activator when it created the object.
 */
#pragma warning disable 1591
namespace LearnEnglish
{
	internal static class MetadataBuilder_110
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(id: 7, type: typeof(global::Umbrella.Modules.Diagnostics.LoggingViewModel));
			MetadataBuilder_018.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => global::LearnEnglish.MetadataBuilder_110.CreateInstance());
			}
			return bindableType;
		}
		/// <summary>
		/// Factory used by the activator, returning a new LoggingViewModel.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Umbrella.Modules.Diagnostics.LoggingViewModel();
		}
	}
}
