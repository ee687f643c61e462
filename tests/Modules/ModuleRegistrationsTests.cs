/*
 * The first test initializes four device modules against a container that holds only the Android
 * application context, and checks that each interface resolves to its concrete service. The second
 * test builds the settings service over a System.Text.Json serializer and an immediate background
 * scheduler. It checks that a key reads its default factory's value until a value is set, and the
 * set value afterwards. The nested JsonSerializer adapts System.Text.Json to the ISerializer
 * interface the settings module resolves.
 */
using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Android.Content;
using Umbrella.Environment.ApplicationState;
using Umbrella.Environment.Environment;
using Umbrella.Environment.Permissions;
using Umbrella.Modules.Settings;
using Umbrella.Social.Email;
using Uno.Serialization;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using Xunit;

namespace Tests.Modules
{
	[Collection("Modules")]
	public class ModuleRegistrationsTests
	{
		[Fact]
		public void The_application_modules_register_the_device_services_that_the_application_resolves()
		{
			var container = new Container();
			container.Register<Context>(global::Android.App.Application.Context);
			// EnvironmentModule takes the application name from this static delegate, which is
			// reset to null in finally.
			Umbrella.Modules.Environment.EnvironmentModule.GetApplicationName = () => "LearnEnglish";
			try
			{
				Umbrella.Modules.ApplicationState.ApplicationStateModule.Initialize(container);
				Umbrella.Modules.Email.EmailModule.Initialize(container);
				Umbrella.Modules.Environment.EnvironmentModule.Initialize(container);
				Umbrella.Modules.Permissions.PermissionsModule.Initialize(container);

				Assert.IsType<ApplicationStateService>(container.Resolve<IApplicationStateService>());
				Assert.IsType<EmailService>(container.Resolve<IEmailService>());
				Assert.IsType<EnvironmentService>(container.Resolve<IEnvironmentService>());
				Assert.IsType<PermissionsService>(container.Resolve<IPermissionsService>());
			}
			finally
			{
				Umbrella.Modules.Environment.EnvironmentModule.GetApplicationName = null;
			}
		}

		[Fact]
		public async Task A_setting_reads_its_default_until_a_value_is_set_then_the_value()
		{
			var container = new Container();
			container.Register<Context>(global::Android.App.Application.Context);
			container.Register<ISerializer>(new JsonSerializer());
			// Settings work is scheduled on the scheduler named "GenericBackgroundProcessing"; the
			// immediate scheduler runs it inline on the calling thread.
			container.Register<IScheduler>("GenericBackgroundProcessing", ImmediateScheduler.Instance);
			SettingsModule.Initialize(container);
			var settings = container.Resolve<ISettingsService<string>>();
			// A fresh key on each run, so a value stored by an earlier run cannot hide the
			// default.
			var key = "Tests.Modules." + Guid.NewGuid();

			// Nothing is stored under the key yet, so the factory's 3 is returned.
			Assert.Equal(3, await settings.GetValue(key, () => 3).FirstAsync().ToTask());

			await settings.SetValue(key, 7).FirstAsync().ToTask();

			Assert.Equal(7, await settings.GetValue(key, () => 3).FirstAsync().ToTask());
		}

		private class JsonSerializer : ISerializer
		{
			public T Deserialize<T>(Stream stream) => System.Text.Json.JsonSerializer.Deserialize<T>(stream);

			/// <summary>
			/// MemoryStream over a byte array starts at position 0, so a reader gets the whole
			/// UTF-8 document.
			/// </summary>
			public Stream Serialize<T>(T instance) => new MemoryStream(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(instance));
		}
	}
}
