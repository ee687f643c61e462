/*
 * Builds a password-reset screen in code: a full-screen background image, a command bar with a
 * back icon, and a column of localized title, instructions, email box and submit button. The email
 * box binds two-way to the data context's "Email" entry on each keystroke. Pressing Enter there
 * and clicking the button both use the "ResetPassword" binding. The button is registered by name
 * and kept through an element-name subject.
 */
#pragma warning disable CS0105
using Android.Runtime;
using LearnEnglish.Utils;
using LearnEnglish.ViewModels.Content;
using Microsoft.Extensions.Logging;
using System;
using System.Text;
using Umbrella;
using Umbrella.Environment.Permissions;
using Umbrella.Navigation;
using Umbrella.Presentation;
using Umbrella.View;
using Umbrella.View.ProgressIndication;
using UmbrellaApp.Modules;
using UmbrellaApp.Modules.Views;
using Windows.ApplicationModel.Resources;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;
using Uno.UI.Helpers;
using Uno.UI.Toolkit;
using static Uno.Extensions.ObjectExtensions;
using RelativePanel = Uno.UI.Toolkit.RelativePanel;
using LearnEnglish.ViewModels;
using Android.Views.InputMethods;
using Umbrella.View.Controls;
using Umbrella.Patterns;
using System.Collections.Immutable;
using Umbrella.Dependency;
using Umbrella.Navigation.Pages;

namespace LearnEnglish.Views.Content
{
    /// <nodoc/>
    public sealed class ForgotPasswordPage : Windows.UI.Xaml.Controls.Page
    {
        /// <summary>
        /// Backs the SubmitButton property; InitializeComponent stores the button here once it is
        /// created.
        /// </summary>
        private ElementNameSubject _SubmitButtonSubject = new ElementNameSubject();

        /// <nodoc/>
        public ForgotPasswordPage()
        {
            this.InitializeComponent();
        }
		/// <nodoc/>
		public ForgotPasswordPage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Throws InvalidOperationException if the ScreenHeight application resource is missing,
		/// since the background height is read from it.
		/// </summary>
		private void InitializeComponent()
		{
			var nameScope = new NameScope();
			NameScope.SetNameScope(this, nameScope);
			this.Content = new Grid
			{
				Background = GlobalStaticResources.Color03Brush,


				Children =
				{



					new ScrollViewer()
					{
						IsHitTestVisible = false,


						Content = new Grid
						{
							Background = new ImageBrush() { ImageSource = @"ms-appx:///Assets/LoginBackground.png", Stretch = Stretch.UniformToFill },






						}.Apply(c1 => c1.Height = (double)Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), Windows.UI.Xaml.Application.Current.Resources[@"ScreenHeight"] ?? throw new InvalidOperationException("The resource ScreenHeight cannot be found")))

					},



					new CommandBar
					{
						Style = GlobalStaticResources.NoBorderCommandBarStyle,
					}.Apply(c5 => c5.Background = GlobalStaticResources.TransparentColorBrush).Apply(c5 => Uno.UI.Toolkit.CommandBarExtensions.SetBackButtonIcon(c5, new Windows.UI.Xaml.Controls.BitmapIcon() { UriSource = new Uri(@"ms-appx:///Assets/back_button_light.png", UriKind.RelativeOrAbsolute)})),



					new StackPanel
					{
						Margin = new Thickness(16, 88, 0, 0),



						VerticalAlignment = VerticalAlignment.Top,



						MaxWidth = 400,


						Children =
						{

							new TextBlock
							{
								Style = GlobalStaticResources.Typo15,


								Text = ResourceLoader.GetForCurrentView().GetString("ForgotPassword_Title/Text"),



								HorizontalAlignment = HorizontalAlignment.Center,



								TextAlignment = TextAlignment.Center,


								Margin = new Thickness(4, 0, 4, 0),




							}.Apply(c9 => Uno.UI.Helpers.MarkupHelper.SetXUid(c9, "ForgotPassword_Title")),







							new TextBlock
							{
								Style = GlobalStaticResources.Typo14,


								Text = ResourceLoader.GetForCurrentView().GetString("ForgotPassword_Instruction/Text"),



								HorizontalAlignment = HorizontalAlignment.Center,



								TextAlignment = TextAlignment.Center,


								Margin = new Thickness(32, 16, 32, 60),




							}.Apply(c11 => Uno.UI.Helpers.MarkupHelper.SetXUid(c11, "ForgotPassword_Instruction")),







							new TextBox()
							{
								Style = GlobalStaticResources.LoginTextBoxStyle,


								Header = ResourceLoader.GetForCurrentView().GetString("ForgotPassword_Email/Header"),



								PlaceholderText = ResourceLoader.GetForCurrentView().GetString("ForgotPassword_Email/PlaceholderText"),



								Padding = new Thickness(0, 0, 16, 0),


								HorizontalAlignment = HorizontalAlignment.Stretch,


								IsSpellCheckEnabled = false,



								InputScope = new Windows.UI.Xaml.Input.InputScope()
								{
									Names =
									{
										new Windows.UI.Xaml.Input.InputScopeName()
										{
											NameValue = Windows.UI.Xaml.Input.InputScopeNameValue.EmailSmtpAddress
										}
									}
								},
								ImeOptions = ImeAction.Next,

							}.Apply(c13 => Uno.UI.Helpers.MarkupHelper.SetXUid(c13, "ForgotPassword_Email"))
								.Apply(c13 => c13.SetBinding(TextBox.TextProperty, new Windows.UI.Xaml.Data.Binding() { Path = @"[Email]", Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }))
								.Apply(c13 => c13.SetBinding(Umbrella.View.Extensions.TextBoxBehavior.EnterCommandProperty, new Windows.UI.Xaml.Data.Binding() { Path = @"[ResetPassword]" }))
								.Apply(c13 => Umbrella.View.Extensions.ControlExtensions.SetIsAutoFocus(c13, true)),







							new ActiveButton()
							{
								Style = GlobalStaticResources.LoginActiveButtonStyle,


								Name = "SubmitButton",
								Margin = new Thickness(0, 30, 16, 0),




								Content = ResourceLoader.GetForCurrentView().GetString("ForgotPassword_Submit/Content"),


								MaxWidth = 400
							}.Apply(c15 =>
							{
								nameScope.RegisterName(@"SubmitButton", c15);
								SubmitButton = c15;
							}).Apply(c15 => Uno.UI.Helpers.MarkupHelper.SetXUid(c15, "ForgotPassword_Submit"))
								.Apply(c15 => c15.SetBinding(ActiveButton.ActiveCommandProperty, new Windows.UI.Xaml.Data.Binding() { Path = @"[ResetPassword]" }))







						}


					},




				},
			};
			InitializeXamlOwner();
		}

		private ActiveButton SubmitButton
		{
			get
			{
				return (ActiveButton)((object)_SubmitButtonSubject.ElementInstance);
			}
			set
			{
				_SubmitButtonSubject.ElementInstance = (object)value;
			}
		}

		private class StaticResources
		{
			public StaticResources() { }
		}

		private void InitializeXamlOwner()
		{
		}
	}
}
