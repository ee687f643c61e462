/*
 * Builds a simpler Android visual tree for a list item: a Border named Root whose only child is a
 * ContentPresenter, with no overlay layer. Each element is passed with a callback to the XamlApply
 * helper. The callbacks register the element in one shared NameScope, store it in a private
 * property backed by an ElementNameSubject and set its template bindings. The CommonStates group
 * defines Selected, Pressed and Normal, but none of them has setters, so a change of state leaves
 * the look unchanged. The NameScope is attached to the root after the tree is built.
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
	internal class _ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC2
	{
		/// <summary>
		/// Returns the Root border as an Android view, or null if the helper returns null. Each
		/// call makes new elements and a new scope, and repoints this instance's subject fields to
		/// them.
		/// </summary>
		public global::Android.Views.View Build()
		{

			// One scope is shared by every callback, so Root, the presenter, the group and its
			// states all resolve by name from the root.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
				new global::Windows.UI.Xaml.Controls.Border
				{
					Name = "Root",
					Child = ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
						new global::Windows.UI.Xaml.Controls.ContentPresenter
						{
							Name = "ContentPresenter",
						},
						(global::Windows.UI.Xaml.Controls.ContentPresenter presenter) =>
						{
							// Registering and storing the presenter fills
							// _ContentPresenterSubject, although no setter in this template
							// targets it.
							nameScope.RegisterName("ContentPresenter", presenter);
							ContentPresenter = presenter;
							// Each binding passes a property of the templated parent; the
							// alignment bindings map the item's content alignment onto the
							// presenter's own alignment.
							presenter.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, CreateTemplateBinding("Background"));
							presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, CreateTemplateBinding("ContentTemplateSelector"));
							presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, CreateTemplateBinding("ContentTransitions"));
							presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, CreateTemplateBinding("ContentTemplate"));
							presenter.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, CreateTemplateBinding("Content"));
							presenter.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, CreateTemplateBinding("HorizontalContentAlignment"));
							presenter.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, CreateTemplateBinding("VerticalContentAlignment"));
						}),
				},
				(global::Windows.UI.Xaml.Controls.Border border) =>
				{
					nameScope.RegisterName("Root", border);
					Root = border;
					// Root binds Background as well, so the item's background shows on both the
					// border and the presenter.
					border.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, CreateTemplateBinding("Background"));
					// Only one group is attached, and its states are found by name when the item
					// changes state.
					global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(border, new global::Windows.UI.Xaml.VisualStateGroup[]
					{
						ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
							new global::Windows.UI.Xaml.VisualStateGroup
							{
								Name = "CommonStates",
								States =
								{
									ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
										new global::Windows.UI.Xaml.VisualState { Name = "Selected" },
										(global::Windows.UI.Xaml.VisualState state) =>
										{
											// Like Pressed and Normal, this state has no setters,
											// so entering it changes no property values.
											nameScope.RegisterName("Selected", state);
											Selected = state;
										}),
									ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(
										new global::Windows.UI.Xaml.VisualState { Name = "Pressed" },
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
								// The group is stored through its subject, just as the elements
								// are.
								nameScope.RegisterName("CommonStates", group);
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
		/// Makes a fresh binding to the templated parent for each call; for example, the path
		/// "Background" reads the item's Background.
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
		/// Each subject holds one named element, group or state, and the matching property casts it
		/// back to the declared type.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _SelectedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Set only by the presenter's callback in Build.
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
		/// Holds the outer border that Build returns and that carries the NameScope.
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
		/// Holds the Selected state, which sets no values.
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
		/// Holds the Pressed state, which has no setters here.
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
		/// Holds the Normal state, which sets no values.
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
		/// Holds the CommonStates group; the cast requires the stored instance to be a
		/// VisualStateGroup.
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
