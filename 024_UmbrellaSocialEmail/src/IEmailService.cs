/*
 * Contract for sending an email with optional fields and for observing whether sending is
 * currently possible.
 */
using System;
using System.Threading.Tasks;

namespace Umbrella.Social.Email
{
	public interface IEmailService
	{
		IObservable<bool> GetAndObserveCanSend();

		Task Send(System.Threading.CancellationToken ct, string subject = null, string body = null, string[] to = null, string[] cc = null, Uri[] attachments = null, string label = null);
	}
}
