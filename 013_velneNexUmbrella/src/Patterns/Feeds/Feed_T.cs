using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using Umbrella.Feeds.Diagnostics;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// A feed of values of type <typeparamref name="T"/>: a component spreading notifications (value, error, progress).
	/// </summary>
	public abstract class Feed<T> : IFeed<T>
	{
		private readonly IScheduler _scheduler;
		private readonly CompositeDisposable _extensions = new CompositeDisposable();
		private FeedRelatedStore _related;

		protected internal Feed(string name, string fileName, int lineNumber, IScheduler scheduler = null)
		{
			Name = name;
			FileName = fileName;
			LineNumber = lineNumber;
			_scheduler = scheduler;
			FeedsDiagnostics.ReportNewFeed(this);
		}

		internal Feed(FeedMetadata meta)
			: this(meta.Name, meta.FileName, meta.LineNumber, meta.Property.Scheduler)
		{
		}

		/// <summary>
		/// The name of this feed.
		/// </summary>
		public string Name { get; private set; }

		internal string FileName { get; }

		internal int LineNumber { get; }

		/// <summary>
		/// The type of the feed value.
		/// </summary>
		public Type ValueType => typeof(T);

		/// <summary>
		/// Indicates if the feed is disposed.
		/// </summary>
		public bool IsDisposed => _extensions.IsDisposed;

		internal virtual FeedRelatedStore Related => _related ?? System.Threading.Interlocked.CompareExchange(ref _related, new FeedRelatedStore(), null) ?? _related;

		internal virtual IReadOnlyCollection<IFeed> Parents => ImmutableList<IFeed>.Empty;

		/// <summary>
		/// The default scheduler on which the feed operates.
		/// </summary>
		protected internal virtual IScheduler Scheduler => _scheduler ?? Schedulers.Default;

		/// <summary>
		/// The subscriptions made to this feed, disposed with it.
		/// </summary>
		internal CompositeDisposable Subscriptions { get; } = new CompositeDisposable();

		internal abstract IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter child = null);

		/// <summary>
		/// Lets the diagnostics see each notification that this feed raises.
		/// </summary>
		protected IObservable<IFeedNotification<T>> DecorateNotificationsForDiagnostics(IObservable<IFeedNotification<T>> notifications)
			=> FeedsDiagnostics.Decorate(this, notifications);

		/// <summary>
		/// Gives a name to a feed which has none yet (feeds built by operators are named after the member that built them).
		/// </summary>
		internal Feed<T> Named(string name, string fileName, int lineNumber)
		{
			if (string.IsNullOrEmpty(Name))
			{
				Name = name;
			}
			return this;
		}

		/// <summary>
		/// Projects each value of this feed.
		/// </summary>
		public Feed<TResult> Select<TResult>(Func<T, TResult> selector, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> SelectFeed<TResult>.Create(FeedMetadata.Capture(fileName, lineNumber, name), this, selector);

		/// <summary>
		/// Gets the current authoritative value of this feed (default when it has none); throws the error of the feed, if any.
		/// </summary>
		public async Task<T> ToTask(CancellationToken ct)
		{
			var notification = await GetAndObserveNotifications(null)
				.FirstAsync(n => !n.IsTransient() && (n.Data != null || n.Error != null))
				.ToTask(ct);
			if (notification.Error != null)
			{
				throw notification.Error;
			}
			return notification.Data.SomeOrDefault();
		}

		FeedRelatedStore IFeed.Related => Related;

		IReadOnlyCollection<IFeed> IFeed.Parents => Parents;

		IScheduler IFeed.Scheduler => Scheduler;

		IObservable<IFeedNotification<T>> IFeed<T>.GetAndObserveNotifications(IProgressReporter progressReporter) => GetAndObserveNotifications(progressReporter);

		IObservable<IFeedNotification> IFeed.GetAndObserveNotifications(IProgressReporter progressReporter) => GetAndObserveNotifications(progressReporter);

		public IReadOnlyCollection<object> Extensions => _extensions.ToImmutableArray();

		public IDisposable RegisterExtension<TExtension>(TExtension extension) where TExtension : class, IDisposable
		{
			_extensions.Add(extension);
			return Disposable.Create(() => _extensions.Remove(extension));
		}

		/// <summary>
		/// Ends the subscriptions made to this feed and disposes its extensions.
		/// </summary>
		public virtual void Dispose()
		{
			Subscriptions.Dispose();
			_extensions.Dispose();
		}

		public override string ToString() => GetType().Name + "(" + Name + ")";
	}

	/// <summary>
	/// A feed that produces values of <typeparamref name="TOut"/> once given a feed of <typeparamref name="TIn"/>.
	/// </summary>
	public interface IFeed<TIn, TOut>
	{
	}

	/// <summary>
	/// The notification of a feed of <typeparamref name="T"/>.
	/// </summary>
	public sealed class FeedNotification<T> : FeedNotification, IFeedNotification<T>, IParentsProvider
	{
		/// <param name="source">The feed which raises the notification.</param>
		/// <param name="data">The data; null when the feed has neither data nor error yet.</param>
		/// <param name="error">The error, if any.</param>
		/// <param name="progress">The progress; null means completed.</param>
		/// <param name="tracker">The propagation from which this notification comes.</param>
		/// <param name="parents">The notifications of the parent feeds from which this one was computed.</param>
		public FeedNotification(IFeed source, Option<T> data, Exception error, FeedProgress progress, PropagationTracker tracker, ImmutableArray<IFeedNotification> parents = default(ImmutableArray<IFeedNotification>))
		{
			Source = source;
			Data = data;
			Error = error;
			Progress = progress ?? FeedProgress.Completed;
			Tracker = tracker;
			Parents = parents.IsDefault ? ImmutableArray<IFeedNotification>.Empty : parents;
		}

		public long Id => _id;

		public IFeed Source { get; }

		public Option<T> Data { get; }

		Option IFeedNotification.Data => Data;

		public Exception Error { get; }

		public FeedProgress Progress { get; }

		public PropagationTracker Tracker { get; }

		/// <summary>
		/// The notifications of the parent feeds from which this notification was computed.
		/// </summary>
		public ImmutableArray<IFeedNotification> Parents { get; }

		/// <summary>
		/// The time at which the notification was created.
		/// </summary>
		public DateTimeOffset TimeStamp => GetDateTime(_timeStamp);

		public FeedNotificationStatus Status
		{
			get
			{
				var status = default(FeedNotificationStatus);
				if (Data is null && Error == null)
				{
					status = FeedNotificationStatus._Initial;
				}
				else if (Data is not null)
				{
					status = Data.MatchSome() ? FeedNotificationStatus._Some : FeedNotificationStatus._None;
				}
				if (Error != null)
				{
					status |= FeedNotificationStatus._Error;
					if (Error is OperationCanceledException)
					{
						status |= FeedNotificationStatus.Cancellation;
					}
				}
				if (Progress != FeedProgress.Completed)
				{
					status |= FeedNotificationStatus._Transient;
				}
				return status;
			}
		}

		public IFeedNotification<TFeed> FindRelatedNotificationForInvolvedFeed<TFeed>(IFeed<TFeed> forFeed)
			=> (IFeedNotification<TFeed>)FeedNotificationExtensions.FindNotification(this, forFeed);

		public bool KeyEquals(IFeedNotification<T> other) => other != null && other.Id == Id;

		public bool KeyEquals(object other) => KeyEquals(other as IFeedNotification<T>);

		public int GetKeyHashCode() => Id.GetHashCode();

		public override string ToString() => $"{Source?.Name}#{Id} {Status.ToShortString()} {Data} {Error?.Message}";
	}

	/// <summary>
	/// Reads the notifications of feeds.
	/// </summary>
	public static class FeedNotificationExtensions
	{
		/// <summary>
		/// Finds, in the notification and the notifications it was computed from, the one raised by the given feed.
		/// </summary>
		internal static IFeedNotification FindNotification(IFeedNotification notification, IFeed feed)
		{
			if (notification == null)
			{
				return null;
			}
			if (ReferenceEquals(notification.Source, feed))
			{
				return notification;
			}
			if (notification is IParentsProvider withParents)
			{
				foreach (var parent in withParents.Parents)
				{
					var found = FindNotification(parent, feed);
					if (found != null)
					{
						return found;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Tells if the given feed took part in the computation of this notification.
		/// </summary>
		public static bool IsFeedInvolved(this IFeedNotification notification, IFeed feed) => FindNotification(notification, feed) != null;

		/// <summary>
		/// Tells if the notification carries neither data nor error (the initial state of a feed).
		/// </summary>
		public static bool IsNoDataNorError(this IFeedNotification notification) => notification.Data is null && notification.Error == null;

		/// <summary>
		/// Tells if the notification carries data (some or none).
		/// </summary>
		public static bool HasData(this IFeedNotification notification) => notification.Data is not null;

		/// <summary>
		/// Indicates if the notification carries an error.
		/// </summary>
		public static bool HasError(this IFeedNotification notification) => notification.Error != null;

		/// <summary>
		/// Tells if the notification is not authoritative yet (its feed is still running).
		/// </summary>
		public static bool IsTransient(this IFeedNotification notification) => notification.Progress.IsTransient();
	}

	internal interface IParentsProvider
	{
		ImmutableArray<IFeedNotification> Parents { get; }
	}
}
