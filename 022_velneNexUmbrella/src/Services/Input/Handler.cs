/*
 * Wraps one registered back handler: its priority, its can-handle flags tagged as HandlerState,
 * and the async action that Handle runs.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Services.Input
{
	internal class Handler
	{
		private readonly ActionAsync _handle;
		private readonly IObservable<HandlerState> _getAndObserveCanHandle;

		public Handler(int priority, IObservable<bool> getAndObserveCanHandle, ActionAsync handle)
		{
			_handle = handle;
			Priority = priority;
			// Each flag becomes a HandlerState pointing back at this handler, so a combined list
			// of states identifies who can act.
			_getAndObserveCanHandle = getAndObserveCanHandle
				.Select(canHandle => new HandlerState(this, canHandle));
		}

		public int Priority { get; }

		public IObservable<HandlerState> GetAndObserveState()
			=> _getAndObserveCanHandle;

		public async Task Handle(CancellationToken ct)
		{
			try
			{
				await _handle(ct);
			}
			catch (Exception e)
			{
				// Failures are logged and swallowed, so the returned task does not fault.
				this.Log().Error("Failed to handle back button", e);
			}
		}
	}
}
