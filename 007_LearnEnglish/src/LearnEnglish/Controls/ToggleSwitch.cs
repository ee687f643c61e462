/*
 * Partial switch built on Uno's bindable SwitchCompat, made from layout XML and prepared for data
 * binding when constructed.
 */
using Android.Runtime;
using Android.Content;
using Android.Util;
using Uno.UI.Controls;
using Windows.UI.Xaml.Data;


namespace LearnEnglish.Controls
{
    public partial class ToggleSwitch : BindableSwitchCompat
    {
		public ToggleSwitch(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			// Runs after the base constructor has applied the layout attributes.
			this.InitializeBinder();
		}

		partial void InitializeBinderPartial()
		{

		}
    }
}
