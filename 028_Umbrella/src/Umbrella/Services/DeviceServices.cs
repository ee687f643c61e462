// The device services that 028's modules register: each is built on the current Android context, read through the
// provider on every use. No caller here uses a member of theirs yet.
using Android.Content;
using Uno;

namespace Umbrella.Social.Phone
{
	public interface ISmsService
	{
	}

	public class SmsService : ISmsService
	{
		private readonly FuncAsync<Context> _contextProvider;

		public SmsService(FuncAsync<Context> contextProvider)
		{
			_contextProvider = contextProvider;
		}
	}
}

namespace Umbrella.Environment.DeviceSettings
{
	public interface IDeviceSettingsService
	{
	}

	public class DeviceSettingsService : IDeviceSettingsService
	{
		private readonly FuncAsync<Context> _contextProvider;

		public DeviceSettingsService(FuncAsync<Context> contextProvider)
		{
			_contextProvider = contextProvider;
		}
	}
}

namespace Umbrella.Location.MapService
{
	public interface IMapService
	{
	}

	public class MapService : IMapService
	{
		private readonly FuncAsync<Context> _contextProvider;

		public MapService(FuncAsync<Context> contextProvider)
		{
			_contextProvider = contextProvider;
		}
	}
}
