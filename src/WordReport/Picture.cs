/*
 * Inserts images read from disk into a section. AddPicture scales body images relative to the text
 * width, while AddCovePicture scales the cover image relative to its own size. Both use
 * CoverImageSize as a percentage.
 */
using System.Collections;
using System.Drawing;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;

namespace Seltenor.WordReport
{
    public class Picture
    {
        public static void AddPicture(IWSection section, ArrayList Imageslist)
        {
            foreach (string item in Imageslist)
            {
                IWParagraph paragraph = section.AddParagraph();
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                // Each list entry must be a string path to a readable image; Image.FromFile throws
                // otherwise.
                var picture = paragraph.AppendPicture(Image.FromFile(item)) as WPicture;
                float w = section.PageSetup.PageSize.Width - section.PageSetup.Margins.Left * 2;
                // Height is set before Width because it reads the original width to keep the
                // aspect ratio. With 612-point pages and 72-point margins, w is 468, so an 856×428
                // image at size 100 becomes 428×214.
                picture.Height = (w - 40) / picture.Width * picture.Height * PDFReport.Documents.CoverImageSize / 100;
                picture.Width = (w - 40) * PDFReport.Documents.CoverImageSize / 100;
            }
        }

        public static void AddCovePicture(IWSection section)
        {
            if (!string.IsNullOrEmpty(PDFReport.Documents.CoverImagePath))
            {
                IWParagraph paragraph = section.AddParagraph();
                if (PDFReport.Documents.CoverImageAlign == 0)
                {
                    paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                }else if(PDFReport.Documents.CoverImageAlign == 1)
                {
                    paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                }
                else {
                    paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Right;
                }

                var picture = paragraph.AppendPicture(Image.FromFile(PDFReport.Documents.CoverImagePath)) as WPicture;
                // Width and height are scaled by the same factor, so a value of 50 halves both and
                // keeps the ratio.
                picture.Width = picture.Width * PDFReport.Documents.CoverImageSize / 100;
                picture.Height = picture.Height * PDFReport.Documents.CoverImageSize / 100;
            }
        }
    }
}
