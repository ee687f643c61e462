using System.Collections.Generic;
using System.IO;

namespace velneNex.Umbrella.Services.Contract.Persistence
{
	/// <summary>
	/// The application's private file store. Paths are relative to the store's root.
	/// </summary>
	public interface IIsolatedStorageService
	{
		/// <summary>
		/// Opens a file of the store; folders on the way are created when the file is created.
		/// </summary>
		Stream OpenFile(string path, FileMode mode, FileAccess access);

		bool FileExists(string path);

		/// <summary>
		/// Deletes a file; a missing file is not an error.
		/// </summary>
		void DeleteFile(string path);

		/// <summary>
		/// The paths of the files in a folder of the store (none when the folder does not exist).
		/// </summary>
		IEnumerable<string> GetFileNames(string folder);
	}
}
