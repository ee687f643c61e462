/*
 * Checks that a state read and written through an in-memory persister, with its setter bound to
 * two intents, records each intent result once and in order. The test subscribes to the state's
 * continuous stream and runs a sign-in, a sign-out and a second sign-in. After each step it waits
 * for one more value, then pauses so that any extra value can arrive before the sequence is
 * compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Persistence;
using Xunit;

namespace Tests.Feeds
{
	/// <summary>A state kept by a data persister and set by the results of intents, as the app keeps its sign-in.</summary>
	public class PersistedStateTests
	{
		/// <summary>
		/// Feed store with a fixed id that gives the task pool scheduler to the feeds built from
		/// it.
		/// </summary>
		private sealed class Store : IFeedStore
		{
			long IFeedStore.Id => 1;

			IScheduler IFeedStore.Scheduler => TaskPoolScheduler.Default;
		}

		private sealed class MemoryPersister : IDataPersister2<string>
		{
			/// <summary>
			/// Starts as None, and the test expects null as the first value the subscription sees.
			/// </summary>
			private Option<string> _value = Option.None<string>();

			public Task<Option<string>> Load(CancellationToken ct) => Task.FromResult(_value);

			/// <summary>
			/// Applies the updater to the current value and keeps the result; it awaits nothing, so
			/// it completes synchronously.
			/// </summary>
			public async Task<Option<string>> Update(CancellationToken ct, Func<Option<string>, Option<string>> updater) => _value = updater(_value);
		}

		[Fact]
		public async Task A_persisted_state_bound_to_intents_stores_each_result_once_and_never_a_previous_one_again()
		{
			var ct = CancellationToken.None;
			var store = new Store();
			var user = store.StateFromDataPersister(new MemoryPersister().ToObservablePersister(TaskPoolScheduler.Default));
			var signIn = store.IntentFromAsync<string, string>(async (ct2, name) => name);
			var signOut = store.IntentFromAsync<string>(async ct2 => null);
			user.Set.Bind(signIn);
			user.Set.Bind(signOut);
			var seen = new List<string>();
			using var subscription = user.Get.ToObservable(FeedAccessMode.ContinuousReadingFromNonVolatile).Subscribe(value => { lock (seen) { seen.Add(value); } });
			// Runs one action, then polls every 20 ms until seen holds count values or five
			// seconds pass. A timeout does not fail here, so missing values only show in the final
			// assertion.
			async Task Step(Func<Task> step, int count)
			{
				await step();
				for (var end = DateTime.UtcNow.AddSeconds(5); seen.Count < count && DateTime.UtcNow < end; await Task.Delay(20))
				{
				}
			}

			await Step(() => Task.CompletedTask, 1);
			await Step(() => signIn.Execute(ct, "ann"), 2);
			await Step(() => signOut.Execute(ct), 3);
			await Step(() => signIn.Execute(ct, "bob"), 4);
			// This pause lets a repeated value stored after the last step reach seen before the
			// assertion.
			await Task.Delay(200);

			// While "bob" signs in, the intent still gives "ann" as its previous result: that is not stored again.
			lock (seen)
			{
				Assert.Equal(new string[] { null, "ann", null, "bob" }, seen);
			}
		}
	}
}
