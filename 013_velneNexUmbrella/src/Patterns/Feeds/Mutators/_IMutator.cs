using System;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// A component providing mutations.
/// </summary>
public interface IMutator
{
	/// <summary>
	/// Determines if this mutator is able to mutate values of the given type.
	/// </summary>
	/// <param name="type"></param>
	/// <returns></returns>
	bool CanMutate(Type type);
}

/// <summary>
/// A component providing mutations of values of type T.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IMutator<T> : IMutator
{
	/// <summary>
	/// The default refresh behavior after a mutation.
	/// </summary>
	MutatorRefreshMode DefaultRefreshBehavior { get; }

	/// <summary>
	/// Observes the mutations.
	/// </summary>
	/// <returns></returns>
	IObservable<IMutation<T>> ObserveMutations();
}
