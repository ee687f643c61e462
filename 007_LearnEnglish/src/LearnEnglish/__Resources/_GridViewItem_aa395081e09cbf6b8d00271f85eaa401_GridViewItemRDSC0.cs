/*
 * Builds the presenter used inside a grid view item: a ContentPresenter whose content, template,
 * template selector, margin and alignments are all bound to the control it is templated into, so
 * that control's settings reach it at run time. Build creates the presenter and applies the
 * bindings through the XamlApply callback. It then attaches a fresh NameScope to the root and
 * returns the view.
 */
namespace LearnEnglish.__Resources {
    internal class _GridViewItem_aa395081e09cbf6b8d00271f85eaa401_GridViewItemRDSC0 {
        
        public global::Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            global::Windows.UI.Xaml.Controls.ContentPresenter view;
            view = new global::Windows.UI.Xaml.Controls.ContentPresenter()
            .GridViewItem_aa395081e09cbf6b8d00271f85eaa401_XamlApply(__owner =>             {
                __owner.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Content", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "ContentTemplate", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "ContentTemplateSelector", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                // The parent's Padding becomes this presenter's Margin, so a padding of 4 on the
                // item leaves 4 units between the item's edge and its content.
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Padding", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                // HorizontalContentAlignment feeds two targets: here the presenter's own
                // HorizontalAlignment, and below its HorizontalContentAlignment. The content
                // therefore lines up the same way whether the presenter or its content does the
                // positioning, and the vertical pair works the same way.
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
            });
            
            if (view != null) {
                global::Windows.UI.Xaml.NameScope.SetNameScope(view, nameScope);
            }
            
            return view;
        }
    }
}
