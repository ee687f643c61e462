/*
 * Attached properties that turn a TextBlock's content into a transcript caption whose
 * viewing-point anchors become clickable. Setting TranscriptItem rebuilds the inlines as plain
 * runs and hyperlinks, coloured with the ViewingPointColor read at that moment. Clicking a link
 * runs the ViewingPointCommand, which is read from the same element only at click time.
 */
using System;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;
using LearnEnglish.Client;
using velneNex.Umbrella.Presentation.ActiveCommands;

namespace LearnEnglish.Views.Behaviors
{
    [Bindable]
    public class TranscriptItemTextblockBehavior
    {
        public static readonly DependencyProperty ViewingPointCommandProperty =
            DependencyProperty.RegisterAttached
            (
                "ViewingPointCommand",
                typeof(ActiveCommand),
                typeof(TranscriptItemTextblockBehavior),
                new PropertyMetadata(null)
            );

        public static ActiveCommand GetViewingPointCommand(DependencyObject obj)
        {
            return (ActiveCommand)obj.GetValue(ViewingPointCommandProperty);
        }

        public static void SetViewingPointCommand(DependencyObject obj, ActiveCommand value)
        {
            obj.SetValue(ViewingPointCommandProperty, value);
        }


        public static readonly DependencyProperty ViewingPointColorProperty =
            DependencyProperty.RegisterAttached
            (
                "ViewingPointColor",
                typeof(SolidColorBrush),
                typeof(TranscriptItemTextblockBehavior),
                new PropertyMetadata(new SolidColorBrush(Windows.UI.Colors.Black))
            );

        public static SolidColorBrush GetViewingPointColor(DependencyObject obj)
        {
            return (SolidColorBrush)obj.GetValue(ViewingPointColorProperty);
        }

        public static void SetViewingPointColor(DependencyObject obj, SolidColorBrush value)
        {
            obj.SetValue(ViewingPointColorProperty, value);
        }


        public static readonly DependencyProperty TranscriptItemProperty =
            DependencyProperty.RegisterAttached
            (
                "TranscriptItem",
                typeof(TranscriptItemData),
                typeof(TranscriptItemTextblockBehavior),
                new PropertyMetadata(null, new PropertyChangedCallback(OnTranscriptItemChanged))
            );

        public static TranscriptItemData GetTranscriptItem(DependencyObject obj)
        {
            return (TranscriptItemData)obj.GetValue(TranscriptItemProperty);
        }

        public static void SetTranscriptItem(DependencyObject obj, TranscriptItemData value)
        {
            obj.SetValue(TranscriptItemProperty, value);
        }

        private static void OnTranscriptItemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            // Null or any other type leaves the current inlines as they are.
            if (args.NewValue is TranscriptItemData text == false)
            {
                return;
            }

            // A newline after a slash is dropped and other newlines become spaces, so "a/\nb\nc"
            // becomes "a/b c".
            var caption = text.Content?.Replace("/\n", "/").Replace("\n", " ");

            var textBlock = sender as TextBlock;

            textBlock.Inlines.Clear();
            if (text.ViewingPoints?.Any() == true)
            {
                var color = GetViewingPointColor(sender);
                foreach (var vp in text.ViewingPoints.OrderBy(vp => caption.IndexOf(vp.CaptionAnchor)))
                {
                    var index = caption.IndexOf(vp.CaptionAnchor);
                    // An anchor not found in the remainder gets no link.
                    if (index >= 0)
                    {
                        if (index > 0)
                        {
                            textBlock.Inlines.Add(new Run { Text = caption.Substring(0, index) });
                        }

                        var hyperlink = new Hyperlink();
                        hyperlink.Inlines.Add(new Run { Text = vp.CaptionAnchor, Foreground = color });
                        // The command is looked up when the link is clicked, not when it is built.
                        hyperlink.Click += (s, e) => ShowViewingPoint(sender, vp);
                        // Without an underline, the link looks like coloured text.
                        hyperlink.UnderlineStyle = UnderlineStyle.None;
                        textBlock.Inlines.Add(hyperlink);

                        caption = caption.Substring(index + vp.CaptionAnchor.Length);
                    }
                }
            }
            // A tail made only of whitespace is dropped.
            if (caption?.Trim()?.Length > 0)
            {
                textBlock.Inlines.Add(new Run { Text = caption });
            }
        }

        private static void ShowViewingPoint(DependencyObject sender, ViewingPointData vp)
        {
            // With no command set, a click does nothing.
            GetViewingPointCommand(sender)?.StartExecute(vp);
        }
    }
}
