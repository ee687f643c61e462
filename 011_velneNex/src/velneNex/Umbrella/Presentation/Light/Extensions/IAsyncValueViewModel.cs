using System;

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	/// <summary>
	/// Common interface for any view model for an async value.
	/// </summary>
	public interface IAsyncValueViewModel : IDisposable
	{
		/// <summary>
		/// Observable of the full state for debugging and diagnostics.
		/// </summary>
		/// <remarks>
		/// Hot observable, not ensured to be subscribed on the UI thread, do not use without caution.
		/// </remarks>
		IObservable<AsyncValueState> FullState { get; }

		/// <summary>
		/// Notifications sent by the view container when the view is ready to rendered.
		/// </summary>
		/// <remarks>
		/// This method should be called BEFORE the observable are subscribe.
		/// </remarks>
		void ViewInitialized();

		/// <summary>
		/// Name of the view model.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Get a value if the view model was disposed
		/// </summary>
		bool IsDisposed { get; }
	}
}
