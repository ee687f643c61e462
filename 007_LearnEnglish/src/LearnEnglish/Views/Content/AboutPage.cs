/*
 * Builds the about page in code: a command bar above a scrolling column of localized text, links
 * and command-bound buttons.
 */
#pragma warning disable 1591

using Uno.Extensions;

namespace LearnEnglish.Views.Content
{
	public sealed class AboutPage : Windows.UI.Xaml.Controls.Page
	{		public AboutPage()
		{
			this.InitializeComponent();
		}

		public AboutPage (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		void InitializeComponent()
		{
			var nameScope = new Windows.UI.Xaml.NameScope();
			Windows.UI.Xaml.NameScope.SetNameScope((Windows.UI.Xaml.DependencyObject)this, (Windows.UI.Xaml.Markup.INameScope)nameScope);

			var contentControl = this;
			contentControl.Content = new global::Windows.UI.Xaml.Controls.Grid()
			{
				RowDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)
					},
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)
					},
				},
				Children =
				{
					new global::Windows.UI.Xaml.Controls.CommandBar()
					{
						Content = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Title/Content")
					}
					.Apply(c =>
					{
						global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Title");
						global::Uno.UI.Toolkit.CommandBarExtensions.SetBackButtonIcon(c, new global::Windows.UI.Xaml.Controls.BitmapIcon
						{
							UriSource = new global::System.Uri("ms-appx:///Assets/back_button_dark.png", global::System.UriKind.RelativeOrAbsolute)
						});
					}),

					new global::Windows.UI.Xaml.Controls.ScrollViewer()
					{
						Content = new global::Windows.UI.Xaml.Controls.StackPanel()
						{
							VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
							Children =
							{
								new global::Windows.UI.Xaml.Controls.Image()
								{
									Source = "ms-appx:///Assets/national_geographic_black.png",
									Height = 50,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									Margin = new global::Windows.UI.Xaml.Thickness(0,30,0,30)
								},
								new global::Windows.UI.Xaml.Controls.TextBlock
								{
									Style = global::LearnEnglish.GlobalStaticResources.Typo49,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									Opacity = 0.75,
									TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
									Margin = new global::Windows.UI.Xaml.Thickness(16,0,16,0),
									TextTrimming = global::Windows.UI.Xaml.TextTrimming.None,
									Inlines =
									{
										new global::Windows.UI.Xaml.Documents.Run()
										{
											Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Description1/Text")
										}.Apply(c =>
										{
											global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Description1");
										}),
										new global::Windows.UI.Xaml.Documents.Run
										{
											Text=" "
										},
										new global::Windows.UI.Xaml.Documents.Hyperlink()
										{
											NavigateUri = new global::System.Uri("http://www.publisher.example/region", global::System.UriKind.RelativeOrAbsolute),
											Inlines =
											{
												new global::Windows.UI.Xaml.Documents.Run()
												{
													Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Hyperlink1/Text")
												}.Apply(c =>
												{
													global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Hyperlink1");
												})
											}
										}
									}
								},
								new global::Windows.UI.Xaml.Controls.TextBlock
								{
									Style = global::LearnEnglish.GlobalStaticResources.Typo49,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									Opacity = 0.75,
									TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
									Margin = new global::Windows.UI.Xaml.Thickness(16,0,16,0),
									TextTrimming = global::Windows.UI.Xaml.TextTrimming.None,
									Inlines =
									{
										new global::Windows.UI.Xaml.Documents.Run()
										{
											Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Description2/Text")
										}.Apply(c =>
										{
											global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Description2");
										}),
										new global::Windows.UI.Xaml.Documents.Run
										{
											Text=" "
										},
										new global::Windows.UI.Xaml.Documents.Hyperlink()
										{
											NavigateUri = new global::System.Uri("http://www.learning-publisher.example/", global::System.UriKind.RelativeOrAbsolute),
											Inlines =
											{
												new global::Windows.UI.Xaml.Documents.Run()
												{
													Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Hyperlink2/Text")
												}.Apply(c =>
												{
													global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Hyperlink2");
												})
											}
										}
									}
								},
								new global::Windows.UI.Xaml.Controls.TextBlock
								{
									Style = global::LearnEnglish.GlobalStaticResources.Typo49,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									Opacity = 0.75,
									TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
									Margin = new global::Windows.UI.Xaml.Thickness(16,0,16,0),
									TextTrimming = global::Windows.UI.Xaml.TextTrimming.None,
									Inlines =
									{
										new global::Windows.UI.Xaml.Documents.Run()
										{
											Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Description3/Text")
										}.Apply(c =>
										{
											global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Description3");
										}),
										new global::Windows.UI.Xaml.Documents.Run
										{
											Text=" "
										},
										new global::Windows.UI.Xaml.Documents.Hyperlink()
										{
											NavigateUri = new global::System.Uri("http://www.publisher.example", global::System.UriKind.RelativeOrAbsolute),
											Inlines =
											{
												new global::Windows.UI.Xaml.Documents.Run()
												{
													Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Hyperlink3/Text")
												}.Apply(c =>
												{
													global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Hyperlink3");
												})
											}
										}
									}
								},
								new global::Windows.UI.Xaml.Controls.TextBlock
								{
									Style = global::LearnEnglish.GlobalStaticResources.Typo49,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									Opacity = 0.75,
									TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
									Margin = new global::Windows.UI.Xaml.Thickness(16,0,16,0),
									TextTrimming = global::Windows.UI.Xaml.TextTrimming.None,
									Inlines =
									{
										new global::Windows.UI.Xaml.Documents.Run()
										{
											Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Description4/Text")
										}.Apply(c =>
										{
											global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Description4");
										}),
										new global::Windows.UI.Xaml.Documents.Run
										{
											Text=" "
										},
										new global::Windows.UI.Xaml.Documents.Hyperlink()
										{
											NavigateUri = new global::System.Uri("https://apps.ted.com/", global::System.UriKind.RelativeOrAbsolute),
											Inlines =
											{
												new global::Windows.UI.Xaml.Documents.Run()
												{
													Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Hyperlink4/Text")
												}.Apply(c =>
												{
													global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Hyperlink4");
												})
											}
										},
										new global::Windows.UI.Xaml.Documents.Run()
										{
											Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Description5/Text")
										}.Apply(c =>
										{
											global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Description5");
										}),
										new global::Windows.UI.Xaml.Documents.Run
										{
											Text=" "
										},
										new global::Windows.UI.Xaml.Documents.Hyperlink()
										{
											NavigateUri = new global::System.Uri("https://www.ted.com/", global::System.UriKind.RelativeOrAbsolute),
											Inlines =
											{
												new global::Windows.UI.Xaml.Documents.Run()
												{
													Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Hyperlink5/Text")
												}.Apply(c =>
												{
													global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Hyperlink5");
												})
											}
										}
									}
								},
								new global::Windows.UI.Xaml.Controls.TextBlock
								{
									Style = global::LearnEnglish.GlobalStaticResources.Typo49,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
									Opacity = 0.75,
									TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
									Margin = new global::Windows.UI.Xaml.Thickness(16,0,16,30),
									TextTrimming = global::Windows.UI.Xaml.TextTrimming.None,
									Inlines =
									{
										new global::Windows.UI.Xaml.Documents.Run()
										{
											Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Description6/Text")
										}.Apply(c =>
										{
											global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Description6");
										})
									}
								},
								new global::Windows.UI.Xaml.Controls.Button()
								{
									Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
									Content = new global::Windows.UI.Xaml.Controls.Grid()
									{
										HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
										Children =
										{
											new global::Windows.UI.Xaml.Controls.TextBlock()
											{
												Style = global::LearnEnglish.GlobalStaticResources.Typo03,
												Text = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_PrivacyPolicy/Text"),
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center
											}.Apply(c =>
											{
												global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_PrivacyPolicy");
											}),
											new global::Umbrella.View.Controls.PathControl()
											{
												Style = global::LearnEnglish.GlobalStaticResources.RightArrowIcon,
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
												HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right
											}
										}
									}
								}.Apply(c =>
								{
									c.SetBinding(global::Umbrella.View.Extensions.ActiveButtonBaseBehavior.CommandProperty, new global::Windows.UI.Xaml.Data.Binding()
									{
										Path = new global::Windows.UI.Xaml.PropertyPath("[ShowPrivacyPolicy]")
									});
								}),
								new global::Windows.UI.Xaml.Controls.Button()
								{
									Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
									Content = new global::Windows.UI.Xaml.Controls.Grid()
									{
										HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
										Children =
										{
											new global::Windows.UI.Xaml.Controls.TextBlock()
											{
												Style = global::LearnEnglish.GlobalStaticResources.Typo03,
												Text = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_ShowTermsOfService/Text"),
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center
											}.Apply(c =>
											{
												global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_ShowTermsOfService");
											}),
											new global::Umbrella.View.Controls.PathControl()
											{
												Style = global::LearnEnglish.GlobalStaticResources.RightArrowIcon,
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
												HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right
											}
										}
									}
								}.Apply(c =>
								{
									c.SetBinding(global::Umbrella.View.Extensions.ActiveButtonBaseBehavior.CommandProperty, new global::Windows.UI.Xaml.Data.Binding()
									{
										Path = new global::Windows.UI.Xaml.PropertyPath("[ShowTermsOfService]")
									});
								}),
								new global::Windows.UI.Xaml.Controls.Button()
								{
									Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
									Content = new global::Windows.UI.Xaml.Controls.Grid()
									{
										HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
										Children =
										{
											new global::Windows.UI.Xaml.Controls.TextBlock()
											{
												Style = global::LearnEnglish.GlobalStaticResources.Typo03,
												Text = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Credits/Text"),
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center
											}.Apply(c =>
											{
												global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Credits");
											}),
											new global::Umbrella.View.Controls.PathControl()
											{
												Style = global::LearnEnglish.GlobalStaticResources.RightArrowIcon,
												VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
												HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right
											}
										}
									}
								}.Apply(c =>
								{
									c.SetBinding(global::Umbrella.View.Extensions.ActiveButtonBaseBehavior.CommandProperty, new global::Windows.UI.Xaml.Data.Binding()
									{
										Path = new global::Windows.UI.Xaml.PropertyPath("[NavigateToCredits]")
									});
								}),
								new global::Windows.UI.Xaml.Controls.Grid()
								{
									Height = 54,
									VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
									Padding = new global::Windows.UI.Xaml.Thickness(16,0,16,0),
									Children =
									{
										new global::Windows.UI.Xaml.Controls.TextBlock()
										{
											Style = global::LearnEnglish.GlobalStaticResources.Typo03,
											VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
											Inlines =
											{
												new global::Windows.UI.Xaml.Documents.Run()
												{
													Text=Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("About_Version/Text")
												}.Apply(c =>
												{
													global::Uno.UI.Helpers.MarkupHelper.SetXUid(c, "About_Version");
												}),
												new global::Windows.UI.Xaml.Documents.Run
												{
													Text=" "
												},
												new global::Windows.UI.Xaml.Documents.Run().Apply(c =>
												{
													c.SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding()
													{
														Path = new global::Windows.UI.Xaml.PropertyPath("[AppVersion]")
													});
												}),
												new global::Windows.UI.Xaml.Documents.Run
												{
													Text=" "
												},
												new global::Windows.UI.Xaml.Documents.Run().Apply(c =>
												{
													c.SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding()
													{
														Path = new global::Windows.UI.Xaml.PropertyPath("[Env]")
													});
												})
											}
										}
									}
								}.Apply(c =>
								{
									c.Background = global::LearnEnglish.GlobalStaticResources.Color12Brush;
									c.BorderBrush = global::LearnEnglish.GlobalStaticResources.Color07Brush;
									c.BorderThickness = (Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessTopAndBottom cannot be found"));
								}),
								new global::Windows.UI.Xaml.Controls.Border()
								{
									Height = 25
								}
							}
						}
					}.Apply(c =>
					{
						global::Windows.UI.Xaml.Controls.Grid.SetRow(c, 1);
					})
				}
			}.Apply(c =>
			{
				c.Background = global::LearnEnglish.GlobalStaticResources.Color04Brush;
			});

			this.InitializeXamlOwner();
		}

		void InitializeXamlOwner()
		{
		}

		private class StaticResources
		{
		}
	}
}
