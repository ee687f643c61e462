using System;
using System.Threading;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// The view a piece of work was started for: the scheduler information (dispatcher) of the
	/// thread that started it. It is captured on the view's thread and applied on the thread that
	/// runs the work, so that work started from there again belongs to the same view.
	/// </summary>
	public sealed class ViewContext
	{
		private static readonly AsyncLocal<ViewContext> _applied = new AsyncLocal<ViewContext>();

		private readonly ISchedulerInfo _schedulerInfo;

		private ViewContext(ISchedulerInfo schedulerInfo)
		{
			_schedulerInfo = schedulerInfo;
		}

		/// <summary>
		/// Gets the context applied to the current flow, if any; else the context of the current
		/// thread.
		/// </summary>
		public static ViewContext GetForCurrentThread()
		{
			return _applied.Value ?? new ViewContext(Schedulers.Provider.GetCurrentSchedulerInfo());
		}

		/// <summary>
		/// Makes this context the one of the current flow.
		/// </summary>
		public void Apply()
		{
			_applied.Value = this;
		}
	}
}
