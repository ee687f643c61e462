/*
 * Builds a button's visual tree in code: a transparent grid holding a 20 by 20 rounded border,
 * which holds a content presenter bound to the templated parent. Build creates a fresh name scope,
 * configures each child through a callback before configuring the root grid, and finally attaches
 * the scope to the root. Each callback registers its element by name and stores it in an
 * ElementNameSubject field, which the storyboards use as animation targets. The grid carries four
 * common states; Pressed and Disabled fade the whole grid to opacity 0.5 and 0.25 with zero-length
 * animations.
 */
namespace LearnEnglish.__Resources 
{
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC11
	{
		private global::Windows.UI.Xaml.NameScope __nameScope;

		public global::Android.Views.View Build ()
		{
			// Must precede every apply call below, since their callbacks call RegisterName on this
			// scope and would hit a null field on the first build.
			__nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid{
                Name="ButtonLayoutGrid",
                Background=(global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent
            };
			var children = __rootInstance.Children;
			// Fixed 20 by 20 box with an 8 unit corner radius; since 8 is less than the half-side
			// of 10, the corners are rounded but the box is not a full circle.
			global::Windows.UI.Xaml.Controls.Border c70 = new global::Windows.UI.Xaml.Controls.Border{
									CornerRadius= new global::Windows.UI.Xaml.CornerRadius(8.0),
									Height=20.0,
									Width=20.0
								};
			// The border's callback runs, building and registering the content presenter, before
			// the border joins the grid's children, so the presenter is named before the grid is.
			children.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(c70, XamlApply1Part0));
			// The root grid is configured last and replaced by whatever the apply call returns, so
			// the returned instance is the one that receives the name scope and is handed back.
			__rootInstance = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(__rootInstance, XamlApply1Part1);
			global::Windows.UI.Xaml.DependencyObject nameScopeOwner = __rootInstance;
			// Attaches the scope holding every name registered by the callbacks to the root; if
			// the apply call returned null, the scope is not attached and null is returned.
			if (nameScopeOwner != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner, __nameScope);
			}
			return __rootInstance;
		}
		/// <summary>
		/// Typed accessors over the subject fields below: the setter stores the element and the
		/// getter casts it back, so a subject holding another type would make the getter throw.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentPresenter ContentPresenter {
			get {
				return (global::Windows.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance;
			}
			set {
				_ContentPresenterSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.Grid ButtonLayoutGrid {
			get {
				return (global::Windows.UI.Xaml.Controls.Grid)_ButtonLayoutGridSubject.ElementInstance;
			}
			set {
				_ButtonLayoutGridSubject.ElementInstance = value;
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
		/// One subject per named element, created with the instance so callbacks and animations can
		/// refer to an element through its subject; each is filled when the matching callback runs
		/// during Build.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonLayoutGridSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();

		/// <summary>
		/// Configures the border: gives it the content presenter as its only child and binds four
		/// of its layout properties to the templated parent.
		/// </summary>
		private void XamlApply1Part0(global::Windows.UI.Xaml.Controls.Border @__element)
		{
			global::Windows.UI.Xaml.Controls.ContentPresenter c72 = new global::Windows.UI.Xaml.Controls.ContentPresenter{
							Name="ContentPresenter"
						};
			@__element.Child = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(c72, XamlApply1Part2);
			// Bindings use the TemplatedParent relative source, so each value follows the button
			// that applies this template.
			@__element.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Background", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			// The button's Padding becomes the border's outer margin, not an inner padding, so a
			// Padding of 4 reserves 4 units of space around the 20 by 20 border.
			@__element.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Padding", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			// The button's content alignment positions the fixed-size border within the grid.
			@__element.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "HorizontalContentAlignment", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "VerticalContentAlignment", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
		}

		/// <summary>
		/// Registers and stores the presenter, then binds its content, template and transitions to
		/// the button.
		/// </summary>
		private void XamlApply1Part2(global::Windows.UI.Xaml.Controls.ContentPresenter @__element)
		{
			__nameScope.RegisterName("ContentPresenter", @__element);
			ContentPresenter = @__element;
			// Raw view keeps the presenter out of the control and content views of the automation
			// tree.
			global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(@__element, global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "ContentTemplate", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "ContentTransitions", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			@__element.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Content", RelativeSource= new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
		}

		/// <summary>
		/// Registers and stores the root grid, then builds its CommonStates group with four states
		/// in the order Normal, PointerOver, Pressed, Disabled and sets it as the grid's only state
		/// group.
		/// </summary>
		private void XamlApply1Part1(global::Windows.UI.Xaml.Controls.Grid @__element)
		{
			__nameScope.RegisterName("ButtonLayoutGrid", @__element);
			// Filling this subject here, before the storyboards below are created, means the
			// animations given the subject already refer to this grid.
			ButtonLayoutGrid = @__element;
			global::Windows.UI.Xaml.VisualStateGroup commonStates = new global::Windows.UI.Xaml.VisualStateGroup{Name="CommonStates"};
			// Normal and PointerOver carry no storyboard or setters of their own.
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState{Name="Normal"}, @__VisualState_30fae87e1533da282e25a78cf24d115a_0));
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState{Name="PointerOver"}, @__VisualState_30fae87e1533da282e25a78cf24d115a_1));
			global::Windows.UI.Xaml.VisualState pressedState = new global::Windows.UI.Xaml.VisualState{Name="Pressed"};
			global::Windows.UI.Xaml.Media.Animation.Storyboard pressedStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
			// Zero ticks gives a zero-length animation, so entering Pressed sets the grid's
			// opacity to 0.5 at once instead of fading.
			pressedStoryboard.Children.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation{ To = 0.5, Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0L)) }, @__DoubleAnimation_30fae87e1533da282e25a78cf24d115a_0));
			pressedState.Storyboard = pressedStoryboard;
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(pressedState, @__VisualState_30fae87e1533da282e25a78cf24d115a_2));
			global::Windows.UI.Xaml.VisualState disabledState = new global::Windows.UI.Xaml.VisualState{Name="Disabled"};
			global::Windows.UI.Xaml.Media.Animation.Storyboard disabledStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
			// Same zero-length pattern as Pressed, with a lower target of 0.25 for Disabled.
			disabledStoryboard.Children.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation{ To = 0.25, Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0L)) }, @__DoubleAnimation_30fae87e1533da282e25a78cf24d115a_1));
			disabledState.Storyboard = disabledStoryboard;
			commonStates.States.Add(Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(disabledState, @__VisualState_30fae87e1533da282e25a78cf24d115a_3));
			// The group callback runs while this array is built, so CommonStates is registered
			// after all four states.
			global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(@__element, new global::Windows.UI.Xaml.VisualStateGroup[]{Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(commonStates, @__VisualStateGroup_30fae87e1533da282e25a78cf24d115a_0)});
		}

		/// <summary>
		/// Each state and group callback registers its element under the same name it was created
		/// with and stores it in its subject.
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

		/// <summary>
		/// Points the Pressed animation at the grid both by name and through its subject, and
		/// animates its Opacity property.
		/// </summary>
		private void @__DoubleAnimation_30fae87e1533da282e25a78cf24d115a_0(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation @__element)
		{
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(@__element, "ButtonLayoutGrid");
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(@__element, _ButtonLayoutGridSubject);
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(@__element, "Opacity");
		}

		/// <summary>
		/// Identical targeting for the Disabled animation; both animations change the grid's
		/// opacity, so content, background and border fade together.
		/// </summary>
		private void @__DoubleAnimation_30fae87e1533da282e25a78cf24d115a_1(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation @__element)
		{
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(@__element, "ButtonLayoutGrid");
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(@__element, _ButtonLayoutGridSubject);
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(@__element, "Opacity");
		}
	}
}
