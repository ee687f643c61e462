/*
 * Builds a password box's visual tree in code with the Windows.UI.Xaml API and returns the
 * configured root Grid as an Android view. Build lays out a two-column, two-row Grid, adds a
 * border, a background, a placeholder, a content host, a reveal button and a header, and binds
 * most of their values to the templated parent. Each named part and visual state is registered in
 * one NameScope and stored through a property into an ElementNameSubject field. Those subjects are
 * how the header's ElementName binding and the reveal button's state setter reach their targets.
 * The visual state groups are attached last, and the NameScope is set on the root when it is a
 * DependencyObject.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.__Resources
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.IO;
	using global::System.Threading.Tasks;
	using global::System.Collections.ObjectModel;

	using global::Windows.UI.Xaml;
	using global::Windows.UI.Xaml.Automation;
	using global::Windows.UI.Xaml.Controls;
	using global::Windows.UI.Xaml.Controls.Primitives;
	using global::Windows.UI.Xaml.Data;
	using global::Windows.UI.Xaml.Media;
	using global::Windows.UI.Xaml.Navigation;
	using global::Windows.UI.Xaml.Shapes;
	using global::Windows.UI.Xaml.Media.Imaging;
	using global::Windows.UI.Xaml.Media.Animation;
	using global::Windows.UI.Xaml.Input;

	/// <summary>
	/// Holds one template's named parts. Build creates new elements on every call, and its
	/// configuration delegates reassign the part properties, so the stored instances describe the
	/// most recent build only.
	/// </summary>
	internal class _PasswordBox_40db86a07a27b65d52216bde27f5b55f_PasswordBoxRDSC0
	{
		/// <summary>
		/// Every part property in this class has this shape. It keeps no value of its own: it reads
		/// and writes ElementInstance on its matching subject field and casts on read. A null
		/// instance therefore reads as null, and an instance of another type throws
		/// InvalidCastException.
		/// </summary>
		private Windows.UI.Xaml.Controls.Border BorderElement
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)
					this._BorderElementSubject.ElementInstance;
			}
			set
			{
				this._BorderElementSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.Controls.Border BackgroundElement
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)
					this._BackgroundElementSubject.ElementInstance;
			}
			set
			{
				this._BackgroundElementSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.Controls.ContentControl PlaceholderTextContentPresenter
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.ContentControl)
					this._PlaceholderTextContentPresenterSubject.ElementInstance;
			}
			set
			{
				this._PlaceholderTextContentPresenterSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.Controls.ContentControl ContentElement
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.ContentControl)
					this._ContentElementSubject.ElementInstance;
			}
			set
			{
				this._ContentElementSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.Controls.Button RevealButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)
					this._RevealButtonSubject.ElementInstance;
			}
			set
			{
				this._RevealButtonSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.Controls.ContentPresenter HeaderContentPresenter
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.ContentPresenter)
					this._HeaderContentPresenterSubject.ElementInstance;
			}
			set
			{
				this._HeaderContentPresenterSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualState Disabled
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)
					this._DisabledSubject.ElementInstance;
			}
			set
			{
				this._DisabledSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualState Normal
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)
					this._NormalSubject.ElementInstance;
			}
			set
			{
				this._NormalSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualState PointerOver
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)
					this._PointerOverSubject.ElementInstance;
			}
			set
			{
				this._PointerOverSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualState Focused
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)
					this._FocusedSubject.ElementInstance;
			}
			set
			{
				this._FocusedSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualStateGroup CommonStates
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)
					this._CommonStatesSubject.ElementInstance;
			}
			set
			{
				this._CommonStatesSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualState ButtonVisible
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)
					this._ButtonVisibleSubject.ElementInstance;
			}
			set
			{
				this._ButtonVisibleSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualState ButtonCollapsed
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)
					this._ButtonCollapsedSubject.ElementInstance;
			}
			set
			{
				this._ButtonCollapsedSubject.ElementInstance = value;
			}
		}

		private Windows.UI.Xaml.VisualStateGroup ButtonStates
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)
					this._ButtonStatesSubject.ElementInstance;
			}
			set
			{
				this._ButtonStatesSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// These fourteen subjects exist from construction, before any element does. Bindings and
		/// setters can hold a subject and be served whatever instance Build later stores through
		/// the matching property.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _BorderElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _BackgroundElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PlaceholderTextContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ContentElementSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _RevealButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _HeaderContentPresenterSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _FocusedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonVisibleSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonCollapsedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ButtonStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();


		/// <summary>
		/// Children that share a Grid cell are drawn in the order of their Children.Add calls, with
		/// later ones on top. In row 1 the stacking from bottom to top is BorderElement,
		/// BackgroundElement, the placeholder, ContentElement, then the reveal button in column 1.
		/// </summary>
		public global::Android.Views.View Build()
		{

			// A new scope per call collects every name registered below, and it is attached to the
			// root only at the end.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __owner_Build_global_Windows_UI_Xaml_Controls_Grid = new global::Windows.UI.Xaml.Controls.Grid();

			// Column 0 takes all spare width (1*), and column 1 sizes to the reveal button. For a
			// box 300 wide whose button needs 40 including margins, column 0 gets 260.
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition { Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star) }
			);

			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition { Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) }
			);

			// Row 0 sizes to the header, and row 1 takes the remaining height for the input field.
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.RowDefinitions.Add(new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto) }
			);

			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.RowDefinitions.Add(new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star) }
			);

			// This variable is reassigned for the background border below, so this border is added
			// to Children before that happens.
			var __owner_Build_global_Windows_UI_Xaml_Controls_Border = new global::Windows.UI.Xaml.Controls.Border();
			__owner_Build_global_Windows_UI_Xaml_Controls_Border.Name = "BorderElement";
			__owner_Build_global_Windows_UI_Xaml_Controls_Border.Opacity = 0.75;
			// As the first child in row 1, this border lies beneath every other element sharing
			// that cell.
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.Children.Add(
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_Border, (global::Windows.UI.Xaml.Controls.Border s) =>
				{
					// Registering the name makes the border findable in this scope, and the
					// property assignment next fills the subject other code reads.
					nameScope.RegisterName("BorderElement", s);
					BorderElement = s;

					// BorderBrush and BorderThickness follow the templated parent, so setting them
					// on the password box restyles this border.
					s.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					s.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					// The templated parent's Padding feeds this border's Margin, not its Padding,
					// so the border itself is inset. With a Padding of 2, the border starts 2
					// units in from each edge of the cell.
					s.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					// Spanning both columns lets the border run under the reveal button in column
					// 1.
					global::Windows.UI.Xaml.Controls.Grid.SetRow(s, 1);
					global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(s, 2);
				})
			);

			// Reassigning the variable does not affect the first border, which is already in
			// Children; only the variable now refers to a new object.
			__owner_Build_global_Windows_UI_Xaml_Controls_Border = new global::Windows.UI.Xaml.Controls.Border();
			__owner_Build_global_Windows_UI_Xaml_Controls_Border.Name = "BackgroundElement";
			// A MinHeight of 30 keeps row 1 at least 30 tall, even when the content and
			// placeholder ask for only 24 plus their margins.
			__owner_Build_global_Windows_UI_Xaml_Controls_Border.MinHeight = 30;
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.Children.Add(
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_Border, (global::Windows.UI.Xaml.Controls.Border s) =>
				{
					nameScope.RegisterName("BackgroundElement", s);
					BackgroundElement = s;
					global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(s, 2);
					global::Windows.UI.Xaml.Controls.Grid.SetRow(s, 1);

					// The fill is the templated parent's Background, drawn over BorderElement
					// because this child is added after it.
					s.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;
				})
			);

			// The placeholder draws above the background but below ContentElement, which is added
			// after it.
			var __owner_Build_global_Windows_UI_Xaml_Controls_ContentControl = new global::Windows.UI.Xaml.Controls.ContentControl();
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.Name = "PlaceholderTextContentPresenter";
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.MinHeight = 24;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.FontSize = 14;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 0, 4);
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.VerticalContentAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.HorizontalContentAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch;
			// With IsTabStop and IsHitTestVisible both false, the placeholder stays out of tab
			// order and pointer hit testing, so input reaches the elements around it.
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.IsTabStop = false;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.IsHitTestVisible = false;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl.Padding = new global::Windows.UI.Xaml.Thickness(0, 0, 0, 5);
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.Children.Add(
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl, (global::Windows.UI.Xaml.Controls.ContentControl c) =>
				{
					nameScope.RegisterName("PlaceholderTextContentPresenter", c);
					PlaceholderTextContentPresenter = c;

					// The placeholder's own VerticalAlignment follows the templated parent's
					// VerticalContentAlignment. Its inner content stays vertically centred by the
					// fixed value set above.
					c.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					// The colour comes from a shared resource instead of a binding, so the
					// templated parent's Foreground does not reach the placeholder.
					c.Foreground
					= (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources. Color02Brush;

					// The displayed text is whatever the templated parent's PlaceholderText holds.
					c.SetBinding(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"PlaceholderText", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					global::Windows.UI.Xaml.Controls.Grid.SetRow(c, 1);
					global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c, 2);
				})
			);

			// ContentElement gets no column span, so it sits in column 0 only and the reveal
			// button in column 1 never covers it. Its content is centred horizontally, whereas the
			// placeholder's is stretched.
			var __owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1 = new global::Windows.UI.Xaml.Controls.ContentControl();
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1.Name = "ContentElement";
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1.MinHeight = 24;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1.IsTabStop = false;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1.Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 0, 3);
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1.HorizontalContentAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1.VerticalContentAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.Children.Add(
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_ContentControl1, (global::Windows.UI.Xaml.Controls.ContentControl c) =>
				{
					nameScope.RegisterName("ContentElement", c);
					ContentElement = c;

					c.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					// A Raw accessibility view keeps this host out of the control and content
					// views of UI Automation, so it is not reported as an element of its own.
					global::Windows.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(c, global::Windows.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
					global::Windows.UI.Xaml.Controls.Grid.SetRow(c, 1);
				})
			);

			// The style is assigned before the local values that follow. Local values take
			// precedence over style setters, so the Padding, Margin and IsTabStop set here win.
			var __owner_Build_global_Windows_UI_Xaml_Controls_Button = new global::Windows.UI.Xaml.Controls.Button();
			__owner_Build_global_Windows_UI_Xaml_Controls_Button.Style = (global::Windows.UI.Xaml.Style)GlobalStaticResources.RevealButtonStyle;
			__owner_Build_global_Windows_UI_Xaml_Controls_Button.Name = "RevealButton";
			__owner_Build_global_Windows_UI_Xaml_Controls_Button.IsTabStop = false;
			__owner_Build_global_Windows_UI_Xaml_Controls_Button.Padding = new global::Windows.UI.Xaml.Thickness(0);
			__owner_Build_global_Windows_UI_Xaml_Controls_Button.Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 12, 2);
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.Children.Add(
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_Button, (global::Windows.UI.Xaml.Controls.Button c) =>
				{
					nameScope.RegisterName("RevealButton", c);
					RevealButton = c;
					// Column 1 is Auto-sized, so the button's width plus its right margin of 12
					// sets that column's width.
					global::Windows.UI.Xaml.Controls.Grid.SetColumn(c, 1);
					global::Windows.UI.Xaml.Controls.Grid.SetRow(c, 1);
				})
			);

			// This unnamed border wraps the header. Its MinHeight of 17 makes the Auto row 0 at
			// least 17 tall even when the header is empty.
			var __owner_Build_global_Windows_UI_Xaml_Controls_Border1 = new global::Windows.UI.Xaml.Controls.Border();
			__owner_Build_global_Windows_UI_Xaml_Controls_Border1.MinHeight = 17;
			var __owner_Build_global_Windows_UI_Xaml_Controls_ContentPresenter = new global::Windows.UI.Xaml.Controls.ContentPresenter();
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentPresenter.Name = "HeaderContentPresenter";
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentPresenter.FontSize = 12;
			__owner_Build_global_Windows_UI_Xaml_Controls_ContentPresenter.FontWeight = global::Windows.UI.Text.FontWeights.Bold;
			__owner_Build_global_Windows_UI_Xaml_Controls_Border1.Child =
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_ContentPresenter, (global::Windows.UI.Xaml.Controls.ContentPresenter c) =>
				{
					nameScope.RegisterName("HeaderContentPresenter", c);
					HeaderContentPresenter = c;

					// Opacity follows the placeholder's Visibility through the converter held in
					// GlobalStaticResources.VisibleToTransparent. The source is the placeholder
					// subject, not a name lookup. When the source value is null, or the binding
					// cannot produce a value, "0" is used and the header is fully transparent.
					c.SetBinding(global::Windows.UI.Xaml.UIElement.OpacityProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"Visibility", ElementName = _PlaceholderTextContentPresenterSubject, Converter = (global::Windows.UI.Xaml.Data.IValueConverter)GlobalStaticResources.VisibleToTransparent, TargetNullValue = "0", FallbackValue = "0" }
					)
					;

					// The header colour is a fixed shared brush, independent of the templated
					// parent's Foreground.
					c.Foreground
					= (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources. Color12Brush;

					// Header and HeaderTemplate come from the templated parent, so a header set on
					// the password box shows up here.
					c.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"Header", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;

					c.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, (global::Windows.UI.Xaml.Data.BindingBase)new global::Windows.UI.Xaml.Data.Binding { Path = $@"HeaderTemplate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
					)
					;
				});
			// This border is added last, but it is alone in row 0, so its drawing order has no
			// effect.
			__owner_Build_global_Windows_UI_Xaml_Controls_Grid.Children.Add(
				PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_Border1, (global::Windows.UI.Xaml.Controls.Border c) =>
				{
					global::Windows.UI.Xaml.Controls.Grid.SetRow(c, 0);

					// A transparent brush lets whatever lies behind the grid show through the
					// header area.
					c.Background
					= (global::Windows.UI.Xaml.Media.Brush)GlobalStaticResources. TransparentColorBrush;
				})
			);

			// The root's configuration attaches the visual states, after all the children above
			// have been added to it.
			var that = PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(__owner_Build_global_Windows_UI_Xaml_Controls_Grid, (global::Windows.UI.Xaml.Controls.Grid c) =>
			{
				var grid = c;
				// The array length must equal the number of groups stored below. Two groups go to
				// index 0 and index 1, so storing a third without enlarging the array would throw
				// IndexOutOfRangeException.
				var visualStateGroup = new global::Windows.UI.Xaml.VisualStateGroup[2];
				// visualStateGroupNN is a second reference to the same array, so the stores made
				// through it are what SetVisualStateGroups receives.
				var visualStateGroupNN = visualStateGroup;
				int visualStateGroupIndex = 0;
				// None of the four common states has setters or storyboards, so moving between
				// them changes nothing visible. They are registered so that a transition by name
				// still finds a state.
				var stateGroup = new global::Windows.UI.Xaml.VisualStateGroup { Name = "CommonStates" };
				stateGroup.States.Add(PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(new global::Windows.UI.Xaml.VisualState { Name = "Disabled" }, (global::Windows.UI.Xaml.VisualState s_) => { nameScope.RegisterName("Disabled", s_); Disabled= s_; }));
				stateGroup.States.Add(PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(new global::Windows.UI.Xaml.VisualState { Name = "Normal" }, (global::Windows.UI.Xaml.VisualState s_) => { nameScope.RegisterName("Normal", s_); Normal= s_; }));
				stateGroup.States.Add(PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(new global::Windows.UI.Xaml.VisualState { Name = "PointerOver" }, (global::Windows.UI.Xaml.VisualState s_) => { nameScope.RegisterName("PointerOver", s_); PointerOver= s_; }));
				stateGroup.States.Add(PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(new global::Windows.UI.Xaml.VisualState { Name = "Focused" }, (global::Windows.UI.Xaml.VisualState s_) => { nameScope.RegisterName("Focused", s_); Focused= s_; }));
				// The index becomes 1 after this store, ready for the second group.
				visualStateGroupNN[visualStateGroupIndex++] = PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(stateGroup, (global::Windows.UI.Xaml.VisualStateGroup s) => { nameScope.RegisterName("CommonStates", s); CommonStates=s;});
				var stateGroup1 = new global::Windows.UI.Xaml.VisualStateGroup { Name = "ButtonStates" };
				var buttonVisibleState = new global::Windows.UI.Xaml.VisualState { Name = "ButtonVisible" };
				// ButtonVisible sets RevealButton's Visibility to "Visible" through the subject,
				// so it targets the button instance Build last stored. ButtonCollapsed has no
				// setters, so in that state the button keeps whatever Visibility it has without
				// this setter.
				buttonVisibleState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_RevealButtonSubject, new global::Windows.UI.Xaml.PropertyPath("Visibility")), "Visible"));
				stateGroup1.States.Add(PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(buttonVisibleState, (global::Windows.UI.Xaml.VisualState s_) => { nameScope.RegisterName("ButtonVisible", s_); ButtonVisible= s_; }));
				stateGroup1.States.Add(PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(new global::Windows.UI.Xaml.VisualState { Name = "ButtonCollapsed" }, (global::Windows.UI.Xaml.VisualState s_) => { nameScope.RegisterName("ButtonCollapsed", s_); ButtonCollapsed= s_; }));
				visualStateGroupNN[visualStateGroupIndex++] = PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(stateGroup1, (global::Windows.UI.Xaml.VisualStateGroup s) => { nameScope.RegisterName("ButtonStates", s); ButtonStates=s;});
				// Both groups are complete at this point and are attached together with the grid
				// as their owner.
				Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, visualStateGroup);
			})
;
			// The name scope is set only when the result is a DependencyObject; otherwise the view
			// is returned without one.
			if (that is Windows.UI.Xaml.DependencyObject depObj)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(depObj, nameScope);
			}
			// The caller receives the configured root grid as an Android view.
			return that;
		}
	}
}
