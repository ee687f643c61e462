/*
 * Checks file-backed persisters. A value written by one persister is stored as JSON in a file
 * under local application data, and a second persister on the same file reads it back. Writing
 * None deletes the file, and a default-value decorator supplies its value when nothing is stored.
 * An observable persister sends the stored value first and then each update. A small
 * System.Text.Json adapter serves as the serializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Serialization;
using velneNex.Umbrella.Patterns.Persistence;
using Xunit;

namespace Tests.Patterns
{
	public class PersistenceTests : IDisposable
	{
		/// <summary>
		/// The GUID gives each test instance its own file, so tests that run side by side never
		/// share stored state.
		/// </summary>
		private readonly string _fileName = $"core023-{Guid.NewGuid():N}.json";
		private readonly JsonObjectSerializer _serializer = new JsonObjectSerializer();

		/// <summary>
		/// Rebuilds the path the persister writes to, with a folder named after the FolderType
		/// member, so the test can read and delete the file directly.
		/// </summary>
		private string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), nameof(FolderType.NotBackedUp), _fileName);

		/// <summary>
		/// xUnit calls Dispose after each test; File.Delete does nothing when the file is already
		/// gone, for instance after None removed it.
		/// </summary>
		public void Dispose() => File.Delete(FilePath);

		[Fact]
		public async Task A_value_stored_by_one_persister_is_read_back_from_its_file_by_another()
		{
			var writer = DataPersister.CreateFromFile<List<string>>(FolderType.NotBackedUp, _fileName, _serializer);
			// A fresh file name holds nothing yet, so Load gives None.
			Assert.False((await writer.Load(CancellationToken.None)).MatchSome());

			await writer.Update(CancellationToken.None, _ => Option.Some(new List<string> { "a", "b" }));
			Assert.Contains("\"b\"", File.ReadAllText(FilePath));

			var reader = DataPersister.CreateFromFile<List<string>>(FolderType.NotBackedUp, _fileName, _serializer);
			// A separate persister instance reads the file, which shows the value outlived the
			// writer's memory.
			Assert.True((await reader.Load(CancellationToken.None)).MatchSome(out var read));
			Assert.Equal(new[] { "a", "b" }, read);

			// None removes the file; the decorated persister then reads its default.
			await reader.Update(CancellationToken.None, _ => Option.None<List<string>>());
			Assert.False(File.Exists(FilePath));
			// The wrapping happens after the file is gone, so Load gives the default list instead
			// of None.
			var withDefault = reader.DecorateWithDefaultValue(new List<string> { "default" });
			Assert.Equal("default", (await withDefault.Load(CancellationToken.None)).SomeOrDefault()[0]);
		}

		[Fact]
		public async Task An_observable_persister_sends_the_stored_value_then_each_update()
		{
			// Seeds the file with 1 through a plain persister, so the observable persister's first
			// value comes from disk.
			await DataPersister.CreateFromFile<int>(FolderType.NotBackedUp, _fileName, _serializer).Update(CancellationToken.None, _ => 1);
			var persister = DataPersister.CreateFromFile<int>(FolderType.NotBackedUp, _fileName, _serializer)
				.DecorateWithDefaultValue(0)
				.ToObservablePersister(TaskPoolScheduler.Default);

			// Replay plus Connect keeps every value emitted, so values sent before FirstAsync or
			// Take subscribe are not lost; each Timeout turns a missing value into a failure after
			// five seconds.
			var values = persister.GetAndObserve().Select(o => o.SomeOrDefault()).Replay();
			using (values.Connect())
			{
				Assert.Equal(1, await values.FirstAsync().Timeout(TimeSpan.FromSeconds(5)));

				// The updater gets the stored value.
				await persister.Update(CancellationToken.None, current => current.SomeOrDefault() + 41);
				// Both values come from the replay buffer: the stored 1, then 42 = 1 + 41.
				Assert.Equal(new[] { 1, 42 }, await values.Take(2).ToArray().Timeout(TimeSpan.FromSeconds(5)));
			}
		}

		/// <summary>
		/// Adapts System.Text.Json to IObjectSerializer; it reports every type as serializable, and
		/// WriteToStream leaves the target stream open whatever canDisposeTargetStream says.
		/// </summary>
		private class JsonObjectSerializer : IObjectSerializer
		{
			public bool IsSerializable(Type valueType) => true;

			public string ToString(object value, Type valueType) => System.Text.Json.JsonSerializer.Serialize(value, valueType);

			public Stream ToStream(object value, Type valueType) => new MemoryStream(Encoding.UTF8.GetBytes(ToString(value, valueType)));

			public void WriteToString(object value, Type valueType, StringBuilder targetString) => targetString.Append(ToString(value, valueType));

			public void WriteToStream(object value, Type valueType, Stream targetStream, bool canDisposeTargetStream)
				=> System.Text.Json.JsonSerializer.Serialize(targetStream, value, valueType);

			public object FromString(string value, Type targetType) => System.Text.Json.JsonSerializer.Deserialize(value, targetType);

			public object FromStream(Stream stream, Type targetType) => System.Text.Json.JsonSerializer.Deserialize(stream, targetType);
		}
	}
}
