using System;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Persistence;
using LearnEnglish.Client;
using System.Threading;

namespace LearnEnglish.Business
{
	[Umbrella.Feeds.GeneratedFeeds]
	public partial class DiagnosticsService : IDiagnosticsService
	{
		#region Constructors

		/// <summary>
		/// Shared source for every derived state, so all four flags read from and write to the same
		/// persisted settings.
		/// </summary>
		IObservableDataPersister<DiagnosticsSettings> _diagnosticsSettingsProvider;

		public DiagnosticsService(IObservableDataPersister<DiagnosticsSettings> diagnosticsSettingsProvider)
		{
			_diagnosticsSettingsProvider = diagnosticsSettingsProvider;

			// Runs after the persister is assigned, since the lazy states are built from it and
			// would capture an unset field if created earlier.
			Initialize();
		}

		#endregion

		#region States

		/// <summary>
		/// Gets a state which holds the diagnostics settings.
		/// </summary>
		[LazyFeed]
		State<DiagnosticsSettings> DiagPersister { get; } =
			GetState(that => that.StateFromDataPersister(that._diagnosticsSettingsProvider));

		/// <summary>
		/// Gets a state which indicates if the ribbon control is enabled.
		/// </summary>
		[LazyFeed]
		public State<bool> EnableRibbon { get; } =
			GetState(that =>
				that.StateFromState(that.DiagPersister,
					appSettings => appSettings.Map(x => x.EnableRibbon),
					async (CancellationToken ct, Option<DiagnosticsSettings> currentSettings, Option<bool> enableRibbon) =>
					{
						// Each state writes back a full settings object built from the current
						// persisted value, so changing one flag keeps the others as they were; the
						// persister then stores the merged copy.
						return new DiagnosticsSettings(currentSettings) { EnableRibbon = enableRibbon }; ;
					}));

		/// <summary>
		/// Gets a state which indicates if the video debug is enabled.
		/// </summary>
		[LazyFeed]
		public State<bool> EnableVideoDebug { get; } =
			GetState(that =>
				that.StateFromState(that.DiagPersister,
					appSettings => appSettings.Map(x => x.EnableVideoDebug),
					async (CancellationToken ct, Option<DiagnosticsSettings> currentSettings, Option<bool> enableVideoDebug) =>
					{
						return new DiagnosticsSettings(currentSettings) { EnableVideoDebug = enableVideoDebug }; ;
					}));

		/// <summary>
		/// Gets a state for the application environment type.
		/// </summary>
		[LazyFeed]
		public State<ConfigurationType> Environment { get; } =
			GetState(that =>
				that.StateFromState(that.DiagPersister,
					appSettings => appSettings.Map(x => x.Environment),
					async (CancellationToken ct, Option<DiagnosticsSettings> currentSettings, Option<ConfigurationType> environment) =>
					{
						// Only the environment value is replaced here; IsEnvironmentSet is a
						// separate state and is not changed when the environment is written.
						return new DiagnosticsSettings(currentSettings) { Environment = environment }; ;
					}));

		/// <summary>
		/// Gets a state indicating if the application environment is set.
		/// </summary>
		[LazyFeed]
		public State<bool> IsEnvironmentSet { get; } =
			GetState(that =>
				that.StateFromState(that.DiagPersister,
					appSettings => appSettings.Map(x => x.IsEnvironmentSet),
					async (CancellationToken ct, Option<DiagnosticsSettings> currentSettings, Option<bool> isEnvironmentSet) =>
					{
						// Same copy-then-override rule as the other states, applied to the flag
						// alone.
						return new DiagnosticsSettings(currentSettings) { IsEnvironmentSet = isEnvironmentSet }; ;
					}));

		#endregion
	}
}
