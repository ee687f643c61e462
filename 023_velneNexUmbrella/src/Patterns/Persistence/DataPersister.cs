using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Serialization;

namespace velneNex.Umbrella.Patterns.Persistence
{
	public static class DataPersister
	{
		/// <summary>
		/// A persister that keeps its value in the file <paramref name="fileName"/> of <paramref name="folder"/>,
		/// written and read by <paramref name="serializer"/>. A missing file reads as None. An update that
		/// gives a value equal (by <paramref name="comparer"/>, default equality when null) to the stored one writes nothing.
		/// </summary>
		public static IDataPersister2<T> CreateFromFile<T>(FolderType folder, string fileName, IObjectSerializer serializer, IEqualityComparer<T> comparer = null)
			=> new FileDataPersister<T>(Path.Combine(GetFolderPath(folder), fileName), serializer, comparer ?? EqualityComparer<T>.Default);

		/// <summary>
		/// The folders live in the application's local data folder.
		/// </summary>
		private static string GetFolderPath(FolderType folder)
			=> Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), folder.ToString());

		private class FileDataPersister<T> : IDataPersister2<T>
		{
			private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
			private readonly string _path;
			private readonly IObjectSerializer _serializer;
			private readonly IEqualityComparer<T> _comparer;

			public FileDataPersister(string path, IObjectSerializer serializer, IEqualityComparer<T> comparer)
			{
				_path = path;
				_serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
				_comparer = comparer;
			}

			public async Task<Option<T>> Load(CancellationToken ct)
			{
				await _gate.WaitAsync(ct);
				try
				{
					return Read();
				}
				finally
				{
					_gate.Release();
				}
			}

			public async Task<Option<T>> Update(CancellationToken ct, Func<Option<T>, Option<T>> updater)
			{
				await _gate.WaitAsync(ct);
				try
				{
					var current = Read();
					var updated = updater(current) ?? Option.None<T>();

					if (updated.MatchSome(out var value))
					{
						if (!current.MatchSome(out var currentValue) || !_comparer.Equals(currentValue, value))
						{
							Write(value);
						}
					}
					else if (current.MatchSome())
					{
						File.Delete(_path);
					}

					return updated;
				}
				finally
				{
					_gate.Release();
				}
			}

			private Option<T> Read()
			{
				if (!File.Exists(_path))
				{
					return Option.None<T>();
				}

				using (var stream = File.OpenRead(_path))
				{
					return Option.Some((T)_serializer.FromStream(stream, typeof(T)));
				}
			}

			/// <summary>
			/// Writes a new file next to the old one and then puts it in its place, so that a failed
			/// write leaves the previous value readable.
			/// </summary>
			private void Write(T value)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(_path));

				var temporaryPath = _path + ".tmp";
				using (var stream = File.Create(temporaryPath))
				{
					_serializer.WriteToStream(value, typeof(T), stream, false);
				}

				File.Move(temporaryPath, _path, overwrite: true);
			}
		}
	}
}
