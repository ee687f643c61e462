using System;

namespace velneNex.Umbrella.Collections.Tracking;

/// <summary>
/// The phases of a callback 
/// </summary>
[Flags]
public enum CallbackPhase
{
	/// <summary>
	/// The callbacks invoked before the main callback (You should prefer <see cref="ICollectionTrackingCallbacks.Prepend(BeforeCallback)"/> over <see cref="ICollectionTrackingCallbacks.Prepend(ICompositeCallback)"/> to define the callbacks to apply before this callback)
	/// </summary>
	Before = 1 << 0,
	/// <summary>
	/// The main callback.
	/// </summary>
	Main = 1 << 1,
	/// <summary>
	/// The callbacks invoked after the main callback (You should prefer <see cref="ICollectionTrackingCallbacks.Append(AfterCallback)"/> over <see cref="ICollectionTrackingCallbacks.Append(ICompositeCallback)"/> to define the callbacks to apply after this callback)
	/// </summary>
	After = 1 << 2,
	/// <summary>
	/// All the phases.
	/// </summary>
	All = Before|Main|After
}
