/*
 * Turns a non-empty asset id string into an absolute URI string for its local file, using
 * FileHelper.GetLocalFilePath. Any other value is passed back unchanged.
 */
using System;
using Uno;
using Uno.Extensions;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;

using LearnEnglish.Business;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class AssetIdToLocalAssetConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var text = value as string;
			if (text.HasValue())
			{
				var localPath = FileHelper.GetLocalFilePath(text);
				// new Uri accepts only an absolute path here, so the path returned must be
				// absolute for the conversion to succeed.
				var uri = new Uri(localPath);

				return uri.AbsoluteUri;
			}

			return value;
		}
	}
}
