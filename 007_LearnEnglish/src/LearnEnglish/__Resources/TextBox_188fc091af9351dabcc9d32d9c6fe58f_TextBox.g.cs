#pragma warning disable 112, 114, 219, 414, 649, 1591, 1998
#nullable disable
#pragma warning disable 105 // Using directive appeared previously in this namespace
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
namespace LearnEnglish.__Resources
{
    internal class _TextBox_188fc091af9351dabcc9d32d9c6fe58f_TextBoxRDSC0
    {
        public global::Android.Views.View Build()
        {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            var rootInstance =
                new global::Windows.UI.Xaml.Controls.Grid()
                {
                    Name = @"GridRoot",
                    ColumnDefinitions =
                    {
                        new global::Windows.UI.Xaml.Controls.ColumnDefinition()
                        {
                            Width = new global::Windows.UI.Xaml.GridLength((double)1, global::Windows.UI.Xaml.GridUnitType.Star)
                        },

                        new global::Windows.UI.Xaml.Controls.ColumnDefinition()
                        {
                            Width = new global::Windows.UI.Xaml.GridLength((double)1, global::Windows.UI.Xaml.GridUnitType.Auto)
                        },
                    },
                    RowDefinitions =
                    {
                        new global::Windows.UI.Xaml.Controls.RowDefinition()
                        {
                            Height = new global::Windows.UI.Xaml.GridLength((double)1, global::Windows.UI.Xaml.GridUnitType.Auto)
                        },

                        new global::Windows.UI.Xaml.Controls.RowDefinition()
                        {
                            Height = new global::Windows.UI.Xaml.GridLength((double)1, global::Windows.UI.Xaml.GridUnitType.Star)
                        },
                    },
                    Children =
                    {
                        new global::Windows.UI.Xaml.Controls.Border()
                        {
                            Name = @"BackgroundElement",
                            MinHeight = (double)30
                        }
                        .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                            (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler2)(c4 =>
                            {
                                nameScope.RegisterName("BackgroundElement", c4);
                                BackgroundElement = c4;

                                {
                                    global::Windows.UI.Xaml.Controls.Grid.SetRow(c4
                                        , (int)1);

                                    ((global::Uno.UI.Controls.BindableView)c4).SetBinding(
                                        global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"Background",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c4).SetBinding(
                                        global::Windows.UI.Xaml.FrameworkElement.MarginProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"BorderThickness",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c4
                                        , (int)2);

                                }
                            })
                        )
                        ,
                        new global::Windows.UI.Xaml.Controls.Border()
                        {
                            Name = @"BorderElement",
                            Opacity = (double)0.75,
                            Margin = new global::Windows.UI.Xaml.Thickness(0,0,16,1)
                        }
                        .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                            (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler2)(c5 =>
                            {
                                nameScope.RegisterName("BorderElement", c5);
                                BorderElement = c5;

                                {
                                    global::Windows.UI.Xaml.Controls.Grid.SetRow(c5
                                        , (int)1);

                                    ((global::Uno.UI.Controls.BindableView)c5).SetBinding(
                                        global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"BorderBrush",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c5).SetBinding(
                                        global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"BorderThickness",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c5
                                        , (int)2);

                                }
                            })
                        )
                        ,
                        new global::Windows.UI.Xaml.Controls.ContentControl()
                        {
                            Name = @"PlaceholderTextContentPresenter",
                            VerticalContentAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
                            MinHeight = (double)24,
                            FontSize = (double)14,
                            Margin = new global::Windows.UI.Xaml.Thickness(0,0,0,4),
                            IsTabStop = (bool)false,
                            IsHitTestVisible = (bool)false,
                            Padding = new global::Windows.UI.Xaml.Thickness(0,0,0,5)
                        }
                        .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                            (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler3)(c6 =>
                            {
                                nameScope.RegisterName("PlaceholderTextContentPresenter", c6);
                                PlaceholderTextContentPresenter = c6;

                                {
                                    ((global::Uno.UI.Controls.BindableView)c6).SetBinding(
                                        global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    global::Windows.UI.Xaml.Controls.Grid.SetRow(c6
                                        , (int)1);

                                    c6.Foreground = (global::Windows.UI.Xaml.Media.Brush)(GlobalStaticResources.Color02Brush);
                                    global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c6
                                        , (int)2);

                                    ((global::Uno.UI.Controls.BindableView)c6).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"PlaceholderText",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                }
                            })
                        )
                        ,
                        new global::Windows.UI.Xaml.Controls.ScrollViewer()
                        {
                            Name = @"ContentElement",
                            VerticalContentAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
                            Margin = new global::Windows.UI.Xaml.Thickness(0,0,0,4),
                            IsTabStop = (bool)false,
                            MinHeight = (double)24
                        }
                        .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                            (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler4)(c8 =>
                            {
                                nameScope.RegisterName("ContentElement", c8);
                                ContentElement = c8;

                                {
                                    global::Windows.UI.Xaml.Controls.Grid.SetRow(c8
                                        , (int)1);

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.HorizontalScrollMode",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.HorizontalScrollBarVisibility",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.VerticalScrollMode",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.VerticalScrollBarVisibility",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.IsHorizontalRailEnabledProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.IsHorizontalRailEnabled",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.IsVerticalRailEnabled",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c8).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"ScrollViewer.IsDeferredScrollingEnabled",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(c8
                                        , global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);

                                    global::Windows.UI.Xaml.Controls.ScrollViewer.SetZoomMode(c8
                                        , global::Windows.UI.Xaml.Controls.ZoomMode.Disabled);

                                }
                            })
                        )
                        ,
                        new global::Windows.UI.Xaml.Controls.Border()
                        {
                            MinHeight = (double)17,
                            Child =
                            new global::Windows.UI.Xaml.Controls.ContentPresenter()
                            {
                                Name = @"HeaderContentPresenter",
                                FontSize = (double)12,
                                FontWeight = global::Windows.UI.Text.FontWeights.Bold
                            }
                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler5)(c9 =>
                                {
                                    nameScope.RegisterName("HeaderContentPresenter", c9);
                                    HeaderContentPresenter = c9;

                                    ((global::Uno.UI.Controls.BindableView)c9).SetBinding(
                                        global::Windows.UI.Xaml.UIElement.OpacityProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"Visibility",
                                            ElementName = _PlaceholderTextContentPresenterSubject,
                                            Converter = (global::Windows.UI.Xaml.Data.IValueConverter)(GlobalStaticResources.VisibleToTransparent),
                                            TargetNullValue = (global::System.Object)("0"),
                                            FallbackValue = (global::System.Object)("0")
                                        }
                                    );

                                    c9.Foreground = (global::Windows.UI.Xaml.Media.Brush)(GlobalStaticResources.Color12Brush);
                                    ((global::Uno.UI.Controls.BindableView)c9).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"Header",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                    ((global::Uno.UI.Controls.BindableView)c9).SetBinding(
                                        global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,
                                        new global::Windows.UI.Xaml.Data.Binding()
                                        {
                                            Path = (global::Windows.UI.Xaml.PropertyPath)"HeaderTemplate",
                                            RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                                        }
                                    );

                                })
                            )
                        }
                        .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                            (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler2)(c11 =>
                            {
                                {
                                    c11.Background = (global::Windows.UI.Xaml.Media.Brush)(GlobalStaticResources.TransparentColorBrush);
                                }
                            })
                        )
                        ,
                        new global::Windows.UI.Xaml.Controls.Button()
                        {
                            Style = GlobalStaticResources.DeleteButtonStyle,
                            Name = @"DeleteButton",
                            IsTabStop = (bool)false,
                            Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
                            Padding = new global::Windows.UI.Xaml.Thickness(0),
                            Margin = new global::Windows.UI.Xaml.Thickness(0,0,10,4)
                        }
                        .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                            (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler6)(c14 =>
                            {
                                nameScope.RegisterName("DeleteButton", c14);
                                DeleteButton = c14;

                                {
                                    global::Windows.UI.Xaml.Controls.Grid.SetRow(c14
                                        , (int)1);

                                    global::Windows.UI.Xaml.Controls.Grid.SetColumn(c14
                                        , (int)1);

                                }
                            })
                        )
                    }
                }
                .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                    (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler7)(c15 =>
                    {
                        nameScope.RegisterName("GridRoot", c15);
                        GridRoot = c15;

                        {
                            global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups((global::Windows.UI.Xaml.IFrameworkElement)(c15)
                                , new global::Windows.UI.Xaml.VisualStateGroup[ 2 ] {
                                    new global::Windows.UI.Xaml.VisualStateGroup()
                                    {
                                        Name = @"CommonStates",
                                        States =
                                        {
                                            new global::Windows.UI.Xaml.VisualState()
                                            {
                                                Name = @"Disabled",
                                                Setters =
                                                {
                                                    new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_GridRootSubject, (global::Windows.UI.Xaml.PropertyPath)"Opacity"), (object)"0.3")
                                                }
                                            }
                                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8)(c16 =>
                                                {
                                                    nameScope.RegisterName("Disabled", c16);
                                                    Disabled = c16;
                                                })
                                            )
                                            ,
                                            new global::Windows.UI.Xaml.VisualState()
                                            {
                                                Name = @"Normal"
                                            }
                                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8)(c17 =>
                                                {
                                                    nameScope.RegisterName("Normal", c17);
                                                    Normal = c17;
                                                })
                                            )
                                            ,
                                            new global::Windows.UI.Xaml.VisualState()
                                            {
                                                Name = @"PointerOver"
                                            }
                                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8)(c18 =>
                                                {
                                                    nameScope.RegisterName("PointerOver", c18);
                                                    PointerOver = c18;
                                                })
                                            )
                                            ,
                                            new global::Windows.UI.Xaml.VisualState()
                                            {
                                                Name = @"Focused"
                                            }
                                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8)(c19 =>
                                                {
                                                    nameScope.RegisterName("Focused", c19);
                                                    Focused = c19;
                                                })
                                            )
                                        }
                                    }
                                    .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                        (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler9)(c20 =>
                                        {
                                            nameScope.RegisterName("CommonStates", c20);
                                            CommonStates = c20;
                                        })
                                    )
                                    ,
                                    new global::Windows.UI.Xaml.VisualStateGroup()
                                    {
                                        Name = @"ButtonStates",
                                        States =
                                        {
                                            new global::Windows.UI.Xaml.VisualState()
                                            {
                                                Name = @"ButtonVisible",
                                                Setters =
                                                {
                                                    new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_DeleteButtonSubject, (global::Windows.UI.Xaml.PropertyPath)"Visibility"), (object)"Visible")
                                                }
                                            }
                                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8)(c21 =>
                                                {
                                                    nameScope.RegisterName("ButtonVisible", c21);
                                                    ButtonVisible = c21;
                                                })
                                            )
                                            ,
                                            new global::Windows.UI.Xaml.VisualState()
                                            {
                                                Name = @"ButtonCollapsed"
                                            }
                                            .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                                (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8)(c22 =>
                                                {
                                                    nameScope.RegisterName("ButtonCollapsed", c22);
                                                    ButtonCollapsed = c22;
                                                })
                                            )
                                        }
                                    }
                                    .TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(
                                        (TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler9)(c23 =>
                                        {
                                            nameScope.RegisterName("ButtonStates", c23);
                                            ButtonStates = c23;
                                        })
                                    )
                                }
                            );

                        }
                    })
                )
            ;
            if (rootInstance is global::Windows.UI.Xaml.DependencyObject rootObject)
            {
                global::Windows.UI.Xaml.NameScope.SetNameScope(rootObject, nameScope);
            }
            return rootInstance;
        }
        private global::Windows.UI.Xaml.Controls.Border BackgroundElement
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.Border)this._BackgroundElementSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._BackgroundElementSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _BackgroundElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Controls.Border BorderElement
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.Border)this._BorderElementSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._BorderElementSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _BorderElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Controls.ContentControl PlaceholderTextContentPresenter
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.ContentControl)this._PlaceholderTextContentPresenterSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._PlaceholderTextContentPresenterSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _PlaceholderTextContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Controls.ScrollViewer ContentElement
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.ScrollViewer)this._ContentElementSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._ContentElementSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _ContentElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Controls.ContentPresenter HeaderContentPresenter
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.ContentPresenter)this._HeaderContentPresenterSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._HeaderContentPresenterSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _HeaderContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Controls.Button DeleteButton
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.Button)this._DeleteButtonSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._DeleteButtonSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _DeleteButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Controls.Grid GridRoot
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.Controls.Grid)this._GridRootSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._GridRootSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _GridRootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualState Disabled
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualState)this._DisabledSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._DisabledSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualState Normal
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualState)this._NormalSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._NormalSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualState PointerOver
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualState)this._PointerOverSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._PointerOverSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualState Focused
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualState)this._FocusedSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._FocusedSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _FocusedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualStateGroup CommonStates
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualStateGroup)this._CommonStatesSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._CommonStatesSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualState ButtonVisible
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualState)this._ButtonVisibleSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._ButtonVisibleSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonVisibleSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualState ButtonCollapsed
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualState)this._ButtonCollapsedSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._ButtonCollapsedSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonCollapsedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.VisualStateGroup ButtonStates
        {
            get
            {
#pragma warning disable 8073, 3072
                return (global::Windows.UI.Xaml.VisualStateGroup)this._ButtonStatesSubject.ElementInstance;
#pragma warning restore 8073, 3072
            }
            set
            {
                this._ButtonStatesSubject.ElementInstance = value;
            }
        }
        global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
    }
}
