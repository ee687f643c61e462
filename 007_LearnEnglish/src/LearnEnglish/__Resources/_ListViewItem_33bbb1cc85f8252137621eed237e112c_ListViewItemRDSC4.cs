/*
 * Builds the visual tree for one list item. The tree is a Grid named Root with a ContentPresenter
 * in a stretching first column and a checkmark icon in an auto-sized third column, with an 8 px
 * gap column between them. Build registers each named element and visual state in a fresh
 * NameScope as it assembles them, then attaches that scope to the Grid before returning it. Named
 * elements are held through ElementNameSubject holders, which the visual-state setters target. The
 * CommonStates group shows the checkmark when the item is selected and dims the row when it is
 * pressed.
 */
namespace LearnEnglish.__Resources
{
	internal class _ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC4
	{
		
		/// <summary>
		/// Build
		/// </summary>
		public Android.Views.View Build ()
		{
			// A new scope is created on each call, so each built item resolves names such as Root
			// and CheckmarkElement only among its own elements.
			global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
			// Column 0 takes whatever width is left after the 8 px gap and the checkmark's own
			// width. In a 300 px row, ignoring padding, a 24 px icon leaves the content 300 - 8 -
			// 24 = 268 px. MinHeight keeps the row at least 54 px tall even when the content is
			// shorter.
			global::Windows.UI.Xaml.Controls.Grid __LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk = new global::Windows.UI.Xaml.Controls.Grid()
			{
				Name = "Root",
				MinHeight = 54,
				ColumnDefinitions =
				{
					new global::Windows.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star) },
					new global::Windows.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Windows.UI.Xaml.GridLength(8, global::Windows.UI.Xaml.GridUnitType.Pixel) },
					new global::Windows.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) },
				},
				Children =
				{
					new global::Windows.UI.Xaml.Controls.ContentPresenter() { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, }.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c44) =>
					{
						// These bindings use the templated parent as their source, so the content,
						// its template, its template selector and both content alignments follow
						// the item control's properties of the same names. The presenter sets no
						// column, so it stays in column 0.
						c44.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c44.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "ContentTemplate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c44.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "ContentTemplateSelector", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c44.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c44.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					}),
					new global::Umbrella.View.Controls.PathControl() { Style = global::LearnEnglish.GlobalStaticResources.CheckmarkIcon, Name = "CheckmarkElement", Opacity = 0, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right, }.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c46) =>
					{
						// The checkmark starts at Opacity 0, so it takes its place in the layout
						// but stays invisible until the Selected state raises it.
						nameScope.RegisterName("CheckmarkElement", c46);
						// Assigning the property stores the element in _CheckmarkElementSubject,
						// which is the holder the Selected setter targets.
						CheckmarkElement = c46;
						// Column 2 is the Auto column, so the icon keeps its natural width and
						// sits to the right of the 8 px gap.
						global::Windows.UI.Xaml.Controls.Grid.SetColumn(c46, 2);
					}),
				},
			}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c47) =>
			{
				nameScope.RegisterName("Root", c47);
				// Root is stored in _RootSubject in the same way, and the Pressed setter reads it
				// from there.
				Root = c47;
				// Background, border and padding come from the templated parent, so the item
				// control's own values decide how the row is painted and how far the content is
				// inset.
				c47.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				c47.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				c47.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				c47.SetBinding(global::Windows.UI.Xaml.Controls.Panel.PaddingProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				// All three states belong to one group, so only one of them is active at a time.
				// Normal has no setters, so entering it drops the opacity changes made by Selected
				// or Pressed.
				global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(c47, new global::Windows.UI.Xaml.VisualStateGroup[]
				{
					new global::Windows.UI.Xaml.VisualStateGroup()
					{
						Name = "CommonStates",
						States =
						{
							new global::Windows.UI.Xaml.VisualState()
							{
								// Selected raises the checkmark's Opacity from its initial 0 to 1.
								Name = "Selected",
								Setters =
								{
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_CheckmarkElementSubject, "Opacity"), "1"),
								},
							}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c48) => { nameScope.RegisterName("Selected", c48); Selected = c48; }),
							new global::Windows.UI.Xaml.VisualState()
							{
								// Pressed dims the whole Root to 0.7 opacity, not just the
								// content.
								Name = "Pressed",
								Setters =
								{
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RootSubject, "Opacity"), "0.7"),
								},
							}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c49) => { nameScope.RegisterName("Pressed", c49); Pressed = c49; }),
							new global::Windows.UI.Xaml.VisualState() { Name = "Normal" }.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c50) => { nameScope.RegisterName("Normal", c50); Normal = c50; }),
						},
					}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c51) => { nameScope.RegisterName("CommonStates", c51); CommonStates = c51; }),
				});
			});
			// The scope is attached only after every element and state has been registered, so
			// name lookups that start at the returned Grid can reach all of them.
			if (__LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk, nameScope);
			}

			return __LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk;
		}

		/// <summary>
		/// None of these named-element properties has a field of its own. Each one reads and writes
		/// the ElementInstance of its matching subject and casts the value back to the element type
		/// when read.
		/// </summary>
		private global::Umbrella.View.Controls.PathControl CheckmarkElement
		{
			get { return (global::Umbrella.View.Controls.PathControl)_CheckmarkElementSubject.ElementInstance; }
			set { _CheckmarkElementSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.Controls.Grid Root
		{
			get { return (global::Windows.UI.Xaml.Controls.Grid)_RootSubject.ElementInstance; }
			set { _RootSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualState Selected
		{
			get { return (global::Windows.UI.Xaml.VisualState)_SelectedSubject.ElementInstance; }
			set { _SelectedSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualState Pressed
		{
			get { return (global::Windows.UI.Xaml.VisualState)_PressedSubject.ElementInstance; }
			set { _PressedSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualState Normal
		{
			get { return (global::Windows.UI.Xaml.VisualState)_NormalSubject.ElementInstance; }
			set { _NormalSubject.ElementInstance = value; }
		}

		private global::Windows.UI.Xaml.VisualStateGroup CommonStates
		{
			get { return (global::Windows.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance; }
			set { _CommonStatesSubject.ElementInstance = value; }
		}

		/// <summary>
		/// Field initializers create the subjects before Build can run. This means the setters
		/// built inside Build always get a non-null holder, whatever order the elements are stored
		/// in.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CheckmarkElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _SelectedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
