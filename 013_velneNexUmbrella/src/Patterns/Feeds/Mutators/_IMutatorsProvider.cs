using System.Collections.Generic;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// A component providing mutators.
/// </summary>
public interface IMutatorsProvider
{
	/// <summary>
	/// Gets the mutators of the given kinds for values of type T.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <param name="kinds"></param>
	/// <returns></returns>
	IEnumerable<IMutator> GetMutators<T>(params MutatorKind[] kinds);
}
