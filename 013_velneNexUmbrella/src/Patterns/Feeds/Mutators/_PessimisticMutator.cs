using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Mutates the current value of an entity once the mutation has succeeded.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="parameter">The parameter of the mutation.</param>
/// <param name="result">The result of the mutation.</param>
/// <param name="currentValue">The current value.</param>
/// <returns>The updated value.</returns>
public delegate Option<TEntity> PessimisticMutator<TEntity>(Option parameter, Option result, Option<TEntity> currentValue);
