/*
 * Holds the report's font and paragraph-style setup. defineFont builds System.Drawing fonts whose
 * name, size and bold flag the Paragraph methods copy onto text, and DefaultStyle registers the
 * named styles those methods apply.
 */
using System.Drawing;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;

namespace Seltenor.WordReport
{
    public class Style
    {
        public static Font font = new Font("Arial", 17f);
        //defineFunction
        public static Font defineFont(string typefont = "Arial", float size = 9f, bool IsBold = false)
        {
            // Only bold or regular fonts are produced; the size uses the default unit of points.
            if(IsBold)
            {
                return new Font(typefont, size, FontStyle.Bold);
            }
            return new Font(typefont, size);
        }

        /// <summary>
        /// Applies custom style to the paragraphs.
        /// </summary>
        public static void DefaultStyle(WordDocument document)
        {
            //Normal para
            WParagraphStyle paragraphstyle = (document.AddParagraphStyle("Normal")) as WParagraphStyle;
            paragraphstyle.CharacterFormat.FontName = "Calibri";
            paragraphstyle.CharacterFormat.FontSize = 11;
            paragraphstyle.ParagraphFormat.BeforeSpacing = 0;
            paragraphstyle.ParagraphFormat.AfterSpacing = 8;
            paragraphstyle.ParagraphFormat.LineSpacing = 13.8f;


            //Heading1 para
            WParagraphStyle paraHeadingTop = (document.AddParagraphStyle("Heading 1")) as WParagraphStyle;
            // Heading 1 inherits from Normal, so Normal must be added first; the settings below
            // then override its font, color and spacing.
            paraHeadingTop.ApplyBaseStyle("Normal");
            paraHeadingTop.CharacterFormat.FontName = "Calibri Light";
            paraHeadingTop.CharacterFormat.FontSize = 16;
            paraHeadingTop.CharacterFormat.TextColor = Color.FromArgb(46, 116, 181);
            paraHeadingTop.ParagraphFormat.BeforeSpacing = 12;
            paraHeadingTop.ParagraphFormat.AfterSpacing = 0;
            // Keep holds the paragraph's lines together on one page, and KeepFollow keeps it on
            // the same page as the next paragraph.
            paraHeadingTop.ParagraphFormat.Keep = true;
            paraHeadingTop.ParagraphFormat.KeepFollow = true;
            paraHeadingTop.ParagraphFormat.OutlineLevel = OutlineLevel.Level1;
        }
    }
}
