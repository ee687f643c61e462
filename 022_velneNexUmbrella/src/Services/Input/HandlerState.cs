/*
 * Pairs a handler with one can-handle value emitted by its stream.
 */
namespace velneNex.Umbrella.Services.Input
{
	internal class HandlerState
	{
		public HandlerState(Handler handler, bool canHandle)
		{
			Handler = handler;
			CanHandle = canHandle;
		}

		public bool CanHandle { get; }
		public Handler Handler { get; }
	}
}
