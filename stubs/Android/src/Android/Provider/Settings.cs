// Stand-in for Android.Provider.Settings and MediaStore column names. The secure setting "android_id" is this
// device's id: 16 hex digits made once at random and kept in the app's folder, so it stays the same across runs.
using System;
using System.IO;
using Android.Content;

namespace Android.Provider
{
	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			static readonly object _gate = new object();

			public static string GetString(ContentResolver resolver, string name)
			{
				if (name != AndroidId)
				{
					return null;
				}
				lock (_gate)
				{
					var path = Path.Combine(ContextWrapper.AppFolder, AndroidId);
					if (File.Exists(path))
					{
						var kept = File.ReadAllText(path).Trim();
						if (kept.Length == 16)
						{
							return kept;
						}
					}
					var bytes = new byte[8];
					System.Security.Cryptography.RandomNumberGenerator.Fill(bytes);
					var id = Convert.ToHexString(bytes).ToLowerInvariant();
					File.WriteAllText(path, id);
					return id;
				}
			}
		}
	}

	public static class MediaStore
	{
		public static class MediaColumns
		{
			public const string Data = "_data";
		}
	}
}
