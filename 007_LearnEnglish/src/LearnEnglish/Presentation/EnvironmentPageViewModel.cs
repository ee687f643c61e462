/*
 * View model for reading and changing the current configuration type. The selected-value feed
 * reads, and the select command writes, one injected state. The view is also given the full list
 * of enum values.
 */
using System;
using System.Linq;
using System.Reactive;
using LearnEnglish.Client;
using LearnEnglish.Data.Settings;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using Uno.Extensions;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	public partial class EnvironmentPageViewModel : ViewModelBase
	{
		/// <summary>
		/// Supplied by the constructor caller and shared by SelectedEnvironment and
		/// SelectEnvironment.
		/// </summary>
		private readonly State<ConfigurationType> _currentOption;

		// Feeds declarations
		private Feed<ConfigurationType> SelectedEnvironment { get; } = GetFeed(that => that._currentOption.Get);

		private Intent<ConfigurationType, Unit> SelectEnvironment { get; } = GetIntent<ConfigurationType, Unit>(that => that._currentOption.Set);

		public EnvironmentPageViewModel(State<ConfigurationType> currentOption)
		{
			_currentOption = currentOption;

			Build(b => b.Properties(bp => bp.Attach(SelectedEnvironment)
											.Attach("Environments", GetEnvironments))
						.ActiveCommands(acb => acb.Attach(SelectEnvironment)));
			Initialize();
		}

		private ConfigurationType[] GetEnvironments()
		{
			// Enum.GetValues orders members by underlying value, and new members appear
			// automatically.
			return Enum.GetValues(typeof(ConfigurationType)).Cast<ConfigurationType>().ToArray();
		}
	}
}
