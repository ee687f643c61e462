/*
 * Builds a menu entry's visual tree: a Grid holding a horizontal row with an arrow icon and a text
 * label. The Grid's padding, background, border brush and thickness come from the templated
 * control through bindings, as do the label's text and vertical alignment. Named elements are
 * registered in a NameScope attached to the root, and their instances are kept in
 * ElementNameSubject fields through the private properties.
 */
namespace LearnEnglish.__Resources
{
	internal class _MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_MenuFlyoutItemRDSC1
	{
		/// <summary>
		/// Returns a fresh tree on each call and overwrites both subject fields with the new
		/// elements.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var __that = new Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid{
				Name = "LayoutRoot",
				Children =
				{
					new global::Windows.UI.Xaml.Controls.StackPanel{
						Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal,
						Children =
						{
							new global::Umbrella.View.Controls.PathControl{
								// The 16-unit right margin puts a gap between the icon and the
								// label. Its style comes from a static resource, not from the
								// templated control.
								Style = GlobalStaticResources.RightArrowIcon, HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left, VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top, Margin = new global::Windows.UI.Xaml.Thickness(0.0,0.0,16.0,0.0)
							},
							new global::Windows.UI.Xaml.Controls.TextBlock{
								Style = GlobalStaticResources.Typo20, Name = "TextBlock"
							}.
								MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_XamlApply(____xamlApply_Subclass4 => 
								{
									__that.RegisterName("TextBlock", ____xamlApply_Subclass4);
									this.TextBlock = ____xamlApply_Subclass4;
									// The label's Text follows the Text property of the control
									// this template is applied to.
									____xamlApply_Subclass4.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"Text", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
									// The label's own VerticalAlignment is bound to the parent's
									// VerticalContentAlignment, so the parent decides where the
									// text sits within the row.
									____xamlApply_Subclass4.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
								})
						}
					}
				}
			}.
				MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_XamlApply(____xamlApply_Subclass2 => 
				{
					__that.RegisterName("LayoutRoot", ____xamlApply_Subclass2);
					this.LayoutRoot = ____xamlApply_Subclass2;
					// These four bindings let the templated control set the Grid's padding,
					// background and border without changing this template.
					____xamlApply_Subclass2.SetBinding(global::Windows.UI.Xaml.Controls.Panel.PaddingProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
					____xamlApply_Subclass2.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
					____xamlApply_Subclass2.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
					____xamlApply_Subclass2.SetBinding(global::Windows.UI.Xaml.Controls.Panel.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding{Path = (global::Windows.UI.Xaml.PropertyPath)"BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource{Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}, ElementName = null});
				});
			if(__rootInstance != null)
			{
				// Registering the scope on the root makes "LayoutRoot" and "TextBlock" resolvable
				// by name within this tree.
				Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, __that);
			}
			return __rootInstance;
		}
		/// <summary>
		/// Created with the instance. They stay empty until Build stores the built elements through
		/// the properties below.
		/// </summary>
		private Windows.UI.Xaml.Data.ElementNameSubject _TextBlockSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private Windows.UI.Xaml.Data.ElementNameSubject _LayoutRootSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.TextBlock TextBlock
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.TextBlock)_TextBlockSubject.ElementInstance;
			}
			set
			{
				_TextBlockSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Controls.Grid LayoutRoot
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_LayoutRootSubject.ElementInstance;
			}
			set
			{
				_LayoutRootSubject.ElementInstance = value;
			}
		}
	}
}
