namespace velneNex.Umbrella.Patterns.Feeds.Tuples;

/// <summary>
/// A delegate used to extract a value from a tuple based on a gived index.
/// </summary>
/// <typeparam name="TTuple"></typeparam>
/// <param name="tuple">The tuple from which we may extract a value.</param>
/// <param name="itemIndex">The index of the item in the tuple to extract.</param>
/// <returns></returns>
public delegate object DeconstructTuple<in TTuple>(TTuple tuple, int itemIndex);
