using System;

namespace velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties
{
	public static class DynamicPropertiesViewModelBuilderApplyExtensions
	{
		/// <summary>
		/// Lets a hook add its properties to the builder in the middle of a chain.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder Apply(this IDynamicPropertiesViewModelBuilder builder, Action<IDynamicPropertiesViewModelBuilder> apply)
		{
			apply(builder);
			return builder;
		}
	}
}
