using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using velneNex.Umbrella.Services.Contract.Persistence;

namespace velneNex.Umbrella.Phone.Utilities
{
	/// <summary>
	/// A file store in a folder of the application's local data, the same place as the application's persisters.
	/// </summary>
	public class IsolatedStorageService : IIsolatedStorageService
	{
		private readonly string _root;

		public IsolatedStorageService()
			: this(Path.Combine(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.LocalApplicationData, global::System.Environment.SpecialFolderOption.Create), "IsolatedStorage"))
		{
		}

		public IsolatedStorageService(string root)
		{
			_root = root;
		}

		public Stream OpenFile(string path, FileMode mode, FileAccess access)
		{
			var fullPath = GetFullPath(path);
			if (mode != FileMode.Open && mode != FileMode.Truncate)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
			}

			return new FileStream(fullPath, mode, access, access == FileAccess.Read ? FileShare.Read : FileShare.None);
		}

		public bool FileExists(string path) => File.Exists(GetFullPath(path));

		public void DeleteFile(string path)
		{
			var fullPath = GetFullPath(path);
			if (File.Exists(fullPath))
			{
				File.Delete(fullPath);
			}
		}

		public IEnumerable<string> GetFileNames(string folder)
		{
			var fullPath = GetFullPath(folder);
			return Directory.Exists(fullPath)
				? Directory.GetFiles(fullPath).Select(f => Path.Combine(folder, Path.GetFileName(f))).ToArray()
				: Array.Empty<string>();
		}

		private string GetFullPath(string path) => Path.Combine(_root, path);
	}
}
