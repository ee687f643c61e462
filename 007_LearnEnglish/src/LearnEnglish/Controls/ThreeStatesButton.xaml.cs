using Uno.UI.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace LearnEnglish.Controls
{
	/// <summary>
	/// Renders a choice with 3 different status: unselected, selected correct, selected incorrect.
	/// </summary>
	public partial class ThreeStatesButton : BindableView
	{
		/// <summary>
		/// Loads the markup for this control; the looks come from the ThreeStatesButton style,
		/// whose template switches between NormalState, Disabled, SelectedCorrect and
		/// SelectedIncorrect.
		/// </summary>
		public ThreeStatesButton()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Adds nothing beyond the base call yet; keep base.OnApplyTemplate() first if template
		/// parts are looked up here.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
		}
	}
}
