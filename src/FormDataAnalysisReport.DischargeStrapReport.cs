/*
 * Draws two paged charts from the form's data tables and builds the PDF report from the form's
 * current state. LoadDataToDiscVoltChart and LoadDataToStrapChart each show at most
 * ValueInOneChart rows starting at startId: one line per ticked discharge round (columns T1 to
 * T8), or one bar per battery from the "mΩ" column. CreateDocument copies labels, texts, tick
 * boxes, tables and the chart PNG files found in Program.AppDataPath into static fields of
 * Seltenor.PDFReport.Documents. Both report buttons call CreateDocument before
 * WordReport.Documents.CreateWord and converterWordToPDF. The preview then renders one PDF page at
 * a time to PNG with an external tool, tracking the page in currentpreviewPage.
 */
using DevComponents.DotNetBar;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocToPDFConverter;

using Syncfusion.DocIO;

using Syncfusion.Pdf.Graphics;
using System.Drawing;

using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using Syncfusion.Pdf;

using conv = System.Convert;
using log = Seltenor.LogSys;

namespace Seltenor
{
    public partial class FormDataAnalysisReport : Form
    {
        //Draw Discharge Volt Chart
        private void LoadDataToDiscVoltChart(int startId)
        {

            // The chart is fully reconfigured on every call, so paging or ticking a round rebuilds
            // it from scratch rather than patching the previous drawing.
            this.chartDischarge.Settings.RenderDevice = RenderDevice.GDIPlus;

            Chart chart = this.chartDischarge.Charts[0];

            // To avoid rethinking our chart arrangement,
            // we use predefined sizes and depths:
            chart.Width = 200f;
            chart.Height = 80f;
            chart.Depth = 15f;

            // Make the chart fit the client area
            chart.MarginMode = MarginMode.Fit;
            // Same size, depth and margins as the strap chart, so both diagrams get the same
            // layout.
            chart.Margins = new System.Drawing.RectangleF(10, 10, 80, 80);

            // Choose oblique angle of projection
            // (Z axis goes from back to forth)
            chart.View.SetPredefinedProjection(PredefinedProjection.TopFrontLeftIso);

            // Hide the third axis
            chart.Axis(StandardAxis.PrimaryZ).Visible = false;
            // With automatic labels off, the X axis shows only the battery IDs added one per row
            // in the loop below.
            chart.Axis(StandardAxis.PrimaryX).DimensionScale.AutoLabels = false;

            // Remove all existing series from the chart
            chart.Series.Clear();
            // Labels are cleared before the header and unit labels are added, so repeated calls do
            // not stack duplicate titles.
            this.chartDischarge.Labels.Clear();


            ChartLabel header;
            header = chartDischarge.Labels.AddHeader("Discharge Volts Diagram");
            header.TextProps.Backplane.Visible = false;
            header.TextProps.FillEffect.Color = Color.Gray;
            header.TextProps.HorzAlign = HorzAlign.Left;
            header.TextProps.VertAlign = VertAlign.Baseline;
            header.HorizontalMargin = 50;
            header.VerticalMargin = 2;

            // Unit caption near the top left, next to the Y axis values.
            ChartLabel unitLabel = new ChartLabel("VDC");
            unitLabel.VerticalMargin = 8;
            unitLabel.HorizontalMargin = 2;
            unitLabel.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            unitLabel.TextProps.FillEffect.Color = Color.Gray;
            unitLabel.TextProps.Backplane.Visible = false;
            unitLabel.TextProps.VertAlign = VertAlign.Baseline;

            chartDischarge.Labels.Add(unitLabel);

            // Margins of 99 with right and top alignment push the X axis caption to the opposite
            // corner from the header's 50/2 position.
            ChartLabel idLable = new ChartLabel("Battery ID");
            idLable.VerticalMargin = 99;
            idLable.HorizontalMargin = 99;
            idLable.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            idLable.TextProps.FillEffect.Color = Color.Gray;
            idLable.TextProps.Backplane.Visible = false;
            idLable.TextProps.VertAlign = VertAlign.Top;
            idLable.TextProps.HorzAlign = HorzAlign.Right;

            chartDischarge.Labels.Add(idLable);


            // Create a line series, the data and the visual properties

            LineSeries LSRound1 = new LineSeries();
            // All eight series start as detached placeholders so each variable is non-null. Only
            // rounds that pass the checks below are replaced by series that are actually on the
            // chart.
            LineSeries LSRound2 = new LineSeries();
            LineSeries LSRound3 = new LineSeries();
            LineSeries LSRound4 = new LineSeries();
            LineSeries LSRound5 = new LineSeries();
            LineSeries LSRound6 = new LineSeries();
            LineSeries LSRound7 = new LineSeries();
            LineSeries LSRound8 = new LineSeries();

            // A round is plotted only when the table has its column and its box is ticked.
            // Otherwise the box is cleared, and the row loop skips that round because it tests the
            // box again.
            if ((this.tblDisCharge.Columns.Contains("T1")) & (this.chkRound1.Checked))
            {
                LSRound1 = (LineSeries)chart.Series.Add(SeriesType.Line);
                // The legend name comes from the matching grid column's header text, so the legend
                // reads the same as the discharge grid.
                this.SetLineAttribute(ref LSRound1, this.dgDADiscVolt.Columns["T1"].HeaderText, Color.DarkRed);
            }
            else
                chkRound1.Checked = false;


            // Rounds 2 to 8 repeat the round 1 rule, each with its own fixed colour, so a round
            // keeps its colour whichever other rounds are shown.
            if ((this.tblDisCharge.Columns.Contains("T2")) & (this.chkRound2.Checked))
            {
                LSRound2 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound2, this.dgDADiscVolt.Columns["T2"].HeaderText, Color.Red);
            }
            else
                chkRound2.Checked = false;

            if ((this.tblDisCharge.Columns.Contains("T3")) & (this.chkRound3.Checked))
            {
                LSRound3 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound3, this.dgDADiscVolt.Columns["T3"].HeaderText, Color.Orange);
            }
            else
                chkRound3.Checked = false;

            if ((this.tblDisCharge.Columns.Contains("T4")) & (this.chkRound4.Checked))
            {
                LSRound4 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound4, this.dgDADiscVolt.Columns["T4"].HeaderText, Color.Gold);
            }
            else
                chkRound4.Checked = false;

            if ((this.tblDisCharge.Columns.Contains("T5")) & (this.chkRound5.Checked))
            {
                LSRound5 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound5, this.dgDADiscVolt.Columns["T5"].HeaderText, Color.Green);
            }
            else
                chkRound5.Checked = false;

            if ((this.tblDisCharge.Columns.Contains("T6")) & (this.chkRound6.Checked))
            {
                LSRound6 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound6, this.dgDADiscVolt.Columns["T6"].HeaderText, Color.Turquoise);
            }
            else
                chkRound6.Checked = false;

            if ((this.tblDisCharge.Columns.Contains("T7")) & (this.chkRound7.Checked))
            {
                LSRound7 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound7, this.dgDADiscVolt.Columns["T7"].HeaderText, Color.Indigo);
            }
            else
                chkRound7.Checked = false;

            if ((this.tblDisCharge.Columns.Contains("T8")) & (this.chkRound8.Checked))
            {
                LSRound8 = (LineSeries)chart.Series.Add(SeriesType.Line);
                this.SetLineAttribute(ref LSRound8, this.dgDADiscVolt.Columns["T8"].HeaderText, Color.Purple);
            }
            else
                chkRound8.Checked = false;


            // Page window: with a window of 20, startId 40 and 50 rows, EndId is 60 and is clamped
            // to 50, so rows 40 to 49 are drawn. A startId at or past the row count draws no
            // points.
            int EndId = startId + FormDataAnalysisReport.ValueInOneChart;

            if (EndId > this.tblDisCharge.Rows.Count)
                EndId = this.tblDisCharge.Rows.Count;

            // X labels are rebuilt for this page only. Label i-startId lines up with point
            // i-startId of every plotted series.
            chart.Axis(StandardAxis.PrimaryX).Labels.Clear();

            for (int i = startId; i < EndId; i++)
            {
                chart.Axis(StandardAxis.PrimaryX).Labels.Add(this.tblDisCharge.Rows[i]["ID"]);

                // A DBNull cell is charted as 0.0, as the strap chart does, so each round keeps
                // one point per ID label and the points stay under their own battery IDs.
                if (chkRound1.Checked)
                {
                    // The column check guards the row indexer, which throws for a column name the
                    // table does not contain.
                    if (this.tblDisCharge.Columns.Contains("T1"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T1"]))
                        {
                            // The point is plotted as a magnitude, so a negative reading rises
                            // like a positive one. The tooltip keeps the raw cell text, sign
                            // included, plus " VDC".
                            LSRound1.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T1"])), "");
                            LSRound1.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T1"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound1.Add(0.0, "");
                            LSRound1.Interactivity.Tooltips.Add("");
                        }
                    }

                }
                // Same per-row rule as round 1: a value point with its tooltip, or 0.0 with an
                // empty tooltip for DBNull.
                if (chkRound2.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T2"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T2"]))
                        {
                            LSRound2.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T2"])), "");
                            LSRound2.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T2"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound2.Add(0.0, "");
                            LSRound2.Interactivity.Tooltips.Add("");
                        }
                    }

                }

                if (chkRound3.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T3"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T3"]))
                        {
                            LSRound3.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T3"])), "");
                            LSRound3.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T3"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound3.Add(0.0, "");
                            LSRound3.Interactivity.Tooltips.Add("");
                        }
                    }

                }

                if (chkRound4.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T4"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T4"]))
                        {
                            LSRound4.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T4"])), "");
                            LSRound4.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T4"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound4.Add(0.0, "");
                            LSRound4.Interactivity.Tooltips.Add("");
                        }
                    }
                }

                if (chkRound5.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T5"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T5"]))
                        {
                            LSRound5.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T5"])), "");
                            LSRound5.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T5"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound5.Add(0.0, "");
                            LSRound5.Interactivity.Tooltips.Add("");
                        }
                    }
                }

                if (chkRound6.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T6"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T6"]))
                        {
                            LSRound6.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T6"])), "");
                            LSRound6.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T6"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound6.Add(0.0, "");
                            LSRound6.Interactivity.Tooltips.Add("");
                        }
                    }
                }

                if (chkRound7.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T7"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T7"]))
                        {
                            LSRound7.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T7"])), "");
                            LSRound7.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T7"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound7.Add(0.0, "");
                            LSRound7.Interactivity.Tooltips.Add("");
                        }
                    }
                }

                if (chkRound8.Checked)
                {
                    if (this.tblDisCharge.Columns.Contains("T8"))
                    {
                        if (!System.DBNull.Value.Equals(this.tblDisCharge.Rows[i]["T8"]))
                        {
                            LSRound8.Add(Math.Abs(Convert.ToDouble(this.tblDisCharge.Rows[i]["T8"])), "");
                            LSRound8.Interactivity.Tooltips.Add(this.tblDisCharge.Rows[i]["T8"].ToString() + " VDC");
                        }
                        else
                        {
                            LSRound8.Add(0.0, "");
                            LSRound8.Interactivity.Tooltips.Add("");
                        }
                    }
                }

            }// end of battery rows



            // Gets the control's first legend, which lists the named line series. Zero-width grid
            // lines, the minimal style and a hidden backplane leave only the coloured entries.
            Legend legend = chartDischarge.Legends[0];
            legend.Data.OutlineHorizontalLinesProps.Width = 0;
            legend.Data.OutlineVerticalLinesProps.Width = 0;
            legend.Data.VerticalLinesProps.Width = 0;
            legend.Data.HorizontalLinesProps.Width = 0;
            legend.SetPredefinedLegendStyle(PredefinedLegendStyle.Minimal);
            legend.Backplane.Visible = false;
            legend.Backplane.StandardFrame.Border.Width = 0;

            // Redraws the control now that series, labels and legend are set.
            this.chartDischarge.Refresh();
        }

        //Draw Strap chart
        private void LoadDataToStrapChart(int startId)
        {

            // Same projection, size and margins as the discharge chart. This chart also styles the
            // axes and draws a single bar series.
            this.chartStrap.Settings.RenderDevice = RenderDevice.GDIPlus;

            Chart chart = this.chartStrap.Charts[0];

            // To avoid rethinking our chart arrangement,
            // we use predefined sizes and depths:
            chart.Width = 200f;
            chart.Height = 80f;
            chart.Depth = 15f;

            // Make the chart fit the client area
            chart.MarginMode = MarginMode.Fit;
            chart.Margins = new System.Drawing.RectangleF(10, 10, 80, 80);

            // Choose oblique angle of projection
            // (Z axis goes from back to forth)
            chart.View.SetPredefinedProjection(PredefinedProjection.TopFrontLeftIso);

            // Hide the third axis
            chart.Axis(StandardAxis.PrimaryZ).Visible = false;
            chart.Axis(StandardAxis.PrimaryX).DimensionScale.AutoLabels = false;

            // Tick lines are hidden and the X and Y axis borders are 2 wide. The Y axis major
            // lines are turned off on the right wall.
            chart.Axis(StandardAxis.PrimaryY).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryX).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryY).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryX).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryY).SetMajorShowAtWall(ChartWallType.Right, false);


            // Labels are cleared each call so the dated header is replaced, not added again.
            this.chartStrap.Labels.Clear();


            ChartLabel header;
            // The header carries the profile's creation time to the minute. Convert.ToDateTime
            // throws if the text box holds text that cannot be parsed as a date.
            header = chartStrap.Labels.AddHeader("Strap Diagram " + Convert.ToDateTime(txtDAProTimeCreated.Text).ToString("yyyy-MM-dd HH:mm"));
            header.TextProps.Backplane.Visible = false;
            header.TextProps.FillEffect.Color = Color.Gray;
            header.TextProps.HorzAlign = HorzAlign.Left;
            header.TextProps.VertAlign = VertAlign.Baseline;
            header.HorizontalMargin = 50;
            header.VerticalMargin = 2;

            // Only the S unit gets the "Siemens" caption, with a wider margin for the longer word.
            // Any other unit falls back to "mΩ".
            if (Program.BatteryDispUnit() == Seltenor.DB.BatteryUnit.S)
            {
                ChartLabel unitLabel = new ChartLabel("Siemens");
                unitLabel.VerticalMargin = 8;
                unitLabel.HorizontalMargin = 6;
                unitLabel.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
                unitLabel.TextProps.FillEffect.Color = Color.Gray;
                unitLabel.TextProps.Backplane.Visible = false;
                unitLabel.TextProps.VertAlign = VertAlign.Baseline;
                chartStrap.Labels.Add(unitLabel);
            }
            else
            {
                ChartLabel unitLabel = new ChartLabel("mΩ");
                unitLabel.VerticalMargin = 8;
                unitLabel.HorizontalMargin = 2;
                unitLabel.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
                unitLabel.TextProps.FillEffect.Color = Color.Gray;
                unitLabel.TextProps.Backplane.Visible = false;
                unitLabel.TextProps.VertAlign = VertAlign.Baseline;
                chartStrap.Labels.Add(unitLabel);
            }



            ChartLabel idLable = new ChartLabel("Battery ID");
            idLable.VerticalMargin = 99;
            idLable.HorizontalMargin = 99;
            idLable.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            idLable.TextProps.FillEffect.Color = Color.Gray;
            idLable.TextProps.Backplane.Visible = false;
            idLable.TextProps.VertAlign = VertAlign.Top;
            idLable.TextProps.HorzAlign = HorzAlign.Right;

            chartStrap.Labels.Add(idLable);


            // Create a bar series
            chart.Series.Clear();
            BarSeries barSeries;

            barSeries = (BarSeries)chart.Series.Add(SeriesType.Bar);

            // We want individual Fill/Line so let's use this Appearance mode
            barSeries.Appearance.FillMode = AppearanceFillMode.Individual;

            // Turn off the bar borders
            barSeries.BarBorder.Width = 0;

            // Turn off data labels
            barSeries.DataLabels.Mode = DataLabelsMode.None;

            // Set the series tooltips mode
            barSeries.Interactivity.TooltipMode = SeriesTooltipMode.SeriesPoint;

            // Prepare the visual properties for the bars
            FillEffect fillEffect = new FillEffect(Color.FromArgb(179, 217, 41));
            LineProperties lineProps = new LineProperties(4, Color.FromArgb(179, 217, 41));

            // Same windowing as the discharge chart: at most ValueInOneChart rows from startId,
            // clamped to the table's row count.
            int EndId = startId + FormDataAnalysisReport.ValueInOneChart;

            if (EndId > this.tblStrap.Rows.Count)
                EndId = this.tblStrap.Rows.Count;


            chart.Axis(StandardAxis.PrimaryX).Labels.Clear();

            for (int i = startId; i < EndId; i++)
            {
                chart.Axis(StandardAxis.PrimaryX).Labels.Add(this.tblStrap.Rows[i]["ID"]);

                // DBNull strap cells become a 0.0 bar, so each ID label keeps a bar under it.
                double strap = 0.0;
                if (!System.DBNull.Value.Equals(this.tblStrap.Rows[i]["mΩ"]))
                {
                    // The value always comes from the "mΩ" column. No conversion takes place here,
                    // and the display unit only changes the tooltip text.
                    strap = Convert.ToDouble(this.tblStrap.Rows[i]["mΩ"]);
                }


                // Empty bar label, with the shared fill and line properties prepared above.
                barSeries.Add(strap, "", fillEffect, lineProps);

                // The tooltip tests for MO, while the axis caption above tests for S.
                if (Program.BatteryDispUnit() == Seltenor.DB.BatteryUnit.MO)
                    barSeries.Interactivity.Tooltips.Add(strap.ToString() + " mΩ");
                else
                    barSeries.Interactivity.Tooltips.Add(strap.ToString() + " Siemens");

            }// end of battery rows


            this.chartStrap.Refresh();
        }

        /// <summary>
        /// Styles a round's line series: legend name, colour, 2 px line, small square markers and
        /// point tooltips. The marker colour is the same green as the strap bars.
        /// </summary>
        private void SetLineAttribute(ref LineSeries line, string name, Color color)
        {

            line.Name = name;
            line.DataLabels.Mode = DataLabelsMode.None;
            line.LineBorder.Color = color;
            line.LineBorder.Width = 2;  // 2 pixels wide
            line.LineFillEffect.SetSolidColor(color);
            line.Interactivity.TooltipMode = SeriesTooltipMode.SeriesPoint;
            line.Markers.Style = PointStyle.Square;
            line.Markers.Height = 2;
            line.Markers.Width = 2;
            line.Markers.Visible = true;

            line.Markers.FillEffect.Color = Color.FromArgb(179, 217, 41);
            line.Markers.Border.Width = 0;

            // Clears any values so the series starts empty before the row loop adds one point per
            // battery ID.
            line.Values.Clear();

        }

        /// <summary>
        /// Redraws the current discharge page with the new round selection. It then flags the
        /// discharge image as changed and unticks "add to report", so a stale chart is not
        /// reported.
        /// </summary>
        private void chkRound1_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataToDiscVoltChart(currentDisChartID);

            dischargeImageChanged = true;
            this.chkDischargeChartAddToReport.Checked = false;

            // Deletes every PNG in the data folder whose name contains DIS. CreateDocument
            // collects these by the same tag, so a removed image cannot reach the report.
            string[] dis = Directory.GetFiles(Program.AppDataPath, "*DIS*.png", SearchOption.TopDirectoryOnly);

            foreach (string d in dis)
            {
                try
                {
                    // A file that cannot be deleted is logged and the loop moves on to the rest.
                    File.Delete(d);
                }
                catch (Exception ex)
                {
                    Program.log.WriteException("Remove Temp Image File for DIS" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Pushes everything the report needs into static fields of Seltenor.PDFReport.Documents.
        /// Those fields keep their values between calls, so a field left unset here keeps its
        /// earlier value.
        /// </summary>
        private void CreateDocument(string filePath = null)
        {

            // Profile block: one line per field, each "tab, caption, tab, value, CRLF", in a fixed
            // order from site name to time modified.
            StringBuilder prfInfo = new StringBuilder();
            prfInfo.Append("\t" + this.lblPISitename.Text + "\t" + this.txtDAProSitename.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPIDeviceName.Text + "\t" + this.txtDAProDeviceName.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPIDeviceID.Text + "\t" + this.txtDAProDeviceID.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPIBatterySeries.Text + "\t" + this.txtDAProBatterySeries.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPIBatteryNumber.Text + "\t" + this.txtDAProBatteryNumber.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPIBatteryStartID.Text + "\t" + this.txtDAProBatteryStartID.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPIBatteryType.Text + "\t" + this.txtDAProBatteryType.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPICapacity.Text + "\t" + this.txtDAProCapacity.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPITimeCreated.Text + "\t" + this.txtDAProTimeCreated.Text + "\r\n");
            prfInfo.Append("\t" + this.lblPITimeModified.Text + "\t" + this.txtDAProTimeModified.Text + "\r\n");

            Seltenor.PDFReport.Documents.CoverMainTitle = this.txtReportMainTitle.Text;
            Seltenor.PDFReport.Documents.CoverSubTilte = this.txtReportSubtitle.Text;
            Seltenor.PDFReport.Documents.CoverAuthor = this.txtReportAuthor.Text;
            Seltenor.PDFReport.Documents.CoverImagePath = this.txtCoverImagePath.Text;
            // The cover size is converted to Int16. Decimal values are rounded, and values beyond
            // the Int16 range throw.
            Seltenor.PDFReport.Documents.CoverImageSize = conv.ToInt16(this.nudCoversize.Value);
            // With no alignment selected, the earlier CoverImageAlign value is kept.
            if (this.cboAlign.SelectedIndex >= 0)
            {
                Seltenor.PDFReport.Documents.CoverImageAlign = this.cboAlign.SelectedIndex;
            }

            Seltenor.PDFReport.Documents.ProfileInfo = prfInfo.ToString();
            Seltenor.PDFReport.Documents.ReportProfileInfo = this.chkProfileOnReport.Checked;

            Seltenor.PDFReport.Documents.BatteryTable = this.tblBattery;
            Seltenor.PDFReport.Documents.DischargeTable = this.tblDisCharge;
            Seltenor.PDFReport.Documents.VDCTable = this.tblVdc;
            Seltenor.PDFReport.Documents.VACTable = this.tblVac;
            Seltenor.PDFReport.Documents.RippleTable = this.tblRipple;
            Seltenor.PDFReport.Documents.AuxTable = this.tblAux;
            Seltenor.PDFReport.Documents.StrapTable = this.tblStrap;

            Seltenor.PDFReport.Documents.ReportBatteryTable = this.chkBatteryTable.Checked;
            Seltenor.PDFReport.Documents.ReportDischargeTable = this.chkDischargeTable.Checked;
            Seltenor.PDFReport.Documents.ReportVdcTable = this.chkVdcTable.Checked;
            Seltenor.PDFReport.Documents.ReportVacTable = this.chkVacTable.Checked;
            Seltenor.PDFReport.Documents.ReportRippleTable = this.chkRippleTable.Checked;
            Seltenor.PDFReport.Documents.ReportAuxTable = this.chkAuxTable.Checked;
            Seltenor.PDFReport.Documents.ReportStrapTable = this.chkStrapTable.Checked;

            // These flags are form fields set by code outside this method. They are passed as they
            // stand and are not recomputed from the files found below.
            Seltenor.PDFReport.Documents.OutputBatteryOhmImage = hasBatteryChartOhmImage;
            Seltenor.PDFReport.Documents.OutputBatteryVdcImage = hasBatteryChartVdcImage;
            Seltenor.PDFReport.Documents.OutputBatteryTempImage = hasBatteryChartTempImage;
            Seltenor.PDFReport.Documents.OutputTrendImage = hasTrendChartImage;
            Seltenor.PDFReport.Documents.OutputDischargetImage = hasDischargeChartImage;
            Seltenor.PDFReport.Documents.OutputStrapImage = hasStrapChartImage;
            

            // One list of file paths per image kind, filled from the chart PNGs saved under the
            // tFileFname prefix.
            System.Collections.ArrayList
                ohmIma = new System.Collections.ArrayList(), vdcIma = new System.Collections.ArrayList(),
                tempIma = new System.Collections.ArrayList(), treIma = new System.Collections.ArrayList(),
                dicIma = new System.Collections.ArrayList(), strIma = new System.Collections.ArrayList();

            // Only files starting with tFileFname are collected, in whatever order
            // Directory.GetFiles returns them.
            foreach (string file in Directory.GetFiles(Program.AppDataPath, (tFileFname + "*.png")))
            {
                string name = Path.GetFileName(file);
                // The first matching tag wins, in the order OHM, VDC, TMP, TRE, DIS, STR. A name
                // containing both OHM and TRE goes to the OHM list only, and a name with no tag is
                // ignored.
                if (name.Contains("OHM"))
                    ohmIma.Add(file);
                else if (name.Contains("VDC")) 
                    vdcIma.Add(file);
                else if (name.Contains("TMP")) 
                    tempIma.Add(file);
                else if (name.Contains("TRE")) 
                    treIma.Add(file);
                else if (name.Contains("DIS")) 
                    dicIma.Add(file);
                else if (name.Contains("STR")) 
                    strIma.Add(file);
            }


            Seltenor.PDFReport.Documents.BatteryImageOhmPath = ohmIma;
            Seltenor.PDFReport.Documents.BatteryImageVdcPath = vdcIma;
            Seltenor.PDFReport.Documents.BatteryImageTempPath = tempIma;
            Seltenor.PDFReport.Documents.BatteryImageTrendPath = treIma;
            Seltenor.PDFReport.Documents.DischargeImagePath = dicIma;
            Seltenor.PDFReport.Documents.StrapImagePath = strIma;

            // Section switches and the texts below decide which descriptive sections are written
            // and what they say.
            Seltenor.PDFReport.Documents.WriteSummary     = this.chkepSummary.Checked;
            Seltenor.PDFReport.Documents.WriteBattery     = this.chkepBattery.Checked;
            Seltenor.PDFReport.Documents.WriteDischarge   = this.chkepDischarge.Checked;
            Seltenor.PDFReport.Documents.WriteVdc         = this.chkepVdc.Checked;
            Seltenor.PDFReport.Documents.WriteVac         = this.chkepVac.Checked;
            Seltenor.PDFReport.Documents.WriteRipple      = this.chkepRipple.Checked;
            Seltenor.PDFReport.Documents.WriteAux         = this.chkepAux.Checked;
            Seltenor.PDFReport.Documents.WriteStrap       = this.chkepStrap.Checked;
            Seltenor.PDFReport.Documents.WriteOther       = this.chkepOther.Checked;

            Seltenor.PDFReport.Documents.SummaryDes       = this.rtbeprSummary.Text;
            Seltenor.PDFReport.Documents.BatteryDes       = this.rtbeprBattery.Text;
            Seltenor.PDFReport.Documents.DischargeDes     = this.rtbeprDischarge.Text;
            Seltenor.PDFReport.Documents.VdcDes           = this.rtbeprVdc.Text;
            Seltenor.PDFReport.Documents.VacDes           = this.rtbeprVac.Text;
            Seltenor.PDFReport.Documents.RippleDes        = this.rtbeprRipple.Text;
            Seltenor.PDFReport.Documents.AuxDes           = this.rtbeprAux.Text;
            Seltenor.PDFReport.Documents.StrapDes         = this.rtbeprStrap.Text;
            Seltenor.PDFReport.Documents.OtherDes         = this.rtbeprOther.Text;

        }

        /// <summary>
        /// Builds the whole report into temporary Word and PDF files and shows page 1 as an image.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {

            // Loads the placeholder image synchronously so it is on screen before the slow build
            // starts.
            pbPreview.WaitOnLoad = true;
            pbPreview.Load(Path.Combine(Program.ImagePath, "line.png"));

            // Old page renders are removed so the File.Exists checks below and in the paging
            // buttons only find pages of this build. A locked file is logged as a warning and left
            // in place.
            string[] files = Directory.GetFiles(Program.AppDataPath, "tp-*.png");
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    Program.log.WriteWarning("Can not remove file " + file + ex.ToString());
                }
            }

            // The argument passed here is not read by CreateDocument, which only fills the static
            // report fields.
            CreateDocument(tempPDFpath);

            // The Word file is written to the temp path first and then converted to the temp PDF.
            WordReport.Documents.CreateWord(tempwordpath);
            converterWordToPDF(tempPDFpath, tempwordpath);

            // The paging buttons do nothing until this flag is set.
            previewCreated = true;
            currentpreviewPage = 1;

            string pic = ConvertPdfToPng(1, tempPDFpath);
            if (File.Exists(pic))
            {
                // Extra pause before loading the rendered page, on top of the wait inside
                // ConvertPdfToPng.
                System.Threading.Thread.Sleep(1500);
                pbPreview.Load(pic);
                pbPreview.Refresh();
            }


        }

        /// <summary>
        /// Runs the external PDF-to-PNG tool for a single page and returns the path it expects that
        /// page to have. Callers check File.Exists, since the path is returned whether or not a
        /// file was written.
        /// </summary>
        private string ConvertPdfToPng(int pagenumber, string pdfpath)
        {
            // First and last page are both N, and the output root is "tp" in the data folder.
            // Paths are quoted so spaces survive. For page 3 the tool gets "-f 3 -l 3" and the
            // expected file is tp-000003.png.
            string arg = "-f " + pagenumber.ToString() + " -l " + pagenumber.ToString() + " \"" + pdfpath + "\" \"" + Program.AppDataPath + "\\tp\"";


            System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
            pi.FileName = Program.Pdf2PNGTool;
            pi.Arguments = arg;
            pi.CreateNoWindow = true;
            pi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(pi))
            {
                // Blocks the UI thread until the tool exits.
                process.WaitForExit();
            }

            // Fixed one second pause after the tool exits, before the caller looks for the file.
            System.Threading.Thread.Sleep(1000);

            // The page number is zero-padded to six digits, matching the tp- prefix deleted by
            // btnPreview_Click.
            return Path.Combine(Program.AppDataPath, ("tp-" + pagenumber.ToString("000000") + ".png"));

        }

        /// <summary>
        /// Steps back one preview page. From page 1 the counter drops to 0, is reset to 1, and
        /// nothing is re-rendered.
        /// </summary>
        private void btnPrePage_Click(object sender, EventArgs e)
        {
            if (!previewCreated)
                return;

            this.currentpreviewPage = this.currentpreviewPage - 1;
            if (this.currentpreviewPage <= 0)
            {
                this.currentpreviewPage = 1;
                return;
            }


            // Earlier pages are rendered again with the tool, not read from files left by previous
            // renders.
            string pic = ConvertPdfToPng(this.currentpreviewPage, tempPDFpath);
            if (File.Exists(pic))
            {
                pbPreview.Load(pic);
            }
        }

        /// <summary>
        /// Steps forward one page. Past the last page no PNG appears, so the counter is put back
        /// and the current image stays.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if (!previewCreated)
                return;

            this.currentpreviewPage = this.currentpreviewPage + 1;

            string pic = ConvertPdfToPng(this.currentpreviewPage, tempPDFpath);
            if (File.Exists(pic))
                pbPreview.Load(pic);
            else
                this.currentpreviewPage--;
        }

        /// <summary>
        /// Asks for a target PDF path, writes a Word file beside it and converts it to that PDF. It
        /// then opens the containing folder.
        /// </summary>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            // This timestamped default is replaced by the dialog's file name whenever the dialog
            // returns OK.
            string path = System.IO.Path.Combine(Program.AppDataPath, "Report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            SFD.Filter = "*.pdf|*.pdf";
            if (SFD.ShowDialog() != DialogResult.OK)
                return;
            path = SFD.FileName;

            // Fills the report fields before CreateWord, as in the preview.
            CreateDocument();

            // Drops the last four characters, the ".pdf" extension, and adds ".docx". For example,
            // out.pdf becomes out.docx in the same folder.
            string wordPath = path.Substring(0, path.Length - 4) + ".docx";
            WordReport.Documents.CreateWord(wordPath);

            converterWordToPDF(path, wordPath);

            try
            {
                // Opens the report's folder in the shell. Any failure is only shown in a message
                // box and does not affect the written files.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(path));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

    }// end of class

}// end of namespace
