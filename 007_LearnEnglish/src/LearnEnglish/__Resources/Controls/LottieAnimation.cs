/*
 * Holders for animation playback settings. Animation keeps the file, image folder, looping,
 * progress range, scale and rendering flags as dependency properties, and ToggleAnimation keeps a
 * file and a checked flag. Neither class draws or plays anything itself; other code has to read
 * the values. The only link between properties is AutoPlay: each change to it copies the new value
 * into IsActive.
 */
using Windows.UI.Xaml;

namespace Umbrella.View.Lottie
{
	/// <summary>
	/// An animation from an animation file (FileName, its images under ImageAssetsFolder). Nothing is drawn here: the element keeps
	/// its settings, and IsActive tells whether it plays (it starts with AutoPlay).
	/// </summary>
	public partial class Animation : FrameworkElement
	{
		public static readonly DependencyProperty FileNameProperty = Register<string>("FileName", null);
		public static readonly DependencyProperty ImageAssetsFolderProperty = Register<string>("ImageAssetsFolder", null);
		/// <summary>
		/// The callback fires only when AutoPlay changes, so while AutoPlay stays at its default of
		/// false, IsActive is never touched. Example: setting AutoPlay to true sets IsActive to
		/// true. If IsActive is then set to false, it stays false until AutoPlay changes again, for
		/// instance to false and back to true.
		/// </summary>
		public static readonly DependencyProperty AutoPlayProperty = DependencyProperty.Register(
			"AutoPlay", typeof(bool), typeof(Animation), new FrameworkPropertyMetadata(false, (s, e) => ((Animation)s).IsActive = (bool)e.NewValue));
		public static readonly DependencyProperty IsActiveProperty = Register<bool>("IsActive", false);
		public static readonly DependencyProperty LoopProperty = Register<bool>("Loop", false);
		public static readonly DependencyProperty MinProgressProperty = Register<double>("MinProgress", 0.0);
		public static readonly DependencyProperty MaxProgressProperty = Register<double>("MaxProgress", 1.0);
		public static readonly DependencyProperty ScaleProperty = Register<double>("Scale", 1.0);
		public static readonly DependencyProperty MergePathEnabledProperty = Register<bool>("MergePathEnabled", false);
		public static readonly DependencyProperty UseHardwareAccelerationProperty = Register<bool>("UseHardwareAcceleration", false);

		public string FileName { get => (string)GetValue(FileNameProperty); set => SetValue(FileNameProperty, value); }
		public string ImageAssetsFolder { get => (string)GetValue(ImageAssetsFolderProperty); set => SetValue(ImageAssetsFolderProperty, value); }
		public bool AutoPlay { get => (bool)GetValue(AutoPlayProperty); set => SetValue(AutoPlayProperty, value); }
		public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }
		public bool Loop { get => (bool)GetValue(LoopProperty); set => SetValue(LoopProperty, value); }
		public double MinProgress { get => (double)GetValue(MinProgressProperty); set => SetValue(MinProgressProperty, value); }
		public double MaxProgress { get => (double)GetValue(MaxProgressProperty); set => SetValue(MaxProgressProperty, value); }
		public double Scale { get => (double)GetValue(ScaleProperty); set => SetValue(ScaleProperty, value); }
		public bool MergePathEnabled { get => (bool)GetValue(MergePathEnabledProperty); set => SetValue(MergePathEnabledProperty, value); }
		public bool UseHardwareAcceleration { get => (bool)GetValue(UseHardwareAccelerationProperty); set => SetValue(UseHardwareAccelerationProperty, value); }

		/// <summary>
		/// The type argument fixes both the property type and the boxed default's type. For
		/// example, Register&lt;double&gt;("Scale", 1) converts 1 to a double at the call, so the
		/// default always matches what the property declares.
		/// </summary>
		private static DependencyProperty Register<T>(string name, T defaultValue)
			=> DependencyProperty.Register(name, typeof(T), typeof(Animation), new FrameworkPropertyMetadata(defaultValue));
	}

	/// <summary>A two-state animation: IsChecked plays it forward (checked) or back (unchecked). Nothing is drawn here.</summary>
	public partial class ToggleAnimation : FrameworkElement
	{
		public static readonly DependencyProperty FileNameProperty = DependencyProperty.Register(
			"FileName", typeof(string), typeof(ToggleAnimation), new FrameworkPropertyMetadata(null));
		/// <summary>
		/// No callback is attached, so changing IsChecked runs no code in this class; only code
		/// that reads the property sees the change.
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(
			"IsChecked", typeof(bool), typeof(ToggleAnimation), new FrameworkPropertyMetadata(false));

		public string FileName { get => (string)GetValue(FileNameProperty); set => SetValue(FileNameProperty, value); }
		public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
	}
}
