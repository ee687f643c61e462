namespace LearnEnglish
{
    internal static class MetadataBuilder_729
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(7, typeof(LearnEnglish.Business.ProgressItem));
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).Id), null);
            parent.AddProperty("LessonId", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).LessonId), null);
            parent.AddProperty("Type", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).Type), null);
            // Version is exposed both as int here and as the VersionAsString entry below, so a
            // binding can use either the numeric or the text form.
            parent.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).Version), null);
            parent.AddProperty("VersionAsString", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).VersionAsString), null);
            parent.AddProperty("Status", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).Status), null);
            // Status and Value are plain string entries; each getter returns whatever the object
            // currently holds, including null.
            parent.AddProperty("Value", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Business.ProgressItem)x).Value), null);

            return parent;
        }
    }
}
