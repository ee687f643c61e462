/*
 * Declares one parameterless Start method for implementations to run.
 */
namespace LearnEnglish.Business
{
	public interface IUpdateService
	{
		void Start();
	}
}
