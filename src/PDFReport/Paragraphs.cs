/*
 * Provides the text styles of the PDF report: each helper builds a Paragraph with a font made from
 * the shared baseFont, sets size, weight, colour, leading, alignment and spacing, and adds it
 * straight to the document. Cover and Tables call these helpers and reuse baseFont for their own
 * fonts, so headings, body text and table headers share one typeface.
 */
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Seltenor.PDFReport
{
    class Paragraphs
    {
         /// <summary>
         /// Created once when the class is first used, from Program.FontPath with Identity-H
         /// encoding; if creation fails, every later use of Paragraphs throws
         /// TypeInitializationException.
         /// </summary>
         public static BaseFont baseFont = BaseFont.CreateFont(Program.FontPath, BaseFont.IDENTITY_H, false);

        public static void AddTitle(Document doc,string content)
        {
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 22.0f, iTextSharp.text.Font.BOLD, BaseColor.Black);
            Paragraph p1 = new Paragraph(content, font);
            // Leading is the fixed part plus the multiplier times the font size: 1 + 2.0 x 22 = 45
            // points, giving titles wide line spacing.
            p1.SetLeading(1.0f, 2.0f);
            p1.Alignment = Element.ALIGN_CENTER;
            p1.SpacingAfter = 20.0f;
            doc.Add(p1);
        }

        public static void AddHeader1(Document doc, string content)
        {
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 18.0f, iTextSharp.text.Font.BOLD, BaseColor.Blue);
            Paragraph p1 = new Paragraph(content, font);
            // Leading 2 + 1.4 x 18 = 27.2 points.
            p1.SetLeading(2.0f, 1.4f);
            p1.Alignment = Element.ALIGN_LEFT;
            p1.SpacingAfter = 10.0f;
            doc.Add(p1);
        }

        public static void AddHeader2(Document doc, string content)
        {
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 16.0f, iTextSharp.text.Font.BOLD, BaseColor.Blue);
            Paragraph p1 = new Paragraph(content,font);
            // Leading 2 + 1.4 x 16 = 24.4 points.
            p1.SetLeading(2.0f, 1.4f);
            p1.Alignment = Element.ALIGN_LEFT;
            p1.SpacingAfter = 10.0f;
            doc.Add(p1);
        }


        public static void AddNormal(Document doc, string content)
        {
            iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 14.0f, iTextSharp.text.Font.NORMAL, BaseColor.Black);
            Paragraph p1 = new Paragraph(content, font);
            // Leading 1 + 1.2 x 14 = 17.8 points; body text is also indented 20 points from the
            // left margin.
            p1.SetLeading(1.0f, 1.2f);
            p1.IndentationLeft = 20.0f;
            p1.SpacingAfter = 10.0f;
            p1.Alignment = Element.ALIGN_LEFT;
            doc.Add(p1);
        }

        
        /// <summary>
        /// Writes a header whose text comes from key m_165, followed by the given text as a body
        /// paragraph.
        /// </summary>
        public static void DefineProfileInfo(Document document, string profileInfo)
        {
            AddHeader1(document, Program.RM.GetString("m_165"));
            AddNormal(document, profileInfo);
        }

        public static void WriteParagraphInfo(Document document, string info, string mainTitle)
        {
            AddHeader1(document, mainTitle);
            AddNormal(document, info);
        }

        /// <summary>
        /// Adds only a header with fixed English text and no body.
        /// </summary>
        public static void DefineParagraphs(Document document)
        {
            AddHeader1(document, "Paragraph Layout Overview");
        }
    
    }
}
