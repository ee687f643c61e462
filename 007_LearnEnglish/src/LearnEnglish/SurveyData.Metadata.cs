namespace LearnEnglish
{
    internal static class MetadataBuilder_739
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(6, typeof(LearnEnglish.Client.SurveyData));
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyData)x).Id), null);
            parent.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyData)x).Version), null);
            parent.AddProperty("Title", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyData)x).Title), null);
            parent.AddProperty("Question", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyData)x).Question), null);
            // CompletionPercentage is registered as double, and the getter returns the stored
            // value with no scaling or rounding.
            parent.AddProperty("CompletionPercentage", typeof(double), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyData)x).CompletionPercentage), null);
            // Choices is the immutable list of SurveyChoiceData items itself, and this builder
            // registers no entries for those items.
            parent.AddProperty("Choices", typeof(System.Collections.Immutable.ImmutableList<LearnEnglish.Client.SurveyChoiceData>), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.SurveyData)x).Choices), null);

            return parent;
        }
    }
}
