using System;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Determines if a value must be emended once a mutation has failed.
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <param name="parameter">The parameter of the mutation.</param>
/// <param name="error">The error raised by the mutation.</param>
/// <param name="currentValue">The current value.</param>
/// <returns></returns>
public delegate bool EmendPredicate<TEntity>(Option parameter, Exception error, Option<TEntity> currentValue);
