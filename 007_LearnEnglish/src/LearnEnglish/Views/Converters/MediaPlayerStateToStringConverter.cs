/*
 * Converts a MediaPlayerState to its invariant string form. Null, or a value that is not a
 * MediaPlayerState, becomes string.Empty.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;
using MediaManager.Playback;
using Uno;
using Uno.Extensions;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class MediaPlayerStateToStringConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var playerState = value as MediaPlayerState?;

			if (playerState != null)
			{
				return playerState.Value.ToStringInvariant();
			}

			return string.Empty;
		}
	}
}
