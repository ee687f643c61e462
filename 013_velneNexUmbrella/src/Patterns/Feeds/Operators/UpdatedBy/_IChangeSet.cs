using Uno;
using Uno.Extensions;
using Uno.Equality;
using System.Runtime.CompilerServices;

namespace velneNex.Umbrella.Patterns.Feeds.Operators.UpdatedBy;

/// <summary>
/// Defines changeset to be applied on a value in order to emend (or reset or rebase) changes applied on any value.
/// </summary>
/// <typeparam name="TValue"></typeparam>
/// <typeparam name="TThis"></typeparam>
internal interface IChangeSet<TValue, TThis> where TThis : IChangeSet<TValue, TThis>
{

	/// <summary>
	/// Emends changes.
	/// </summary>
	/// <param name="source">Provided source value.</param>
	/// <param name="current">Provided destination value (value to be updated).</param>
	/// <returns>Returns remaining changeset and updated value.</returns>
	(TThis newChangeSet, Option<TValue> updatedCurrent) Rebase(Option<TValue> source, Option<TValue> current);

	/// <summary>
	/// Reverts changes.
	/// Protips: Changes to revert are computed based on authoritative values and could then be applied on forked values new values enabling to emend changes.
	/// Approach per value (changes relative to a value):
	///		1 - Track outgoing changes : whenever a value need to be mutated is sent to the mutator, <see cref="Rebase(Option{TValue}, Option{TValue})"/> the set of outgoing changes based on the current value; which changes the set of outgoing changes and the current value.
	///     2 - When confirmation comes, merge the changes with confirmed authoritative value and <see cref="Revert(Option{TValue}, Option{TValue}, TThis)"/> it on the current value.
	///     3 - Rebase those reverted changes based on new confirmed values.
	/// </summary>
	/// <param name="source">Current value</param>
	/// <param name="current">The value on which reverting changes.</param>
	/// <param name="changesToRevert">The changes to revert.</param>
	/// <returns>A change set that will be rebase other changes and the only one for which potential remaining changes should be committed.</returns>
	(TThis newChangeset, Option<TValue> update) Revert(Option<TValue> source, Option<TValue> current, TThis changesToRevert);
}
