using System;
using Android.Runtime;
using Umbrella.View.Controls;
using Uno.Extensions;
using Windows.ApplicationModel.Resources;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Views.Content
{
	/// <summary>
	/// First page: the logo (taps counted by [IncrementImageTapCount]), the sign-in button ([NavigateToSignIn]), the
	/// environment and the app version.
	/// </summary>
	public sealed class LandingPage : Windows.UI.Xaml.Controls.Page
	{
		public LandingPage()
		{
			this.InitializeComponent();
		}

		public LandingPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private void InitializeComponent()
		{
			NameScope.SetNameScope(this, new NameScope());
			this.Content = new StackPanel
			{
				VerticalAlignment = VerticalAlignment.Center,
				Children =
				{
					new ActiveButton
					{
						Content = new Image { Source = "ms-appx:///Assets/Logo.png" },
					}
					.Apply(c1 => c1.SetBinding(Button.CommandProperty, new Binding { Path = "[IncrementImageTapCount]" })),
					new ActiveButton
					{
						Margin = new Thickness(16, 30, 16, 0),
						Content = ResourceLoader.GetForCurrentView().GetString("Landing_SignIn/Content"),
					}
					.Apply(c2 => Uno.UI.Helpers.MarkupHelper.SetXUid(c2, "Landing_SignIn"))
					.Apply(c2 => c2.SetBinding(Button.CommandProperty, new Binding { Path = "[NavigateToSignIn]" })),
					new TextBlock { HorizontalAlignment = HorizontalAlignment.Center }
					.Apply(c5 => c5.SetBinding(TextBlock.TextProperty, new Binding { Path = "[Env]" })),
					new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, Opacity = 0.75 }
					.Apply(c6 => c6.SetBinding(TextBlock.TextProperty, new Binding { Path = "[AppVersion]" })),
				}
			};
			InitializeXamlOwner();
		}

		private void InitializeXamlOwner()
		{
		}
	}
}
