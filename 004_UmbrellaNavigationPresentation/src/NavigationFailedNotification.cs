/*
 * Reports a navigation that failed, keeping the navigation type, the failing request and its
 * exception privately beside the history held by the base class.
 */
using System;
using System.Collections.Immutable;

namespace Umbrella.Navigation.Presentation
{
	public class NavigationFailedNotification : NavigationNotification
	{
		private readonly NavigationType _navigationType;
		private readonly Exception _exception;
		private readonly NavigationRequest _failedRequest;

		public NavigationFailedNotification(NavigationType navigationType, NavigationRequest failedRequest, Exception exception, ImmutableList<NavigationRequest> history) : base(history)
		{
			_navigationType = navigationType;
			_exception = exception;
			_failedRequest = failedRequest;
		}
	}
}
