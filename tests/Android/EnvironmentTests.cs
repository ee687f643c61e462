using System.Threading;
using System.Threading.Tasks;
using Umbrella.Environment.Environment;
using Xunit;

namespace Tests.Device
{
	public class EnvironmentTests
	{
		[Fact]
		public async Task Device_identifier_is_the_same_for_every_service()
		{
			Uno.FuncAsync<global::Android.Content.Context> context = ct => Task.FromResult(global::Android.App.Application.Context);

			var first = await new EnvironmentService("LearnEnglish", context).GetDeviceIdentifier(CancellationToken.None);
			var second = await new EnvironmentService("LearnEnglish", context).GetDeviceIdentifier(CancellationToken.None);

			Assert.Matches("^[0-9a-f]{16}$", first);
			Assert.Equal(first, second);
		}
	}
}
