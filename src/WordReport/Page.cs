/*
 * Creates each report section at US Letter size, 612 by 792 points, with one-inch (72-point)
 * margins on all sides.
 */
using System.Drawing;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;

namespace Seltenor.WordReport
{
    public class Page
    {
        public static WSection CreatePage(WordDocument document)
        {
            WSection section = document.AddSection() as WSection;
            section.PageSetup.Margins.All = 72;
            section.PageSetup.PageSize = new SizeF(612, 792);
            return section;
        }
    }
}
