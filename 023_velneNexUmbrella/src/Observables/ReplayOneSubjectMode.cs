using System;

namespace velneNex.Umbrella.Observables
{
	/// <summary>
	/// The mode used for a <see cref="Observables.ReplayOneSubject{T}"/> 
	/// </summary>
	[Flags]
	public enum ReplayOneSubjectMode
	{
		/// <summary>
		/// When an observer subscribe, the last valid value (i.e. <see cref="IObserver{T}.OnNext"/>) is returned unless the observer support NotificationKind.
		/// </summary>
		/// <remarks>
		/// Observer should not opt-in for NotificationKind if possible.
		/// </remarks>
		Default = 0,

		/// <summary>
		/// The value is forget when the inner observer completes with an error.
		/// 
		/// Note that error notification are always propagated to all observers, independently of the error mode.
		/// </summary>
		FlushValueOnError = 1 << 0,

		/// <summary>
		/// The value is forget when the inner observer completes.
		/// 
		/// Note that error notifications are always propagated to all observers, independently of the error mode.
		/// </summary>
		FlushValueOnCompleted = 1 << 1,

		/// <summary>
		/// The value replayed to a new observer is sent on the subject's scheduler instead of during
		/// <see cref="IObservable{T}.Subscribe"/>. Values that come later are sent as they come.
		/// </summary>
		ReplayOldItemOnScheduler = 1 << 2,
	}
}
