/*
 * Drives the data analysis report window end to end: each test downloads a profile into a new
 * database through OpenAnalysis, sets the window's private controls and calls its private handlers
 * by name through MeterStandIn.Field and MeterStandIn.Call, then checks the preview, the Word file
 * or the PDF it produces. The PDF is read back with the pdftotext and pdfimages command-line tools
 * through Run, so they must be on the path. Every report is built by calling CreateDocument first
 * and WordReport.Documents.CreateWord after it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Seltenor.DB;
using Seltenor.Helper;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Seltenor.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, and these tests change static Program
    /// settings such as AppDataPath and Pdf2PNGTool, which StartTests also relies on.
    /// </summary>
    [Collection("Program state")]
    public class ReportTests
    {
        /// <summary>
        /// Profile 3 of the meter stand-in downloaded into a new database, and the analysis window
        /// opened on it, as PC › Data › Analysis does; its files go to dataFolder inside the new
        /// data folder when one is named.
        /// </summary>
        static FormDataAnalysisReport OpenAnalysis(string dataFolder = null)
        {
            MeterStandIn.Connect();
            // The device reply is turned into Base64 before ProfileHelper.GetProfile reads it
            // under the name Rack 4.
            string data = KCommon.ConvertToBase64String(KCommon.GetFlukeStringDataFromDevice("getprofile 3"));
            Profile profile = ProfileHelper.GetProfile(data, "Rack 4");
            // Passed by ref so the call can change the profile; the ProfileID given to the form
            // below is read from this same variable.
            SQLiteHelper.AddProfile(ref profile);
            // The window is given only the database ID, so the meter is stopped once the profile
            // is stored.
            MeterStandIn.Stop();
            if (dataFolder != null)
                Program.AppDataPath = Directory.CreateDirectory(Path.Combine(Program.AppDataPath, dataFolder)).FullName;
            // The tool beside the program's build output (the test host starts from elsewhere).
            Program.Pdf2PNGTool = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pdftopng");
            FormDataAnalysisReport form = new FormDataAnalysisReport();
            // Set before Show so the ID is in place when the window first appears.
            form.dbProfileID = profile.ProfileID;
            form.Show();
            return form;
        }

        static T Field<T>(FormDataAnalysisReport form, string name)
        {
            // The cast must match the member's type exactly; for Field<int> the boxed value must
            // be an int, or an InvalidCastException is thrown.
            return (T)MeterStandIn.Field(form, name);
        }

        /// <summary>Ticks a chart's "Add to Report" as a click does.</summary>
        static void AddChart(FormDataAnalysisReport form, string checkBox, string handler)
        {
            // Setting Checked in code raises CheckedChanged but not Click, so the Click handler is
            // called directly with a null sender.
            Field<CheckBox>(form, checkBox).Checked = true;
            MeterStandIn.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>What Generate Report does behind its save dialog.</summary>
        static void GenerateReport(FormDataAnalysisReport form, string pdf)
        {
            // The null is wrapped in an array so that it reaches CreateDocument as its single
            // argument.
            MeterStandIn.Call(form, "CreateDocument", new object[] { null });
            // Drops the last four characters, so a path ending in report.pdf becomes report.docx;
            // the path must end in a four-character extension.
            string word = pdf.Substring(0, pdf.Length - 4) + ".docx";
            WordReport.Documents.CreateWord(word);
            FormDataAnalysisReport.converterWordToPDF(pdf, word);
        }

        static string Run(string tool, string arguments)
        {
            // RedirectStandardOutput works only when UseShellExecute is false.
            using (Process process = Process.Start(new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot leave
                // the tool and the test waiting on each other.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void PreviewShowsTheFirstPageAndPagesOnAndBack()
        {
            using (FormDataAnalysisReport form = OpenAnalysis())
            {
                PictureBox preview = Field<PictureBox>(form, "pbPreview");

                // 8.5 inches at 150 dpi gives the 1275 pixel width checked below.
                MeterStandIn.Call(form, "btnPreview_Click", null, EventArgs.Empty);
                // A letter page at the tool's 150 dpi, not the 530 pixel wide placeholder.
                Assert.Equal(1275, preview.Image.Width);
                MeterStandIn.Call(form, "btnNextPage_Click", null, EventArgs.Empty);
                Assert.Equal(2, Field<int>(form, "currentpreviewPage"));
                // The page image is named by its number padded to six digits and written into
                // AppDataPath.
                Assert.True(File.Exists(Path.Combine(Program.AppDataPath, "tp-000002.png")));
                MeterStandIn.Call(form, "btnPrePage_Click", null, EventArgs.Empty);
                // Two steps back from page 2 end on page 1, so the page number never goes below 1.
                MeterStandIn.Call(form, "btnPrePage_Click", null, EventArgs.Empty);
                Assert.Equal(1, Field<int>(form, "currentpreviewPage"));
            }
        }

        [Fact]
        public void GenerateReportWritesTheChosenSectionsWithTablesAndCharts()
        {
            using (FormDataAnalysisReport form = OpenAnalysis())
            {
                Field<TextBox>(form, "txtReportMainTitle").Text = "Rack 4 battery report";
                AddChart(form, "chkBatteryChartAddToReport", "chkBatteryChartAddToReport_Click");
                AddChart(form, "chkDischargeChartAddToReport", "chkDischargeChartAddToReport_Click");
                // The VAC section and its table are left out; the DoesNotContain below depends on
                // both.
                Field<CheckBox>(form, "chkepVac").Checked = false;
                Field<CheckBox>(form, "chkVacTable").Checked = false;
                string pdf = Path.Combine(Program.AppDataPath, "report.pdf");

                GenerateReport(form, pdf);

                // -layout keeps each label and its value on one line, which the Matches below
                // relies on; the trailing "-" sends the text to standard output.
                string text = Run("pdftotext", "-layout \"" + pdf + "\" -");
                Assert.Contains("Rack 4 battery report", text);
                Assert.Contains("Discharge Volts Table", text);
                Assert.Contains("Ripple Table", text);
                Assert.DoesNotContain("VAC Table", text);
                // The profile lines are tab-separated label and value.
                Assert.Matches(@"Battery Type\s+AGM 12V", text);
                // pdfimages -list prints a column header and a rule line before one line per
                // image, so Skip(2) leaves only images; the two charts added above give the
                // expected two.
                string[] images = Run("pdfimages", "-list \"" + pdf + "\"").Split('\n').Skip(2).Where(l => l.Trim().Length > 0).ToArray();
                Assert.Equal(2, images.Length);
            }
        }

        [Fact]
        public void WordReportHoldsTheTextTablesAndPictures()
        {
            using (FormDataAnalysisReport form = OpenAnalysis())
            {
                AddChart(form, "chkBatteryChartAddToReport", "chkBatteryChartAddToReport_Click");
                // Named .doc, yet it is opened below as an Open XML Wordprocessing package.
                string word = Path.Combine(Program.AppDataPath, "report.doc");

                MeterStandIn.Call(form, "CreateDocument", new object[] { null });
                WordReport.Documents.CreateWord(word);

                using (WordprocessingDocument document = WordprocessingDocument.Open(word, false))
                {
                    W.Body body = document.MainDocumentPart.Document.Body;
                    Assert.Contains("Sample Title for the Battery Report", body.InnerText);
                    Assert.Contains("Data centre", body.InnerText);
                    // Battery, discharge, VDC, VAC, Ripple, AUX and Strap.
                    Assert.Equal(7, body.Elements<W.Table>().Count());
                    // One chart was added, so there is one drawing and one image part behind it.
                    Assert.Single(body.Descendants<W.Drawing>());
                    Assert.Single(document.MainDocumentPart.ImageParts);
                }

                // With the mΩ-Volts text left out, the VDC chart goes in beside the mΩ chart.
                Field<CheckBox>(form, "chkepBattery").Checked = false;
                // Index 1 picks the second chart type, which is added while the first chart is
                // still ticked.
                Field<ComboBox>(form, "cboBatteryChartType").SelectedIndex = 1;
                AddChart(form, "chkBatteryChartAddToReport", "chkBatteryChartAddToReport_Click");
                MeterStandIn.Call(form, "CreateDocument", new object[] { null });
                // Overwrites the file from the first pass, so the count below covers only the
                // second document.
                WordReport.Documents.CreateWord(word);
                using (WordprocessingDocument document = WordprocessingDocument.Open(word, false))
                    Assert.Equal(2, document.MainDocumentPart.Document.Body.Descendants<W.Drawing>().Count());
            }
        }

        [Fact]
        public void AReportWithNothingTickedHasTheCoverAndAnEmptyPage()
        {
            using (FormDataAnalysisReport form = OpenAnalysis())
            {
                foreach (string name in new[] { "Summary", "Battery", "Discharge", "Vdc", "Vac", "Ripple", "Aux", "Strap", "Other" })
                    Field<CheckBox>(form, "chkep" + name).Checked = false;
                foreach (string name in new[] { "Battery", "Discharge", "Vdc", "Vac", "Ripple", "Aux", "Strap" })
                    Field<CheckBox>(form, "chk" + name + "Table").Checked = false;
                // With every section, every table and the profile unticked, only the cover
                // remains.
                Field<CheckBox>(form, "chkProfileOnReport").Checked = false;

                MeterStandIn.Call(form, "btnPreview_Click", null, EventArgs.Empty);
                MeterStandIn.Call(form, "btnNextPage_Click", null, EventArgs.Empty);
                // The second Next asks for page 3, which the two-page document does not have.
                MeterStandIn.Call(form, "btnNextPage_Click", null, EventArgs.Empty);

                // Next steps back from a page the tool could not make.
                Assert.Equal(2, Field<int>(form, "currentpreviewPage"));
                // Run without -layout; tempPDFpath is the file the preview was drawn from.
                string text = Run("pdftotext", "\"" + Field<string>(form, "tempPDFpath") + "\" -");
                // pdftotext ends pages with form feeds, so trimming newlines, form feeds and
                // spaces leaves just the cover lines, and the empty second page adds no text.
                Assert.Equal("Sample Title for the Battery Report\nSample Subtitle for the Battery Report", text.Trim('\n', '\f', ' '));
            }
        }

        [Fact]
        public void ChartImagesAreGroupedByTheirFileNameNotTheFolder()
        {
            // The data folder of a user such as TREVOR.
            using (FormDataAnalysisReport form = OpenAnalysis("TREVOR"))
            {
                AddChart(form, "chkDischargeChartAddToReport", "chkDischargeChartAddToReport_Click");

                MeterStandIn.Call(form, "CreateDocument", new object[] { null });

                // Exactly one discharge image and no battery trend image, whatever name the data
                // folder in the path has.
                Assert.Single(PDFReport.Documents.DischargeImagePath);
                Assert.Empty(PDFReport.Documents.BatteryImageTrendPath);
            }
        }
    }
}
