/*
 * Appends one formatted text paragraph to a section. Each method applies the Normal style by name,
 * sets alignment from an integer code, and overrides font name, size and bold on the appended text
 * range. The three methods differ only in text color: blue, a color the caller gives, or black.
 */
using System.Drawing;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;

namespace Seltenor.WordReport
{
    public class Paragraph
    {
        /// <summary>
        /// Maps 0 to left and 1 to center; any other value, such as 2 or -1, gives right.
        /// </summary>
        static HorizontalAlignment Alignment(int alignment = 0)
        {
            //Normal
            if(alignment == 0)
            {
                return HorizontalAlignment.Left;
            }
            if(alignment == 1)
            {
                return HorizontalAlignment.Center;
            }
            return HorizontalAlignment.Right;
        }
        
        /// <summary>
        /// Only Size, Name and Bold are taken from font, so italic or underline on it are dropped;
        /// Size is in points for fonts built by Style.defineFont.
        /// </summary>
        public static void AddParagraph(WSection section, string text, Font font, int alignment = 0)
        {
            IWParagraph paragraph = section.AddParagraph();
            // The Normal style must already exist, which holds when Style.DefaultStyle is called
            // first.
            paragraph.ApplyStyle("Normal");
            paragraph.ParagraphFormat.HorizontalAlignment = Alignment(alignment);
            var tr = paragraph.AppendText(text) as WTextRange;
            tr.CharacterFormat.FontSize = font.Size;
            tr.CharacterFormat.FontName = font.Name;
            tr.CharacterFormat.Bold = font.Bold;
            tr.CharacterFormat.TextColor = Color.Blue;
            
        }
        public static void AddParagraph(WSection section, string text, Font font, Color fontcolor, int alignment = 0)
        {
            IWParagraph paragraph = section.AddParagraph();
            paragraph.ApplyStyle("Normal");
            paragraph.ParagraphFormat.HorizontalAlignment = Alignment(alignment);
            var tr = paragraph.AppendText(text) as WTextRange;
            tr.CharacterFormat.FontSize = font.Size;
            tr.CharacterFormat.FontName = font.Name;
            tr.CharacterFormat.Bold = font.Bold;
            tr.CharacterFormat.TextColor = fontcolor;

        }

        public static void AddParagraphCurve(WSection section, string text, Font font, int alignment = 0)
        {
            IWParagraph paragraph = section.AddParagraph();
            paragraph.ApplyStyle("Normal");
            paragraph.ParagraphFormat.HorizontalAlignment = Alignment(alignment);
            var tr = paragraph.AppendText(text) as WTextRange;
            tr.CharacterFormat.FontSize = font.Size;
            tr.CharacterFormat.FontName = font.Name;
            tr.CharacterFormat.Bold = font.Bold;
            tr.CharacterFormat.TextColor = Color.Black;
        }
    }
}
