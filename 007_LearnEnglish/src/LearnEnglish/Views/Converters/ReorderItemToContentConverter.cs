/*
 * Reads the ContentHtml of an OrderingItemData for display.
 */
using System;
using Uno;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;
using Umbrella.View.Converters;
using LearnEnglish.Client;

namespace LearnEnglish.Views.Converters
{
    [Windows.UI.Xaml.Data.Bindable]
    public class ReorderItemToContentConverter : ConverterBase
    {
        protected override object Convert(object value, Type targetType, object parameter)
        {
            // When value is not an OrderingItemData, the cast gives null and the result falls back
            // to string.Empty.
            return (value as OrderingItemData).SelectOrDefault(item => item.ContentHtml, string.Empty);
        }
    }
}
