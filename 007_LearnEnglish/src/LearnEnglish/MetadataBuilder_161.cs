/*
 * Registers no members of its own: Build only creates or fills a BindableType for RadioButton and
 * passes it to MetadataBuilder_136.
 */
#pragma warning disable 1591

namespace LearnEnglish
{
	internal static class MetadataBuilder_161
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(
				287,
				typeof(global::Android.Widget.RadioButton)
				 /* TargetType */
			);
			MetadataBuilder_136.Build(bindableType);
			return bindableType;
		}
	}
}
