/*
 * Builds a diagnostics page in code: a command bar over a scrolling stack of buttons and toggles,
 * each bound through indexer paths on the data context to commands or two-way settings.
 */
using System;
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
namespace LearnEnglish.Views.Content.Diagnostics {
    public sealed partial class DiagnosticsPage : global::Windows.UI.Xaml.Controls.Page {

        public DiagnosticsPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Skips InitializeComponent, so a page made this way has no content.
        /// </summary>
        public DiagnosticsPage(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws InvalidOperationException if the application resources lack EnumToString.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = new global::Windows.UI.Xaml.NameScope();
            global::Windows.UI.Xaml.NameScope.SetNameScope(this, nameScope);
            var builder = this;

            builder.Content = new global::Windows.UI.Xaml.Controls.Grid().Apply((global::Windows.UI.Xaml.Controls.Grid c1) =>
            {
                c1.RowDefinitions.Add(new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) });
                c1.RowDefinitions.Add(new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star) });
                c1.Children.Add(new global::Windows.UI.Xaml.Controls.CommandBar { Content = "Diagnostics" }.Apply((global::Windows.UI.Xaml.Controls.CommandBar c2) => Uno.UI.Toolkit.CommandBarExtensions.SetBackButtonIcon(c2, new global::Windows.UI.Xaml.Controls.BitmapIcon { UriSource = new global::System.Uri("ms-appx:///Assets/back_button_dark.png") })));
                c1.Children.Add(new global::Windows.UI.Xaml.Controls.ScrollViewer().Apply((global::Windows.UI.Xaml.Controls.ScrollViewer c6) => global::Windows.UI.Xaml.Controls.Grid.SetRow(c6, 1)).Apply((global::Windows.UI.Xaml.Controls.ScrollViewer c3) =>
                {
                    c3.Content = new global::Windows.UI.Xaml.Controls.StackPanel { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top }.Apply((global::Windows.UI.Xaml.Controls.StackPanel c4) =>
                    {
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo12, Text = "ENVIRONMENT", Margin = new global::Windows.UI.Xaml.Thickness(16, 28, 0, 10) }.Apply((global::Windows.UI.Xaml.Controls.TextBlock c5) => c5.Foreground = global::LearnEnglish.GlobalStaticResources.Color01Brush));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.Button { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.Grid { HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch }.Apply((global::Windows.UI.Xaml.Controls.Grid c9) =>
                        {
                            c9.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Environment", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center });
                            c9.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo18, VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right, Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 24, 0), Opacity = 0.75 }.Apply((global::Windows.UI.Xaml.Controls.TextBlock c11) => c11.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[SavedEnvironment]"), Converter = (global::Windows.UI.Xaml.Data.IValueConverter)(global::Windows.UI.Xaml.Application.Current.Resources["EnumToString"] ?? throw new global::System.InvalidOperationException("The resource EnumToString cannot be found")) })));
                            c9.Children.Add(new global::Umbrella.View.Controls.PathControl { Style = global::LearnEnglish.GlobalStaticResources.RightArrowIcon, VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right });
                        }) }.Apply((global::Windows.UI.Xaml.Controls.Button c15) =>
                        {
                            c15.SetBinding(global::Umbrella.View.Extensions.ActiveButtonBaseBehavior.CommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[PickEnvironment]") });
                            c15.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"];
                        }));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo12, Text = "APP RATING", Margin = new global::Windows.UI.Xaml.Thickness(16, 28, 0, 10) }.Apply((global::Windows.UI.Xaml.Controls.TextBlock c18) => c18.Foreground = global::LearnEnglish.GlobalStaticResources.Color01Brush));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Trigger 'Rate this App'", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c23) =>
                        {
                            c23.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[RateThisApp]") });
                            c23.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTop"];
                        }));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Clear 'Rate this App' conditions", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c28) =>
                        {
                            c28.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[ClearRateThisApp]") });
                            c28.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"];
                        }));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo12, Text = "CACHE & LOCAL DATA", Margin = new global::Windows.UI.Xaml.Thickness(16, 28, 0, 10) }.Apply((global::Windows.UI.Xaml.Controls.TextBlock c31) => c31.Foreground = global::LearnEnglish.GlobalStaticResources.Color01Brush));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Clear HTTP cache", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c36) =>
                        {
                            c36.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[ClearHttpCache]") });
                            c36.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTop"];
                        }));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Clear offline content", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c41) =>
                        {
                            c41.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[ClearLessonCache]") });
                            c41.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTop"];
                        }));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Clear surveys", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c46) =>
                        {
                            c46.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[ClearSurvey]") });
                            c46.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"];
                        }));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo12, Text = "DEBUG INFO", Margin = new global::Windows.UI.Xaml.Thickness(16, 28, 0, 10) }.Apply((global::Windows.UI.Xaml.Controls.TextBlock c49) => c49.Foreground = global::LearnEnglish.GlobalStaticResources.Color01Brush));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.Grid { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch, Padding = new global::Windows.UI.Xaml.Thickness(16, 10, 16, 10) }.Apply((global::Windows.UI.Xaml.Controls.Grid c54) =>
                        {
                            c54.Background = global::LearnEnglish.GlobalStaticResources.Color12Brush;
                            c54.BorderBrush = global::LearnEnglish.GlobalStaticResources.Color07Brush;
                            c54.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTop"];
                        }).Apply((global::Windows.UI.Xaml.Controls.Grid c52) =>
                        {
                            c52.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Enable Main Hub Ribbon", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center });
                            c52.Children.Add(new global::Windows.UI.Xaml.Controls.ToggleSwitch { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right, AreDimensionsConstrained = true, Width = 50 }.Apply((global::Windows.UI.Xaml.Controls.ToggleSwitch c53) => c53.SetBinding(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[EnableRibbon]"), Mode = global::Windows.UI.Xaml.Data.BindingMode.TwoWay })));
                        }));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.Grid { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch, Padding = new global::Windows.UI.Xaml.Thickness(16, 10, 16, 10) }.Apply((global::Windows.UI.Xaml.Controls.Grid c61) =>
                        {
                            c61.Background = global::LearnEnglish.GlobalStaticResources.Color12Brush;
                            c61.BorderBrush = global::LearnEnglish.GlobalStaticResources.Color07Brush;
                            c61.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"];
                        }).Apply((global::Windows.UI.Xaml.Controls.Grid c59) =>
                        {
                            c59.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Enable Video Debug", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center });
                            c59.Children.Add(new global::Windows.UI.Xaml.Controls.ToggleSwitch { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right, AreDimensionsConstrained = true, Width = 50 }.Apply((global::Windows.UI.Xaml.Controls.ToggleSwitch c60) => c60.SetBinding(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[EnableVideoDebug]"), Mode = global::Windows.UI.Xaml.Data.BindingMode.TwoWay })));
                        }));
                        c4.Children.Add(new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo12, Text = "CRASH REPORTING", Margin = new global::Windows.UI.Xaml.Thickness(16, 28, 0, 10) }.Apply((global::Windows.UI.Xaml.Controls.TextBlock c66) => c66.Foreground = global::LearnEnglish.GlobalStaticResources.Color01Brush));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Background Thread Crash", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c71) => c71.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[CrashOnBackgroundThread]") })));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "UI Thread Crash", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c75) => c75.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[CrashOnUIThread]") })));
                        c4.Children.Add(new global::Umbrella.View.Controls.ActiveButton { Style = global::LearnEnglish.GlobalStaticResources.ProfileButtonStyle, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Content = new global::Windows.UI.Xaml.Controls.TextBlock { Style = global::LearnEnglish.GlobalStaticResources.Typo03, Text = "Non-fatal exception", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center } }.Apply((global::Umbrella.View.Controls.ActiveButton c79) =>
                        {
                            c79.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding { Path = new global::Windows.UI.Xaml.PropertyPath("[GenerateNonFatalException]") });
                            c79.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"];
                        }));
                    });
                }));
            }).Apply((global::Windows.UI.Xaml.Controls.Grid c83) => c83.Background = global::LearnEnglish.GlobalStaticResources.Color04Brush);
            this.Apply(c84 =>
            {
            }).Apply(c85 =>
            {
            });
            InitializeXamlOwner();
        }

        private void InitializeXamlOwner()
        {
        }

        private class StaticResources
        {
            public StaticResources()
            {
            }
        }
    }
}
