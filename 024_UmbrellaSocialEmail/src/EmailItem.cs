/*
 * Holds one email's subject, body, recipients, attachment URIs and chooser label as read-only
 * values; each constructor argument is optional and stored as given, possibly null.
 */
using System;

namespace Umbrella.Social.Email
{
	public class EmailItem
	{
		public EmailItem(string subject = null, string body = null, string[] to = null, string[] cc = null, Uri[] attachments = null, string label = null)
		{
			Subject = subject;
			Body = body;
			To = to;
			Cc = cc;
			Attachments = attachments;
			Label = label;
		}

		public string Subject { get; }

		public string Body { get; }

		public string[] To { get; }

		public string[] Cc { get; }

		public Uri[] Attachments { get; }

		public string Label { get; }
	}
}
