/*
 * Chooses the empty-state template for a library tab. A BookmarksTabViewModel, or null, gets
 * BookmarkEmptyTemplate, and any other value gets DownloadEmptyTemplate.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;
using Windows.UI.Xaml.Media;
using Uno;
using Uno.UI;
using LearnEnglish.Presentation;
using Windows.UI.Xaml.Controls;
using System.Runtime.CompilerServices;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class LibraryTabToEmptyTemplateConverter : ConverterBase
	{
		public DataTemplate BookmarkEmptyTemplate { get; set; }

		public DataTemplate DownloadEmptyTemplate { get; set; }
		
		protected override object Convert(object value, Type targetType, object parameter)
		{
			// The check uses the exact runtime type, so a subclass of BookmarksTabViewModel would
			// receive DownloadEmptyTemplate.
			if(value == null || value.GetType() == typeof(BookmarksTabViewModel))
			{
				return BookmarkEmptyTemplate;
			}

			return DownloadEmptyTemplate;
		}
	}
}
