namespace LearnEnglish
{
    internal static class MetadataBuilder_736
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            // A new descriptor is created only when none is given. A supplied descriptor is used
            // as is, and its type is not checked against CreditsData.
            parent = parent ?? new Uno.UI.DataBinding.BindableType(7, typeof(LearnEnglish.Client.CreditsData));
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).Id), null);
            parent.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).Version), null);
            parent.AddProperty("Title", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).Title), null);
            parent.AddProperty("Level", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).Level), null);
            // Speakers is registered as the immutable list itself, so a binding gets the list
            // instance and this builder adds no entries for SpeakerData.
            parent.AddProperty("Speakers", typeof(System.Collections.Immutable.ImmutableList<LearnEnglish.Client.SpeakerData>), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).Speakers), null);
            parent.AddProperty("CreditsHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).CreditsHtml), null);
            // Speakers and SpeakersNames are both registered, so a view can bind either the list
            // or the single string.
            parent.AddProperty("SpeakersNames", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.CreditsData)x).SpeakersNames), null);

            return parent;
        }
    }
}
