/*
 * Wraps any IActiveCommand in a new ActiveCommandProxy each time the binding converts. Null, or a
 * value of any other type, converts to null, so the target receives no command.
 */
using System;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;
using velneNex.Umbrella.Presentation.ActiveCommands;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class ActiveCommandToCommandConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var command = value as IActiveCommand;
			if (command == null)
			{
				return null;
			}

			return new ActiveCommandProxy(command);
		}
	}
}
