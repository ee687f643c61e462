/*
 * Builds the Android view tree for a radio button template: a Grid with a half-transparent
 * ContentPresenter and a hidden 60 by 3 indicator bar, both bound to properties of the templated
 * parent. Build creates one NameScope that every named element, visual state and state group
 * registers into, and it also stores each of them through a private property into an
 * ElementNameSubject field. The Checked state's setters target those subjects, so entering Checked
 * makes the presenter and the indicator fully opaque. Build finishes by attaching the name scope
 * to the root Grid and returning it.
 */
namespace LearnEnglish.__Resources
{
	internal class _RadioButton_eef985742196d392cdd2106bba486d67_RadioButtonRDSC0
	{
		/// <summary>
		/// Each call creates fresh elements and a fresh name scope, but the subject fields belong
		/// to the instance, so a later call points the subjects at the newest elements.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Every lambda below registers into this single scope, which is attached to the root
			// Grid only at the very end.
			global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
			return new global::Windows.UI.Xaml.Controls.Grid()
			{
				Children =
				{
					new global::Windows.UI.Xaml.Controls.ContentPresenter()
					{
						// The value 0.5 is the resting look, and the Checked state raises it to 1.
						// NoWrap keeps the label on one line.
						Name = "ContentPresenter",
						Opacity = 0.5,
						TextWrapping = global::Windows.UI.Xaml.TextWrapping.NoWrap
					}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c0 =>
					{
						// Registering and assigning in the same callback points the subject at
						// this exact instance before any Checked setter needs to resolve it.
						nameScope.RegisterName("ContentPresenter", c0);
						ContentPresenter = c0;
						// Each TemplatedParent binding reads the named property of the RadioButton
						// that uses this template, so later changes to its Content, transitions or
						// template flow into the presenter.
						c0.SetBinding(
							global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty,
							new global::Windows.UI.Xaml.Data.Binding() { Path = "Content", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
						);
						c0.SetBinding(
							global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty,
							new global::Windows.UI.Xaml.Data.Binding() { Path = "ContentTransitions", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
						);
						c0.SetBinding(
							global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,
							new global::Windows.UI.Xaml.Data.Binding() { Path = "ContentTemplate", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
						);
						// The control's Padding becomes the presenter's Margin, so a Padding of 8
						// insets the content by 8 on every side inside the Grid.
						c0.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.MarginProperty,
							new global::Windows.UI.Xaml.Data.Binding() { Path = "Padding", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
						);
						c0.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							new global::Windows.UI.Xaml.Data.Binding() { Path = "HorizontalContentAlignment", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
						);
						c0.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							new global::Windows.UI.Xaml.Data.Binding() { Path = "VerticalContentAlignment", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
						);
						// The Raw accessibility view leaves the presenter out of the control and
						// content views of the automation tree.
						global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(c0, global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
					}),
					new global::Windows.UI.Xaml.Shapes.Rectangle()
					{
						// The indicator starts at Opacity 0 and becomes visible only when the
						// Checked setter lifts it to 1. Its width is fixed at 60 and does not
						// follow the control's width.
						Name = "PART_Indicator",
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
						VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
						Width = 60,
						Height = 3,
						Opacity = 0
					}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c1 =>
					{
						nameScope.RegisterName("PART_Indicator", c1);
						PART_Indicator = c1;
						// The fill comes from the app's global static resources instead of a
						// binding, so the control's own brush properties do not change it.
						c1.Fill = global::LearnEnglish.GlobalStaticResources.Color09Brush;
					})
				}
			}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c3 =>
			{
				// Binding the Grid's Background lets the RadioButton's Background paint the whole
				// template area.
				c3.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty,
					new global::Windows.UI.Xaml.Data.Binding() { Path = "Background", RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent }
				);
				global::Windows.UI.Xaml.Controls.Grid a = c3;
				// The two groups are built into this array and attached to the root together.
				global::Windows.UI.Xaml.VisualStateGroup[] o = new global::Windows.UI.Xaml.VisualStateGroup[2];
				o[0] = new global::Windows.UI.Xaml.VisualStateGroup
				{
					// None of the four CommonStates has setters, so pointer-over, pressed and
					// disabled look the same as normal.
					Name = "CommonStates",
					States =
					{
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "Normal",
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c4 =>
						{
							nameScope.RegisterName("Normal", c4);
							Normal = c4;
						}),
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "PointerOver",
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c5 =>
						{
							nameScope.RegisterName("PointerOver", c5);
							PointerOver = c5;
						}),
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "Pressed",
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c6 =>
						{
							nameScope.RegisterName("Pressed", c6);
							Pressed = c6;
						}),
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "Disabled",
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c7 =>
						{
							nameScope.RegisterName("Disabled", c7);
							Disabled = c7;
						})
					}
				}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c8 =>
				{
					nameScope.RegisterName("CommonStates", c8);
					CommonStates = c8;
				});
				o[1] = new global::Windows.UI.Xaml.VisualStateGroup
				{
					// Only Checked carries setters. Moving to Unchecked or Indeterminate drops
					// them, so the opacities fall back to the 0.5 and 0 set in the element
					// initializers.
					Name = "CheckStates",
					States =
					{
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "Checked",
							Setters =
							{
								new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_ContentPresenterSubject, new global::Windows.UI.Xaml.PropertyPath("Opacity")), "1"),
								new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_IndicatorSubject, new global::Windows.UI.Xaml.PropertyPath("Opacity")), "1"),
							}
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c9 =>
						{
							nameScope.RegisterName("Checked", c9);
							Checked = c9;
						}),
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "Unchecked",
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c10 =>
						{
							nameScope.RegisterName("Unchecked", c10);
							Unchecked = c10;
						}),
						new global::Windows.UI.Xaml.VisualState
						{
							Name = "Indeterminate",
						}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c11 =>
						{
							nameScope.RegisterName("Indeterminate", c11);
							Indeterminate = c11;
						})
					}
				}.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(c12 =>
				{
					nameScope.RegisterName("CheckStates", c12);
					CheckStates = c12;
				});
				// The groups go on the root Grid, which is where the visual state manager looks
				// for them when the control changes state.
				global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(a, o);
			})
			.RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(__rootInstance =>
			{
				// The cast to DependencyObject allows the name scope to be attached to the root.
				// The null check skips attaching when there is no root.
				global::Windows.UI.Xaml.DependencyObject __rootInstanceAsDO = __rootInstance;
				if(__rootInstanceAsDO != null)
				{
					global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstanceAsDO, nameScope);
				}
			});
		}
		/// <summary>
		/// Reads and writes go through the subject, so setters built with the same subject resolve
		/// to the element assigned in Build. The getter casts the stored object back to the element
		/// type.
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
		/// This wraps the indicator's subject, which the Checked opacity setter also targets.
		/// </summary>
		private global::Windows.UI.Xaml.Shapes.Rectangle PART_Indicator
		{
			get
			{
				return (global::Windows.UI.Xaml.Shapes.Rectangle)_PART_IndicatorSubject.ElementInstance;
			}
			set
			{
				_PART_IndicatorSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// This property and the other state and group properties below follow the same pattern as
		/// the element properties. Nothing shown reads them back, but assigning them keeps each
		/// subject in step with the built tree.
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
		private global::Windows.UI.Xaml.VisualState PointerOver
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
			}
			set
			{
				_PointerOverSubject.ElementInstance = value;
			}
		}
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
		private global::Windows.UI.Xaml.VisualState Disabled
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_DisabledSubject.ElementInstance;
			}
			set
			{
				_DisabledSubject.ElementInstance = value;
			}
		}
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
		private global::Windows.UI.Xaml.VisualState Checked
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_CheckedSubject.ElementInstance;
			}
			set
			{
				_CheckedSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Unchecked
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_UncheckedSubject.ElementInstance;
			}
			set
			{
				_UncheckedSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualState Indeterminate
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_IndeterminateSubject.ElementInstance;
			}
			set
			{
				_IndeterminateSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.VisualStateGroup CheckStates
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)_CheckStatesSubject.ElementInstance;
			}
			set
			{
				_CheckStatesSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// The subject fields are created with the object, before Build runs, so the Checked
		/// setters can capture them while their element instances are filled in later during the
		/// same Build call.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PART_IndicatorSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CheckedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _UncheckedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _IndeterminateSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CheckStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
