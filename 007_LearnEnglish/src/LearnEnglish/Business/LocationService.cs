/*
 * Chooses the backend environment from a country that the intent captures from the location
 * endpoint. On each run it asks the diagnostics service whether an environment is already set, and
 * only if not, sets the environment and then marks it set.
 */
using LearnEnglish.Client;
using System.Reactive;
using Uno.Extensions;
using Uno.Logging;
using Umbrella.Feeds;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	public partial class LocationService : ILocationService
	{
		/// <summary>
		/// Both factories are invoked at each use, not once at construction.
		/// </summary>
		private readonly System.Func<ILocationEndpoint> _locationEndpoint;
		private readonly System.Func<IDiagnosticsService> _diagnosticsService;

		public LocationService(
			System.Func<ILocationEndpoint> locationEndpoint,
			System.Func<IDiagnosticsService> diagnosticsService)
		{
			_locationEndpoint = locationEndpoint;
			_diagnosticsService = diagnosticsService;
			Initialize();
		}

		public Intent<Unit> SelectEndpointFromCountry { get; } =
			GetIntent(that => that.IntentFromAsync<CountryData, Unit>(async (ct, country) => {
				var needSetEnv = await that._diagnosticsService().IsEnvironmentSet.Get.ToTask(ct);
				// Once the flag is true, later countries leave the environment unchanged.
				if (needSetEnv == false)
				{
					// A null country or null Id falls to Production; only "CN", in any letter case,
					// picks ProductionChina.
					var env = "CN".Equals(country?.Id, System.StringComparison.OrdinalIgnoreCase) ? ConfigurationType.ProductionChina : ConfigurationType.Production;
					that.Log().InfoIfEnabled(() => $"CONFIGURATION - Set endpoint to {env}");

					await that._diagnosticsService().Environment.Set.Execute(ct, env);
					// The flag is set after the environment, so if setting the environment throws,
					// the flag stays false and a later run retries.
					await that._diagnosticsService().IsEnvironmentSet.Set.Execute(ct, true);
				}

				return Unit.Default;
			}).Capture(that._locationEndpoint().Country));
	}
}
