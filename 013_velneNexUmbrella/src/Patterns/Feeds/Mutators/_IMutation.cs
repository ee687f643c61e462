using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// A mutation to apply on values.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IMutation<T>
{
	/// <summary>
	/// Tracking information notification path
	/// </summary>
	PropagationTracker Tracker { get; }

	/// <summary>
	/// Applies the mutation.
	/// </summary>
	/// <param name="ct"></param>
	/// <param name="context">The context in which the mutation is applied.</param>
	/// <returns></returns>
	Task<MutationResult> Apply(CancellationToken ct, IMutationContext<T> context);
}
