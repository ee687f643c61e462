/*
 * Builds a list item's visual tree: a Grid holding a highlight Border, a ContentPresenter and a
 * top overlay Border, plus three visual states that animate or set their opacity. Each element's
 * name is registered in a NameScope and its instance is stored in a matching ElementNameSubject
 * field through the private properties. Storyboards and setters point at those subject fields
 * rather than directly at the elements. Because the child elements are configured before the
 * root's states are built, the subjects already hold their elements by the time the animations
 * that target them exist.
 */
namespace LearnEnglish.__Resources
{
	internal class _ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC0
	{
		/// <summary>
		/// Creates a new element tree on each call and returns the root Grid, attached to its name
		/// scope. Each call overwrites the subject fields, so they always refer to the elements
		/// from the most recent call.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Collects every name registered below so that storyboard target names such as "Inner"
			// and "Content" can be resolved from the root.
			var __that = new Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid{
				Name = "Root",
				Children =
				{
					new global::Windows.UI.Xaml.Controls.Border{
						// Starts fully transparent, so the highlight stays hidden until the
						// Selected state raises its opacity. The Normal state returns it to 0.
						Name = "Inner", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch, Opacity = 0.0
					}.
						ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass11 => 
						{
							__that.RegisterName("Inner", ____xamlApply_Subclass11);
							this.Inner = ____xamlApply_Subclass11;
							// The resource is looked up at build time, and the ?? throw stops the
							// build with an InvalidOperationException if the application resources
							// lack that key.
							____xamlApply_Subclass11.BorderThickness = ((global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"] ?? throw new System.InvalidOperationException("The resource OnePixelThicknessTopAndBottom cannot be found")));
							____xamlApply_Subclass11.BorderBrush = (Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color07Brush;
							____xamlApply_Subclass11.Background = (Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color12Brush;
						}),
					new global::Windows.UI.Xaml.Controls.ContentPresenter{
						// Starts at 0.6, the same value the Normal state animates to, so entering
						// Normal from the start causes no visible jump.
						Name = "Content", VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, Opacity = 0.6
					}.
						ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass13 => 
						{
							__that.RegisterName("Content", ____xamlApply_Subclass13);
							this.Content = ____xamlApply_Subclass13;
							// All five bindings use TemplatedParent, so content, template,
							// selector and alignment come from the control this template is
							// applied to.
							____xamlApply_Subclass13.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
							____xamlApply_Subclass13.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"ContentTemplate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
							____xamlApply_Subclass13.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"ContentTemplateSelector", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
							____xamlApply_Subclass13.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
							____xamlApply_Subclass13.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
						}),
					new global::Windows.UI.Xaml.Controls.Border{
						// Drawn last, so it sits on top of the other children. Because
						// IsHitTestVisible is false, touches still reach the item under it.
						Name = "OverlayBorder", Opacity = 0.0, IsHitTestVisible = false
					}.
						ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass14 => 
						{
							__that.RegisterName("OverlayBorder", ____xamlApply_Subclass14);
							this.OverlayBorder = ____xamlApply_Subclass14;
							____xamlApply_Subclass14.Background = (Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color02Brush;
						})
				}
			}.
				ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass7 => 
				{
					__that.RegisterName("Root", ____xamlApply_Subclass7);
					this.Root = ____xamlApply_Subclass7;
					____xamlApply_Subclass7.Background = (Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color04Brush;
					// The three states share one group, so at most one of Normal, Selected and
					// Pressed is active at a time.
					global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(____xamlApply_Subclass7, new global::Windows.UI.Xaml.VisualStateGroup[]
					{
						new global::Windows.UI.Xaml.VisualStateGroup{
							Name = "CommonStates",
							States =
							{
								new global::Windows.UI.Xaml.VisualState{
									Name = "Normal",
									Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard{
										Children =
										{
											new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation{
												// 3,000,000 ticks is 0.3 seconds (one tick is 100
												// ns). Over that time, Inner fades to 0 and Content
												// fades back to 0.6.
												To = 0.0, Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(((long)(3000000.0))))
											}.
												ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass18 => 
												{
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(____xamlApply_Subclass18, "Inner");
													// SetTarget hands over the subject object, not the
													// Border itself, so the animation reaches whatever
													// element the subject holds at run time.
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(____xamlApply_Subclass18, this._InnerSubject);
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(____xamlApply_Subclass18, "Opacity");
												}),
											new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation{
												To = 0.6, Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(((long)(3000000.0))))
											}.
												ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass19 => 
												{
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(____xamlApply_Subclass19, "Content");
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(____xamlApply_Subclass19, this._ContentSubject);
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(____xamlApply_Subclass19, "Opacity");
												})
										}
									}
								}.
									ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass17 => 
									{
										__that.RegisterName("Normal", ____xamlApply_Subclass17);
										this.Normal = ____xamlApply_Subclass17;
									}),
								new global::Windows.UI.Xaml.VisualState{
									Name = "Selected",
									Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard{
										Children =
										{
											new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation{
												// BeginTime of 2,000,000 ticks is 0.2 s. Each fade
												// to 1.0 starts after that delay and lasts 0.3 s, so
												// the item is fully shown about 0.5 s after entering
												// Selected.
												To = 1.0, BeginTime = global::System.TimeSpan.FromTicks(((long)(2000000.0))), Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(((long)(3000000.0))))
											}.
												ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass22 => 
												{
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(____xamlApply_Subclass22, "Inner");
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(____xamlApply_Subclass22, this._InnerSubject);
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(____xamlApply_Subclass22, "Opacity");
												}),
											new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation{
												To = 1.0, BeginTime = global::System.TimeSpan.FromTicks(((long)(2000000.0))), Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(((long)(3000000.0))))
											}.
												ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass23 => 
												{
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(____xamlApply_Subclass23, "Content");
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(____xamlApply_Subclass23, this._ContentSubject);
													global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(____xamlApply_Subclass23, "Opacity");
												})
										}
									}
								}.
									ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass21 => 
									{
										__that.RegisterName("Selected", ____xamlApply_Subclass21);
										this.Selected = ____xamlApply_Subclass21;
									}),
								new global::Windows.UI.Xaml.VisualState{
									Name = "Pressed", Setters =
									{
										new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(this._OverlayBorderSubject, (global::Windows.UI.Xaml.PropertyPath)"Opacity"), "0.1")
									}
								}.
									ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass24 => 
									{
										__that.RegisterName("Pressed", ____xamlApply_Subclass24);
										this.Pressed = ____xamlApply_Subclass24;
									})
							}
						}.
							ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(____xamlApply_Subclass25 => 
							{
								__that.RegisterName("CommonStates", ____xamlApply_Subclass25);
								this.CommonStates = ____xamlApply_Subclass25;
							})
					});
				});
			if(__rootInstance != null)
			{
				// Attaches the collected names to the root so that lookups by name from inside
				// this tree find these elements.
				Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, __that);
			}
			return __rootInstance;
		}
		/// <summary>
		/// Each subject is created when the class is constructed, before Build runs, so animations
		/// and setters can hold a reference to it before its element is assigned.
		/// </summary>
		private Windows.UI.Xaml.Data.ElementNameSubject _InnerSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _ContentSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _OverlayBorderSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _RootSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _SelectedSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// The getter casts whatever the subject holds. It returns null until Build has assigned
		/// the Border.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Border Inner
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)_InnerSubject.ElementInstance;
			}
			set
			{
				_InnerSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Backed by _ContentSubject, which the opacity animations in Normal and Selected also
		/// target.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentPresenter Content
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.ContentPresenter)_ContentSubject.ElementInstance;
			}
			set
			{
				_ContentSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Backed by _OverlayBorderSubject, which the Pressed setter targets.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Border OverlayBorder
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)_OverlayBorderSubject.ElementInstance;
			}
			set
			{
				_OverlayBorderSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.Grid Root
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_RootSubject.ElementInstance;
			}
			set
			{
				_RootSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// The subjects for the states and the group are filled during Build. Nothing in this class
		/// targets them.
		/// </summary>
		private global::Windows.UI.Xaml.VisualState Normal
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
			}
			set
			{
				_NormalSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Selected
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_SelectedSubject.ElementInstance;
			}
			set
			{
				_SelectedSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Pressed
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
			}
			set
			{
				_PressedSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualStateGroup CommonStates
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
			}
			set
			{
				_CommonStatesSubject.ElementInstance = value;
			}
		}
	}
}
