/*
 * Builds the sign-in form in code as a top-aligned stack at most 400 wide: e-mail and password
 * fields, the sign-in button and the forgotten-password button.
 */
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
	/// Sign-in page: e-mail and password boxes (two-way on [Email] and [Password]), the sign-in button ([Login]) and
	/// the link to the forgotten-password page ([NavigateToForgotPassword]).
	/// </summary>
	public sealed class LoginPage : Windows.UI.Xaml.Controls.Page
	{
		private ElementNameSubject _LoginButtonSubject = new ElementNameSubject();

		public LoginPage()
		{
			this.InitializeComponent();
		}

		public LoginPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Both fields push each keystroke to the view model, so [Login] sees current input.
		/// Pressing Enter in the password box runs the same [Login] command as the button, which is
		/// registered by name in this page's scope.
		/// </summary>
		private void InitializeComponent()
		{
			var nameScope = new NameScope();
			NameScope.SetNameScope(this, nameScope);
			this.Content = new Grid
			{
				Children =
				{
					new StackPanel
					{
						Margin = new Thickness(16, 88, 16, 0),
						VerticalAlignment = VerticalAlignment.Top,
						MaxWidth = 400,
						Children =
						{
							new TextBox
							{
								Header = ResourceLoader.GetForCurrentView().GetString("Login_Email/Header"),
								IsSpellCheckEnabled = false,
							}
							.Apply(c1 => Uno.UI.Helpers.MarkupHelper.SetXUid(c1, "Login_Email"))
							.Apply(c1 => c1.SetBinding(TextBox.TextProperty, new Binding { Path = "[Email]", Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged })),
							new PasswordBox
							{
								PlaceholderText = ResourceLoader.GetForCurrentView().GetString("Login_Password/PlaceholderText"),
							}
							.Apply(c2 => Uno.UI.Helpers.MarkupHelper.SetXUid(c2, "Login_Password"))
							.Apply(c2 => c2.SetBinding(PasswordBox.PasswordProperty, new Binding { Path = "[Password]", Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }))
							.Apply(c2 => c2.SetBinding(Umbrella.View.Extensions.TextBoxBehavior.EnterCommandProperty, new Binding { Path = "[Login]" })),
							new ActiveButton
							{
								Name = "LoginButton",
								Margin = new Thickness(0, 30, 0, 0),
								Content = ResourceLoader.GetForCurrentView().GetString("Login_SignIn/Content"),
							}
							.Apply(c3 =>
							{
								nameScope.RegisterName("LoginButton", c3);
								LoginButton = c3;
							})
							.Apply(c3 => Uno.UI.Helpers.MarkupHelper.SetXUid(c3, "Login_SignIn"))
							.Apply(c3 => c3.SetBinding(ActiveButton.ActiveCommandProperty, new Binding { Path = "[Login]" })),
							new ActiveButton
							{
								Margin = new Thickness(0, 16, 0, 0),
								Content = ResourceLoader.GetForCurrentView().GetString("Login_ForgotPassword/Content"),
							}
							.Apply(c4 => Uno.UI.Helpers.MarkupHelper.SetXUid(c4, "Login_ForgotPassword"))
							.Apply(c4 => c4.SetBinding(Button.CommandProperty, new Binding { Path = "[NavigateToForgotPassword]" })),
						}
					}
				}
			};
			InitializeXamlOwner();
		}

		private ActiveButton LoginButton
		{
			get => (ActiveButton)_LoginButtonSubject.ElementInstance;
			set => _LoginButtonSubject.ElementInstance = value;
		}

		private void InitializeXamlOwner()
		{
		}
	}
}
