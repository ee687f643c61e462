// Stand-in for the UI platform's easing functions and theme transitions (Windows.UI.Xaml.Media.Animation): they keep
// their settings; storyboards here end at once, so no easing is computed.
namespace Windows.UI.Xaml.Media.Animation
{
	public class QuadraticEase : EasingFunctionBase
	{
	}

	public class CubicEase : EasingFunctionBase
	{
	}

	public class AddDeleteThemeTransition : Transition
	{
	}

	public class ContentThemeTransition : Transition
	{
		public static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register("HorizontalOffset", typeof(double), typeof(ContentThemeTransition), new PropertyMetadata(0.0));
		public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register("VerticalOffset", typeof(double), typeof(ContentThemeTransition), new PropertyMetadata(0.0));

		public double HorizontalOffset { get => (double)GetValue(HorizontalOffsetProperty); set => SetValue(HorizontalOffsetProperty, value); }
		public double VerticalOffset { get => (double)GetValue(VerticalOffsetProperty); set => SetValue(VerticalOffsetProperty, value); }
	}

	public class EntranceThemeTransition : Transition
	{
		public bool IsStaggeringEnabled { get; set; } = true;
		public double FromHorizontalOffset { get; set; }
		public double FromVerticalOffset { get; set; }
	}

	public class ReorderThemeTransition : Transition
	{
	}
}
