using System;
using System.IO;
using velneNex.Umbrella.Services.Contract.Persistence;

namespace velneNex.Umbrella.Phone.Utilities
{
	/// <summary>
	/// Keeps the folders under IsolatedStorage in the local application data folder.
	/// </summary>
	public class IsolatedStorageService : IIsolatedStorageService
	{
		private readonly string _root = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
			"IsolatedStorage");

		public DirectoryInfo GetDirectory(string name) => Directory.CreateDirectory(Path.Combine(_root, name));
	}
}
