using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Determines if a value is concerned by a mutation.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="value">The value.</param>
/// <returns></returns>
public delegate bool MutationPredicate<TEntity>(Option<TEntity> value);
