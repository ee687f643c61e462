namespace LearnEnglish
{
    internal static class MetadataBuilder_730
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(5, typeof(LearnEnglish.Client.ApiInfoData));
            parent.AddProperty("Name", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ApiInfoData)x).Name), null);
            parent.AddProperty("Environment", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ApiInfoData)x).Environment), null);
            parent.AddProperty("Version", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ApiInfoData)x).Version), null);
            // Capabilities is registered as the whole immutable dictionary, so a binding receives
            // the dictionary object and no per-key entries are described here.
            parent.AddProperty("Capabilities", typeof(System.Collections.Immutable.ImmutableDictionary<string, bool>), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ApiInfoData)x).Capabilities), null);
            // The declared type is bool?, so a bound value can be null as well as true or false.
            parent.AddProperty("StaticPublishingEnabled", typeof(bool?), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ApiInfoData)x).StaticPublishingEnabled), null);

            return parent;
        }
    }
}
