namespace LearnEnglish
{
    internal static class MetadataBuilder_737
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(3, typeof(LearnEnglish.Client.LessonProgressionData));
            parent.AddProperty("ProgressionType", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.LessonProgressionData)x).ProgressionType), null);
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.LessonProgressionData)x).Id), null);
            // Version is registered as string here, whereas the ActivityCardBase, OrderingItemData
            // and survey builders register it as int.
            parent.AddProperty("Version", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.LessonProgressionData)x).Version), null);

            return parent;
        }
    }
}
