/*
 * Builds an Android view tree made of a single ItemsPresenter, gives that root its own fresh
 * NameScope, and returns it to the caller of Build.
 */
namespace LearnEnglish.__Resources {
    internal class _FlipView_75d182c6ada13d762a90130f06c06730_FlipViewRDSC0 {
        
        public global::Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            global::Windows.UI.Xaml.Controls.ItemsPresenter view;
            view = new global::Windows.UI.Xaml.Controls.ItemsPresenter();
            
            if (view != null) {
                global::Windows.UI.Xaml.NameScope.SetNameScope(view, nameScope);
            }
            
            return view;
        }
    }
}
