namespace LearnEnglish.__Resources
{
	internal class _ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC1
	{
		public global::Android.Views.View Build()
		{
			global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid();
			global::Windows.UI.Xaml.Controls.UIElementCollection __rootInstance_Children = __rootInstance.Children;
			{
				var PART_HeaderBackground = new global::Windows.UI.Xaml.Controls.StackPanel();
				PART_HeaderBackground.Name = "PART_HeaderBackground";
				global::Windows.UI.Xaml.Controls.UIElementCollection PART_HeaderBackground_Children = PART_HeaderBackground.Children;
				{
					var HeroImageGrid = new global::Windows.UI.Xaml.Controls.Grid();
					HeroImageGrid.Children.Add
					(
						ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
						(
							new global::Umbrella.View.Legacy.Controls.ImageEx
							{
								DefaultSource = "ms-appx:///Assets/placeholder_hero_splash.jpg",
								Stretch = global::Windows.UI.Xaml.Media.Stretch.UniformToFill,
								VerticalContentAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
								HorizontalContentAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch
							},
							(c26) =>
							{
								c26.SetBinding(global::Umbrella.View.Legacy.Controls.ImageEx.SourceProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HeaderBackgroundImage", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							}
						)
					);
					PART_HeaderBackground_Children.Add
					(
						ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
						(
							HeroImageGrid,
							(c27) =>
							{
								c27.Height = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), global::Windows.UI.Xaml.Application.Current.Resources["ScreenHeight"] ?? throw new global::System.InvalidOperationException("The resource ScreenHeight cannot be found"));
							}
						)
					);
				}
				PART_HeaderBackground_Children.Add
				(
					ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
					(
						new global::Windows.UI.Xaml.Shapes.Rectangle(),
						(c29) =>
						{
							c29.Height = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), global::Windows.UI.Xaml.Application.Current.Resources["ScreenHeight"] ?? throw new global::System.InvalidOperationException("The resource ScreenHeight cannot be found"));
							c29.Fill = global::LearnEnglish.GlobalStaticResources.TransparentColorBrush;
						}
					)
				);
				__rootInstance_Children.Add
				(
					ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
					(
						PART_HeaderBackground,
						(c32) =>
						{
							nameScope.RegisterName("PART_HeaderBackground", c32);
							this.PART_HeaderBackground = c32;
						}
					)
				);
			}
			global::Windows.UI.Xaml.Controls.UIElementCollection __rootInstance_Children1 = __rootInstance.Children;
			{
				var PART_HeaderForeground = new global::Windows.UI.Xaml.Controls.StackPanel();
				PART_HeaderForeground.Name = "PART_HeaderForeground";
				global::Windows.UI.Xaml.Controls.UIElementCollection PART_HeaderForeground_Children = PART_HeaderForeground.Children;
				{
					var QuoteArrowInstructions = new global::Windows.UI.Xaml.Controls.Grid();
					QuoteArrowInstructions.Name = "QuoteArrowInstructions";
					QuoteArrowInstructions.Opacity = 1D;
					global::Windows.UI.Xaml.Controls.UIElementCollection QuoteArrowInstructions_Children = QuoteArrowInstructions.Children;
					{
						QuoteArrowInstructions_Children.Add
						(
							ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
							(
								new global::Windows.UI.Xaml.Controls.ContentControl
								{
									VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
									HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch
								},
								(c33) =>
								{
									c33.SetBinding(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HeaderForegroundTemplate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
								}
							)
						);
					}
					QuoteArrowInstructions_Children.Add
					(
						ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
						(
							new global::Umbrella.View.Lottie.Animation
							{
								FileName = "Assets/Animations/DownArrow.json",
								AutoPlay = true,
								Loop = true,
								Width = 100D,
								Height = 100D,
								Margin = new global::Windows.UI.Xaml.Thickness(0D, 0D, 0D, 64D),
								VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
								HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center
							},
							(c34) =>
							{
								global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(c34, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
							}
						)
					);
					PART_HeaderForeground_Children.Add
					(
						ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
						(
							QuoteArrowInstructions,
							(c35) =>
							{
								nameScope.RegisterName("QuoteArrowInstructions", c35);
								this.QuoteArrowInstructions = c35;
								c35.Height = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), global::Windows.UI.Xaml.Application.Current.Resources["ScreenHeight"] ?? throw new global::System.InvalidOperationException("The resource ScreenHeight cannot be found"));
								c35.Background = global::LearnEnglish.GlobalStaticResources.TransparentColorBrush;
							}
						)
					);
				}
				PART_HeaderForeground_Children.Add
				(
					ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
					(
						new global::Windows.UI.Xaml.Shapes.Rectangle(),
						(c38) =>
						{
							c38.Height = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), global::Windows.UI.Xaml.Application.Current.Resources["ScreenHeight"] ?? throw new global::System.InvalidOperationException("The resource ScreenHeight cannot be found"));
							c38.Fill = global::LearnEnglish.GlobalStaticResources.TransparentColorBrush;
						}
					)
				);
				__rootInstance_Children1.Add
				(
					ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
					(
						PART_HeaderForeground,
						(c41) =>
						{
							nameScope.RegisterName("PART_HeaderForeground", c41);
							this.PART_HeaderForeground = c41;
						}
					)
				);
			}
			global::Windows.UI.Xaml.Controls.UIElementCollection __rootInstance_Children2 = __rootInstance.Children;
			{
				var PART_ListView = new global::Windows.UI.Xaml.Controls.ListView();
				PART_ListView.Name = "PART_ListView";
				PART_ListView.SelectionMode = global::Windows.UI.Xaml.Controls.ListViewSelectionMode.None;
				PART_ListView.IsItemClickEnabled = true;
				PART_ListView.GroupStyle.Add
				(
					ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
					(
						new global::Windows.UI.Xaml.Controls.GroupStyle(),
						(c42) =>
						{
							c42.HeaderTemplate = global::LearnEnglish.GlobalStaticResources.SectionHeaderTemplate;
						}
					)
				);
				PART_ListView.ItemsPanel = new global::Windows.UI.Xaml.Controls.ItemsPanelTemplate(() =>
				{
					return new _ParallaxListView_2486a2797e66c718a319a48d267c8665__ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC1ParallaxListViewRDSC2().Build();
				});
				PART_ListView.HeaderTemplate = new global::Windows.UI.Xaml.DataTemplate(() =>
				{
					return new _ParallaxListView_2486a2797e66c718a319a48d267c8665__ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC1ParallaxListViewRDSC3().Build();
				});
				__rootInstance_Children2.Add
				(
					ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
					(
						PART_ListView,
						(c44) =>
						{
							nameScope.RegisterName("PART_ListView", c44);
							this.PART_ListView = c44;
							c44.SetBinding(global::Umbrella.View.Extensions.GroupedCollectionBehavior.ItemsSourceProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "ItemsSource", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c44.SetBinding(global::Windows.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "ItemTemplateSelector", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c44.SetBinding(global::Windows.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "ItemContainerStyle", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c44.SetBinding("Command", new global::Windows.UI.Xaml.Data.Binding { Path = "ItemCommand", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(c44, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
						}
					)
				);
			}
			var nameScopeOwner = ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
			(
				__rootInstance,
				(c45) =>
				{
					c45.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					c45.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					c45.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
				}
			);
			global::Windows.UI.Xaml.DependencyObject nameScopeOwnerDO = nameScopeOwner;
			if (nameScopeOwnerDO != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwnerDO, nameScope);
			}
			return nameScopeOwner;
		}
		private global::Windows.UI.Xaml.Controls.StackPanel PART_HeaderBackground
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.StackPanel)this._PART_HeaderBackgroundSubject.ElementInstance;
			}
			set
			{
				this._PART_HeaderBackgroundSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.Grid QuoteArrowInstructions
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)this._QuoteArrowInstructionsSubject.ElementInstance;
			}
			set
			{
				this._QuoteArrowInstructionsSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.StackPanel PART_HeaderForeground
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.StackPanel)this._PART_HeaderForegroundSubject.ElementInstance;
			}
			set
			{
				this._PART_HeaderForegroundSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.ListView PART_ListView
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.ListView)this._PART_ListViewSubject.ElementInstance;
			}
			set
			{
				this._PART_ListViewSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_HeaderBackgroundSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _QuoteArrowInstructionsSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_HeaderForegroundSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ListViewSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		private class _ParallaxListView_2486a2797e66c718a319a48d267c8665__ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC1ParallaxListViewRDSC2
		{
			public global::Android.Views.View Build()
			{
				global::Windows.UI.Xaml.NameScope nameScope1 = new global::Windows.UI.Xaml.NameScope();
				var __rootInstance1 = new global::Windows.UI.Xaml.Controls.ItemsStackPanel { AreStickyGroupHeadersEnabled = false, CacheLength = 0D };
				global::Windows.UI.Xaml.DependencyObject nameScopeOwner1 = __rootInstance1;
				if (nameScopeOwner1 != null)
				{
					global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner1, nameScope1);
				}
				return __rootInstance1;
			}
		}
		private class _ParallaxListView_2486a2797e66c718a319a48d267c8665__ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC1ParallaxListViewRDSC3
		{
			public global::Android.Views.View Build()
			{
				global::Windows.UI.Xaml.NameScope nameScope2 = new global::Windows.UI.Xaml.NameScope();
				var __rootInstance2 = new global::Windows.UI.Xaml.Controls.Grid();
				global::Windows.UI.Xaml.Controls.UIElementCollection __rootInstance2_Children = __rootInstance2.Children;
				{
					var Header = new global::Windows.UI.Xaml.Controls.Border { Background = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent };
					__rootInstance2_Children.Add
					(
						ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply
						(
							Header,
							(c47) =>
							{
								c47.Height = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), global::Windows.UI.Xaml.Application.Current.Resources["ScreenHeight"] ?? throw new global::System.InvalidOperationException("The resource ScreenHeight cannot be found"));
							}
						)
					);
				}
				global::Windows.UI.Xaml.DependencyObject nameScopeOwner2 = __rootInstance2;
				if (nameScopeOwner2 != null)
				{
					global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner2, nameScope2);
				}
				return __rootInstance2;
			}
		}
	}
}
namespace LearnEnglish.__Resources
{
	internal class _MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_MenuFlyoutItemRDSC0
	{
		public global::Android.Views.View Build()
		{
			global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid();
			__rootInstance.Name = "LayoutRoot";
			global::Windows.UI.Xaml.Controls.UIElementCollection __rootInstance_Children = __rootInstance.Children;
			{
				var TextBlock = new global::Windows.UI.Xaml.Controls.TextBlock();
				TextBlock.Name = "TextBlock";
				TextBlock.FontSize = 13D;
				__rootInstance_Children.Add
				(
					MenuFlyoutItem_a196ef8123ba268ece6059d98affa338XamlApplyExtensions.MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_XamlApply
					(
						TextBlock,
						(c0) =>
						{
							nameScope.RegisterName("TextBlock", c0);
							this.TextBlock = c0;
							c0.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Text", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c0.Foreground = global::LearnEnglish.GlobalStaticResources.Color01Brush;
							c0.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c0.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						}
					)
				);
			}
			var nameScopeOwner = MenuFlyoutItem_a196ef8123ba268ece6059d98affa338XamlApplyExtensions.MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_XamlApply
			(
				__rootInstance,
				(c2) =>
				{
					nameScope.RegisterName("LayoutRoot", c2);
					this.LayoutRoot = c2;
					c2.SetBinding(global::Windows.UI.Xaml.Controls.Panel.PaddingProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					c2.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					c2.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					c2.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
				}
			);
			global::Windows.UI.Xaml.DependencyObject nameScopeOwnerDO = nameScopeOwner;
			if (nameScopeOwnerDO != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwnerDO, nameScope);
			}
			return nameScopeOwner;
		}
		private global::Windows.UI.Xaml.Controls.TextBlock TextBlock
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.TextBlock)this._TextBlockSubject.ElementInstance;
			}
			set
			{
				this._TextBlockSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.Grid LayoutRoot
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)this._LayoutRootSubject.ElementInstance;
			}
			set
			{
				this._LayoutRootSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Data.ElementNameSubject _TextBlockSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _LayoutRootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
