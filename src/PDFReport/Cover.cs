/*
 * Builds the image and title blocks of a PDF report with iTextSharp: the cover page, single images
 * placed into the document or into a caller's paragraph, and a headed section of images.
 * DefineCover reads static Documents settings, draws the cover image through the sized and aligned
 * DefineImage overload, stacks centred titles from Paragraphs.AddTitle, then starts a new page.
 * DefineNewImageSesion writes a first-level header and passes each existing path to the
 * table-based DefineImage overload. Each DefineImage overload skips a path that does not exist and
 * logs any exception through Program.log.WriteException, so a bad image is left out but the report
 * goes on.
 */
using System;
using System.Drawing;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Seltenor.PDFReport
{
    class Cover
    {
        /// <summary>
        /// The order of calls fixes the order on the cover page: image, main title, optional
        /// subtitle, then the author line.
        /// </summary>
        public static void DefineCover(Document document)
        {
            DefineImage(document, Documents.CoverImagePath
                , Documents.CoverImageSize
                , Documents.CoverImageAlign);

            Paragraphs.AddTitle(document, Documents.CoverMainTitle);
            // Only null skips the subtitle; an empty string still adds an empty title paragraph
            // with its 20-point spacing after.
            if (Documents.CoverSubTilte != null)
            {
                Paragraphs.AddTitle(document, Documents.CoverSubTilte);
            }
            // A null CoverAuthor concatenates as empty, so the line then reads just "Reporter: ".
            Paragraphs.AddTitle(document, "Reporter: " + Documents.CoverAuthor);
            // Ends the cover page, so whatever the caller adds next begins on the following page.
            document.NewPage();
        }


        /// <summary>
        /// coverimagesize is a percentage of the usable page width; an image file that is missing
        /// adds nothing and raises no error.
        /// </summary>
        public static void DefineImage(Document document, string imagePath, int coverimagesize, int coverimagealign)
        {
            try
            {
                if (File.Exists(imagePath))
                {
                    Paragraph imageParagraph = new Paragraph();
                    imageParagraph.Alignment = Element.ALIGN_CENTER;
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(imagePath);
                    // The width limit is the A4 width less 80 points (595 - 80 = 515), scaled by
                    // coverimagesize percent; the height limit is the height the image would have
                    // at that width with its own aspect ratio. Example: a 1000 x 500 image at 50
                    // gives a 257.5 x 128.75 box, so it is drawn 257.5 points wide.
                    image.ScaleToFit((iTextSharp.text.PageSize.A4.Width - 80f) * coverimagesize / 100.0f,
                        (iTextSharp.text.PageSize.A4.Width - 80f) / image.PlainWidth * image.PlainHeight * coverimagesize / 100.0f);
                    image.HasBorder(iTextSharp.text.Rectangle.NO_BORDER);
                    image.SpacingAfter = 2.0f;

                    // 0 means left and 2 means right; every other value, including out-of-range
                    // ones, falls through to centred.
                    if (coverimagealign == 0)//left
                    {
                        image.Alignment = iTextSharp.text.Image.LEFT_ALIGN;
                    }
                    else if (coverimagealign == 2)//right
                    {
                        image.Alignment = iTextSharp.text.Image.RIGHT_ALIGN;
                    }
                    else //center
                    {
                        image.Alignment = iTextSharp.text.Image.MIDDLE_ALIGN;
                    }
                    imageParagraph.Add(image);

                    document.Add(imageParagraph);
                }


            }
            catch (Exception ex)
            { Program.log.WriteException(ex.ToString()); }
        }

        /// <summary>
        /// Places the image in a one-column table between two empty cells, so it gets space above
        /// and below and fills the table width instead of being scaled by a percentage.
        /// </summary>
        public static void DefineImage(Document document, string imagePath)
        {
            try
            {
                if (File.Exists(imagePath))
                {
                    Paragraph return_paragraph = new Paragraph();
                    PdfPTable table = new PdfPTable(1);
                    // Locking the width at 595 - 100 = 495 points makes the table ignore its
                    // default width percentage; the image, at 100 percent of the cell, is drawn
                    // about that wide less cell padding.
                    table.TotalWidth = iTextSharp.text.PageSize.A4.Width - 100f;
                    table.LockedWidth = true;
                    PdfPCell spacerCell = new PdfPCell();
                    spacerCell.BorderColor = BaseColor.White;
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(imagePath);
                    image.WidthPercentage = 100f;
                    image.Alignment = Element.ALIGN_MIDDLE;
                    PdfPCell imageCell = new PdfPCell();
                    imageCell.AddElement(image);
                    imageCell.Colspan = 1;
                    imageCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    imageCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    // The same spacerCell instance is added twice, once as the spacer above and once
                    // below.
                    table.AddCell(spacerCell);
                    table.AddCell(imageCell);
                    table.AddCell(spacerCell);

                    System.Console.WriteLine("Cell height:" + imageCell.Width.ToString());
                    System.Console.WriteLine("Image height:" + image.PlainHeight.ToString());
                    document.Add(table);
                    document.Add(return_paragraph);
                }
            }
            catch (Exception ex)
            { Program.log.WriteException(ex.ToString()); }
        }

        /// <summary>
        /// Unlike the other overloads this one adds nothing to the document: it centres the
        /// caller's paragraph and appends the image, so the caller must add that paragraph itself.
        /// </summary>
        public static void DefineImage(Paragraph paragraph, string imagePath)
        {
            try
            {
                if (System.IO.File.Exists(imagePath))
                {
                    paragraph.Alignment = Element.ALIGN_CENTER;

                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(imagePath);
                    // The factor 100.0f / 100.0f is 1, so the box is the full 515-point usable
                    // width with the matching aspect-ratio height.
                    image.ScaleToFit((iTextSharp.text.PageSize.A4.Width - 80f) * 100.0f / 100.0f,
                        (iTextSharp.text.PageSize.A4.Width - 80f) / image.PlainWidth * image.PlainHeight * 100.0f / 100.0f);
                    image.Alignment = Element.ALIGN_BOTTOM;
                    // A 10-point white bottom border draws a blank band under the image.
                    image.BorderWidthBottom = 10.0f;
                    image.BorderColorBottom = BaseColor.White;
                    paragraph.Add(image);

                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        /// <summary>
        /// The header is written outside the try block, so a failure there reaches the caller; a
        /// non-string item in imagePaths throws InvalidCastException inside the loop, which is
        /// logged and ends the loop for the remaining paths.
        /// </summary>
        public static void DefineNewImageSesion(Document document, System.Collections.ArrayList imagePaths, string sectionTitle)
        {
            Paragraphs.AddHeader1(document, sectionTitle);
            try
            {
                foreach (string imagePath in imagePaths)
                {
                    if (System.IO.File.Exists(imagePath))
                    {
                        Cover.DefineImage(document, imagePath);
                    }
                    else
                    {
                        // Missing files are logged as warnings and skipped, so the section keeps
                        // its header even when no image exists.
                        Program.log.WriteWarning("Can not file image file - " + imagePath);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }

        }

    }
}
