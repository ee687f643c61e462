/*
 * Partial Android button type whose only member here is the constructor Android calls when
 * inflating a view from layout XML, so it behaves as a plain button.
 */
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Android.Views.Animations;
using Windows.UI.Xaml.Data;
using View = Android.Views.View;

namespace LearnEnglish.Controls
{
    public partial class BinaryToggle : Android.Widget.Button
    {
		/// <summary>
		/// Hands context and layout attributes straight to Button; the body adds no setup.
		/// </summary>
		public BinaryToggle(Context context, IAttributeSet attrs) : base(context, attrs)
		{
           
		}
    }
}
