using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Determines if a value must be mutated once the mutation has succeeded.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="parameter">The parameter of the mutation.</param>
/// <param name="result">The result of the mutation.</param>
/// <param name="currentValue">The current value.</param>
/// <returns></returns>
public delegate bool PessimisticPredicate<TEntity>(Option parameter, Option result, Option<TEntity> currentValue);
