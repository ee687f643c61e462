/*
 * Builds the landing page in code as one vertically centered stack: a logo button, the sign-in
 * button, a wrapped sentence with two hyperlinks, and the environment and version lines.
 */
using System;
using Android.Runtime;
using Umbrella.View.Controls;
using Uno.Extensions;
using Windows.ApplicationModel.Resources;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;

namespace LearnEnglish.Views.Content
{
	/// <summary>
	/// First page: the logo (taps counted by [IncrementImageTapCount]), the sign-in button ([NavigateToSignIn]), the links
	/// to the terms of service and the privacy policy ([TermsOfServiceUri], [PrivacyPolicyUri]), the environment and the
	/// app version.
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

		/// <summary>
		/// The sentence is built from localized runs, with literal space runs between them. Each
		/// hyperlink's NavigateUri is bound by its property name to a URI on the view model.
		/// </summary>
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
					new TextBlock
					{
						HorizontalAlignment = HorizontalAlignment.Center,
						TextAlignment = TextAlignment.Center,
						TextWrapping = TextWrapping.Wrap,
						Margin = new Thickness(16, 8, 16, 0),
						Inlines =
						{
							new Run { Text = ResourceLoader.GetForCurrentView().GetString("LandingPage_BySignIn/Text") }
							.Apply(c3 => Uno.UI.Helpers.MarkupHelper.SetXUid(c3, "LandingPage_BySignIn")),
							new Run { Text = " " },
							new Hyperlink
							{
								Inlines =
								{
									new Run { Text = ResourceLoader.GetForCurrentView().GetString("LandingPage_TermsOfService/Text") }
									.Apply(c4 => Uno.UI.Helpers.MarkupHelper.SetXUid(c4, "LandingPage_TermsOfService")),
								}
							}
							.Apply(c4 => c4.SetBinding("NavigateUri", new Binding { Path = "[TermsOfServiceUri]" })),
							new Run { Text = " " },
							new Run { Text = ResourceLoader.GetForCurrentView().GetString("LandingPage_And/Text") }
							.Apply(c7 => Uno.UI.Helpers.MarkupHelper.SetXUid(c7, "LandingPage_And")),
							new Run { Text = " " },
							new Hyperlink
							{
								Inlines =
								{
									new Run { Text = ResourceLoader.GetForCurrentView().GetString("LandingPage_PrivacyPolicy/Text") }
									.Apply(c8 => Uno.UI.Helpers.MarkupHelper.SetXUid(c8, "LandingPage_PrivacyPolicy")),
								}
							}
							.Apply(c8 => c8.SetBinding("NavigateUri", new Binding { Path = "[PrivacyPolicyUri]" })),
						}
					},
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
