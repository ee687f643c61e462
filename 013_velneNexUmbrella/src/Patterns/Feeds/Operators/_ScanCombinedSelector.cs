/*
 * Computes the next result from the previous result, all source values, a state and the changing
 * source's index, old value and new value.
 */
namespace velneNex.Umbrella.Patterns.Feeds.Operators;

internal delegate TResult ScanCombinedSelector<in TSource, in TState, TResult>(TResult previousResult, TSource[] sources, TState state, int changingSourceIndex, TSource changingSourcePreviousValue, TSource changingSourceNewValue);
