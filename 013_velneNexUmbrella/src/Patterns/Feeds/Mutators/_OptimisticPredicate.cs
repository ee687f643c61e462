using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Determines if a value must be mutated before the mutation is confirmed.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="parameter">The parameter of the mutation.</param>
/// <param name="currentValue">The current value.</param>
/// <returns></returns>
public delegate bool OptimisticPredicate<TEntity>(Option parameter, Option<TEntity> currentValue);
