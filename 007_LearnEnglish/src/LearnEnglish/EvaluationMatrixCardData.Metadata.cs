namespace LearnEnglish
{
    internal static class MetadataBuilder_733
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(8, typeof(LearnEnglish.Client.EvaluationMatrixCardData));
            // The descriptor passed here describes EvaluationMatrixCardData, so the
            // ActivityCardBase getters will run against EvaluationMatrixCardData instances and
            // rely on that cast succeeding.
            global::LearnEnglish.MetadataBuilder_732.Build(parent);
            parent.AddProperty("QuestionHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.EvaluationMatrixCardData)x).QuestionHtml), null);
            parent.AddProperty("IncorrectFeedbackContentHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.EvaluationMatrixCardData)x).IncorrectFeedbackContentHtml), null);
            parent.AddProperty("IncorrectFeedbackTitle", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.EvaluationMatrixCardData)x).IncorrectFeedbackTitle), null);
            parent.AddProperty("AnswerHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.EvaluationMatrixCardData)x).AnswerHtml), null);
            // AnswerOrder is the only value-type entry this builder adds; it is registered as int,
            // unlike the string HTML and title entries above.
            parent.AddProperty("AnswerOrder", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.EvaluationMatrixCardData)x).AnswerOrder), null);

            return parent;
        }
    }
}
