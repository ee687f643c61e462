using System;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Emends the current value of an entity once a mutation has failed.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="parameter">The parameter of the mutation.</param>
/// <param name="error">The error raised by the mutation.</param>
/// <param name="currentValue">The current value.</param>
/// <returns>The emended value.</returns>
public delegate Option<TEntity> EmendMutator<TEntity>(Option parameter, Exception error, Option<TEntity> currentValue);
