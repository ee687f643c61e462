/*
 * Wraps a type-builder delegate so that each wrapper builds its bindable type once and then reuses
 * it.
 */
using Uno.UI.DataBinding;
using System.Collections;

namespace LearnEnglish
{
	public partial class BindableMetadataProvider : Uno.UI.DataBinding.IBindableMetadataProvider
	{

		private static TypeBuilderDelegate CreateMemoized(TypeBuilderDelegate builder)
		{
			IBindableType memoized = null;

			// The captured local caches the first non-null result, so a builder that returns null
			// runs again on the next call.
			return () => memoized ?? (memoized = builder());
		}
	}
}
