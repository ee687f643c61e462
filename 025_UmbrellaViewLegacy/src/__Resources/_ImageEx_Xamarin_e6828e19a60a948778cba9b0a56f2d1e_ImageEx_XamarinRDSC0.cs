/*
 * Builds the control's template in code: two images registered by name, their Stretch and the
 * border's Background bound to the templated control, and one visual state group whose states
 * animate the two opacities.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media.Animation;

namespace Umbrella.View.Legacy.__Resources
{
	/// <summary>
	/// Template root of <see cref="Umbrella.View.Legacy.Controls.ImageEx"/>: the default image and
	/// the image stacked in a border, both hidden until the control enters the ImageGroup state
	/// that shows one of them (None, DefaultVisible, ImageVisible).
	/// </summary>
	class _ImageEx_Xamarin_e6828e19a60a948778cba9b0a56f2d1e_ImageEx_XamarinRDSC0
	{
		public Android.Views.View Build()
		{
			// This scope is attached to the root at the end, and the storyboards find their
			// targets by these registered names, so the names here and in State must match.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var defaultImage = new global::Windows.UI.Xaml.Controls.Image { Name = "PART_DefaultImage", Opacity = 0.0 };
			var image = new global::Windows.UI.Xaml.Controls.Image { Name = "PART_Image", Opacity = 0.0 };
			nameScope.RegisterName("PART_DefaultImage", defaultImage);
			nameScope.RegisterName("PART_Image", image);
			defaultImage.SetBinding(global::Windows.UI.Xaml.Controls.Image.StretchProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "DefaultStretch", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			image.SetBinding(global::Windows.UI.Xaml.Controls.Image.StretchProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Stretch", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });

			// Neither image sets a row or column, so both fill the grid's one cell, and the image,
			// added second, is drawn over the default image.
			var grid = new global::Windows.UI.Xaml.Controls.Grid
			{
				Children =
				{
					defaultImage,
					image,
				},
			};
			var group = new global::Windows.UI.Xaml.VisualStateGroup { Name = "ImageGroup" };
			// Each state sets both opacities: for example, DefaultVisible animates the default
			// image to 1 and the image to 0, and None hides both.
			group.States.Add(State("None", 0.0, 0.0));
			group.States.Add(State("DefaultVisible", 1.0, 0.0));
			group.States.Add(State("ImageVisible", 0.0, 1.0));
			global::Windows.UI.Xaml.VisualStateManager.GetVisualStateGroups(grid).Add(group);

			var __rootInstance = new global::Windows.UI.Xaml.Controls.Border { Child = grid };
			__rootInstance.SetBinding(global::Windows.UI.Xaml.Controls.Border.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			return __rootInstance;
		}

		/// <summary>
		/// Builds one state of the group; its storyboard holds one opacity animation for each
		/// image.
		/// </summary>
		private static global::Windows.UI.Xaml.VisualState State(string name, double defaultImageOpacity, double imageOpacity)
		{
			return new global::Windows.UI.Xaml.VisualState
			{
				Name = name,
				Storyboard = new Storyboard
				{
					Children =
					{
						Opacity("PART_DefaultImage", defaultImageOpacity),
						Opacity("PART_Image", imageOpacity),
					},
				},
			};
		}

		private static DoubleAnimation Opacity(string targetName, double to)
		{
			// Only To is set, so the animation runs from the target's current opacity.
			var animation = new DoubleAnimation { To = to };
			Storyboard.SetTargetName(animation, targetName);
			Storyboard.SetTargetProperty(animation, "Opacity");
			return animation;
		}
	}
}
