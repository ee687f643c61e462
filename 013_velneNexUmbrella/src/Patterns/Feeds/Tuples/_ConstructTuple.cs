namespace velneNex.Umbrella.Patterns.Feeds.Tuples;

/// <summary>
/// A delegate used to construct a tuple based on its parameters.
/// </summary>
/// <typeparam name="TTuple"></typeparam>
/// <param name="parameters">The value of the feed.</param>
/// <param name="parametersFromIndex">The index from which the parameters are coming.</param>
/// <returns></returns>
public delegate TTuple ConstructTuple<out TTuple>(object[] parameters, int parametersFromIndex);
