using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Umbrella.Social.Email;
using Xunit;

namespace Tests.Device
{
	public class EmailTests
	{
		[Fact]
		public async Task Attachments_are_shared_as_content_uris_readable_by_the_mail_app()
		{
			var file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".txt");
			var service = new EmailService(ct => Task.FromResult(global::Android.App.Application.Context));

			await service.Send(CancellationToken.None, "Subject", "Body", new[] { "a@b.c" }, attachments: new[] { new Uri(file) }, label: "Send with");

			var chooser = global::Android.App.Device.Started.Last(i => i.GetStringExtra(Intent.ExtraTitle) == "Send with");
			var mail = (Intent)chooser.Extras.Get(Intent.ExtraIntent);
			var stream = ((IEnumerable<global::Android.OS.IParcelable>)mail.Extras.Get(Intent.ExtraStream)).Cast<global::Android.Net.Uri>().Single();
			Assert.Equal(Intent.ActionSendMultiple, mail.Action);
			Assert.Equal("content", stream.Scheme);
			Assert.True(mail.Flags.HasFlag(ActivityFlags.GrantReadUriPermission));
		}

		[Fact]
		public async Task Sending_without_a_context_fails()
		{
			var service = new EmailService(ct => Task.FromResult<global::Android.Content.Context>(null));

			await Assert.ThrowsAsync<InvalidOperationException>(() => service.Send(CancellationToken.None, "Subject"));
		}
	}
}
