using System;
using System.Reactive.Concurrency;
using System.Threading;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// The schedulers shared by the whole application.
	/// </summary>
	public static class Schedulers
	{
		/// <summary>
		/// The provider the application uses; a background one until the application sets its own.
		/// </summary>
		public static ISchedulersProvider Provider { get; set; } = new DefaultSchedulersProvider();

		/// <summary>
		/// The background scheduler of the application (the thread pool unless the provider says otherwise).
		/// </summary>
		public static IScheduler Default => Provider.Default;

		/// <summary>
		/// Work runs on the thread pool; the dispatcher of a thread is its synchronization context, when it has one.
		/// </summary>
		private class DefaultSchedulersProvider : ISchedulersProvider
		{
			public IScheduler Default => ThreadPoolScheduler.Instance;

			public ISchedulerInfo GetCurrentSchedulerInfo() => new SchedulerInfo(SynchronizationContext.Current);
		}

		private class SchedulerInfo : ISchedulerInfo
		{
			private readonly SynchronizationContext _context;

			public SchedulerInfo(SynchronizationContext context)
			{
				_context = context;
				DispatcherThreadId = context == null ? default(int?) : Environment.CurrentManagedThreadId;
			}

			public bool IsOnDispatcher => _context != null && SynchronizationContext.Current == _context;

			public int? DispatcherThreadId { get; }

			/// <summary>
			/// With no synchronization context on the calling thread, work goes to <see cref="Default"/>.
			/// </summary>
			public IScheduler GetDispatcher(DispatcherKind requestedKind = default(DispatcherKind))
				=> _context == null ? Default : new SynchronizationContextScheduler(_context, alwaysPost: false);
		}
	}
}
