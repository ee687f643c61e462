/*
 * Supplies the two video quality choices a view model offers, each with an identifier, a short key
 * and a description read from localized resources. Equals compares Id, Key and Description through
 * the Fields selector, while GetHashCode uses Id alone.
 */
#pragma warning disable 612
#pragma warning disable 1591

using System;
using Uno.Extensions;
using Windows.UI.Xaml.Data;
using Uno.Extensions.Specialized;
using Windows.ApplicationModel;
using velneNex.Umbrella.Activities;
using velneNex.Umbrella.Presentation.Light;
using Windows.ApplicationModel.Resources;

namespace LearnEnglish.Presentation
{
	[Bindable]
	public class VideoQuality
	{
		static readonly System.Func<VideoQuality, object[]> Fields = (obj => new object[] {obj.Id, obj.Key, obj.Description, });

		public string Id { get; set; }

		public string Key { get; set; }

		public string Description { get; set; }

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return this.Equality().Equal(obj, Fields);
		}
	}

	public static class ViewModelBaseExtensions
	{
		public static VideoQuality[] GetQualities(this global::velneNex.Umbrella.Presentation.Light.ViewModelBase vm)
		{
			// Builds new instances on each call: HD pairs with Id highQuality and SD with
			// lowQuality, in that order.
			return new VideoQuality[] { new VideoQuality() { Id = "highQuality", Key = "HD", Description = vm.Resources().GetString(null, "VideoQuality_HD_Description") }, new VideoQuality() { Id = "lowQuality", Key = "SD", Description = vm.Resources().GetString(null, "VideoQuality_SD_Description") } };
		}
	}
}
