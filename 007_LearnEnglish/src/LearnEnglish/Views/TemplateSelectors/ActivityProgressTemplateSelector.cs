/*
 * Picks a progress-state template for an item. Both SelectTemplateCore overloads end in the
 * item-only one, which maps each ProgressStatus to its template property and falls back to
 * DefaultTemplate.
 */
using LearnEnglish.Business;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.TemplateSelectors
{
    public class ActivityProgressTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DefaultTemplate { get; set; }
        public DataTemplate SkippedTemplate { get; set; }
        public DataTemplate CompletedTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            return SelectTemplateCore(item);
        }

        protected override DataTemplate SelectTemplateCore(object item)
        {
            switch (item)
            {
                case ProgressStatus.New:
                    return DefaultTemplate;
                case ProgressStatus.Skipped:
                    return SkippedTemplate;
                case ProgressStatus.Completed:
                    return CompletedTemplate;
            }

            // Reached for null, for items that are not a ProgressStatus and for any status not
            // listed; for example, a plain string gets DefaultTemplate.
            return DefaultTemplate;
        }
    }
}
