using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// Identifies one propagation (a refresh, an intent execution, a value sent to a feed) through the feeds,
	/// and tells when every feed reached by it has completed.
	/// </summary>
	public sealed class PropagationTracker : IDisposable
	{
		private static long _nextId;

		private readonly BehaviorSubject<Status> _status;
		private ImmutableHashSet<IProgressReporter> _children = ImmutableHashSet<IProgressReporter>.Empty;

		/// <summary>
		/// Creates a new tracker, optionally correlated to a parent propagation.
		/// </summary>
		public PropagationTracker(PropagationTracker parent = null)
		{
			Id = Interlocked.Increment(ref _nextId);
			Parent = parent;
			_status = new BehaviorSubject<Status>(new Status(this, FeedProgress.Indeterminate, null));
		}

		/// <summary>
		/// Unique identifier of the propagation.
		/// </summary>
		public long Id { get; }

		/// <summary>
		/// The propagation that started this one, if any.
		/// </summary>
		public PropagationTracker Parent { get; }

		/// <summary>
		/// The progress reporters (the feeds) currently reached by this propagation.
		/// </summary>
		public IReadOnlyCollection<IProgressReporter> Children => _children;

		/// <summary>
		/// Tells if this tracker is the given one, or was started from it (or the reverse).
		/// </summary>
		public bool IsCorrelatedTo(PropagationTracker other)
		{
			if (other == null)
			{
				return false;
			}

			for (var t = this; t != null; t = t.Parent)
			{
				if (t == other)
				{
					return true;
				}
			}

			for (var t = other.Parent; t != null; t = t.Parent)
			{
				if (t == this)
				{
					return true;
				}
			}

			return false;
		}

		internal void Initialize(IEnumerable<IProgressReporter> children)
		{
			ImmutableInterlocked.Update(ref _children, c => c.Union(children));
		}

		internal void AddChild(IProgressReporter child) => ImmutableInterlocked.Update(ref _children, c => c.Add(child));

		internal void RemoveChild(IProgressReporter child) => ImmutableInterlocked.Update(ref _children, c => c.Remove(child));

		/// <summary>
		/// Reports the progress (and error) of the propagation; once completed, later reports are ignored.
		/// </summary>
		public void Report(FeedProgress progress, Exception error = null)
		{
			var current = _status.Value;
			if (current.Progress == FeedProgress.Completed)
			{
				return;
			}

			_status.OnNext(new Status(this, progress ?? FeedProgress.Completed, error));
			if (progress == null || progress == FeedProgress.Completed)
			{
				_status.OnCompleted();
			}
		}

		/// <summary>
		/// Gets the current status of the propagation and its next ones, until it completes.
		/// </summary>
		public IObservable<Status> GetAndObserveStatus() => _status.AsObservable();

		/// <summary>
		/// Ends the tracking: a propagation that did not complete is reported as completed.
		/// </summary>
		public void Dispose() => Report(FeedProgress.Completed, _status.Value.Error);

		public override string ToString() => "Tracker#" + Id;

		/// <summary>
		/// A status of a propagation.
		/// </summary>
		public sealed class Status
		{
			internal Status(PropagationTracker tracker, FeedProgress progress, Exception error)
			{
				Tracker = tracker;
				Progress = progress;
				Error = error;
			}

			public PropagationTracker Tracker { get; }

			public FeedProgress Progress { get; }

			public Exception Error { get; }
		}
	}
}
