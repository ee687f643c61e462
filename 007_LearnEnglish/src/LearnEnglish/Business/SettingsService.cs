/*
 * Exposes download and survey preferences as states, each selecting a value from whatever
 * persistence service the factory returns when the selector runs.
 */
using System;
using LearnEnglish.Client;
using Umbrella.Feeds;
using velneNex.Umbrella.Patterns.Feeds;

// ReSharper disable ArrangeAccessorOwnerBody

namespace LearnEnglish.Business
{
	[GeneratedFeeds]
	public partial class SettingsService : ISettingsService
	{
		private Func<IPersistenceService> _persistenceService;

		public State<string> DownloadQuality { get; } = GetState(that => that._persistenceService().DownloadQuality);
		public State<bool> IsWifiRequired { get; } = GetState(that => that._persistenceService().WifiOnlyDownload);
		public State<bool> IsSurveysEnabled { get; } = GetState(that => that._persistenceService().SurveysEnabled);

		public SettingsService(Func<IPersistenceService> persistenceService)
		{
			// Set before Initialize, so selectors run from it find the factory.
			_persistenceService = persistenceService;
			Initialize();
		}
	}
}
