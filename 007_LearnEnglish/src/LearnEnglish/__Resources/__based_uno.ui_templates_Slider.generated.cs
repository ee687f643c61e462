/*
 * Builds three view trees for templates in code: a small round Border, a slider layout with
 * horizontal and vertical parts, and a ScrollViewer that wraps a ContentControl. Each Build
 * creates a new NameScope and builds the tree with object initializers. Apply callbacks then
 * register names, store elements, set brushes, attached layout values and bindings. Build attaches
 * the scope to the root and returns the root as an Android View. The two larger classes keep each
 * named element in an ElementNameSubject behind a private property, so each getter returns
 * whatever the most recent Build on that instance stored.
 */
#pragma warning disable __UWP1006
namespace LearnEnglish.__Resources {
	/// <summary>
	/// Builds a 12 by 12 Border whose corner radius of 6 is half its side, so the corners meet and
	/// the shape is drawn as a circle.
	/// </summary>
	class _Slider_a52840e75df544fdf8beccda5e086d85_SliderRDSC0
	{
		public global::Android.Views.View Build()
		{
			// No names are registered in this tree, so the scope stays empty, but it is still
			// attached to the root below.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance =  new global::Windows.UI.Xaml.Controls.Border() {
				Height = (double)(12),
				Width = (double)(12),
				CornerRadius = new Windows.UI.Xaml.CornerRadius((double)(6)),
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
			}.Apply((c0) =>
			{
				// The explicit cast throws InvalidCastException if the shared resource holds
				// something other than a Brush.
				c0.Background = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color06Brush;
			});

			// The scope is attached only when the root passes this DependencyObject pattern match.
			if (__rootInstance is Windows.UI.Xaml.DependencyObject _dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(_dependencyObject, nameScope);
			}
			return __rootInstance;
		}
	}
}
namespace LearnEnglish.__Resources {
	/// <summary>
	/// Builds the slider layout: an outer two-row grid holding SliderContainer, which stacks a
	/// visible horizontal grid over a collapsed vertical grid, each with a track, a decrease strip
	/// and a thumb.
	/// </summary>
	class _Slider_a52840e75df544fdf8beccda5e086d85_SliderRDSC1
	{
		public global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance =  new global::Windows.UI.Xaml.Controls.Grid() {
				// SliderContainer is put in the Star row 1. Row 0 gets no child here, so its Auto
				// height measures to zero.
				RowDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.RowDefinition() {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
					new global::Windows.UI.Xaml.Controls.RowDefinition() {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)},
				},
				Children =
				{
					new global::Windows.UI.Xaml.Controls.Grid() {
						Name="SliderContainer",
						Children =
						{
							new global::Windows.UI.Xaml.Controls.Grid() {
								// The three columns are Auto, Auto, Star: the decrease strip's
								// width sets column 0, the thumb sizes column 1, and the rest
								// falls to column 2.
								Name="HorizontalTemplate",
								Height = (double)(40),
								ColumnDefinitions =
								{
									new global::Windows.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
									new global::Windows.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
									new global::Windows.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)},
								},
								Children =
								{
									new global::Windows.UI.Xaml.Shapes.Rectangle() {
										Name="HorizontalTrackRect",
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
										Height = (double)(4),
									}.Apply((c7) =>
									{
										// Registering the name makes the element findable by name
										// through the scope attached to the root. The next line
										// stores it in its subject through the property setter.
										nameScope.RegisterName("HorizontalTrackRect", c7);
										HorizontalTrackRect = c7;
										c7.Fill = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color07Brush;
										// Spanning all three columns makes the 4-unit track run
										// the full width, behind the decrease strip and the thumb.
										global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c7, (int)(3));
									}),
									new global::Windows.UI.Xaml.Shapes.Rectangle() {
										Name="HorizontalDecreaseRect",
										VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
										Height = (double)(4),
									}.Apply((c9) =>
									{
										nameScope.RegisterName("HorizontalDecreaseRect", c9);
										HorizontalDecreaseRect = c9;
										// The binding is only set when the rectangle passes this
										// BindableView check; otherwise Fill stays unset.
										if (c9 is Uno.UI.Controls.BindableView bv8)
										{
											// Fill follows the templated parent's Foreground, so
											// this strip uses the slider's foreground brush while
											// the full track keeps Color07Brush.
											bv8.SetBinding(
												global::Windows.UI.Xaml.Shapes.Shape.FillProperty,
												new global::Windows.UI.Xaml.Data.Binding() {
													Path = (global::Windows.UI.Xaml.PropertyPath)"Foreground",
													RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
												}
											);
										}
										// Column 0 is Auto, so its width is the rectangle's own
										// width, and the thumb in column 1 begins right where the
										// strip ends.
										global::Windows.UI.Xaml.Controls.Grid.SetColumn(c9, (int)(0));
									}),
									new global::Windows.UI.Xaml.Controls.Primitives.Thumb() {
										Style = GlobalStaticResources.SliderThumbStyle,
										Name="HorizontalThumb",
									}.Apply((c11) =>
									{
										nameScope.RegisterName("HorizontalThumb", c11);
										HorizontalThumb = c11;
										if (c11 is Uno.UI.Controls.BindableView bv9)
										{
											// The thumb's DataContext is bound to the templated
											// parent's Value, so bindings in SliderThumbStyle can
											// read the current value through DataContext.
											bv9.SetBinding(
												Uno.UI.Controls.BindableView.DataContextProperty,
												new global::Windows.UI.Xaml.Data.Binding() {
													Path = (global::Windows.UI.Xaml.PropertyPath)"Value",
													RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
												}
											);
										}
										// This grid declares no rows, so row 0 is its single
										// implicit row.
										global::Windows.UI.Xaml.Controls.Grid.SetRow(c11, (int)(0));
										global::Windows.UI.Xaml.Controls.Grid.SetColumn(c11, (int)(1));
										// Raw accessibility view keeps the thumb out of the
										// control and content views of the automation tree.
										global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(c11, global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
									}),
								},
							}.Apply((c12) =>
							{
								nameScope.RegisterName("HorizontalTemplate", c12);
								HorizontalTemplate = c12;
								c12.Background = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.TransparentColorBrush;
							}),
							new global::Windows.UI.Xaml.Controls.Grid() {
								// The vertical layout starts Collapsed, so only the horizontal
								// grid takes space until something changes this Visibility.
								Name="VerticalTemplate",
								MinHeight = (double)(44),
								Visibility = global::Windows.UI.Xaml.Visibility.Collapsed,
								ColumnDefinitions =
								{
									new global::Windows.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
									new global::Windows.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
									new global::Windows.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)},
								},
								RowDefinitions =
								{
									new global::Windows.UI.Xaml.Controls.RowDefinition() {Height = new global::Windows.UI.Xaml.GridLength(18, global::Windows.UI.Xaml.GridUnitType.Pixel)},
									new global::Windows.UI.Xaml.Controls.RowDefinition() {Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)},
									new global::Windows.UI.Xaml.Controls.RowDefinition() {Height = new global::Windows.UI.Xaml.GridLength(18, global::Windows.UI.Xaml.GridUnitType.Pixel)},
								},
								Children =
								{
									new global::Windows.UI.Xaml.Shapes.Rectangle() {
										Name="VerticalTrackRect",
										Height = (double)(3),
									}.Apply((c20) =>
									{
										nameScope.RegisterName("VerticalTrackRect", c20);
										VerticalTrackRect = c20;
										// With Height 3 and a span of three columns, this is a
										// 3-unit-tall strip across the full width of the middle
										// row.
										global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c20, (int)(3));
										c20.Fill = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color07Brush;
										global::Windows.UI.Xaml.Controls.Grid.SetRow(c20, (int)(1));
									}),
									new global::Windows.UI.Xaml.Shapes.Rectangle() {
										Name="VerticalDecreaseRect",
									}.Apply((c22) =>
									{
										nameScope.RegisterName("VerticalDecreaseRect", c22);
										VerticalDecreaseRect = c22;
										// Unlike its horizontal counterpart, this strip gets a
										// fixed Color06Brush fill instead of a binding to
										// Foreground.
										c22.Fill = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color06Brush;
										global::Windows.UI.Xaml.Controls.Grid.SetRow(c22, (int)(1));
									}),
									new global::Windows.UI.Xaml.Controls.Primitives.Thumb() {
										Style = GlobalStaticResources.SliderThumbStyle,
										Name="VerticalThumb",
									}.Apply((c25) =>
									{
										nameScope.RegisterName("VerticalThumb", c25);
										VerticalThumb = c25;
										global::Windows.UI.Xaml.Controls.Grid.SetColumn(c25, (int)(1));
										if (c25 is Uno.UI.Controls.BindableView bv23)
										{
											// Same DataContext-to-Value binding as the horizontal
											// thumb, under the same BindableView check.
											bv23.SetBinding(
												Uno.UI.Controls.BindableView.DataContextProperty,
												new global::Windows.UI.Xaml.Data.Binding() {
													Path = (global::Windows.UI.Xaml.PropertyPath)"Value",
													RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
												}
											);
										}
										global::Windows.UI.Xaml.Controls.Grid.SetRow(c25, (int)(0));
										// Row 0 with a span of 3 covers both 18-pixel rows and the
										// Auto row between them, in column 1.
										global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(c25, (int)(3));
									}),
								},
							}.Apply((c26) =>
							{
								nameScope.RegisterName("VerticalTemplate", c26);
								VerticalTemplate = c26;
							}),
						},
					}.Apply((c27) =>
					{
						nameScope.RegisterName("SliderContainer", c27);
						SliderContainer = c27;
						// The as operator turns a non-Brush resource into a null Background
						// instead of throwing, unlike the explicit casts used elsewhere.
						c27.Background = Uno.UI.GlobalStaticResources.SliderContainerBackground as global::Windows.UI.Xaml.Media.Brush;
						// Marks SliderContainer as the element that shows the control's template
						// focus visual.
						global::Windows.UI.Xaml.Controls.Control.SetIsTemplateFocusTarget(c27, (bool)(true));
						global::Windows.UI.Xaml.Controls.Grid.SetRow(c27, (int)(1));
					}),
				},
			};;

			if (__rootInstance is Windows.UI.Xaml.DependencyObject _dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(_dependencyObject, nameScope);
			}
			// Each property reads the same subject it writes to, so these lines store again the
			// instance set inside the Apply callbacks during construction.
			this._HorizontalTrackRectSubject.ElementInstance = HorizontalTrackRect;
			this._HorizontalDecreaseRectSubject.ElementInstance = HorizontalDecreaseRect;
			this._HorizontalThumbSubject.ElementInstance = HorizontalThumb;
			this._HorizontalTemplateSubject.ElementInstance = HorizontalTemplate;
			this._VerticalTrackRectSubject.ElementInstance = VerticalTrackRect;
			this._VerticalDecreaseRectSubject.ElementInstance = VerticalDecreaseRect;
			this._VerticalThumbSubject.ElementInstance = VerticalThumb;
			this._VerticalTemplateSubject.ElementInstance = VerticalTemplate;
			this._SliderContainerSubject.ElementInstance = SliderContainer;
			return __rootInstance;
		}

		/// <summary>
		/// The getter casts the subject's ElementInstance, so it returns null before Build has run
		/// and throws if the subject holds a non-Rectangle.
		/// </summary>
		private global::Windows.UI.Xaml.Shapes.Rectangle HorizontalTrackRect
		{
			get => (global::Windows.UI.Xaml.Shapes.Rectangle)this._HorizontalTrackRectSubject.ElementInstance;
			set => this._HorizontalTrackRectSubject.ElementInstance = value;
		}
		/// <summary>
		/// One subject per builder instance. A second Build on the same instance replaces the
		/// stored element with the new tree's.
		/// </summary>
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _HorizontalTrackRectSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Shapes.Rectangle HorizontalDecreaseRect
		{
			get => (global::Windows.UI.Xaml.Shapes.Rectangle)this._HorizontalDecreaseRectSubject.ElementInstance;
			set => this._HorizontalDecreaseRectSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _HorizontalDecreaseRectSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Primitives.Thumb HorizontalThumb
		{
			get => (global::Windows.UI.Xaml.Controls.Primitives.Thumb)this._HorizontalThumbSubject.ElementInstance;
			set => this._HorizontalThumbSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _HorizontalThumbSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Grid HorizontalTemplate
		{
			get => (global::Windows.UI.Xaml.Controls.Grid)this._HorizontalTemplateSubject.ElementInstance;
			set => this._HorizontalTemplateSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _HorizontalTemplateSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Shapes.Rectangle VerticalTrackRect
		{
			get => (global::Windows.UI.Xaml.Shapes.Rectangle)this._VerticalTrackRectSubject.ElementInstance;
			set => this._VerticalTrackRectSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _VerticalTrackRectSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Shapes.Rectangle VerticalDecreaseRect
		{
			get => (global::Windows.UI.Xaml.Shapes.Rectangle)this._VerticalDecreaseRectSubject.ElementInstance;
			set => this._VerticalDecreaseRectSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _VerticalDecreaseRectSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Primitives.Thumb VerticalThumb
		{
			get => (global::Windows.UI.Xaml.Controls.Primitives.Thumb)this._VerticalThumbSubject.ElementInstance;
			set => this._VerticalThumbSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _VerticalThumbSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Grid VerticalTemplate
		{
			get => (global::Windows.UI.Xaml.Controls.Grid)this._VerticalTemplateSubject.ElementInstance;
			set => this._VerticalTemplateSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _VerticalTemplateSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Grid SliderContainer
		{
			get => (global::Windows.UI.Xaml.Controls.Grid)this._SliderContainerSubject.ElementInstance;
			set => this._SliderContainerSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _SliderContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
namespace LearnEnglish.__Resources {
	/// <summary>
	/// Builds a ScrollViewer whose content is a stretched ContentControl, with both registered by
	/// name and stored in subjects as in the slider builder.
	/// </summary>
	class _ScrollViewerEx_b2f518b60acd131513537a72577d60bf_ScrollViewerExRDSC0
	{
		public global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance =  new global::Windows.UI.Xaml.Controls.ScrollViewer() {
				Name="PART_ScrollViewer",
				Content =  new global::Windows.UI.Xaml.Controls.ContentControl() {
					Name="PART_Content",
					VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch,
					HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
					HorizontalContentAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch,
				}.Apply((c0) =>
				{
					nameScope.RegisterName("PART_Content", c0);
					PART_Content = c0;
					if (c0 is Uno.UI.Controls.BindableView bv0)
					{
						// ContentTemplate is the target, but the source path is the templated
						// parent's Content, so the parent's Content value is what gets applied as
						// the template.
						bv0.SetBinding(
							global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,
							new global::Windows.UI.Xaml.Data.Binding() {
								Path = (global::Windows.UI.Xaml.PropertyPath)"Content",
								RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
							}
						);
					}
				}),
			}.Apply((c1) =>
			{
				nameScope.RegisterName("PART_ScrollViewer", c1);
				PART_ScrollViewer = c1;
				// The horizontal scroll bar is set to Auto. Vertical scroll bar visibility is left
				// at the ScrollViewer's own setting.
				global::Windows.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(c1, global::Windows.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				c1.Background = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color04Brush;
			});

			if (__rootInstance is Windows.UI.Xaml.DependencyObject _dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(_dependencyObject, nameScope);
			}
			// Same pattern as the slider builder: reading each property hands the subject back the
			// instance it already holds.
			this._PART_ContentSubject.ElementInstance = PART_Content;
			this._PART_ScrollViewerSubject.ElementInstance = PART_ScrollViewer;
			return __rootInstance;
		}

		/// <summary>
		/// Typed view over its subject. It returns null until Build runs, and the cast throws if a
		/// non-ContentControl is stored.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentControl PART_Content
		{
			get => (global::Windows.UI.Xaml.Controls.ContentControl)this._PART_ContentSubject.ElementInstance;
			set => this._PART_ContentSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ContentSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.ScrollViewer PART_ScrollViewer
		{
			get => (global::Windows.UI.Xaml.Controls.ScrollViewer)this._PART_ScrollViewerSubject.ElementInstance;
			set => this._PART_ScrollViewerSubject.ElementInstance = value;
		}
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ScrollViewerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
#pragma warning restore
