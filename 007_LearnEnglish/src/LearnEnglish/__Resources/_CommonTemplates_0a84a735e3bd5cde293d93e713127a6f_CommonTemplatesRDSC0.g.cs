namespace LearnEnglish.__Resources
{
    internal class _CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_CommonTemplatesRDSC0
    {
        public global::Android.Views.View Build() 
        {
            global::Windows.UI.Xaml.NameScope __nameScope = new global::Windows.UI.Xaml.NameScope();

            global::Windows.UI.Xaml.Controls.Grid ic0/* global::Windows.UI.Xaml.Controls.Grid */ = new global::Windows.UI.Xaml.Controls.Grid
            {
                Height = 132.0
            };
            ic0.Children.Add(CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.Grid
            {
                Margin = new global::Windows.UI.Xaml.Thickness(16.0, 16.0, 40.0, 16.0),
                ColumnDefinitions =
                {
                    new global::Windows.UI.Xaml.Controls.ColumnDefinition
                    {
                        Width = new global::Windows.UI.Xaml.GridLength(0.0, global::Windows.UI.Xaml.GridUnitType.Auto)
                    }
                    , 
                    new global::Windows.UI.Xaml.Controls.ColumnDefinition
                    {
                        Width = new global::Windows.UI.Xaml.GridLength(12.0, global::Windows.UI.Xaml.GridUnitType.Pixel)
                    }
                    , 
                    new global::Windows.UI.Xaml.Controls.ColumnDefinition
                    {
                        Width = new global::Windows.UI.Xaml.GridLength(1.0, global::Windows.UI.Xaml.GridUnitType.Star)
                    }
                }
                ,
                RowDefinitions =
                {
                    new global::Windows.UI.Xaml.Controls.RowDefinition
                    {
                        Height = new global::Windows.UI.Xaml.GridLength(0.0, global::Windows.UI.Xaml.GridUnitType.Auto)
                    }
                    , 
                    new global::Windows.UI.Xaml.Controls.RowDefinition
                    {
                        Height = new global::Windows.UI.Xaml.GridLength(1.0, global::Windows.UI.Xaml.GridUnitType.Star)
                    }
                    , 
                    new global::Windows.UI.Xaml.Controls.RowDefinition
                    {
                        Height = new global::Windows.UI.Xaml.GridLength(0.0, global::Windows.UI.Xaml.GridUnitType.Auto)
                    }
                    , 
                    new global::Windows.UI.Xaml.Controls.RowDefinition
                    {
                        Height = new global::Windows.UI.Xaml.GridLength(0.0, global::Windows.UI.Xaml.GridUnitType.Auto)
                    }
                }
                ,
                Children =
                {
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Umbrella.View.Legacy.Controls.ImageEx
                    {
                        DefaultSource = @"ms-appx:///Assets/placeholder_hero_thumbnail.jpg",
                        Width = 94.0,
                        Height = 94.0,
                        Stretch = global::Windows.UI.Xaml.Media.Stretch.UniformToFill,
                        VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center
                    }, (c8)=>
                    {
                        c8.SetBinding(global::Umbrella.View.Legacy.Controls.ImageEx.SourceProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson.ThumbnailAssetId"), Converter = GlobalStaticResources.AssetIdToLocalAsset
                        }
                        );
                        global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(c8, 4);
                    }
                    ),
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock
                    {
                        Style = GlobalStaticResources.Typo17,
                        TextWrapping = global::Windows.UI.Xaml.TextWrapping.Wrap,
                        MaxLines = 2
                    }, (c9)=>
                    {
                        c9.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson.SpeakersNames")
                        }
                        );
                        global::Windows.UI.Xaml.Controls.Grid.SetColumn(c9, 2);
                        global::Windows.UI.Xaml.Controls.Grid.SetRow(c9, 0);
                    }
                    ),
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock
                    {
                        Style = GlobalStaticResources.Typo18,
                        TextWrapping = global::Windows.UI.Xaml.TextWrapping.Wrap,
                        MaxLines = 2
                    }, (c10)=>
                    {
                        c10.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson.Title")
                        }
                        );
                        global::Windows.UI.Xaml.Controls.Grid.SetColumn(c10, 2);
                        global::Windows.UI.Xaml.Controls.Grid.SetRow(c10, 1);
                    }
                    ),
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock
                    {
                        Style = GlobalStaticResources.Typo19,
                        Opacity = 0.75,
                        Margin = new global::Windows.UI.Xaml.Thickness(0.0, 0.0, 0.0, 4.0)
                    }, (c11)=>
                    {
                        c11.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"[Level]")
                        }
                        );
                        global::Windows.UI.Xaml.Controls.Grid.SetColumn(c11, 2);
                        global::Windows.UI.Xaml.Controls.Grid.SetRow(c11, 2);
                    }
                    ),
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.StackPanel
                    {
                        Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal,
                        Children =
                        {
                            CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.ProgressBar
                            {
                                VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
                                Height = 6.0,
                                Width = 92.0,
                                Margin = new global::Windows.UI.Xaml.Thickness(0.0, 4.0, 8.0, 0.0)
                            }, (c12)=>
                            {
                                c12.Foreground = GlobalStaticResources.Color05Brush;
                                c12.Background = GlobalStaticResources.Color07Brush;
                                c12.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Windows.UI.Xaml.Data.Binding
                                {
                                    Path = new global::Windows.UI.Xaml.PropertyPath(@"[PercentageProgress]")
                                }
                                );
                            }
                            ),
                            new global::Windows.UI.Xaml.Controls.TextBlock
                            {
                                Style = GlobalStaticResources.Typo19,
                                Opacity = 0.75,
                                VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
                                Inlines =
                                {
                                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Documents.Run
                                    {
                                    }, (c13)=>
                                    {
                                        c13.SetBinding(global::Windows.UI.Xaml.Documents.Run.TextProperty, new global::Windows.UI.Xaml.Data.Binding
                                        {
                                            Path = new global::Windows.UI.Xaml.PropertyPath(@"[PercentageProgress]")
                                        }
                                        );
                                    }
                                    )
                                    , 
                                    new global::Windows.UI.Xaml.Documents.Run
                                    {
                                        Text = @"%"
                                    }
                                }
                            }
                        }
                    }, (c16)=>
                    {
                        global::Windows.UI.Xaml.Controls.Grid.SetColumn(c16, 2);
                        global::Windows.UI.Xaml.Controls.Grid.SetRow(c16, 3);
                    }
                    )
                }
            }
            ));
            ic0.Children.Add(CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.Button
            {
                Style = GlobalStaticResources.HiddenButtonStyle,
                VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top,
                HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right,
                Margin = new global::Windows.UI.Xaml.Thickness(0.0, 6.0, 0.0, 0.0),
                Flyout = 
                    new global::Windows.UI.Xaml.Controls.MenuFlyout
                {
                    Items =
                    {
                        CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.MenuFlyoutItem
                        {
                            Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString(@"Flyout_AddToBookmark.Text")
                        }, (c18)=>
                        {
                            c18.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Parent[BookmarkingViewModel][Bookmark]"), Converter = GlobalStaticResources.ActiveCommandToCommand
                            }
                            );
                            c18.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson")
                            }
                            );
                            c18.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[IsBookmarked]"), Converter = GlobalStaticResources.TrueToCollapsed
                            }
                            );
                        }
                        ),
                        CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.MenuFlyoutItem
                        {
                            Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString(@"Flyout_RemoveFromBookmark.Text")
                        }, (c19)=>
                        {
                            c19.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Parent[BookmarkingViewModel][RemoveBookmark]"), Converter = GlobalStaticResources.ActiveCommandToCommand
                            }
                            );
                            c19.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson")
                            }
                            );
                            c19.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[IsBookmarked]"), Converter = GlobalStaticResources.TrueToVisible
                            }
                            );
                        }
                        ),
                        CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.MenuFlyoutItem
                        {
                        }, (c20)=>
                        {
                            c20.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.TextProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadSize]"), Converter = GlobalStaticResources.FromDownloadSizeToDownloadString
                            }
                            );
                            c20.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[Download]"), Converter = GlobalStaticResources.ActiveCommandToCommand
                            }
                            );
                            c20.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadStatus]"), Converter = GlobalStaticResources.StatusToVisible, ConverterParameter = "Waiting"
                            }
                            );
                        }
                        ),
                        CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.MenuFlyoutItem
                        {
                            Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString(@"Flyout_CancelDownload.Text")
                        }, (c21)=>
                        {
                            c21.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Parent[BookmarkingViewModel][RemoveDownload]"), Converter = GlobalStaticResources.ActiveCommandToCommand
                            }
                            );
                            c21.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson")
                            }
                            );
                            c21.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadStatus]"), Converter = GlobalStaticResources.StatusToVisible, ConverterParameter = "Transferring"
                            }
                            );
                        }
                        ),
                        CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.MenuFlyoutItem
                        {
                        }, (c22)=>
                        {
                            c22.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.TextProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadSize]"), Converter = GlobalStaticResources.FromDownloadSizeToRemoveDownloadString
                            }
                            );
                            c22.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Parent[BookmarkingViewModel][RemoveDownload]"), Converter = GlobalStaticResources.ActiveCommandToCommand
                            }
                            );
                            c22.SetBinding(global::Windows.UI.Xaml.Controls.MenuFlyoutItem.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson")
                            }
                            );
                            c22.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadStatus]"), Converter = GlobalStaticResources.StatusToVisible, ConverterParameter = "Completed"
                            }
                            );
                        }
                        )
                    }
                }
                ,
                
                Content = 
                    new global::Umbrella.View.Controls.PathControl
                {
                    Style = GlobalStaticResources.DottedMenuIcon,
                    Opacity = 0.8
                }
                ,
            }, (c24)=>
            {
                global::Windows.UI.Xaml.Controls.Grid.SetColumn(c24, 1);
                c24.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                {
                    Path = new global::Windows.UI.Xaml.PropertyPath(@"[EmptyCommand]")
                }
                );
            }
            ));
            ic0.Children.Add(CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.StackPanel
            {
                Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal,
                HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right,
                VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
                Margin = new global::Windows.UI.Xaml.Thickness(0.0, 0.0, 4.0, 8.0),
                Height = 40.0,
                Children =
                {
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Umbrella.View.Controls.PathControl
                    {
                        Style = GlobalStaticResources.BookmarkedIcon
                    }, (c25)=>
                    {
                        c25.Foreground = GlobalStaticResources.Color01Brush;
                        c25.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"[IsBookmarked]"), Converter = GlobalStaticResources.TrueToVisible
                        }
                        );
                        c25.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"Visibility"), ElementName = _DownloadBtnSubject, Converter = GlobalStaticResources.DownloadVisibleToMargin
                        }
                        );
                    }
                    ),
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Umbrella.View.Controls.PathControl
                    {
                        Style = GlobalStaticResources.DownloadedIcon,
                        Margin = new global::Windows.UI.Xaml.Thickness(0.0, 4.0, 12.0, 0.0)
                    }, (c26)=>
                    {
                        c26.Foreground = GlobalStaticResources.Color01Brush;
                        c26.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadStatus]"), Converter = GlobalStaticResources.StatusToVisible, ConverterParameter = "Completed"
                        }
                        );
                    }
                    ),
                    CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Controls.Button
                    {
                        Style = GlobalStaticResources.HiddenButtonStyle,Name = @"DownloadBtn",
                        
                        Content = 
                            CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::LearnEnglish.Views.Controls.RadialProgressBar
                        {
                            Style = GlobalStaticResources.DownloadSmallRadialProgressBarStyle,
                            Minimum = 0.0,
                            Maximum = 1.0
                        }, (c27)=>
                        {
                            c27.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Windows.UI.Xaml.Data.Binding
                            {
                                Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadProgress]")
                            }
                            );
                        }
                        ),
                    }
                    , (c28)=>
                    {
                        __nameScope.RegisterName(@"DownloadBtn", c28); DownloadBtn = c28;
                        c28.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"Parent[BookmarkingViewModel][RemoveDownload]"), Converter = GlobalStaticResources.ActiveCommandToCommand
                        }
                        );
                        c28.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"Lesson")
                        }
                        );
                        c28.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                        {
                            Path = new global::Windows.UI.Xaml.PropertyPath(@"[DownloadStatus]"), Converter = GlobalStaticResources.StatusToVisible, ConverterParameter = "Transferring"
                        }
                        );
                    }
                    )
                }
            }, (c29)=>
            {
                global::Windows.UI.Xaml.Controls.Grid.SetColumn(c29, 1);
            }
            ));
            ic0.Children.Add(CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(new global::Windows.UI.Xaml.Shapes.Rectangle
            {
                VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom
            }, (c30)=>
            {
                c30.Fill = GlobalStaticResources.Color07Brush;
                c30.Height = (double)global::Windows.UI.Xaml.Application.Current.Resources[@"OnePixel"];
                global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c30, 2);
            }
            ));

            global::Windows.UI.Xaml.DependencyObject nameScopeOwner = ic0;
            if (nameScopeOwner != null)
            {
                global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner, __nameScope);
            }

            return ic0;
        }

        private global::Windows.UI.Xaml.Controls.Button DownloadBtn
        {
            get { return (global::Windows.UI.Xaml.Controls.Button)_DownloadBtnSubject.ElementInstance; }
            set { _DownloadBtnSubject.ElementInstance = value; }
        }

        private global::Windows.UI.Xaml.Data.ElementNameSubject _DownloadBtnSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

    }
}
