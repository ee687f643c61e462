using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Mutates the current value of an entity before the mutation is confirmed.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="parameter">The parameter of the mutation.</param>
/// <param name="currentValue">The current value.</param>
/// <returns>The updated value.</returns>
public delegate Option<TEntity> OptimisticMutator<TEntity>(Option parameter, Option<TEntity> currentValue);
