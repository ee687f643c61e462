namespace LearnEnglish
{
    internal static class MetadataBuilder_740
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(7, typeof(LearnEnglish.Client.ServerErrorData));
            parent.AddProperty("Error", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Error), null);
            parent.AddProperty("Description", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Description), null);
            parent.AddProperty("Code", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Code), null);
            parent.AddProperty("Message", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Message), null);
            parent.AddProperty("Target", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Target), null);
            // Details is the immutable list of strings itself, not a single joined message.
            parent.AddProperty("Details", typeof(System.Collections.Immutable.ImmutableList<string>), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Details), null);
            // Headers maps each name to a sequence of values, so one header name can carry several
            // entries. The binding receives the whole dictionary.
            parent.AddProperty("Headers", typeof(System.Collections.Immutable.ImmutableDictionary<string, System.Collections.Generic.IEnumerable<string>>), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ServerErrorData)x).Headers), null);

            return parent;
        }
    }
}
