/*
 * Formats an int number of milliseconds as a two-digit "mm:ss" string.
 */
using System;
using Umbrella.View.Converters;
using Windows.UI.Xaml;

namespace LearnEnglish.Views.Converters
{
    [Windows.UI.Xaml.Data.Bindable]
    public class MillisecondsToStringConverter : ConverterBase
    {
        protected override object Convert(object value, Type targetType, object parameter)
        {
            var duration = value as int?;
            if (duration != null)
            {
                var timeSpan = TimeSpan.FromMilliseconds(duration.Value);
                // Only the Minutes and Seconds components are used. 125000 ms gives "02:05", and
                // 3725000 ms (1h 2m 5s) also gives "02:05" because hours are not shown.
                return string.Format("{0:00}:{1:00}", timeSpan.Minutes, timeSpan.Seconds);
            }

            return value;
        }
    }
}
