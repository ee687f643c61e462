namespace LearnEnglish
{
    internal static class MetadataBuilder_735
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(4, typeof(LearnEnglish.Client.OrderingItemData));
            parent.AddProperty("ContentHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.OrderingItemData)x).ContentHtml), null);
            parent.AddProperty("CorrectOrder", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.OrderingItemData)x).CorrectOrder), null);
            // Id and Version are registered directly instead of through MetadataBuilder_732. They
            // therefore read the OrderingItemData members, and no AnalyticsTitle entry is added.
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.OrderingItemData)x).Id), null);
            parent.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.OrderingItemData)x).Version), null);

            return parent;
        }
    }
}
