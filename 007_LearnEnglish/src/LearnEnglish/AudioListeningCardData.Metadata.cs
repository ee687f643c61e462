namespace LearnEnglish
{
    internal static class MetadataBuilder_731
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(6, typeof(LearnEnglish.Client.AudioListeningCardData));
            // This runs before the type's own properties are added. Its return value is ignored
            // because Build(parent) adds to the descriptor it is given and returns that same
            // object.
            global::LearnEnglish.MetadataBuilder_732.Build(parent);
            parent.AddProperty("AudioAssetId", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.AudioListeningCardData)x).AudioAssetId), null);
            parent.AddProperty("TranscriptHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.AudioListeningCardData)x).TranscriptHtml), null);
            parent.AddProperty("AudioTitle", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.AudioListeningCardData)x).AudioTitle), null);

            return parent;
        }
    }
}
