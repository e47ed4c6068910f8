/*
 * Offers a style-setup entry point whose body leaves the document unchanged.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Seltenor.PDFReport
{
    class Styles
    {
        public static void DefineStyles(Document document)
        {
        }
    }
}
