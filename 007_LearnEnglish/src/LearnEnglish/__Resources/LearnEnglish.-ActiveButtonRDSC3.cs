/*
 * Builds the visual tree for a control template: a rounded Grid named RootGrid wrapping a
 * ContentPresenter, with both elements styled by bindings to the templated parent, plus three
 * visual state groups the control can move through. Build records every named part twice: in a
 * NameScope that is attached to RootGrid once the tree is complete, and in an ElementNameSubject
 * field that backs a private property of the same name. The Disabled state's setter reaches
 * RootGrid through its subject, so it depends on the grid already being stored there when that
 * state is applied.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Shapes;
using Windows.Foundation;
using Uno;
using Uno.UI.DataBinding;
using Uno.Logging;
using LearnEnglish;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Windows.UI.Xaml.Documents;
using Windows.UI;
using Windows.UI.Text;

namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds fifteen subjects, one per named part; each Build call stores the new tree's parts in
	/// them, replacing those from any earlier call on the same instance.
	/// </summary>
	internal class _ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC3
	{
		/// <summary>
		/// Builds this instance.
		/// </summary>
		public Android.Views.View Build() 
		{
			// Names are registered into this scope as parts are created, but the scope is attached
			// to the tree only at the end of Build.
			var nameScope = new global::Windows.UI.Xaml.NameScope();

			// CornerRadius 2 rounds all four corners of the root grid; its background and border
			// come from bindings added later in its callback.
			var __BuildTree_RootGrid = new global::Windows.UI.Xaml.Controls.Grid
					{
						Name = "RootGrid",
						CornerRadius = new global::Windows.UI.Xaml.CornerRadius(2)
					};

			// The presenter added to this collection is the grid's only child; whatever XamlApply
			// returns for it is what gets added.
			var children = __BuildTree_RootGrid.Children;

			children.Add(ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
						(new global::Windows.UI.Xaml.Controls.ContentPresenter
					{
						Name = "ContentPresenter"
					}
						, __rootInstanceFix =>
					{
						nameScope.RegisterName("ContentPresenter", __rootInstanceFix);
						this.ContentPresenter = __rootInstanceFix;
							// Content, content transitions and content template all come from the
							// control this template is applied to, through TemplatedParent
							// bindings; with no templated parent these bindings have no source.
							__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "Content",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "ContentTransitions",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "ContentTemplate",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.ContentPresenter.FontFamilyProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 // FontFamily is carried across so that text shown as
											 // plain string content uses the control's font.
											 Path = "FontFamily",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						// The parent's Padding is bound to the presenter's Margin: a Padding of
						// 12,6 leaves 12 units on the left and right and 6 above and below,
						// between the grid's edge and the content.
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.FrameworkElement.MarginProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "Padding",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						// The parent's two content alignments position the content inside the
						// presenter's area rather than moving the presenter in the grid.
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "HorizontalContentAlignment",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "VerticalContentAlignment",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						
						// Raw keeps the presenter out of the control and content views of the
						// automation tree, so assistive tools see the control rather than this
						// inner part.
						global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(__rootInstanceFix, global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
						
					}

				))
				;

			// The root grid goes through XamlApply after its child is in place, and the variable
			// is reassigned to the result so that later steps, including the return, use what
			// XamlApply gives back.
			__BuildTree_RootGrid = ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
						(__BuildTree_RootGrid
						, __rootInstanceFix =>
					{
						// Registered in the same scope the presenter and all states join, so a
						// single scope covers the grid, its child and every state.
						nameScope.RegisterName("RootGrid", __rootInstanceFix);
						this.RootGrid = __rootInstanceFix;
							// Background, BorderThickness and BorderBrush are drawn by the grid
							// itself, so the rounded corners shape the parent's background and
							// border.
							__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "Background",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "BorderThickness",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						__rootInstanceFix.SetBinding(
								property: (global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty),
								binding: new global::Windows.UI.Xaml.Data.Binding
										 {
											 
											 Path = "BorderBrush",
											 
											 RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
											 
										 } 
							);
						
							global::Windows.UI.Xaml.Controls.Grid layoutRoot;
							layoutRoot = __rootInstanceFix;
							// The groups are attached to the root grid; each group is independent,
							// so the control is in at most one state per group at a time, for
							// example Pressed, Executing and Successful together.
							global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(
							obj: (global::Windows.UI.Xaml.IFrameworkElement)layoutRoot,
							value: new global::Windows.UI.Xaml.VisualStateGroup[]
							{
								
								ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(new global::Windows.UI.Xaml.VisualStateGroup
								{
									// Pointer and enablement states; only Disabled has setters, so
									// it is the only one in this group that changes the drawing.
									Name = "CommonStates",
									States =
									{
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Normal"
										}
										, inner =>
										{
											// Each state callback does what the part callbacks do:
											// it registers the name in the shared scope and stores
											// the instance in its own subject.
											nameScope.RegisterName("Normal", inner);
											this.Normal = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "PointerOver"
										}
										, inner =>
										{
											nameScope.RegisterName("PointerOver", inner);
											this.PointerOver = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Pressed"
										}
										, inner =>
										{
											nameScope.RegisterName("Pressed", inner);
											this.Pressed = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											// Disabled fades the whole grid, content included, to
											// 0.25 opacity; the value is given as text and targets
											// the RootGrid subject, so it applies to whatever grid
											// that subject holds at that moment. Moving to another
											// state in this group drops the setter and restores
											// the grid's own opacity.
											Name = "Disabled",
											Setters =
											{
												new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Opacity"), "0.25")
											}
										}
										, inner =>
										{
											nameScope.RegisterName("Disabled", inner);
											this.Disabled = inner;
										}
										),
									}
								}, outer =>
								{
									nameScope.RegisterName("CommonStates", outer);
									this.CommonStates = outer;
								}
								
								)
								
								,
								
								ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(new global::Windows.UI.Xaml.VisualStateGroup
								{
									// Idle and Executing carry no setters, so switching between
									// them changes nothing this tree draws; they are names the
									// control can move to.
									Name = "ActivityStates",
									States =
									{
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Idle"
										}
										, inner =>
										{
											nameScope.RegisterName("Idle", inner);
											this.Idle = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Executing"
										}
										, inner =>
										{
											nameScope.RegisterName("Executing", inner);
											this.Executing = inner;
										}
										),
									}
								}, outer =>
								{
									nameScope.RegisterName("ActivityStates", outer);
									this.ActivityStates = outer;
								}
								
								)
								
								,
								
								ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(new global::Windows.UI.Xaml.VisualStateGroup
								{
									// Outcome states, also without setters: None, Canceled,
									// Successful and Unsuccessful mark a result by name only, and
									// a change here never disturbs the CommonStates or
									// ActivityStates selection.
									Name = "ResultStates",
									States =
									{
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "None"
										}
										, inner =>
										{
											nameScope.RegisterName("None", inner);
											this.None = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Canceled"
										}
										, inner =>
										{
											nameScope.RegisterName("Canceled", inner);
											this.Canceled = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Successful"
										}
										, inner =>
										{
											nameScope.RegisterName("Successful", inner);
											this.Successful = inner;
										}
										),
										ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply
										(new global::Windows.UI.Xaml.VisualState
										{
											Name = "Unsuccessful"
										}
										, inner =>
										{
											nameScope.RegisterName("Unsuccessful", inner);
											this.Unsuccessful = inner;
										}
										),
									}
								}, outer =>
								{
									nameScope.RegisterName("ResultStates", outer);
									this.ResultStates = outer;
								}
								
								)
								
							}
						);
						
					}

				);
		
			// Attaching the scope last means all fifteen names are already in it when the grid
			// gains the scope.
			if(__BuildTree_RootGrid is global::Windows.UI.Xaml.DependencyObject dependencyObject )
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, nameScope);
			}
			// Returned as an Android view: the root grid with its presenter, bindings and state
			// groups in place.
			return __BuildTree_RootGrid;
		}
		
		/// <summary>
		/// Reads cast the subject's ElementInstance back to ContentPresenter; the only write comes
		/// from the registration callback in Build.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.ContentPresenter ContentPresenter
		{
			get{ return (global::Windows.UI.Xaml.Controls.ContentPresenter)this._ContentPresenterSubject.ElementInstance; }
			set{ this._ContentPresenterSubject.ElementInstance = value; }
		}
		/// <summary>
		/// Besides backing this property, the RootGrid subject is the target of the Disabled
		/// setter.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid RootGrid
		{
			get{ return (global::Windows.UI.Xaml.Controls.Grid)this._RootGridSubject.ElementInstance; }
			set{ this._RootGridSubject.ElementInstance = value; }
		}
		/// <summary>
		/// Every state property follows this shape: it reads and writes its own subject, and Build
		/// is its only writer.
		/// </summary>
		private global::Windows.UI.Xaml.VisualState Normal
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._NormalSubject.ElementInstance; }
			set{ this._NormalSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState PointerOver
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._PointerOverSubject.ElementInstance; }
			set{ this._PointerOverSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Pressed
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._PressedSubject.ElementInstance; }
			set{ this._PressedSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Disabled
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._DisabledSubject.ElementInstance; }
			set{ this._DisabledSubject.ElementInstance = value; }
		}
		/// <summary>
		/// Group properties hold the VisualStateGroup objects once the group callbacks in Build
		/// have run.
		/// </summary>
		private global::Windows.UI.Xaml.VisualStateGroup CommonStates
		{
			get{ return (global::Windows.UI.Xaml.VisualStateGroup)this._CommonStatesSubject.ElementInstance; }
			set{ this._CommonStatesSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Idle
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._IdleSubject.ElementInstance; }
			set{ this._IdleSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Executing
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._ExecutingSubject.ElementInstance; }
			set{ this._ExecutingSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualStateGroup ActivityStates
		{
			get{ return (global::Windows.UI.Xaml.VisualStateGroup)this._ActivityStatesSubject.ElementInstance; }
			set{ this._ActivityStatesSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState None
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._NoneSubject.ElementInstance; }
			set{ this._NoneSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Canceled
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._CanceledSubject.ElementInstance; }
			set{ this._CanceledSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Successful
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._SuccessfulSubject.ElementInstance; }
			set{ this._SuccessfulSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualState Unsuccessful
		{
			get{ return (global::Windows.UI.Xaml.VisualState)this._UnsuccessfulSubject.ElementInstance; }
			set{ this._UnsuccessfulSubject.ElementInstance = value; }
		}
		private global::Windows.UI.Xaml.VisualStateGroup ResultStates
		{
			get{ return (global::Windows.UI.Xaml.VisualStateGroup)this._ResultStatesSubject.ElementInstance; }
			set{ this._ResultStatesSubject.ElementInstance = value; }
		}

		/// <summary>
		/// Field initializers create every subject before any constructor body, so on the first
		/// call Build can store into them and the Disabled setter can reference the RootGrid
		/// subject.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PressedSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _IdleSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ExecutingSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ActivityStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NoneSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CanceledSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _SuccessfulSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _UnsuccessfulSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ResultStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
