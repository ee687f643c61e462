using System;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Sends error and network diagnostic reports, but only when CanSendReport is true.
	/// </summary>
	public interface IReportService
	{
		/// <summary>
		/// Send a report on an error
		/// </summary>
		Intent<Exception, Unit> SendReport { get; }

		/// <summary>
		/// Sends a network diagnostic report; it takes no input.
		/// </summary>
		Intent<Unit> SendNetworkReport { get; }

		/// <summary>
		/// Get a value indicating that a report can be sent
		/// </summary>
		Feed<bool> CanSendReport { get; }
	}
}
