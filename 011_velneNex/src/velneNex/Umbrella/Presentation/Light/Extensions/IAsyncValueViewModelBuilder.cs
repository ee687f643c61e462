using System;
using System.ComponentModel;

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	/// <summary>
	/// Settings for one async value view model; the extension methods return the builder so calls
	/// can be chained.
	/// </summary>
	public interface IAsyncValueViewModelBuilder
	{
		/// <summary>
		/// Indicates the maximum "age" of the cached value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		TimeSpan? CacheOnlyMaxAge { set; }

		/// <summary>
		/// Define an action that is invoked when a value (generally disposable) is removed (replaced) from a generic observable.
		/// </summary>
		Action<object> OnRemoveValue { get; set; }

		/// <summary>
		/// Define the predicate used to determine if the view model should be in the "Empty" state.
		/// </summary>
		/// <remarks>
		/// This property is defined as a setter only to make it clear that it overrides all previously registered predicates.
		/// </remarks>
		Func<object, bool> EmptyPredicate { set; }
	}
}
