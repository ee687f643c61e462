using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Provides the identifier for this device.
	/// </summary>
	public interface IDeviceService
	{
		#region Device Id

		/// <summary>
		/// Return the device id
		/// </summary>
		Feed<string> DeviceId { get; }
		#endregion
	}
}
