namespace velneNex.Umbrella.Collections.Tracking;

/// <summary>
/// The callbacks for a tracking operation to be executed on the left or right of the StateMachine callback.
/// It may be useful to track some information for example.
/// </summary>
public interface ICollectionTrackingCallbacks
{
	/// <summary>
	/// Prepends a callback to the list of callbacks (done in reverse order of addition).
	/// Add a <see cref="CallbackPhase.Before"/> callback to the tracking visitor methods.
	/// </summary>
	/// <example>
	/// <code>
	/// callbacks.Prepend(() => saveChange("The item " + item + " will be tracked"));
	/// callbacks.Prepend(() => System.Diagnostic.Trace("The item " + item + " is being tracked"));
	/// visitor.AddItem(item);
	/// </code>
	/// </example>
	void Prepend(BeforeCallback callback);
	/// <summary>
	/// Prepends a callback to the list of callbacks (done in reverse order of addition).
	/// Add a <see cref="CallbackPhase.Before"/> callback to the tracking visitor methods.
	/// </summary>
	/// <example>
	/// <code>
	/// void SaveChanges(bool silently) => myChangesService.SaveChanges(silent);
	/// callbacks.Prepend(returnClosed(SaveChanges));
	/// visitor.AddItem(item);
	/// </code>
	/// </example>
	void Prepend(ICompositeCallback child);
	/// <summary>
	/// Appends a callback to the list of callbacks (done in the order of addition).
	/// Add a <see cref="CallbackPhase.After"/> callback to the tracking visitor methods.
	/// </summary>
	/// <example>
	/// <code>
	/// callbacks.Append(() => saveChange("The item " + item + " has been tracked"));
	/// callbacks.Append(() => System.Diagnostic.Trace("The item " + item + " is tracked"));
	/// visitor.AddItem(item);
	/// </code>
	/// </example>
	/// <param name="callback"></param>
	void Append(AfterCallback callback);
	/// <summary>
	/// Appends a callback to the list of callbacks (done in the order of addition).
	/// Add a <see cref="CallbackPhase.After"/> callback to the tracking visitor methods.
	/// </summary>
	/// <example>
	/// <code>
	/// void SaveChanges(bool silently) => myChangesService.SaveChanges(silent);
	/// callbacks.Append(returnClosed(SaveChanges));
	/// visitor.AddItem(item);
	/// </code>
	/// </example>
	void Append(ICompositeCallback child);
}
