/*
 * Produces the next state from all source values, the previous state and the changing source's
 * index, old value and new value.
 */
namespace velneNex.Umbrella.Patterns.Feeds.Operators;

internal delegate TState ScanCombinedStateUpdater<in TSource, TState>(TSource[] sources, TState previousState, int changingSourceIndex, TSource changingSourcePreviousValue, TSource changingSourceNewValue);
