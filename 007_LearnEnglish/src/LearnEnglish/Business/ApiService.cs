/*
 * Exposes API information as a feed whose selector calls the endpoint factory on each run rather
 * than holding one endpoint.
 */
using System;
using LearnEnglish.Client;
using Umbrella.Feeds;
using velneNex.Umbrella.Patterns.Feeds;

// ReSharper disable ArrangeAccessorOwnerBody

namespace LearnEnglish.Business
{
	[GeneratedFeeds]
	public partial class ApiService : IApiService
	{
		private readonly Func<IContentEndpoint> _lessonsEndpoint;
		public Feed<ApiInfoData> ApiInfo { get; } = GetFeed(that => that._lessonsEndpoint().ApiInfo);

		public ApiService(Func<IContentEndpoint> lessonsEndpoint)
		{
			// Assigned before Initialize, so selectors it triggers find the factory already set.
			_lessonsEndpoint = lessonsEndpoint;
			Initialize();
		}
	}
}
