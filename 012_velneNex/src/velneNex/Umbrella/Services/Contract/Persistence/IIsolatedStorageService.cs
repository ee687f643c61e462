using System.IO;

namespace velneNex.Umbrella.Services.Contract.Persistence
{
	/// <summary>
	/// The application's own storage, made of named folders.
	/// </summary>
	public interface IIsolatedStorageService
	{
		/// <summary>
		/// The folder of that name, created when missing.
		/// </summary>
		DirectoryInfo GetDirectory(string name);
	}
}
