/*
 * Registers Umbrella.View.Controls.ScheduleItem for binding with whatever MetadataBuilder_004
 * adds, plus a parameterless constructor when no parent builder is given; it adds no properties of
 * its own.
 */
namespace LearnEnglish
{
	internal static class MetadataBuilder_079
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType(typeHandle: 335, type: typeof(global::Umbrella.View.Controls.ScheduleItem));

			LearnEnglish.MetadataBuilder_004.Build(builder);
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}
			return builder;
		}
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.ScheduleItem();
		}
	}
}
