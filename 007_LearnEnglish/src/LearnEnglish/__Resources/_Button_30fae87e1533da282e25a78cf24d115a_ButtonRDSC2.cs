/*
 * Builds the visual tree for a button template: a Border with 2-unit rounded corners holding a
 * centred TextBlock in the Typo16 style. The Border takes its Background, BorderBrush,
 * BorderThickness and Padding from the templated parent, and the TextBlock shows the parent's
 * Content. Each named element and visual state is registered in one NameScope and also stored in a
 * private ElementNameSubject-backed property. Among the CommonStates, only Pressed changes
 * anything: it sets the whole Border's Opacity to 0.5. The scope is attached to the root only
 * after the tree and its states are built.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
using _Color = Windows.UI.Color;


namespace LearnEnglish.__Resources
{
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC2
	{
		/// <summary>
		/// Returns the root Border as the template's view. Each call creates a new tree and a new
		/// NameScope, and points the subject fields at the newest elements.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// All names in this template instance go into this one scope, which is attached to the
			// root at the end so they resolve only within this instance.
			var __nameScope = new global::Windows.UI.Xaml.NameScope();
			var rootElement_Border = new global::Windows.UI.Xaml.Controls.Border()
			{
				Name = "RootGrid"
			};
			// A uniform CornerRadius of 2 rounds all four corners equally. Changing it changes how
			// rounded the button is.
			var rootElement_CornerRadius = new global::Windows.UI.Xaml.CornerRadius(2);
			rootElement_Border.CornerRadius = rootElement_CornerRadius;
			// The TextBlock is built and handed to XamlApply together with a callback, and
			// whatever XamlApply returns becomes the Border's only child.
			rootElement_Border.Child = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock()
			{
				Style = GlobalStaticResources.Typo16,
				Name = "Content",
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
				TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center
			}, instance_TextBlock =>
			{
				// Registers the name in the local scope and stores the element through the Content
				// property, which sets _ContentSubject.ElementInstance.
				__nameScope.RegisterName("Content", instance_TextBlock); Content = instance_TextBlock;
				// Binds Text to the templated parent's Content, so setting a button's Content
				// changes what this TextBlock displays.
				instance_TextBlock.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			}
			);
			// The root goes through the same XamlApply-with-callback pattern. Its result, not
			// rootElement_Border directly, is what gets the name scope and is returned.
			var eldef11 = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(rootElement_Border, instance =>
			{
				// RootGrid is assigned here, before the visual states below are built, so
				// _RootGridSubject already holds this Border when the Pressed setter refers to it.
				__nameScope.RegisterName("RootGrid", instance); RootGrid = instance;
				// These four TemplatedParent bindings let each button instance set its own fill,
				// border colour, border width and inner spacing without a separate template.
				instance.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Border.PaddingProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				// Attaches the single CommonStates group to the Border. Normal, PointerOver and
				// Disabled carry no setters, so moving to any of them drops the Pressed opacity
				// change.
				global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(instance, new global::Windows.UI.Xaml.VisualStateGroup[]
				{
					Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualStateGroup()
					{
						Name = "CommonStates",
						States =
						{
							Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState()
							{
								Name = "Normal"
							}, instance_VisualState =>
							{
								__nameScope.RegisterName("Normal", instance_VisualState); Normal = instance_VisualState;
							}
							),
							Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState()
							{
								Name = "PointerOver"
							}, instance_VisualState =>
							{
								__nameScope.RegisterName("PointerOver", instance_VisualState); PointerOver = instance_VisualState;
							}
							),
							Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState()
							{
								Name = "Pressed",
								Setters =
								{
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RootGridSubject, new global::Windows.UI.Xaml.PropertyPath("Opacity")), "0.5")
								}
							}, instance_VisualState =>
							{
								__nameScope.RegisterName("Pressed", instance_VisualState); Pressed = instance_VisualState;
							}
							),
							Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.VisualState()
							{
								Name = "Disabled"
							}, instance_VisualState =>
							{
								__nameScope.RegisterName("Disabled", instance_VisualState); Disabled = instance_VisualState;
							}
							),
						}
					}, instance_VisualStateGroup =>
					{
						__nameScope.RegisterName("CommonStates", instance_VisualStateGroup); CommonStates = instance_VisualStateGroup;
					}
					),
				});
			});
			
			// Attaches the scope only when XamlApply returned an element. A null result is
			// returned as-is, without a scope.
			if (eldef11 != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(eldef11, __nameScope);
			}
			return eldef11;
		}

		/// <summary>
		/// Each of these properties stores and reads its element through the matching subject's
		/// ElementInstance, casting to the expected type on read.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.TextBlock Content { get => (global::Windows.UI.Xaml.Controls.TextBlock)this._ContentSubject.ElementInstance; set => this._ContentSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.Controls.Border RootGrid { get => (global::Windows.UI.Xaml.Controls.Border)this._RootGridSubject.ElementInstance; set => this._RootGridSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState Normal { get => (global::Windows.UI.Xaml.VisualState)this._NormalSubject.ElementInstance; set => this._NormalSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState PointerOver { get => (global::Windows.UI.Xaml.VisualState)this._PointerOverSubject.ElementInstance; set => this._PointerOverSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState Pressed { get => (global::Windows.UI.Xaml.VisualState)this._PressedSubject.ElementInstance; set => this._PressedSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState Disabled { get => (global::Windows.UI.Xaml.VisualState)this._DisabledSubject.ElementInstance; set => this._DisabledSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualStateGroup CommonStates { get => (global::Windows.UI.Xaml.VisualStateGroup)this._CommonStatesSubject.ElementInstance; set => this._CommonStatesSubject.ElementInstance = value; }
		/// <summary>
		/// Field initialisers create every subject with the object, so setters built in Build can
		/// refer to a subject before its element is assigned.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
