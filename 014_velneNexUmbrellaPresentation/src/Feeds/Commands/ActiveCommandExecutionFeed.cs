using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Sources;

namespace velneNex.Umbrella.Presentation.Feeds.Commands
{
	/// <summary>
	/// The feed of the parameters a command is executed with: each Send is one value, carrying the
	/// tracker begun just before it, so whoever consumes the value can report when its propagation
	/// completed.
	/// </summary>
	internal sealed class ActiveCommandExecutionFeed<T> : SourceFeed<T>
	{
		private readonly Subject<IFeedNotification<T>> _sent = new Subject<IFeedNotification<T>>();
		private PropagationTracker _nextTracker;

		public ActiveCommandExecutionFeed(string name, IScheduler scheduler, string fileName, int lineNumber)
			: base(name, scheduler, fileName, lineNumber)
		{
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
			=> _sent.StartWith(Notification.CreateInitial(false));

		/// <summary>
		/// The tracker of the next value sent.
		/// </summary>
		public PropagationTracker BeginNewTracker()
		{
			var tracker = new PropagationTracker();
			Interlocked.Exchange(ref _nextTracker, tracker);
			return tracker;
		}

		/// <summary>
		/// A parameter of another type is sent as the default value.
		/// </summary>
		public void Send(object parameter)
		{
			var tracker = Interlocked.Exchange(ref _nextTracker, null);
			_sent.OnNext(Notification.Create(Option.Some(parameter is T value ? value : default(T)), false, tracker));
		}

		/// <summary>
		/// A feed which gets a value, with the same tracker, each time a parameter is sent.
		/// </summary>
		public Feed<Unit> AsSignal(string fileName, int lineNumber)
			=> new SignalFeed(this, fileName, lineNumber);

		private sealed class SignalFeed : SourceFeed<Unit>
		{
			private readonly ActiveCommandExecutionFeed<T> _source;

			public SignalFeed(ActiveCommandExecutionFeed<T> source, string fileName, int lineNumber)
				: base(source.Name + "_Signal", source.Scheduler, fileName, lineNumber)
			{
				_source = source;
			}

			protected override IObservable<IFeedNotification<Unit>> BuildNotifications()
				=> _source._sent
					.Select(sent => Notification.Create(Option.Some(Unit.Default), false, sent.Tracker))
					.StartWith(Notification.CreateInitial(false));
		}
	}
}
