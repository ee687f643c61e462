namespace velneNex.Umbrella.Services.Input
{
	/// <summary>
	/// Marks a provider that receives back requests from the app's own controls rather than from
	/// the system.
	/// </summary>
	public interface IBackButtonReceiver
	{
	}
}
