/*
 * A bindable holder of a string key and value together with a parent view model, all settable
 * after construction.
 */
using Windows.UI.Xaml.Data;
using velneNex.Umbrella.Presentation.Light;

namespace LearnEnglish.Presentation
{
	[Bindable]
	public class ParentedKeyValuePair
	{
		public string Key { get; set; }
		public string Value { get; set; }
		public ViewModelBase Parent { get; set; }

		public ParentedKeyValuePair(ViewModelBase parent, string key, string value)
		{
			Key = key;
			Value = value;
			Parent = parent;
		}
	}
}
