/*
 * An identity converter in both directions that pauses in an attached debugger each time a binding
 * passes through it. This lets a developer inspect value, targetType and parameter at that moment.
 * With no debugger attached it has no effect on the value.
 */
using System;
using System.Diagnostics;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
    [Windows.UI.Xaml.Data.Bindable]
    public class BreakDebugConverter : ConverterBase
    {
        protected override object Convert(object value, Type targetType, object parameter)
        {
            if (Debugger.IsAttached)
            {
                Debugger.Break();
            }

            return value;
        }

        protected override object ConvertBack(object value, Type targetType, object parameter)
        {
            if (Debugger.IsAttached)
            {
                Debugger.Break();
            }

            return value;
        }
    }
}
