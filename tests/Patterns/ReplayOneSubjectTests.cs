/*
 * Checks the subject that keeps one value. A late observer gets the latest value and then the new
 * ones. Depending on the mode, completion or an error keeps or clears that value. In
 * ReplayOldItemOnScheduler mode the replay waits for the scheduler and is dropped when a newer
 * value got through first.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Observables;
using Xunit;

namespace Tests.Patterns
{
	public class ReplayOneSubjectTests
	{
		/// <summary>
		/// Turns each notification into a string, with "error" and "completed" for the ends, so a
		/// whole sequence can be compared as one list or joined string.
		/// </summary>
		private static List<string> Record<T>(IObservable<T> source)
		{
			var log = new List<string>();
			source.Subscribe(v => log.Add(v.ToString()), e => log.Add("error"), () => log.Add("completed"));
			return log;
		}

		[Fact]
		public void A_new_observer_gets_the_last_value_then_the_following_ones()
		{
			var subject = new ReplayOneSubject<int>(Scheduler.Immediate, initialValue: 1);
			subject.OnNext(2);
			// Subscribes after 2 replaced the initial 1, so only 2 is replayed.
			var late = Record(subject);
			subject.OnNext(3);
			Assert.Equal(new[] { "2", "3" }, late);
		}

		/// <summary>
		/// Each row gives the mode, whether the subject fails, and what a later observer sees:
		/// Default keeps 5 after completion, FlushValueOnCompleted drops it on completion but keeps
		/// it on error, and FlushValueOnError drops it on error.
		/// </summary>
		[Theory]
		[InlineData(ReplayOneSubjectMode.Default, false, "5,completed")]
		[InlineData(ReplayOneSubjectMode.FlushValueOnCompleted, false, "completed")]
		[InlineData(ReplayOneSubjectMode.FlushValueOnCompleted, true, "5,error")]
		[InlineData(ReplayOneSubjectMode.FlushValueOnError, true, "error")]
		public void After_the_end_the_value_is_kept_unless_the_mode_flushes_it(ReplayOneSubjectMode mode, bool fails, string expected)
		{
			var subject = new ReplayOneSubject<int>(Scheduler.Immediate, mode);
			var early = Record(subject);
			subject.OnNext(5);
			if (fails)
			{
				subject.OnError(new Exception());
			}
			else
			{
				subject.OnCompleted();
			}

			// Observers subscribed before the end always see the value and the end, whatever the
			// mode.
			Assert.Equal(fails ? "5,error" : "5,completed", string.Join(",", early));
			Assert.Equal(expected, string.Join(",", Record(subject)));
		}

		[Fact]
		public void On_scheduler_the_replay_waits_for_the_scheduler_and_is_dropped_once_a_newer_value_came()
		{
			var scheduler = new HistoricalScheduler();
			var subject = new ReplayOneSubject<int>(scheduler, initialValue: 1, mode: ReplayOneSubjectMode.ReplayOldItemOnScheduler);

			var waiting = Record(subject);
			// The historical scheduler has not run yet, so nothing has been delivered.
			Assert.Empty(waiting);
			scheduler.Start();
			Assert.Equal(new[] { "1" }, waiting);

			var overtaken = Record(subject);
			subject.OnNext(2);
			// 2 was pushed before the scheduled replay of 1 ran, so this observer sees 2 alone.
			scheduler.Start();
			Assert.Equal(new[] { "2" }, overtaken);
		}
	}
}
