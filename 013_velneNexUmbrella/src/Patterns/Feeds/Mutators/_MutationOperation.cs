using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// An operation applied on a value by a mutation.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="currentValue">The current value.</param>
/// <returns>The updated value.</returns>
public delegate Option<TEntity> MutationOperation<TEntity>(Option<TEntity> currentValue);
