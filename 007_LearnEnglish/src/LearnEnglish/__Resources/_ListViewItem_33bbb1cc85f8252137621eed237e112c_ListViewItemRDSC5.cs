/*
 * Builds the visual tree for a card-style list item: a single Grid named Root with rounded
 * corners, inset from its neighbours by a margin, holding one ContentPresenter. Build registers
 * Root and the visual states in a fresh NameScope as it assembles them, then attaches that scope
 * to the Grid before returning it. Named elements are reached through ElementNameSubject holders,
 * which the visual-state setters target. Selection fills the card with Color05Brush, and pressing
 * dims it.
 */
namespace LearnEnglish.__Resources
{
	internal class _ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC5
	{
		
		/// <summary>
		/// Build
		/// </summary>
		public Android.Views.View Build ()
		{
			// A fresh scope on each call keeps the names Root and the state names of one built
			// item apart from those of every other item.
			global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
			// The margin both shrinks and spaces each card. In a 360 px wide list a card is 360 -
			// 16 - 16 = 328 px wide, and two neighbouring cards sit 4 + 4 = 8 px apart. With
			// MinHeight 48, each row takes up at least 48 + 8 = 56 px vertically.
			global::Windows.UI.Xaml.Controls.Grid __LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk = new global::Windows.UI.Xaml.Controls.Grid()
			{
				Name = "Root",
				MinHeight = 48,
				Margin = new global::Windows.UI.Xaml.Thickness(16, 4, 16, 4),
				CornerRadius = new global::Windows.UI.Xaml.CornerRadius(8),
				Children =
				{
					new global::Windows.UI.Xaml.Controls.ContentPresenter() { VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center, }.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c52) =>
					{
						// The presenter sets no alignment of its own apart from vertical centring.
						// These bindings pass through the templated parent's content, template,
						// template selector and content alignments, so the item control decides
						// what is shown and how it is placed inside the card.
						c52.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c52.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "ContentTemplate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c52.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "ContentTemplateSelector", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c52.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						c52.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					}),
				},
			}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c53) =>
			{
				nameScope.RegisterName("Root", c53);
				// Storing Root writes it into _RootSubject, which is the holder that both the
				// Selected and the Pressed setters target.
				Root = c53;
				// Background, border brush, border thickness and padding are bound to the
				// templated parent, so the card's look outside the Selected state follows the item
				// control's own values.
				c53.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				c53.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				c53.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				c53.SetBinding(global::Windows.UI.Xaml.Controls.Panel.PaddingProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				// The single group means only one state is active at a time. Normal carries no
				// setters, so moving to it drops the changes that Selected or Pressed applied.
				global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(c53, new global::Windows.UI.Xaml.VisualStateGroup[]
				{
					new global::Windows.UI.Xaml.VisualStateGroup()
					{
						Name = "CommonStates",
						States =
						{
							new global::Windows.UI.Xaml.VisualState()
							{
								// Both setters use the same Color05Brush, so the border, at the
								// thickness bound above, blends into the fill and the selected
								// card reads as one solid shape.
								Name = "Selected",
								Setters =
								{
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RootSubject, "Background"), global::LearnEnglish.GlobalStaticResources.Color05Brush),
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RootSubject, "BorderBrush"), global::LearnEnglish.GlobalStaticResources.Color05Brush),
								},
							}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c56) => { nameScope.RegisterName("Selected", c56); Selected = c56; }),
							new global::Windows.UI.Xaml.VisualState()
							{
								// Pressed lowers the whole card's opacity to 0.7 rather than
								// changing its colour.
								Name = "Pressed",
								Setters =
								{
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RootSubject, "Opacity"), "0.7"),
								},
							}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c57) => { nameScope.RegisterName("Pressed", c57); Pressed = c57; }),
							new global::Windows.UI.Xaml.VisualState() { Name = "Normal" }.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c58) => { nameScope.RegisterName("Normal", c58); Normal = c58; }),
						},
					}.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply((c59) => { nameScope.RegisterName("CommonStates", c59); CommonStates = c59; }),
				});
			});
			// The scope is attached only after all names are registered, so lookups that start at
			// the returned Grid see Root and every state.
			if (__LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk, nameScope);
			}

			return __LearnEnglish_XamlGeneratedMainTypeResolverHolder_MudQlvlv4LRcltqFetTmw3ooozb5aFyO5Y_HKGFRA158FQpjLAuJPXNnnSw4Ta5JR11mHNW2LOnycmCkbVk;
		}

		/// <summary>
		/// Each of these properties is backed by its subject's ElementInstance and is cast back to
		/// the element type when read. Setting one during Build is what lets the setters above
		/// reach the real element.
		/// </summary>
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
		/// Field initializers create every subject before Build runs, so each setter receives a
		/// holder to target before the element itself is stored in it.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _SelectedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
