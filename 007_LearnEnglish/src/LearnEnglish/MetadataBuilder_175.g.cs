namespace LearnEnglish
{
    internal static class MetadataBuilder_175
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        { // 313
            var bindable313_24f5a891 = parent ?? new global::Uno.UI.DataBinding.BindableType(313, typeof (global::Uno.UI.Controls.NativeFramePresenter)); // Uno.UI.Controls.NativeFramePresenter
            MetadataBuilder_176.Build(bindable313_24f5a891);
            if (parent == null)
            {
                bindable313_24f5a891.AddActivator(CreateInstance);
            }
            return bindable313_24f5a891;
        }
        private static object CreateInstance() => new global::Uno.UI.Controls.NativeFramePresenter();
    }
}
