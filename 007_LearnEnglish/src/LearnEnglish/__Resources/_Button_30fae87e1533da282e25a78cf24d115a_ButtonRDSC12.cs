/*
 * Builds another button visual tree in code: a grid named RootGrid holding a content presenter
 * directly, with no inner border. The presenter's callback runs first, registering it and filling
 * its subject, then the grid's callback binds the grid's background and border to the templated
 * parent and builds four common states. Unlike the storyboard-based states of the first builder,
 * PointerOver, Pressed and Disabled here use setters that change only the presenter's opacity, so
 * the grid's background and border stay fully opaque. The name scope is created at the start of
 * Build and attached to the root at the end.
 */
namespace LearnEnglish.__Resources 
{
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC12
	{
		/// <summary>
		/// Replaced on every Build; all callbacks register into it, so it must be set before the
		/// first apply call.
		/// </summary>
		private global::Windows.UI.Xaml.NameScope __nameScope;

		public global::Android.Views.View Build ()
		{
			__nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid{
                Name="RootGrid"
            };
			var children = __rootInstance.Children;
			global::Windows.UI.Xaml.Controls.ContentPresenter c73 = new global::Windows.UI.Xaml.Controls.ContentPresenter{
							Name="ContentPresenter"
						};
			// Order matters: the presenter's callback fills _ContentPresenterSubject here, before
			// the grid's callback creates the setters that target that subject.
			children.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(c73, XamlApply2Part0));
			// The grid returned by the apply call replaces the root and is the instance that gets
			// the scope and is returned.
			__rootInstance = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(__rootInstance, XamlApply2Part1);
			global::Windows.UI.Xaml.DependencyObject nameScopeOwner = __rootInstance;
			// If the apply call returned null, no scope is attached and Build returns null.
			if (nameScopeOwner != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner, __nameScope);
			}
			return __rootInstance;
		}
		/// <summary>
		/// Typed wrappers over the subjects below; the getter's cast throws if the subject holds an
		/// element of another type.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentPresenter ContentPresenter {
			get {
				return (global::Windows.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance;
			}
			set {
				_ContentPresenterSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.Grid RootGrid {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
			}
			set {
				_RootGridSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Normal {
			get {
				return (global::Windows.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
			}
			set {
				_NormalSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState PointerOver {
			get {
				return (global::Windows.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
			}
			set {
				_PointerOverSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Pressed {
			get {
				return (global::Windows.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
			}
			set {
				_PressedSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Disabled {
			get {
				return (global::Windows.UI.Xaml.VisualState)_DisabledSubject.ElementInstance;
			}
			set {
				_DisabledSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualStateGroup CommonStates {
			get {
				return (global::Windows.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
			}
			set {
				_CommonStatesSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// One subject per named element; each is filled by the matching callback during Build, and
		/// the three state setters refer to the presenter through its subject.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		/// <summary>
		/// Registers and stores the presenter, hides it from the control and content automation
		/// views, and binds six of its properties to the templated parent.
		/// </summary>
		private void XamlApply2Part0(global::Windows.UI.Xaml.Controls.ContentPresenter @__element)
		{
			__nameScope.RegisterName("ContentPresenter", @__element);
			ContentPresenter = @__element;
			global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(@__element, global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "ContentTemplate", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "ContentTransitions", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Content", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			// Here the content alignments bind to the presenter's own content alignment
			// properties, whereas the first builder bound them to the border's element alignment.
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "HorizontalContentAlignment", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			// Padding maps onto the presenter's margin, so a Padding of 8 leaves 8 units around
			// the presenter inside the grid.
			@__element.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Padding", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "VerticalContentAlignment", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
		}

		/// <summary>
		/// Registers and stores the root grid, binds its background, border brush and border
		/// thickness to the button, then builds the CommonStates group.
		/// </summary>
		private void XamlApply2Part1(global::Windows.UI.Xaml.Controls.Grid @__element)
		{
			__nameScope.RegisterName("RootGrid", @__element);
			RootGrid = @__element;
			@__element.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Background", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			// BorderBrush and BorderThickness are set through Panel properties, so the button's
			// border settings land on the grid itself.
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "BorderBrush", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "BorderThickness", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			global::Windows.UI.Xaml.VisualStateGroup commonStates = new global::Windows.UI.Xaml.VisualStateGroup{Name="CommonStates"};
			// Normal has no setters, so it applies no opacity change of its own.
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState{Name="Normal"}, @__VisualState_30fae87e1533da282e25a78cf24d115a_0));
			global::Windows.UI.Xaml.VisualState pointerOverState = new global::Windows.UI.Xaml.VisualState{Name="PointerOver"};
			// The setter targets the presenter's Opacity through its subject, with the value held
			// as the string "0.85" rather than a number.
			pointerOverState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_ContentPresenterSubject, "Opacity"), "0.85"));
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(pointerOverState, @__VisualState_30fae87e1533da282e25a78cf24d115a_1));
			global::Windows.UI.Xaml.VisualState pressedState = new global::Windows.UI.Xaml.VisualState{Name="Pressed"};
			// Pressed dims further than PointerOver: 0.75 against 0.85.
			pressedState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_ContentPresenterSubject, "Opacity"), "0.75"));
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(pressedState, @__VisualState_30fae87e1533da282e25a78cf24d115a_2));
			global::Windows.UI.Xaml.VisualState disabledState = new global::Windows.UI.Xaml.VisualState{Name="Disabled"};
			// Disabled uses 0.25, the same level the first builder's Disabled animation gives the
			// whole grid.
			disabledState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_ContentPresenterSubject, "Opacity"), "0.25"));
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(disabledState, @__VisualState_30fae87e1533da282e25a78cf24d115a_3));
			// Sets CommonStates as the grid's only state group; its callback registers the group
			// after the four states it contains.
			global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(@__element, new global::Windows.UI.Xaml.VisualStateGroup[]{Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(commonStates, @__VisualStateGroup_30fae87e1533da282e25a78cf24d115a_0)});
		}

		/// <summary>
		/// The group and state callbacks each register their element under the name it was created
		/// with and store it in the matching subject.
		/// </summary>
		private void @__VisualStateGroup_30fae87e1533da282e25a78cf24d115a_0(global::Windows.UI.Xaml.VisualStateGroup @__element)
		{
			__nameScope.RegisterName("CommonStates", @__element);
			CommonStates = @__element;
		}

		private void @__VisualState_30fae87e1533da282e25a78cf24d115a_0(global::Windows.UI.Xaml.VisualState @__element)
		{
			__nameScope.RegisterName("Normal", @__element);
			Normal = @__element;
		}

		private void @__VisualState_30fae87e1533da282e25a78cf24d115a_1(global::Windows.UI.Xaml.VisualState @__element)
		{
			__nameScope.RegisterName("PointerOver", @__element);
			PointerOver = @__element;
		}

		private void @__VisualState_30fae87e1533da282e25a78cf24d115a_2(global::Windows.UI.Xaml.VisualState @__element)
		{
			__nameScope.RegisterName("Pressed", @__element);
			Pressed = @__element;
		}

		private void @__VisualState_30fae87e1533da282e25a78cf24d115a_3(global::Windows.UI.Xaml.VisualState @__element)
		{
			__nameScope.RegisterName("Disabled", @__element);
			Disabled = @__element;
		}
	}
}
