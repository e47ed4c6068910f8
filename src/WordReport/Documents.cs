/*
 * Builds the Word report in one pass. CreateWord opens a document and registers the shared
 * paragraph styles. It fills a cover section, then a second section with each report part that the
 * flags in PDFReport.Documents switch on, and saves the result as .docx. All descriptions, table
 * data, image path lists and on/off flags come from static members of PDFReport.Documents.
 * Headings come from Program.RM resource strings or fixed literals. Page, Style, Paragraph, Table
 * and Picture each append to the section they are given, so the order of calls here is the order
 * of content in the file.
 */
using System.Drawing;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;

namespace Seltenor.WordReport
{
    public class Documents
    {
        /// <summary>
        /// Writes the whole report to path. The body parts always appear in a fixed order: summary,
        /// profile, battery, discharge, VDC, VAC, ripple, aux, strap, other. Save is the last step,
        /// so an exception from any helper (such as a missing image file) means no file is written.
        /// </summary>
        public static void CreateWord(string path)
        {
            // The document exists only for this call and is written once by Save at the end.
            WordDocument document = new WordDocument();
            // The first section holds only the cover; Page gives it Letter size and one-inch
            // margins.
            WSection section = Page.CreatePage(document);
            //This code applies the custom style to all paragraphs present in the section.
            Style.DefaultStyle(document);
            // Style registration must come before any Paragraph call, because those calls apply
            // the Normal style by name. This title font (18 pt bold in the configured report font)
            // is used both for the cover text and for each part's main heading.
            Font titlefont = Style.defineFont(Properties.Settings.Default.ReportFont, 18, true);
            // When a cover image path is set, the image is added above the cover text.
            Picture.AddCovePicture(section);
            // The two leading line breaks put blank space above the main title; title, subtitle
            // and author are then separated by line breaks within one paragraph.
            string cover = "\r\n\r\n" + PDFReport.Documents.CoverMainTitle + "\r\n" + PDFReport.Documents.CoverSubTilte + "\r\n" + PDFReport.Documents.CoverAuthor;
            // Alignment 1 centers the cover block, and AddParagraphCurve makes it black rather
            // than blue.
            Paragraph.AddParagraphCurve(section, cover, titlefont, 1);
            //添加下一页
            WSection section1 = Page.CreatePage(document);
            // Description text is 9 pt and, because IsBold is true, bold as well; the 15 pt bold
            // font below is used for sub-headings over tables and images.
            Font font = Style.defineFont(Properties.Settings.Default.ReportFont, 9, true);
            Font titlefont1 = Style.defineFont(Properties.Settings.Default.ReportFont, 15, true);

            //Summary
            if (PDFReport.Documents.WriteSummary)
            {
                // Each part has the same shape: a blue heading through AddParagraph, then the
                // description in black through AddParagraphCurve.
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_240"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.SummaryDes, font);
            }
            //Profile
            if (PDFReport.Documents.ReportProfileInfo)
            {
                // Profile uses the same heading and description pair, with no table or image.
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_165"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.ProfileInfo, font);
            }
            //battery
            if (PDFReport.Documents.WriteBattery)
            {
                // The battery heading is a fixed literal rather than a resource string, unlike
                // most other headings.
                Paragraph.AddParagraph(section1, "mOhm-Volts", titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.BatteryDes, font);
                // Each table and image block has its own flag. It sits inside the description flag
                // only to share the heading, and the else-if branch below repeats the same blocks
                // for when the description is off.
                if (PDFReport.Documents.ReportBatteryTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_295"), titlefont1);
                    Table.createBatterTable(section1, PDFReport.Documents.BatteryTable);
                }
                if (PDFReport.Documents.OutputBatteryOhmImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_294"), titlefont1);
                    // Picture.AddPicture takes a list of image file paths, so one flag may add
                    // several pictures, each in its own centered paragraph.
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageOhmPath);
                }
                if (PDFReport.Documents.OutputBatteryVdcImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_301"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageVdcPath);
                }
                if (PDFReport.Documents.OutputBatteryTempImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_298"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageTempPath);
                }
                // The trend image list is part of the battery group and only appears under the
                // battery heading.
                if (PDFReport.Documents.OutputTrendImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_299"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageTrendPath);
                }
            }
            else if(PDFReport.Documents.ReportBatteryTable || PDFReport.Documents.OutputBatteryOhmImage || PDFReport.Documents.OutputBatteryVdcImage || PDFReport.Documents.OutputBatteryTempImage || PDFReport.Documents.OutputTrendImage)
            {
                // Reached only when the battery description is off but at least one battery table
                // or image is requested. The heading is still written, without description, after
                // an empty paragraph that acts as a spacer; the WriteBattery branch above has no
                // such spacer.
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, "mOhm-Volts", titlefont);
                if (PDFReport.Documents.ReportBatteryTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_295"), titlefont1);
                    Table.createBatterTable(section1, PDFReport.Documents.BatteryTable);
                }
                if (PDFReport.Documents.OutputBatteryOhmImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_294"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageOhmPath);
                }
                if (PDFReport.Documents.OutputBatteryVdcImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_301"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageVdcPath);
                }
                if (PDFReport.Documents.OutputBatteryTempImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_298"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageTempPath);
                }
                if (PDFReport.Documents.OutputTrendImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_299"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.BatteryImageTrendPath);
                }
            }
            //discharge
            if (PDFReport.Documents.WriteDischarge)
            {
                // The empty paragraph in the title font separates this part from the one before.
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_074"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.DischargeDes, font);
                if (PDFReport.Documents.ReportDischargeTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_292"), titlefont1);
                    Table.createDischargeTable(section1, PDFReport.Documents.DischargeTable);
                }
                if (PDFReport.Documents.OutputDischargetImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_291"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.DischargeImagePath);
                }
            }
            else if (PDFReport.Documents.ReportDischargeTable || PDFReport.Documents.OutputDischargetImage)
            {
                // Same table and image output as the branch above, with the description left out.
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_074"), titlefont);
                if (PDFReport.Documents.ReportDischargeTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_292"), titlefont1);
                    Table.createDischargeTable(section1, PDFReport.Documents.DischargeTable);
                }
                if (PDFReport.Documents.OutputDischargetImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_291"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.DischargeImagePath);
                }
            }
            //VDC
            if (PDFReport.Documents.WriteVdc)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, "VDC", titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.VdcDes, font);
                if (PDFReport.Documents.ReportVdcTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_302"), titlefont1);
                    Table.createVDCTable(section1, PDFReport.Documents.VDCTable);
                }
            }
            else if(PDFReport.Documents.ReportVdcTable)
            {
                // With only the VDC table requested, no spacer precedes the heading. VdcDes is
                // still written, but through AddParagraph, so it appears in the title font and
                // blue rather than as black body text.
                Paragraph.AddParagraph(section1, "VDC", titlefont);
                Paragraph.AddParagraph(section1, PDFReport.Documents.VdcDes, titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_302"), titlefont1);
                Table.createVDCTable(section1, PDFReport.Documents.VDCTable);
            }
            //VAC
            if (PDFReport.Documents.WriteVac)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, "VAC", titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.VacDes, font);
                if (PDFReport.Documents.ReportVacTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_300"), titlefont1);
                    Table.createVACTable(section1, PDFReport.Documents.VACTable);
                }
            }
            else if(PDFReport.Documents.ReportVacTable)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, "VAC", titlefont);
                // As with VDC, VacDes appears here in the title font and blue even though WriteVac
                // is off.
                Paragraph.AddParagraph(section1, PDFReport.Documents.VacDes, titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_300"), titlefont1);
                Table.createVACTable(section1, PDFReport.Documents.VACTable);
            }
            //Ripple
            if (PDFReport.Documents.WriteRipple)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_179"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.RippleDes, font);
                if (PDFReport.Documents.ReportRippleTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_297"), titlefont1);
                    Table.createRippleTable(section1, PDFReport.Documents.RippleTable);
                }
            }
            else if(PDFReport.Documents.ReportRippleTable)
            {
                // Ripple, aux and strap write no description in their table-only branches.
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_179"), titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_297"), titlefont1);
                Table.createRippleTable(section1, PDFReport.Documents.RippleTable);
            }
            //Aux
            if (PDFReport.Documents.WriteAux)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_023"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.AuxDes, font);
                if (PDFReport.Documents.ReportAuxTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_290"), titlefont1);
                    Table.createAuxTable(section1, PDFReport.Documents.AuxTable);
                }
            }
            else if(PDFReport.Documents.ReportAuxTable)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_023"), titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_290"), titlefont1);
                Table.createAuxTable(section1, PDFReport.Documents.AuxTable);
            }
            //Strap
            if (PDFReport.Documents.WriteStrap)
            {
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_309"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.StrapDes, font);
                if (PDFReport.Documents.ReportStrapTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_313"), titlefont1);
                    Table.createStrapTable(section1, PDFReport.Documents.StrapTable);
                }
                if (PDFReport.Documents.OutputStrapImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_312"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.StrapImagePath);
                }
            }
            else if(PDFReport.Documents.ReportStrapTable || PDFReport.Documents.OutputStrapImage)
            {
                // Strap follows the battery and discharge pattern: the heading is shown if either
                // the table or the image is on.
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_309"), titlefont);
                if (PDFReport.Documents.ReportStrapTable)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_313"), titlefont1);
                    Table.createStrapTable(section1, PDFReport.Documents.StrapTable);
                }
                if (PDFReport.Documents.OutputStrapImage)
                {
                    Paragraph.AddParagraph(section1, Program.RM.GetString("m_312"), titlefont1);
                    Picture.AddPicture(section1, PDFReport.Documents.StrapImagePath);
                }
            }
            //Other
            if (PDFReport.Documents.WriteOther)
            {
                // Other has only a description and no table or image switch, so it has no else-if
                // branch.
                Paragraph.AddParagraph(section1, "", titlefont);
                Paragraph.AddParagraph(section1, Program.RM.GetString("m_296"), titlefont);
                Paragraph.AddParagraphCurve(section1, PDFReport.Documents.OtherDes, font);
            }

            // Docx format is used whatever extension path has, and the save happens only after
            // every part has been appended.
            document.Save(path, FormatType.Docx);
        }
    }
}
