using System;
using System.IO;

namespace velneNex.Umbrella.Services.Contract.Persistence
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
