/*
 * Registers the email service; each time it asks for its Android context, the container resolves
 * one.
 */
using Android.Content;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Social.Email;

namespace Umbrella.Modules.Email
{
	public static class EmailModule
	{
		public static void Initialize(Container container)
		{
			container.Register<IEmailService>(c => new EmailService(async ct => c.Resolve<Context>()));
		}
	}
}
