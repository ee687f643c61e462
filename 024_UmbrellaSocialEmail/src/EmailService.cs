/*
 * Shares an email on Android through an ActionSendMultiple intent built from an EmailItem and
 * shown in a system chooser titled by its label. Each send awaits a context from the injected
 * provider, and the parameter overload wraps its arguments in an EmailItem and delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Threading;
using Android.Content;
using Uno.Extensions;
using Android.Support.V4.Content;
using Android.OS;

namespace Umbrella.Social.Email
{
	public class EmailService : IEmailService
	{
		private readonly Uno.FuncAsync<Android.Content.Context> _contextProvider;

		public EmailService(Uno.FuncAsync<Android.Content.Context> contextProvider)
		{
			_contextProvider = contextProvider;
		}

		public IObservable<bool> GetAndObserveCanSend()
		{
			// Sending is always reported as possible.
			return Observable.Return(true);
		}

		public async Task Send(CancellationToken ct, EmailItem email)
		{
			var context = await _contextProvider(ct);
			// Fails without a context, since only a context can start the chooser.
			if (context == null)
			{
				throw new InvalidOperationException("Context provider did not provide context");
			}

			var intent = new Intent(Intent.ActionSendMultiple);
			intent.SetType("message/rfc822");

			intent.PutExtra(Intent.ExtraEmail, email.To);
			intent.PutExtra(Intent.ExtraCc, email.Cc);
            intent.PutExtra(Intent.ExtraSubject, email.Subject);
			intent.PutExtra(Intent.ExtraText, email.Body);

			// The stream extra and read grant are added only when at least one attachment exists.
			if (email.Attachments.Safe().Any())
			{
				var files = new List<IParcelable>();

				foreach (var fileUri in email.Attachments)
				{
					var file = new Java.IO.File(fileUri.OriginalString);

					// From API level 24, files go through a FileProvider whose authority is the
					// package name; earlier levels use raw file URIs.
					if ((int)Build.VERSION.SdkInt >= 24)
					{
						var packageName = context.PackageName;
						Android.Net.Uri uri = FileProvider.GetUriForFile(context, packageName, file);
						files.Add(uri);
					}
					else
					{
						files.Add(Android.Net.Uri.FromFile(file));
					}
				}

				intent.PutParcelableArrayListExtra(Intent.ExtraStream, files);
				// Lets the chosen mail app read the attachment URIs.
				intent.AddFlags(ActivityFlags.GrantReadUriPermission);
			}
			context.StartActivity(Intent.CreateChooser(intent, email.Label));
		}

		public async Task Send(CancellationToken ct, string subject = null, string body = null, string[] to = null, string[] cc = null, Uri[] attachments = null, string label = null)
		{
			var emailItem = new EmailItem(subject, body, to, cc, attachments, label);
			await Send(ct, emailItem);
		}
	}
}
