/*
 * Selects the DataTemplate for an activity item. LessonVideoViewModel items, including derived
 * types, get VideoTemplate. Every other item, including null, gets ActivityTemplate.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using LearnEnglish.Presentation;

namespace LearnEnglish.Views.TemplateSelectors
{
    public class ActivityTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ActivityTemplate { get; set; }

        public DataTemplate VideoTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            // Both overrides go through the item-only overload, so selection gives the same result
            // whether or not the caller supplies a container.
            return this.SelectTemplateCore(item);
        }

        protected override DataTemplate SelectTemplateCore(object item)
        {
            if (item is LessonVideoViewModel)
            {
                return VideoTemplate;
            }
            else
                return ActivityTemplate;
        }
    }
}
