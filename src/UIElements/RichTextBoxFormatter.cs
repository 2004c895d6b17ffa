/*
 * Extension methods that append styled text to the end of a RichTextBox, plus shared font sizes
 * and a font factory. Each append moves a zero-length selection to the end of the text and styles
 * that selection, so only the newly inserted run takes the given font and color.
 */
using System; 
using System.Drawing;
using System.Windows.Forms;

namespace DeleteSkypeHistory.UIElements
{
    public static class RichTextBoxFormatter
    {
        public const string DEFAULT_FONT_NAME = "Microsoft Sans Serif";
        public const float FONT_SIZE_DEFAULT = 9;
        public const float FONT_SIZE_SMALL = 8.5f;
        public const float FONT_SIZE_BIG = 10;

        public static void Append(this RichTextBox rtf, string text, Font font, Color color)
        {
            // Moving the selection first matters: setting the font or color would otherwise
            // restyle whatever text the user had selected.
            rtf.Select(rtf.Text.Length, 0);
            rtf.SelectionFont = font;
            rtf.SelectionColor = color;
            rtf.SelectedText = text;
        }

        public static void AppendNewLine(this RichTextBox rtf)
        {
            rtf.Select(rtf.Text.Length, 0);
            rtf.SelectedText = Environment.NewLine;
        }

        public static void AppendNewLine(this RichTextBox rtf, String text, Font font, Color color)
        {
            // The line break is appended to the text itself, so it takes the same font and color
            // in a single insertion.
            text += Environment.NewLine;
            rtf.Append(text, font, color);
        }

        public static Font CreateFont(String fontName, float fontSize, FontStyle fontStyle)
        {
            return new Font(fontName, fontSize, fontStyle);
        }
    }
}
