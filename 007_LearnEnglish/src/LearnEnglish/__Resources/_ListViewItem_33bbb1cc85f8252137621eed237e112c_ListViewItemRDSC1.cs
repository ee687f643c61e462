/*
 * Builds the visual tree for a list item on Android: a Border named Root holding a Grid that
 * stacks a ContentPresenter and a see-through, click-through OverlayBorder. Build creates each
 * element and hands it, with a callback, to the XamlApply helper. Each callback registers the
 * element by name in one NameScope, stores it in a private property and sets its template
 * bindings. The properties keep their elements in ElementNameSubject fields, and the Pressed
 * state's setters point at those fields, so the setters reach whichever element a callback stored.
 * The NameScope is attached to the root once the tree is built.
 */
namespace LearnEnglish.__Resources
{
	using Windows.UI.Xaml;
	using Windows.UI.Xaml.Controls;
	using Windows.UI.Xaml.Controls.Primitives;
	using Windows.UI.Xaml.Data;
	using Windows.UI.Xaml.Input;
	using Windows.UI.Xaml.Media;
	using Windows.UI.Xaml.Navigation;
	using Windows.UI.Xaml.Shapes;
	using Uno.Extensions;
	using Uno.Disposables;
	using Windows.UI.Xaml.Markup;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.SourceGenerators", "1.3.0.0")]
	internal class _ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC1
	{
		/// <summary>
		/// Returns the Root border as an Android view, or null if the helper returns null. Every
		/// call makes new elements and a new NameScope, but the subject fields belong to the
		/// instance, so a second call on the same object repoints them to the newest elements.
		/// </summary>
		public global::Android.Views.View Build()
		{

			// All callbacks below share this scope, so every named element, group and state is
			// registered in the same place.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
				new global::Windows.UI.Xaml.Controls.Border
				{
					Name = "Root",
					Child = new global::Windows.UI.Xaml.Controls.Grid
					{
						// Children are added in order, so OverlayBorder comes after
						// ContentPresenter and draws on top of it in the same Grid cell.
						Children =
						{
							ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
								new global::Windows.UI.Xaml.Controls.ContentPresenter
								{
									Name = "ContentPresenter",
								},
								(global::Windows.UI.Xaml.Controls.ContentPresenter presenter) =>
								{
									nameScope.RegisterName("ContentPresenter", presenter);
									// Storing the presenter fills _ContentPresenterSubject, which
									// the Pressed state's Opacity setter targets.
									ContentPresenter = presenter;
									// Each binding passes a property of the templated parent, the
									// item that uses this template, through CreateTemplateBinding.
									// The two alignment bindings map the item's content alignment
									// onto the presenter's own alignment.
									presenter.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, CreateTemplateBinding("Background"));
									presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, CreateTemplateBinding("ContentTemplateSelector"));
									presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, CreateTemplateBinding("ContentTransitions"));
									presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, CreateTemplateBinding("ContentTemplate"));
									presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, CreateTemplateBinding("Content"));
									presenter.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, CreateTemplateBinding("HorizontalContentAlignment"));
									presenter.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, CreateTemplateBinding("VerticalContentAlignment"));
								}),
							ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
								new global::Windows.UI.Xaml.Controls.Border
								{
									// Starts at opacity 0 and ignores hit testing, so touches pass
									// through to the content below. Within this template, only the
									// Pressed state raises its opacity.
									Name = "OverlayBorder",
									Opacity = 0d,
									IsHitTestVisible = false,
								},
								(global::Windows.UI.Xaml.Controls.Border overlay) =>
								{
									nameScope.RegisterName("OverlayBorder", overlay);
									OverlayBorder = overlay;
									// The brush comes from the app-wide static resource
									// Color02Brush, and the cast requires that resource to be a
									// Brush.
									overlay.Background = (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources.Color02Brush;
								}),
						}
					}
				},
				(global::Windows.UI.Xaml.Controls.Border border) =>
				{
					nameScope.RegisterName("Root", border);
					Root = border;
					// Root takes the same Background binding as the presenter, so the item's
					// background is applied to both layers.
					border.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, CreateTemplateBinding("Background"));
					global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(border, new global::Windows.UI.Xaml.VisualStateGroup[]
					{
						ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
							new global::Windows.UI.Xaml.VisualStateGroup
							{
								// Selected and Normal have no setters, so moving to either one
								// drops the Pressed setters. The elements then return to the
								// values set in this template, for example the overlay's opacity
								// goes back to 0.
								Name = "CommonStates",
								States =
								{
									ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
										new global::Windows.UI.Xaml.VisualState { Name = "Selected" },
										(global::Windows.UI.Xaml.VisualState state) =>
										{
											nameScope.RegisterName("Selected", state);
											Selected = state;
										}),
									ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
										new global::Windows.UI.Xaml.VisualState
										{
											// Pressed dims the content from full opacity to 0.7
											// and raises the overlay from 0 to 0.1, so a faint
											// Color02Brush tint covers the item. Both values are
											// given as strings.
											Name = "Pressed",
											Setters =
											{
												new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_ContentPresenterSubject, (global::Windows.UI.Xaml.PropertyPath)"Opacity"), "0.7"),
												new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_OverlayBorderSubject, (global::Windows.UI.Xaml.PropertyPath)"Opacity"), "0.1"),
											}
										},
										(global::Windows.UI.Xaml.VisualState state) =>
										{
											nameScope.RegisterName("Pressed", state);
											Pressed = state;
										}),
									ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
										new global::Windows.UI.Xaml.VisualState { Name = "Normal" },
										(global::Windows.UI.Xaml.VisualState state) =>
										{
											nameScope.RegisterName("Normal", state);
											Normal = state;
										}),
								}
							},
							(global::Windows.UI.Xaml.VisualStateGroup group) =>
							{
								nameScope.RegisterName("CommonStates", group);
								// The group is stored like the elements, so its subject holds the
								// same instance that was registered.
								CommonStates = group;
							}),
					});
				});
			// If the helper returned nothing, the scope is not attached and null is returned as it
			// is.
			if (__rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			}
			return __rootInstance;
		}
		/// <summary>
		/// Makes a binding whose source is the templated parent; for example, the path "Content"
		/// makes the presenter show the item's Content. Each call makes a fresh Binding, so no two
		/// elements share a binding object.
		/// </summary>
		private static global::Windows.UI.Xaml.Data.Binding CreateTemplateBinding(string path)
		{
			return new global::Windows.UI.Xaml.Data.Binding
			{
				Path = (global::Windows.UI.Xaml.PropertyPath)path,
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
			};
		}
		/// <summary>
		/// Each subject holds one named element, group or state. The private properties below read
		/// and write its ElementInstance and cast it back to the declared type.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _OverlayBorderSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _SelectedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Set only by the presenter's callback in Build. Reading it goes through the same subject
		/// the Pressed setter uses.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentPresenter ContentPresenter
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance;
			}
			set
			{
				_ContentPresenterSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Set by the overlay's callback; the cast requires the stored instance to be a Border.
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
		/// <summary>
		/// Holds the outer border that Build returns and that carries the NameScope and the visual
		/// state groups.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Border Root
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)_RootSubject.ElementInstance;
			}
			set
			{
				_RootSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Holds the Selected state, which sets no values in this template.
		/// </summary>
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
		/// <summary>
		/// Holds the Pressed state, the only state here whose setters change any values.
		/// </summary>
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
		/// <summary>
		/// Holds the Normal state, which sets no values in this template.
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
		/// <summary>
		/// Holds the group registered as CommonStates; the cast requires the stored instance to be
		/// a VisualStateGroup.
		/// </summary>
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
