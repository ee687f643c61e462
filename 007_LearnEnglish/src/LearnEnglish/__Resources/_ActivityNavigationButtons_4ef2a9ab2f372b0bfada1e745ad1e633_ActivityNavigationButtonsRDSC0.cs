/*
 * Builds an activity page's navigation bar as a view tree: a two-column grid with a
 * previous-question button on the left and, on the right, one of two nearly identical button
 * groups chosen by IsLastActivity. Every binding takes the templated parent as its source, so the
 * tree gets its state and commands only from the control it is the template of. In each right-hand
 * group, an arrow button and a text button share one cell and are switched by IsLastQuestion. A
 * one-pixel rectangle spans both columns, and a bottom-padded border fills the second row.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds a single Build method; each call creates new elements and a new name scope, while
	/// styles and brushes come from GlobalStaticResources.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlGenerator", "3.0.0.4")]
	internal class _ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_ActivityNavigationButtonsRDSC0
	{
		/// <summary>
		/// Returns the root Grid as an Android view. The grid is created inside the SetNameScope
		/// call and captured in __rootInstance so it can be returned once the scope is attached.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Each built tree gets its own name scope, which is attached to the root grid below.
			var __nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.Controls.Grid __rootInstance = null;
			// The assignment inside the argument list lets the same new Grid be both registered
			// with the name scope and kept for the return.
			global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance = new global::Windows.UI.Xaml.Controls.Grid()
			{
				// Two equal star columns split the width 1:1; for example, a 360 px wide grid
				// gives each column 180 px.
				ColumnDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Windows.UI.Xaml.GridLength((double)(1), global::Windows.UI.Xaml.GridUnitType.Star)
					}
					,
					new global::Windows.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Windows.UI.Xaml.GridLength((double)(1), global::Windows.UI.Xaml.GridUnitType.Star)
					}

				}
				,
				RowDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						// Both rows size to content: row 0 to the tallest button group, row 1 to
						// whatever height the padding border needs.
						Height = new global::Windows.UI.Xaml.GridLength((double)(1), global::Windows.UI.Xaml.GridUnitType.Auto)
					}
					,
					new global::Windows.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Windows.UI.Xaml.GridLength((double)(1), global::Windows.UI.Xaml.GridUnitType.Auto)
					}


				}
				,
				Children =
				{
					ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
						new global::Umbrella.View.Controls.ActiveButton()
						{
							// Left-hand button, placed in column 0 and row 0 by default because no
							// Grid.Column or Grid.Row is set; its content is a path shape styled
							// by PreviousArrowIcon.
							Style = GlobalStaticResources.ActivityPageButtonStyle
							,
							Content = new global::Umbrella.View.Controls.PathControl()
							{
								Style = GlobalStaticResources.PreviousArrowIcon

							}


						},
						new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler2(__owner =>
						{
							// ActiveCommand is bound rather than Command, and
							// PreviousQuestionCommand is read from the templated parent, so its
							// value comes from the control this tree templates.
							__owner.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding()
							{
								Path = new global::Windows.UI.Xaml.PropertyPath(@"PreviousQuestionCommand"),
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
							});
							// IsEnabled follows IsFirstQuestion passed through BoolToInvertBool.
							// This makes it the only button in the tree whose state is driven
							// through IsEnabled; the others are switched by Visibility.
							__owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, new global::Windows.UI.Xaml.Data.Binding()
							{
								Path = new global::Windows.UI.Xaml.PropertyPath(@"IsFirstQuestion"),
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
								Converter = GlobalStaticResources.BoolToInvertBool
							});
						}))
					,
					ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
						new global::Windows.UI.Xaml.Controls.Grid()
						{
							// This inner grid has no row or column definitions, so both of its
							// buttons sit in the same cell and overlap; visibility alone decides
							// which one is seen.
							Children =
							{
								ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
									new global::Umbrella.View.Controls.ActiveButton()
									{
										Style = GlobalStaticResources.ActivityPageButtonStyle
										,
										Content = new global::Umbrella.View.Controls.PathControl()
										{
											Style = GlobalStaticResources.NextArrowIcon

										}


									},
									new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler2(__owner =>
									{
										__owner.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"NextQuestionCommand"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
										});
										// Visibility comes from IsLastQuestion through
										// TrueToCollapsed. The text button below uses
										// TrueToVisible on the same property, so the two are
										// paired on opposite converters.
										__owner.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"IsLastQuestion"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
											Converter = GlobalStaticResources.TrueToCollapsed
										});
									}))
								,
								ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
									new global::Umbrella.View.Controls.ActiveButton()
									{
										Style = GlobalStaticResources.ActivityPageButtonStyle
										,
										Content = ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
											new global::Windows.UI.Xaml.Controls.TextBlock()
											{
												Style = GlobalStaticResources.Typo08,
												Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString(@"Activity_Finish2/Text")
											},
											new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler3(__text =>
											{
												// Stores Activity_Finish2 as the element's x:Uid,
												// matching the key prefix used for its text above.
												global::Uno.UI.Helpers.MarkupHelper.SetXUid(__text, @"Activity_Finish2");
											}))


									},
									new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler2(__owner =>
									{
										// TrueToVisible on IsLastQuestion is the counterpart of
										// the arrow button's TrueToCollapsed binding in this same
										// cell.
										__owner.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"IsLastQuestion"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
											Converter = GlobalStaticResources.TrueToVisible
										});
										// Binds NextActivityCommand instead of
										// NextQuestionCommand; the matching text button in the
										// second group is the only other place that command is
										// used.
										__owner.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"NextActivityCommand"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
										});
									}))


							}
						},
						new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler4(__owner =>
						{
							// The whole first group is tied to IsLastActivity through
							// TrueToCollapsed, and the second group below uses TrueToVisible on
							// the same property.
							__owner.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding()
							{
								Path = new global::Windows.UI.Xaml.PropertyPath(@"IsLastActivity"),
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
								Converter = GlobalStaticResources.TrueToCollapsed
							});
							// Placed in column 1, the same column as the second group, so the two
							// groups overlap and only their visibility bindings separate them.
							global::Windows.UI.Xaml.Controls.Grid.SetColumn(__owner, (int)1);
						}))
					,
					ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
						new global::Windows.UI.Xaml.Controls.Grid()
						{
							// Same layout as the first group: an arrow button and a text button
							// share one cell.
							Children =
							{
								ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
									new global::Umbrella.View.Controls.ActiveButton()
									{
										Style = GlobalStaticResources.ActivityPageButtonStyle
										,
										Content = new global::Umbrella.View.Controls.PathControl()
										{
											Style = GlobalStaticResources.NextArrowIcon

										}


									},
									new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler2(__owner =>
									{
										__owner.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"NextQuestionCommand"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
										});
										__owner.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"IsLastQuestion"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
											Converter = GlobalStaticResources.TrueToCollapsed
										});
									}))
								,
								ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
									new global::Umbrella.View.Controls.ActiveButton()
									{
										Style = GlobalStaticResources.ActivityPageButtonStyle
										,
										Content = ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
											new global::Windows.UI.Xaml.Controls.TextBlock()
											{
												Style = GlobalStaticResources.Typo08,
												Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString(@"Lesson_Finish/Text")
											},
											new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler3(__text =>
											{
												global::Uno.UI.Helpers.MarkupHelper.SetXUid(__text, @"Lesson_Finish");
											}))


									},
									new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler2(__owner =>
									{
										__owner.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"IsLastQuestion"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
											Converter = GlobalStaticResources.TrueToVisible
										});
										__owner.SetBinding(global::Umbrella.View.Controls.ActiveButton.ActiveCommandProperty, new global::Windows.UI.Xaml.Data.Binding()
										{
											Path = new global::Windows.UI.Xaml.PropertyPath(@"NextActivityCommand"),
											RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
										});
									}))


							}
						},
						new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler4(__owner =>
						{
							// TrueToVisible here, against TrueToCollapsed on the first group,
							// keeps the two groups on opposite sides of IsLastActivity.
							__owner.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding()
							{
								Path = new global::Windows.UI.Xaml.PropertyPath(@"IsLastActivity"),
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
								Converter = GlobalStaticResources.TrueToVisible
							});
							global::Windows.UI.Xaml.Controls.Grid.SetColumn(__owner, (int)1);
						}))
					,

					ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
						new global::Windows.UI.Xaml.Shapes.Rectangle(),
						new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler5(__owner =>
						{
							// OnePixel is looked up in application resources at build time and
							// converted to double. If the key is absent, the null-coalescing throw
							// raises InvalidOperationException and Build fails, so the resource
							// must be registered before this view is built.
							__owner.Width = (double)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), global::Windows.UI.Xaml.Application.Current.Resources["OnePixel"] ?? throw new global::System.InvalidOperationException("The resource OnePixel cannot be found"));
							// Filled with Color02Brush. With no height set, the rectangle
							// stretches over row 0, the row it defaults to.
							__owner.Fill = GlobalStaticResources.Color02Brush;
							// Spanning both columns with a fixed one-pixel width centres the line
							// on the column boundary; for example, in a 360 px grid it sits at
							// about 180 px.
							global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(__owner, (int)2);
						}))
					,

					ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(
						new global::Windows.UI.Xaml.Controls.Border(),
						new ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler6(__owner =>
						{
							// Only the bottom edge is padded, by the inset outside the visible
							// bounds, so the buttons in row 0 stay above that inset.
							global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(__owner, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Bottom);
							// Row 1 has no other content, so its Auto height is whatever padding
							// this border receives.
							global::Windows.UI.Xaml.Controls.Grid.SetRow(__owner, (int)1);
						}))


				}
			}, __nameScope);
			// __rootInstance now holds the Grid assigned inside the SetNameScope argument.
			return __rootInstance;
		}
	}
}
