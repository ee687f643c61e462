/*
 * Builds a NativePagedView with OffscreenPageLimit set to 10, attaches a new NameScope so names
 * inside this tree are registered on their own, and returns it as the Android view.
 */
namespace LearnEnglish.__Resources {
    internal class _FlipView_75d182c6ada13d762a90130f06c06730_FlipViewRDSC1 {
        
        public global::Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            global::Windows.UI.Xaml.Controls.NativePagedView view;
            view = new global::Windows.UI.Xaml.Controls.NativePagedView() {
                OffscreenPageLimit = 10
            };
            
            if (view != null) {
                global::Windows.UI.Xaml.NameScope.SetNameScope(view, nameScope);
            }
            
            return view;
        }
    }
}
