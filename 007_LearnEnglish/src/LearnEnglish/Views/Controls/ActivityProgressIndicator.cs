/*
 * Turns an array of ProgressStatus values into a parallel array of DataTemplates, one per step,
 * which the control template can render as a row of progress markers. Each step's template is
 * picked from six template properties by its status and by whether its index equals SelectedIndex.
 * The derived array is stored in InnerItemsSource and is rebuilt only when ItemsSource or
 * SelectedIndex changes. The six template properties have no change callback, so a template
 * changed later shows up only at the next rebuild. A null ItemsSource yields a null
 * InnerItemsSource.
 */
using System.Linq;
using LearnEnglish.Business;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Uno.Extensions;

namespace LearnEnglish.Views.Controls
{
    /// <summary>
    /// ItemsSource and SelectedIndex are the inputs and InnerItemsSource is the computed output;
    /// within this class only the two change callbacks write InnerItemsSource, though its public
    /// setter lets callers overwrite it until the next rebuild.
    /// </summary>
    public class ActivityProgressIndicator : Control
    {
        /// <summary>
        /// Skipped active item template.
        /// </summary>
        public static readonly DependencyProperty SkippedSelectedItemTemplateProperty = DependencyProperty.Register("SkippedSelectedItemTemplate", typeof(DataTemplate), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// Skipped item template.
        /// </summary>
        public static readonly DependencyProperty SkippedItemTemplateProperty = DependencyProperty.Register("SkippedItemTemplate", typeof(DataTemplate), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// Completed active item template.
        /// </summary>
        public static readonly DependencyProperty CompletedSelectedItemTemplateProperty = DependencyProperty.Register("CompletedSelectedItemTemplate", typeof(DataTemplate), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// Completed item template.
        /// </summary>
        public static readonly DependencyProperty CompletedItemTemplateProperty = DependencyProperty.Register("CompletedItemTemplate", typeof(DataTemplate), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// Default item template.
        /// </summary>
        public static readonly DependencyProperty DefaultItemTemplateProperty = DependencyProperty.Register("DefaultItemTemplate", typeof(DataTemplate), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// Default active item template.
        /// </summary>
        public static readonly DependencyProperty DefaultSelectedItemTemplateProperty = DependencyProperty.Register("DefaultSelectedItemTemplate", typeof(DataTemplate), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// The items source.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(ProgressStatus[]), typeof(ActivityProgressIndicator), new PropertyMetadata(null, OnItemsSourceChanged));

        /// <summary>
        /// The inner items source.
        /// </summary>
        public static readonly DependencyProperty InnerItemsSourceProperty = DependencyProperty.Register("InnerItemsSource", typeof(DataTemplate[]), typeof(ActivityProgressIndicator), new PropertyMetadata(null));

        /// <summary>
        /// Skipped active item template.
        /// </summary>
        public DataTemplate SkippedSelectedItemTemplate
        {
            get => (DataTemplate) GetValue(SkippedSelectedItemTemplateProperty);
            set => SetValue(SkippedSelectedItemTemplateProperty, value);
        }

        /// <summary>
        /// Skipped item template.
        /// </summary>
        public DataTemplate SkippedItemTemplate
        {
            get => (DataTemplate) GetValue(SkippedItemTemplateProperty);
            set => SetValue(SkippedItemTemplateProperty, value);
        }

        /// <summary>
        /// Completed active item template.
        /// </summary>
        public DataTemplate CompletedSelectedItemTemplate
        {
            get => (DataTemplate) GetValue(CompletedSelectedItemTemplateProperty);
            set => SetValue(CompletedSelectedItemTemplateProperty, value);
        }

        /// <summary>
        /// Completed item template.
        /// </summary>
        public DataTemplate CompletedItemTemplate
        {
            get => (DataTemplate) GetValue(CompletedItemTemplateProperty);
            set => SetValue(CompletedItemTemplateProperty, value);
        }

        /// <summary>
        /// Default item template.
        /// </summary>
        public DataTemplate DefaultItemTemplate
        {
            get => (DataTemplate) GetValue(DefaultItemTemplateProperty);
            set => SetValue(DefaultItemTemplateProperty, value);
        }

        /// <summary>
        /// Default active item template.
        /// </summary>
        public DataTemplate DefaultSelectedItemTemplate
        {
            get => (DataTemplate) GetValue(DefaultSelectedItemTemplateProperty);
            set => SetValue(DefaultSelectedItemTemplateProperty, value);
        }

        /// <summary>
        /// The items source.
        /// </summary>
        public ProgressStatus[] ItemsSource
        {
            // The as cast returns null rather than throwing when the stored value is not a
            // ProgressStatus array.
            get => GetValue(ItemsSourceProperty) as ProgressStatus[];
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>
        /// Runs after ItemsSource is set and maps the new array index by index through
        /// SelectDataTemplate, so the output keeps the length and order of the input. For example,
        /// [Completed, New, Skipped] with SelectedIndex 1 gives [CompletedItemTemplate,
        /// DefaultSelectedItemTemplate, SkippedItemTemplate].
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender != null)
                ((DependencyObject) sender).Maybe<ActivityProgressIndicator>(ind =>
                {
                    // The value is read from the event arguments; a value that is not a
                    // ProgressStatus array becomes null here.
                    var array = args.NewValue as ProgressStatus[];
                    DataTemplate[] val = null;
                    
                    if (array != null)
                         val = array.Select((p, i) => ind.SelectDataTemplate(p, i)).ToArray();

                    // Assigning null when the source is null clears any templates derived from an
                    // earlier array.
                    ind.InnerItemsSource = val;
                });
        }

        /// <summary>
        /// Picks one template per step from its status and position; it reads the current
        /// SelectedIndex on each call, so both change callbacks see the latest selection.
        /// </summary>
        private DataTemplate SelectDataTemplate(ProgressStatus status, int index)
        {
            // SelectedIndex defaults to -1, which matches no index, so until it is set every step
            // gets its non-selected template; an index past the end of the array likewise selects
            // nothing.
            var selectedTemplate = index == SelectedIndex;

            switch (status)
            {
                case ProgressStatus.Completed:
                    return selectedTemplate ? CompletedSelectedItemTemplate : CompletedItemTemplate;
                case ProgressStatus.Skipped:
                    return selectedTemplate ? SkippedSelectedItemTemplate : SkippedItemTemplate;
                case ProgressStatus.New:
                    return selectedTemplate ? DefaultSelectedItemTemplate : DefaultItemTemplate;
                // Any status other than the three handled values falls back to
                // DefaultItemTemplate, even for the selected step.
                default:
                    return DefaultItemTemplate;
            }
        }

        /// <summary>
        /// The selected index.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(ActivityProgressIndicator), new PropertyMetadata(-1, OnSelectedItemChanged));

        /// <summary>
        /// The selected index.
        /// </summary>
        public int SelectedIndex
        {
            get => (int) GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        /// <summary>
        /// Runs when SelectedIndex changes and rebuilds the whole array from the current
        /// ItemsSource, because moving the selection changes the template of both the old and the
        /// new selected step.
        /// </summary>
        private static void OnSelectedItemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender != null)
                ((DependencyObject) sender).Maybe<ActivityProgressIndicator>(ind =>
                {
                    // The property getter is used because the event arguments here carry the
                    // index, not the array; a null ItemsSource again yields a null result.
                    var array = ind.ItemsSource;
                    DataTemplate[] val = null;
                    
                    if (array != null)
                        val = array.Select((p, i) => ind.SelectDataTemplate(p, i)).ToArray();

                    ind.InnerItemsSource = val;
                });
        }

        /// <summary>
        /// The inner items source.
        /// </summary>
        public DataTemplate[] InnerItemsSource
        {
            // Holds only derived templates, index-aligned with ItemsSource, so entry i is the
            // template for step i.
            get => GetValue(InnerItemsSourceProperty) as DataTemplate[];
            set => SetValue(InnerItemsSourceProperty, value);
        }
    }
}
