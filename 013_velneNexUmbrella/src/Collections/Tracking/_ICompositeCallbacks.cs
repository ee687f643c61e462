namespace velneNex.Umbrella.Collections.Tracking;

/// <summary>
/// A composite callbacks to be passed to a tracking context.
/// </summary>
public interface ICompositeCallback
{
	/// <summary>
	/// Invokes the composite callback.
	/// </summary>
	/// <param name="phases">Descries the phases of the callbacks to invoke</param>
	/// <param name="silently">If set to true, the changes will not be saved</param>
	void Invoke(CallbackPhase phases, bool silently);
}
