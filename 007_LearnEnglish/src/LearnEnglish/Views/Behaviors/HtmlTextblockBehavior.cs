/*
 * Renders a small subset of HTML into a TextBlock's Inlines. When HtmlText changes, the inlines
 * are cleared and the string is consumed piece by piece: plain text becomes styled runs, and
 * recognised tags switch the bold, italic and underline state. That style state lives in static
 * fields shared by every TextBlock and is not reset between parses, so a tag left open in one
 * string still applies at the start of the next. Bold, italic and bold-italic runs take their font
 * families from attached properties on the same TextBlock, while regular runs use the TextBlock's
 * own FontFamily.
 */
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;

namespace LearnEnglish.Views.Behaviors
{
    public class HtmlTextblockBehavior
    {
        /// <summary>
        /// These are the current formatting flags, set by ParseHtmlTag and read by CreateInline.
        /// Repeated opening tags are not counted, so a single closing tag clears a flag however
        /// many times it was opened.
        /// </summary>
        private static bool _isBold;
        private static bool _isItalic;
        private static bool _isUnderline;

        #region RegularFontFamily attached property

        public static readonly DependencyProperty RegularFontFamilyProperty =
            DependencyProperty.RegisterAttached(
                "RegularFontFamily",
                typeof(FontFamily),
                typeof(HtmlTextblockBehavior),
                new PropertyMetadata(null));

        public static FontFamily GetRegularFontFamily(DependencyObject obj)
        {
            return (FontFamily)obj.GetValue(RegularFontFamilyProperty);
        }

        public static void SetRegularFontFamily(DependencyObject obj, FontFamily value)
        {
            obj.SetValue(RegularFontFamilyProperty, value);
        }

        #endregion RegularFontFamily attached property

        #region BoldFontFamily attached property

        /// <summary>
        /// GetFontFamily reads this for runs that are bold but not italic. When it is null, the run
        /// keeps the family it inherits.
        /// </summary>
        public static readonly DependencyProperty BoldFontFamilyProperty =
            DependencyProperty.RegisterAttached(
                "BoldFontFamily",
                typeof(FontFamily),
                typeof(HtmlTextblockBehavior),
                new PropertyMetadata(null));

        public static FontFamily GetBoldFontFamily(DependencyObject obj)
        {
            return (FontFamily)obj.GetValue(BoldFontFamilyProperty);
        }

        public static void SetBoldFontFamily(DependencyObject obj, FontFamily value)
        {
            obj.SetValue(BoldFontFamilyProperty, value);
        }

        #endregion BoldFontFamily attached property

        #region ItalicFontFamily attached property

        public static readonly DependencyProperty ItalicFontFamilyProperty =
            DependencyProperty.RegisterAttached(
                "ItalicFontFamily",
                typeof(FontFamily),
                typeof(HtmlTextblockBehavior),
                new PropertyMetadata(null));

        public static FontFamily GetItalicFontFamily(DependencyObject obj)
        {
            return (FontFamily)obj.GetValue(ItalicFontFamilyProperty);
        }

        public static void SetItalicFontFamily(DependencyObject obj, FontFamily value)
        {
            obj.SetValue(ItalicFontFamilyProperty, value);
        }

        #endregion ItalicFontFamily attached property

        #region BoldItalicFontFamily attached property

        /// <summary>
        /// This is used only when the bold and italic flags are both on.
        /// </summary>
        public static readonly DependencyProperty BoldItalicFontFamilyProperty =
            DependencyProperty.RegisterAttached(
                "BoldItalicFontFamily",
                typeof(FontFamily),
                typeof(HtmlTextblockBehavior),
                new PropertyMetadata(null));

        public static FontFamily GetBoldItalicFontFamily(DependencyObject obj)
        {
            return (FontFamily)obj.GetValue(BoldItalicFontFamilyProperty);
        }

        public static void SetBoldItalicFontFamily(DependencyObject obj, FontFamily value)
        {
            obj.SetValue(BoldItalicFontFamilyProperty, value);
        }

        #endregion BoldItalicFontFamily attached property

        #region HtmlText attached property

        public static readonly DependencyProperty HtmlTextProperty =
            DependencyProperty.RegisterAttached(
                "HtmlText",
                typeof(string),
                typeof(HtmlTextblockBehavior),
                new PropertyMetadata(null, OnHtmlTextChanged));

        public static string GetHtmlText(DependencyObject obj)
        {
            return (string)obj.GetValue(HtmlTextProperty);
        }

        public static void SetHtmlText(DependencyObject obj, string value)
        {
            obj.SetValue(HtmlTextProperty, value);
        }

        /// <summary>
        /// The inlines are cleared before anything else, so each new value replaces the old content
        /// instead of adding to it. A null value stops after clearing and leaves the TextBlock
        /// empty.
        /// </summary>
        private static void OnHtmlTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textblock = d as TextBlock;

            textblock.Inlines.Clear();

            var text = e.NewValue as string;
            if (text == null) return;

            // Just to make everything clearer:
            // remove all the line breaks and replace the html ones with a line break
            text = text.Replace("\n", "");
            // Replace is ordinal and case-sensitive, so only an exact lowercase "<br>" becomes a
            // newline. Variants such as "<BR>" or "<br/>" reach ParseHtmlTag and are handled as
            // unknown tags.
            text = text.Replace("<br>", "\n");

            // The loop ends because each ApplyStyle call returns a strictly shorter string: either
            // nothing, or the text minus at least one tag character.
            while (text.Length > 0)
            {
                text = ApplyStyle(textblock, text);
            }
        }

        #endregion HtmlText attached property

        /// <summary>
        /// Emits the text before the next "&lt;" as one inline, then passes the tag to ParseHtmlTag
        /// and returns whatever is left unconsumed. Example: for "ab&lt;b&gt;c", Run "ab" is added,
        /// ParseHtmlTag turns bold on and returns "c", and the next call finds no "&lt;", adds "c"
        /// in bold and returns empty.
        /// </summary>
        private static string ApplyStyle(TextBlock textblock, string text)
        {
            var indexOfOpen = text.IndexOf("<");

            if (indexOfOpen > 0)
            {
                textblock.Inlines.Add(CreateInline(textblock, text.Substring(0, indexOfOpen)));
                text = text.Substring(indexOfOpen);
            }

            // indexOfOpen still holds the index from the original text. Once text has been cut to
            // begin at "<", this branch is taken only when the string contained no "<" at all.
            if (indexOfOpen == -1)
            {
                textblock.Inlines.Add(CreateInline(textblock, text));
                return string.Empty;
            }

            return ParseHtmlTag(textblock, text);
        }

        private static string ParseHtmlTag(TextBlock textblock, string text)
        {
            // Tags match case-insensitively at the start of the text, and each branch removes
            // exactly that tag's length. A tag with attributes or spaces, such as "<b class>",
            // falls through to the unknown case.
            if (text.StartsWith("<b>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isBold = true;

                return text.Substring(3);
            }
            if (text.StartsWith("<strong>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isBold = true;

                return text.Substring(8);
            }
            if (text.StartsWith("</b>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isBold = false;

                return text.Substring(4);
            }
            if (text.StartsWith("</strong>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isBold = false;

                return text.Substring(9);
            }
            if (text.StartsWith("<i>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isItalic = true;

                return text.Substring(3);
            }
            if (text.StartsWith("<em>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isItalic = true;

                return text.Substring(4);
            }
            if (text.StartsWith("</i>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isItalic = false;

                return text.Substring(4);
            }
            if (text.StartsWith("</em>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isItalic = false;

                return text.Substring(5);
            }
            if (text.StartsWith("<u>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isUnderline = true;

                return text.Substring(3);
            }
            if (text.StartsWith("</u>", System.StringComparison.OrdinalIgnoreCase))
            {
                _isUnderline = false;

                return text.Substring(4);
            }
            // Opening paragraph tags are simply dropped.
            if (text.StartsWith("<p>", System.StringComparison.OrdinalIgnoreCase))
            {
                return text.Substring(3);
            }
            if (text.StartsWith("</p>", System.StringComparison.OrdinalIgnoreCase))
            {
                // A closing paragraph tag becomes a blank line only when more text follows, so a
                // trailing "</p>" adds no empty lines at the end.
                var cuttedString = text.Substring(4);
                if (cuttedString.Length > 0)
                {
                    textblock.Inlines.Add(new LineBreak());
                    textblock.Inlines.Add(new LineBreak());
                }
                return cuttedString;
            }

            // Unknown tag: the opening character is written as plain text
            textblock.Inlines.Add(CreateInline(textblock, text.Substring(0, 1)));
            // Only the "<" is consumed here. The rest of an unknown tag, for example "span>", is
            // parsed as ordinary text on the next loop pass and shows up literally.
            return text.Substring(1);
        }

        /// <summary>
        /// Builds a Run from the current flags. When underline is on, the Run is wrapped in an
        /// Underline, and the font family is then set on that wrapper for the run to inherit. Text
        /// that is not bold takes the TextBlock's own FontWeight rather than Normal, so a TextBlock
        /// that is already bold stays bold outside &lt;b&gt; tags.
        /// </summary>
        private static Inline CreateInline(TextBlock textblock, string text)
        {
            Inline inline = null;

            if (_isUnderline)
            {
                inline = new Underline();
                ((Underline)inline).Inlines.Add(
                    new Run { Text = text, FontStyle = _isItalic ? FontStyle.Italic : FontStyle.Normal, FontWeight = _isBold ? FontWeights.Bold : (FontWeight)textblock.GetValue(TextBlock.FontWeightProperty) });
            }
            else
            {
                inline = new Run { Text = text, FontStyle = _isItalic ? FontStyle.Italic : FontStyle.Normal, FontWeight = _isBold ? FontWeights.Bold : (FontWeight)textblock.GetValue(TextBlock.FontWeightProperty) };
            }

            var fontFamily = GetFontFamily(textblock, _isBold, _isItalic);
            if (fontFamily != null)
            {
                inline.FontFamily = fontFamily;
            }

            return inline;
        }

        /// <summary>
        /// Maps the flag pair to a font family: neither flag gives TextBlock.FontFamily, italic
        /// only gives ItalicFontFamily, bold only gives BoldFontFamily, and both give
        /// BoldItalicFontFamily. An attached property that was never set returns null, which
        /// CreateInline skips.
        /// </summary>
        private static FontFamily GetFontFamily(TextBlock textBlock, bool isBold, bool isItalic)
        {
            if (!isBold)
            {
                if (!isItalic)
                {
                    return (FontFamily)textBlock.GetValue(TextBlock.FontFamilyProperty);
                }

                return GetItalicFontFamily(textBlock);
            }

            if (!isItalic)
            {
                return GetBoldFontFamily(textBlock);
            }

            return GetBoldItalicFontFamily(textBlock);
        }
    }
}
