/*
 * Builds the visual tree of a progress bar template: a Grid holding a Border, which in turn holds
 * a left-aligned Rectangle, with both elements styled by bindings to the templated parent. Each
 * element is registered by name in one NameScope and also stored through a property backed by an
 * ElementNameSubject. The scope is attached to the root Grid before the Grid is returned.
 */
using Uno.Extensions;

namespace LearnEnglish.__Resources {

	class _ProgressBar_ae24f9564427cf4a627eb8037102ab44_ProgressBarRDSC0
	{
		public global::Android.Views.View Build()
		{
			// The scope is created before any child so the Apply calls below can register names
			// into it as each element is built.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid();
			{
				var __child0 = new global::Windows.UI.Xaml.Controls.Border
				{
					// The Border takes its Background, BorderBrush and BorderThickness from the
					// templated parent.
					Name = "DeterminateRoot",
					Child = new global::Windows.UI.Xaml.Shapes.Rectangle
					{
						// The Rectangle's Margin is bound to the parent's Padding and its Fill to
						// the parent's Foreground; left alignment anchors it to the Border's left
						// edge.
						Name = "ProgressBarIndicator",
						HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left
					}
					.Apply(__that => nameScope.RegisterName("ProgressBarIndicator", __that)).Apply(c => { ProgressBarIndicator = c; c.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = (global::Windows.UI.Xaml.PropertyPath)"Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }); c.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = (global::Windows.UI.Xaml.PropertyPath)"Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }); })
				}
				.Apply(__that => nameScope.RegisterName("DeterminateRoot", __that)).Apply(c => { DeterminateRoot = c; c.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = (global::Windows.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }); c.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderBrushProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = (global::Windows.UI.Xaml.PropertyPath)"BorderBrush", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }); c.SetBinding(global::Windows.UI.Xaml.Controls.Border.BorderThicknessProperty, new global::Windows.UI.Xaml.Data.Binding() { Path = (global::Windows.UI.Xaml.PropertyPath)"BorderThickness", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }); });
				__rootInstance.Children.Add(__child0);
			}
			// Attaching the scope to the returned root is what makes the names registered above
			// findable from that tree.
			if(__rootInstance is global::Windows.UI.Xaml.DependencyObject) { global::Windows.UI.Xaml.NameScope.SetNameScope((global::Windows.UI.Xaml.DependencyObject)__rootInstance, nameScope); };
			return __rootInstance;
		}


		/// <summary>
		/// Set once during Build by the Rectangle's Apply call; the getter casts whatever instance
		/// the subject holds.
		/// </summary>
		private global::Windows.UI.Xaml.Shapes.Rectangle ProgressBarIndicator
		{
			get
			{
				return (global::Windows.UI.Xaml.Shapes.Rectangle)_ProgressBarIndicatorSubject.ElementInstance;
			}
			set
			{
				_ProgressBarIndicatorSubject.ElementInstance = value;
			}
		}

		private global::Windows.UI.Xaml.Controls.Border DeterminateRoot
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)_DeterminateRootSubject.ElementInstance;
			}
			set
			{
				_DeterminateRootSubject.ElementInstance = value;
			}
		}

		/// <summary>
		/// Both subjects are created with the class instance, so they already exist when Build
		/// assigns elements to them.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _ProgressBarIndicatorSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _DeterminateRootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
