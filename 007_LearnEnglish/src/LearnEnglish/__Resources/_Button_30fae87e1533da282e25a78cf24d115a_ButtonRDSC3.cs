/*
 * Builds the visual tree for a button template: a square-cornered Border holding a centred
 * TextBlock in the larger Typo28 style. The Border's Background, BorderBrush, BorderThickness and
 * Padding come from the templated parent, and the TextBlock's Text comes from the parent's
 * Content. Every named element and state is registered in a shared NameScope and kept in a private
 * property backed by an ElementNameSubject. The CommonStates group has four states, and only
 * Pressed has a setter: it halves the opacity of just the TextBlock, leaving the Border's fill and
 * outline unchanged. The NameScope is attached to the root after everything is built.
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
	internal class _Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC3
	{
		/// <summary>
		/// Creates a fresh tree and NameScope on every call and returns the root Border. Each call
		/// re-points the subject fields at the newly built elements.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var __nameScope = new global::Windows.UI.Xaml.NameScope();
			// No CornerRadius is set here, so the Border keeps its default corners.
			var rootElement_Border = new global::Windows.UI.Xaml.Controls.Border()
			{
				Name = "RootGrid"
			};
			// The TextBlock, named ContentTextblock, is passed to XamlApply with a callback, and
			// the returned value becomes the Border's child.
			rootElement_Border.Child = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(new global::Windows.UI.Xaml.Controls.TextBlock()
			{
				Style = GlobalStaticResources.Typo28,
				Name = "ContentTextblock",
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
				TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center
			}, instance_TextBlock =>
			{
				// Registers ContentTextblock in the scope and stores it through the property,
				// which fills _ContentTextblockSubject. The Pressed setter below depends on that
				// subject.
				__nameScope.RegisterName("ContentTextblock", instance_TextBlock); ContentTextblock = instance_TextBlock;
				// Text follows the templated parent's Content through a TemplatedParent binding.
				// The path is "Content" even though the element is named ContentTextblock.
				instance_TextBlock.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			}
			);
			// The root Border's XamlApply result is what receives the scope and is returned from
			// Build.
			var eldef12 = Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.Button_30fae87e1533da282e25a78cf24d115a_XamlApply(rootElement_Border, instance =>
			{
				// Stores the Border in _RootGridSubject. No setter in this file targets that
				// subject; only the TextBlock's subject is targeted.
				__nameScope.RegisterName("RootGrid", instance); RootGrid = instance;
				// These four bindings pull the button's Background, BorderBrush, BorderThickness
				// and Padding onto the Border, so per-button values flow through the template.
				instance.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				instance.SetBinding(global::Windows.UI.Xaml.Controls.Border.PaddingProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				// Normal, PointerOver and Disabled carry no setters, so entering any of them
				// leaves the bound values in place and removes the Pressed opacity change.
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
									new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_ContentTextblockSubject, new global::Windows.UI.Xaml.PropertyPath("Opacity")), "0.5")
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
			
			// Attaches the scope only to a non-null root. A null result from XamlApply is passed
			// back as-is.
			if (eldef12 != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(eldef12, __nameScope);
			}
			return eldef12;
		}

		/// <summary>
		/// Each property reads its element from the matching subject's ElementInstance, cast to its
		/// declared type, and writes it back the same way.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.TextBlock ContentTextblock { get => (global::Windows.UI.Xaml.Controls.TextBlock)this._ContentTextblockSubject.ElementInstance; set => this._ContentTextblockSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.Controls.Border RootGrid { get => (global::Windows.UI.Xaml.Controls.Border)this._RootGridSubject.ElementInstance; set => this._RootGridSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState Normal { get => (global::Windows.UI.Xaml.VisualState)this._NormalSubject.ElementInstance; set => this._NormalSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState PointerOver { get => (global::Windows.UI.Xaml.VisualState)this._PointerOverSubject.ElementInstance; set => this._PointerOverSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState Pressed { get => (global::Windows.UI.Xaml.VisualState)this._PressedSubject.ElementInstance; set => this._PressedSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualState Disabled { get => (global::Windows.UI.Xaml.VisualState)this._DisabledSubject.ElementInstance; set => this._DisabledSubject.ElementInstance = value; }
		private global::Windows.UI.Xaml.VisualStateGroup CommonStates { get => (global::Windows.UI.Xaml.VisualStateGroup)this._CommonStatesSubject.ElementInstance; set => this._CommonStatesSubject.ElementInstance = value; }
		/// <summary>
		/// Each subject exists from construction, so the Pressed setter can hold
		/// _ContentTextblockSubject as its target before the TextBlock is assigned.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentTextblockSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
