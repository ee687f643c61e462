namespace LearnEnglish
{
    internal static class MetadataBuilder_738
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(4, typeof(LearnEnglish.Client.SurveyChoiceData));
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyChoiceData)x).Id), null);
            parent.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyChoiceData)x).Version), null);
            // Value and Label are separate string entries, so a view can bind either one from the
            // same item.
            parent.AddProperty("Value", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyChoiceData)x).Value), null);
            parent.AddProperty("Label", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyChoiceData)x).Label), null);

            return parent;
        }
    }
}
