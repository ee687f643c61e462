namespace LearnEnglish
{
    internal static class MetadataBuilder_734
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(5, typeof(LearnEnglish.Client.MultipleChoiceCardData));
            global::LearnEnglish.MetadataBuilder_732.Build(parent);
            parent.AddProperty("QuestionHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.MultipleChoiceCardData)x).QuestionHtml), null);
            // Answers is exposed as the whole immutable list of AnswerData, and this builder
            // registers no entries for the AnswerData items.
            parent.AddProperty("Answers", typeof(System.Collections.Immutable.ImmutableList<LearnEnglish.Client.AnswerData>), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.MultipleChoiceCardData)x).Answers), null);

            return parent;
        }
    }
}
