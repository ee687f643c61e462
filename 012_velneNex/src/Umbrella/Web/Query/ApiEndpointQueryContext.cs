/*
 * Holds the settings one endpoint query runs with, joining the endpoint-wide configuration with
 * the per-call feed configuration. BaseUri and ServiceLocator expose the joined values, and only
 * code in the same assembly can build an instance.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Web.Query.Building;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query
{
	public sealed class ApiEndpointQueryContext<TResult>
		: IApiEndpointQueryContext<TResult>
	{
		private readonly ApiEndpointConfiguration _endpointConfig;
		private readonly IFeedConfiguration<TResult> _callConfig;
		private readonly bool _forceRefresh;
		private readonly IFeedNotification _originalNotification;

		internal ApiEndpointQueryContext(
			ApiEndpointConfiguration endpointConfig,
			IFeedConfiguration<TResult> callConfig,
			bool isForcedRefresh,
			IFeedNotification originalNotification)
		{
			_forceRefresh = isForcedRefresh;
			_originalNotification = originalNotification;
			_endpointConfig = endpointConfig;
			_callConfig = callConfig;
		}

		/// <summary>
		/// A non-null RootUri from the call configuration takes precedence. When it is null, the
		/// endpoint's RootUri is used instead.
		/// </summary>
		public global::System.Uri BaseUri => _callConfig.RootUri ?? _endpointConfig.RootUri;
		public IServiceLocator ServiceLocator => _endpointConfig.ServiceLocator;
	}
}
