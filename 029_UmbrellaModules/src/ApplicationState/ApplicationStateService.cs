namespace Umbrella.Environment.ApplicationState
{
	/// <summary>
	/// The state of the running application. The application's services take it as a dependency; none of them
	/// reads a member of it yet.
	/// </summary>
	public interface IApplicationStateService
	{
	}

	public class ApplicationStateService : IApplicationStateService
	{
	}
}
