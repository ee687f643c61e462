/*
 * Maps each AsyncValueDataState to one of five configurable bool properties, so XAML can choose a
 * different true/false outcome for every state. A null value, or a state not listed in the switch,
 * yields false.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;
using velneNex.Umbrella.Presentation.Light.Extensions;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class AVPDataStateToBoolConverter : ConverterBase
	{
		public bool RefreshingValue { get; set; }

		public bool WaitingValue { get; set; }

		public bool ErrorValue { get; set; }

		public bool EmptyValue { get; set; }

		public bool ValuePresentValue { get; set; }

		/// <summary>
		/// For example, with ErrorValue set to true and every other property left at false, only
		/// the Error state converts to true.
		/// </summary>
		protected override object Convert(object value, Type targetType, object parameter)
		{
			if (value != null)
			{
				switch ((AsyncValueDataState)value)
				{
					case AsyncValueDataState.ValueEmpty:
						return this.EmptyValue;
					case AsyncValueDataState.Error:
						return this.ErrorValue;
					case AsyncValueDataState.RefreshingPresent:
						return this.RefreshingValue;
					case AsyncValueDataState.ValuePresent:
						return this.ValuePresentValue;
					case AsyncValueDataState.WaitingForRefresh:
						return this.WaitingValue;
				}
			}

			return false;
		}
	}
}
