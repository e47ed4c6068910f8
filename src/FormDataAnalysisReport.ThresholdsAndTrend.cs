/*
 * Handles threshold selection, threshold-based colouring and a battery trend chart for the data
 * analysis report form, plus a static Word-to-PDF helper. Thresholds are read from SQLite into two
 * list boxes whose first entry means no threshold. Choosing an entry in either list fills shared
 * fields with the reference, warning, fail, optional low limit, voltage and temperature limits,
 * converted to the display units. The histogram list then redraws the three battery charts and the
 * trend view and deletes cached chart images, while the table list rebinds the grid so its cell
 * formatting recolours values against the same fields. Clicking histogram bars toggles battery
 * numbers in a combo box, which the trend panel turns into offsets, queries over the chosen dates
 * and plots with the thresholds as constant lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Seltenor.DB;
using Seltenor.Helper;
using Seltenor.Printing;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocToPDFConverter;
using Syncfusion.Pdf;
using Syncfusion.DocIO;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using DevComponents;
using DevComponents.DotNetBar;

namespace Seltenor
{
    public partial class FormDataAnalysisReport : Form
    {
        /// <summary>
        /// Loads the Word file with automatic format detection, converts it through the Syncfusion
        /// converter and saves the result to pdfPath. Any exception from loading, converting or
        /// saving is shown to the user in two message boxes and is not rethrown, so callers get no
        /// signal that the PDF was not written.
        /// </summary>
        public static void converterWordToPDF(string pdfPath, string wordPath)
        {
            try
            {
                WordDocument document = new WordDocument(wordPath, FormatType.Automatic);
                DocToPDFConverter converter = new DocToPDFConverter();
                PdfDocument pdfDocument = converter.ConvertToPDF(document);
                pdfDocument.Save(pdfPath);
                // The PDF is closed before the Word document it was converted from.
                pdfDocument.Close();
                document.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show(" have a error in word converting Word into PDF!");
            }
        }




        private void chkBatteryChartAddToReport_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkDischargeChartAddToReport_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A newly chosen cover image resets alignment to the second entry and size to 100 so
        /// settings from an earlier image do not carry over.
        /// </summary>
        private void btnOpenImageFile_Click(object sender, EventArgs e)
        {
            if (openFD.ShowDialog() == DialogResult.OK)
            {
                txtCoverImagePath.Text = openFD.FileName;
                cboAlign.SelectedIndex = 1;
                nudCoversize.Value = 100;
            }
        }
        /// <summary>
        /// Both list boxes get identical content in the same order: entry 0 is the none marker and
        /// entry i stands for thresholds[i - 1]. The selection handlers depend on that offset of
        /// one.
        /// </summary>
        private void LoadThresholdInfo()
        {
            lbBatteryHistogram.Items.Clear();
            lbBatteryTable.Items.Clear();
            lbBatteryHistogram.Items.Add(noneThreshold);
            lbBatteryTable.Items.Add(noneThreshold);
            // The list is replaced on every load, so indexes kept from an earlier load point into
            // the new list.
            thresholds = SQLiteHelper.ReturnAllThresholdFromDB();
            foreach (Threshold threshold in thresholds)
            {
                // Thresholds without notes are labelled "TID-" plus their ID, so every threshold
                // gets a visible entry even when its notes are blank or whitespace.
                if (threshold.Notes.Trim() == string.Empty)
                {
                    this.lbBatteryHistogram.Items.Add("TID-" + threshold.ID.ToString());
                    this.lbBatteryTable.Items.Add("TID-" + threshold.ID.ToString());
                }
                else
                {
                    this.lbBatteryHistogram.Items.Add(threshold.Notes);
                    this.lbBatteryTable.Items.Add(threshold.Notes);
                }
            }

            // Restores the previous choice, or falls back to the none entry. Assigning
            // SelectedIndex raises each list's SelectedIndexChanged when the index changes, so
            // this can recompute thresholds and redraw charts.
            if (selectedThresholdIndex > -1)
            {
                lbBatteryHistogram.SelectedIndex = selectedThresholdIndex;
                lbBatteryTable.SelectedIndex = selectedThresholdIndex;
            }
            else
            {
                lbBatteryHistogram.SelectedIndex = 0;
                lbBatteryTable.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Recomputes the shared threshold fields for the chosen entry, redraws the three histogram
        /// charts and, when the trend panel is open, the trend view. It then deletes the cached
        /// chart images and re-applies the add-to-report choice.
        /// </summary>
        private void lbBatteryHistogram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The checkbox is forced off further down, so its state is read first and restored
            // afterwards.
            bool tmpAddToReport = chkBatteryChartAddToReport.Checked;

            int selIndex = lbBatteryHistogram.SelectedIndex;
            // Stored before the charts are rebuilt so LoadThresholdInfo can restore this entry
            // later.
            selectedThresholdIndex = selIndex;

            // Entry 0 means no threshold: every limit becomes 0 and the low limit is switched off
            // before the charts are redrawn.
            if (selIndex == 0)
            {
                thresholdFail = thresholdRef = thresholdWarning = 0;
                thresholdVoltFail = 0;
                thresholdTemperatureWarning = 0;
                thresholdTermperaTureFail = 0;
                this.hasThresholdLowLimite = false;
                this.LoadDataToBatteryChart(currentBatteryChartID);
                this.LoadDataToBatteryTempChart(currentTempChartID);
                this.LoadDataToBatteryVDCChart(currentVdcChartID);
                if (btnTrend.Checked && cboSelectedBatteries.Items.Count > 0)
                {
                    this.FillTrendTable();
                    this.FillTrendChart(0);
                }

                this.chartBatteryHist.Refresh();
                this.chartBatteryTempHist.Refresh();
                this.chartBatteryVdcHist.Refresh();
            }
            else
            {
                //get the correct threshold
                if (Program.BatteryDispUnit() == BatteryUnit.MO)
                {
                    // Warning and fail are percentages above the reference. With ImpRef 2.0,
                    // ImpWarning 20 and ImpFail 50, warning is 2.0 × 120 / 100.0 = 2.4 and fail is
                    // 2.0 × 150 / 100.0 = 3.0. Dividing by 100.0 keeps the result in floating
                    // point.
                    thresholdRef = thresholds[selIndex - 1].ImpRef;
                    thresholdWarning = thresholdRef * ((100 + thresholds[selIndex - 1].ImpWarning) / 100.0);
                    thresholdFail = thresholdRef * ((100 + thresholds[selIndex - 1].ImpFail) / 100.0);
                    if (thresholds[selIndex - 1].ValidImpLower == 1)
                    {
                        this.hasThresholdLowLimite = true;
                        this.thresholdLowLimit = thresholds[selIndex - 1].ImpLower;
                    }
                    else
                        this.hasThresholdLowLimite = false;
                }
                else//unit in Siemens
                {
                    // In Siemens mode the percentages are still applied to the stored resistance
                    // values first, and only the finished levels are passed through
                    // KCommon.CalcSFromOhmo.
                    thresholdRef = thresholds[selIndex - 1].ImpRef;
                    thresholdWarning = thresholdRef * ((100 + thresholds[selIndex - 1].ImpWarning) / 100.0);
                    thresholdFail = thresholdRef * ((100 + thresholds[selIndex - 1].ImpFail) / 100.0);
                    thresholdRef = KCommon.CalcSFromOhmo(thresholdRef);
                    thresholdWarning = KCommon.CalcSFromOhmo(thresholdWarning);
                    thresholdFail = KCommon.CalcSFromOhmo(thresholdFail);
                    if (thresholds[selIndex - 1].ValidImpLower == 1)
                    {
                        this.hasThresholdLowLimite = true;
                        this.thresholdLowLimit = thresholds[selIndex - 1].ImpLower;
                        // The low limit is stored in the same unit as the reference, so it is
                        // converted the same way.
                        this.thresholdLowLimit = KCommon.CalcSFromOhmo(thresholdLowLimit);
                    }
                    else
                        this.hasThresholdLowLimite = false;
                }
                // The voltage limit is taken as stored, with no unit conversion.
                this.thresholdVoltFail = thresholds[selIndex - 1].VoltLower;

                // Temperature limits are stored in Celsius and passed through KCommon.CalcFFromC
                // only when the display unit is not Celsius.
                if (Program.TemperatureDispUnit() == TemperatureUnit.C)
                {
                    this.thresholdTemperatureWarning = thresholds[selIndex - 1].TempWarning;
                    this.thresholdTermperaTureFail = thresholds[selIndex - 1].TempFail;
                }
                else
                {
                    this.thresholdTemperatureWarning = thresholds[selIndex - 1].TempWarning;
                    this.thresholdTermperaTureFail = thresholds[selIndex - 1].TempFail;
                    this.thresholdTemperatureWarning = KCommon.CalcFFromC(thresholdTemperatureWarning);
                    this.thresholdTermperaTureFail = KCommon.CalcFFromC(thresholdTermperaTureFail);
                }

                // The charts are reloaded only after every threshold field has been set, because
                // they draw using these fields.
                this.LoadDataToBatteryChart(currentBatteryChartID);
                this.LoadDataToBatteryTempChart(currentTempChartID);
                this.LoadDataToBatteryVDCChart(currentVdcChartID);

                this.chartBatteryHist.Refresh();
                this.chartBatteryTempHist.Refresh();
                this.chartBatteryVdcHist.Refresh();
                // The trend view is rebuilt only while its panel is open and at least one battery
                // is selected, because FillTrendChart reads the table that FillTrendTable fills.
                if (btnTrend.Checked && cboSelectedBatteries.Items.Count > 0)
                {
                    this.FillTrendTable();
                    this.FillTrendChart(0);
                }
            }

            //clear the temp images
            string strFind = "*OHM*.png";
            // Chart images cached in the app data folder were drawn with the old thresholds, so
            // files matching the patterns for the three chart types are deleted. A file that
            // cannot be deleted is logged and the loop moves on to the next file.
            foreach (string tFile in Directory.GetFiles(Program.AppDataPath, strFind, SearchOption.TopDirectoryOnly))
            {
                try
                {
                    System.IO.File.Delete(tFile);
                }
                catch (Exception err)
                {
                    Program.log.WriteException("Remove Temp Image File for Battery: " + err.ToString());
                }
            }
            strFind = "*VDC*.png";
            foreach (string tFile in Directory.GetFiles(Program.AppDataPath, strFind, SearchOption.TopDirectoryOnly))
            {
                try
                {
                    System.IO.File.Delete(tFile);
                }
                catch (Exception err)
                {
                    Program.log.WriteException("Remove Temp Image File for Battery: " + err.ToString());
                }
            }

            strFind = "*TMP*.png";
            foreach (string tFile in Directory.GetFiles(Program.AppDataPath, strFind, SearchOption.TopDirectoryOnly))
            {
                try
                {
                    System.IO.File.Delete(tFile);
                }
                catch (Exception err)
                {
                    Program.log.WriteException("Remove Temp Image File for Battery: " + err.ToString());
                }
            }


            // Clearing the checkbox and then setting it again, with a direct call to its click
            // handler, repeats the add-to-report step as if the user had clicked it.
            chkBatteryChartAddToReport.Checked = false;
            if (tmpAddToReport)
            {
                chkBatteryChartAddToReport.Checked = true;
                this.chkBatteryChartAddToReport_Click(sender, e);
            }
        }

        /// <summary>
        /// Computes the same threshold fields as the histogram handler but redraws no charts.
        /// Rebinding the grid makes its cells format again, so CellFormatting recolours them with
        /// the new limits.
        /// </summary>
        private void lbBatteryTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex = lbBatteryTable.SelectedIndex;
            // Entry 0 clears every limit, and CellFormatting then leaves the cells uncoloured.
            if (selIndex == 0)
            {
                thresholdFail = thresholdRef = thresholdWarning = 0;
                thresholdVoltFail = 0;
                thresholdTemperatureWarning = 0;
                thresholdTermperaTureFail = 0;
                this.hasThresholdLowLimite = false;
            }
            else
            {
                //get the correct threshold
                if (Program.BatteryDispUnit() == BatteryUnit.MO)
                {
                    // Same percentage-above-reference calculation as the histogram list, so both
                    // lists give identical limits for the same entry.
                    thresholdRef = thresholds[selIndex - 1].ImpRef;
                    thresholdWarning = thresholdRef * ((100 + thresholds[selIndex - 1].ImpWarning) / 100.0);
                    thresholdFail = thresholdRef * ((100 + thresholds[selIndex - 1].ImpFail) / 100.0);
                    if (thresholds[selIndex - 1].ValidImpLower == 1)
                    {
                        this.hasThresholdLowLimite = true;
                        this.thresholdLowLimit = thresholds[selIndex - 1].ImpLower;
                    }
                    else
                        this.hasThresholdLowLimite = false;
                }
                else//unit in Siemens
                {
                    // Percentages are applied to stored resistance values before conversion, as in
                    // the histogram handler.
                    thresholdRef = thresholds[selIndex - 1].ImpRef;
                    thresholdWarning = thresholdRef * ((100 + thresholds[selIndex - 1].ImpWarning) / 100.0);
                    thresholdFail = thresholdRef * ((100 + thresholds[selIndex - 1].ImpFail) / 100.0);
                    thresholdRef = KCommon.CalcSFromOhmo(thresholdRef);
                    thresholdWarning = KCommon.CalcSFromOhmo(thresholdWarning);
                    thresholdFail = KCommon.CalcSFromOhmo(thresholdFail);
                    if (thresholds[selIndex - 1].ValidImpLower == 1)
                    {
                        this.hasThresholdLowLimite = true;
                        this.thresholdLowLimit = thresholds[selIndex - 1].ImpLower;
                        this.thresholdLowLimit = KCommon.CalcSFromOhmo(thresholdLowLimit);
                    }
                    else
                        this.hasThresholdLowLimite = false;
                }
                // The voltage limit takes no unit conversion in either display mode.
                this.thresholdVoltFail = thresholds[selIndex - 1].VoltLower;

                // Temperature limits are stored in Celsius and converted only for a non-Celsius
                // display.
                if (Program.TemperatureDispUnit() == TemperatureUnit.C)
                {
                    this.thresholdTemperatureWarning = thresholds[selIndex - 1].TempWarning;
                    this.thresholdTermperaTureFail = thresholds[selIndex - 1].TempFail;
                }
                else
                {
                    this.thresholdTemperatureWarning = thresholds[selIndex - 1].TempWarning;
                    this.thresholdTermperaTureFail = thresholds[selIndex - 1].TempFail;
                    this.thresholdTemperatureWarning = KCommon.CalcFFromC(thresholdTemperatureWarning);
                    this.thresholdTermperaTureFail = KCommon.CalcFFromC(thresholdTermperaTureFail);
                }
            }
            // Assigning the same table again together with Refresh makes every visible cell go
            // through CellFormatting.
            dgDABattery.DataSource = tblBattery;
            dgDABattery.Refresh();

            // Shares the remembered index with the histogram list, so whichever list changed last
            // decides what LoadThresholdInfo restores.
            selectedThresholdIndex = selIndex;
        }

        /// <summary>
        /// Colours cells in columns 2, 3 and 4 against the shared threshold fields. Column 2 is
        /// compared with the impedance limits, column 3 with the voltage limit and column 4 with
        /// the temperature limits.
        /// </summary>
        private void dgDABattery_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // No threshold chosen (index 0) or no selection (-1) leaves every cell in its default
            // style.
            if (lbBatteryTable.SelectedIndex <= 0)
                return;

            if (e.ColumnIndex < 2 || e.ColumnIndex > 4)
                return;

            // Null cells and text that does not parse as a number keep the default colour.
            if (!DBNull.Value.Equals(e.Value))
            {
                if (e.ColumnIndex == 2)
                {
                    double tmpvalue = 0;
                    if (Program.BatteryDispUnit() == BatteryUnit.MO)
                    {
                        if (double.TryParse(e.Value.ToString(), out tmpvalue))
                        {
                            // Milliohm mode: a value above fail, or below the low limit when one
                            // is set, is red. A value above warning up to fail is yellow, and
                            // anything else is green. With warning 2.4 and fail 3.0, 2.5 is
                            // yellow, 3.1 is red and 2.4 is green.
                            if ((this.hasThresholdLowLimite && tmpvalue < this.thresholdLowLimit) || tmpvalue > this.thresholdFail)
                                e.CellStyle.BackColor = Color.Red;
                            else if (tmpvalue <= this.thresholdFail && tmpvalue > this.thresholdWarning)
                                e.CellStyle.BackColor = Color.Yellow;
                            else
                                e.CellStyle.BackColor = Color.Green;
                        }
                    }
                    else//unit in Siemens
                    {
                        if (double.TryParse(e.Value.ToString(), out tmpvalue))
                        {
                            // Siemens mode mirrors each comparison, so a lower value is worse. A
                            // value below fail, or above the low limit when one is set, is red,
                            // and a value from fail up to warning is yellow.
                            if ((this.hasThresholdLowLimite && tmpvalue > this.thresholdLowLimit) || tmpvalue < this.thresholdFail)
                                e.CellStyle.BackColor = Color.Red;
                            else if (tmpvalue >= this.thresholdFail && tmpvalue < this.thresholdWarning)
                                e.CellStyle.BackColor = Color.Yellow;
                            else
                                e.CellStyle.BackColor = Color.Green;
                        }
                    }
                }
                if (e.ColumnIndex == 3)
                {
                    double tmpvalue = 0;
                    if (double.TryParse(e.Value.ToString(), out  tmpvalue))
                    {
                        // Voltage has only a pass/fail level: any value below the limit is red.
                        if (tmpvalue < this.thresholdVoltFail)
                            e.CellStyle.BackColor = Color.Red;
                        else
                            e.CellStyle.BackColor = Color.Green;
                    }
                }
                if (e.ColumnIndex == 4)
                {
                    double tmpvalue = 0;
                    if (double.TryParse(e.Value.ToString(), out  tmpvalue))
                    {
                        // Temperature is red above the fail level and yellow above warning up to
                        // fail. A value equal to the warning level stays green.
                        if (tmpvalue > this.thresholdTermperaTureFail)
                            e.CellStyle.BackColor = Color.Red;
                        else if (tmpvalue > this.thresholdTemperatureWarning && tmpvalue <= this.thresholdTermperaTureFail)
                            e.CellStyle.BackColor = Color.Yellow;
                        else
                            e.CellStyle.BackColor = Color.Green;
                    }
                }
            }
        }

        private void chkTrendAddToReport_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A click on a histogram bar adds its battery number to the trend selection, or removes it
        /// if it is already there.
        /// </summary>
        private void chartBatteryHist_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult htr = chartBatteryHist.HitTest(e.X, e.Y);
            // Stored even when the click hits no data point, in which case the index is negative.
            currentSelectedBatteryChart = htr.DataPointIndex;
            if (htr.DataPointIndex >= 0)
            {
                // The battery number adds the chart's page offset, the bar index and the start ID
                // typed by the user. With offset 20, bar 3 and start ID 1 it is 24.
                // Convert.ToInt32 throws if the start ID text is not an integer.
                int selBatteryID = currentBatteryChartID + htr.DataPointIndex + Convert.ToInt32(this.txtDAProBatteryStartID.Text.Trim());
                if (!cboSelectedBatteries.Items.Contains(selBatteryID.ToString()))
                {
                    cboSelectedBatteries.Items.Add(selBatteryID.ToString());
                    cboSelectedBatteries.Text = selBatteryID.ToString();
                }
                else
                {
                    cboSelectedBatteries.Items.Remove(selBatteryID.ToString());
                    // After a removal the last remaining entry is selected. With an empty list
                    // this sets the index to -1.
                    cboSelectedBatteries.SelectedIndex = cboSelectedBatteries.Items.Count - 1;
                }
                // Marks any saved trend image as outdated, so reopening the panel does not
                // pre-check add-to-report.
                trendImageChanged = true;
            }
        }

        /// <summary>
        /// Toggles the trend panel. The Checked state read here is the state before this click.
        /// </summary>
        private void btnTrend_Click(object sender, EventArgs e)
        {
            if (!btnTrend.Checked)
            {
                panelTrendShow.Visible = true;
                // The saved trend image counts as current only if the file exists and the battery
                // selection has not changed since the flag was last cleared.
                tempTrendChartImagePath = System.IO.Path.Combine(Program.AppDataPath, this.tFileFname + "TRE000.png");
                if (System.IO.File.Exists(tempTrendChartImagePath) && (!trendImageChanged))
                    chkTrendAddToReport.Checked = true;
                else
                    chkTrendAddToReport.Checked = false;
                showTrendForm = true;
                // The chart is built only when batteries are selected, because the trend query
                // needs at least one ID.
                if (cboSelectedBatteries.Items.Count > 0)
                {
                    this.FillTrendTable();
                    this.FillTrendChart(0);
                }
                btnTrend.Checked = true;
                btnTrend.Text = Program.RM.GetString("m_278");

            }
            else
            {

                panelTrendShow.Visible = false;
                showTrendForm = false;
                btnTrend.Checked = false;
                btnTrend.Text = Program.RM.GetString("m_218");
            }
        }
        private void UpdateTrendComboBatteryID()
        {
        }
        /// <summary>
        /// Turns the displayed battery numbers back into offsets from the start ID (24 with start
        /// ID 1 becomes 23), sorts them and loads their values for the chosen date range and
        /// profile into tblTrend. FillTrendChart reads that table, so this must run first.
        /// </summary>
        private void FillTrendTable()
        {
            ArrayList arBatteryIDs = new ArrayList();
            foreach (object item in cboSelectedBatteries.Items)
            {
                int batteryIndex = Convert.ToInt32((string)item);
                batteryIndex -= Convert.ToInt32(txtDAProBatteryStartID.Text);
                arBatteryIDs.Add(batteryIndex);
            }
            arBatteryIDs.Sort();

            tblTrend = SQLiteHelper.ReturnTrendInfoMultipleBattery(dtpFrom.Value, dtpTO.Value, lblProfileID.Text, arBatteryIDs);
        }

        private void FillTrendChart(int startID)
        {
            #region STEP1 chart set
            // Fixed chart geometry and a simple three-point projection. Dimension labels are
            // switched to manual because timestamps are added below.
            chartTrendHistory.Settings.RenderDevice = Xceed.Chart.GraphicsCore.RenderDevice.GDI;
            Xceed.Chart.Core.Chart chart = chartTrendHistory.Charts[0];
            chart.Width = 200;
            chart.Height = 80;
            chart.Depth = 15;
            chart.MarginMode = Xceed.Chart.GraphicsCore.MarginMode.Weighted;
            chart.Margins = new RectangleF(10, 10, 80, 80);
            chart.View.SetPredefinedProjection(Xceed.Chart.GraphicsCore.PredefinedProjection.ThreePointSimple);
            chart.Axis(StandardAxis.Depth).Visible = false;
            chart.Axis(StandardAxis.PrimaryDimension).DimensionScale.AutoLabels = false;
            chart.Axis(StandardAxis.PrimaryValue).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryDimension).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryValue).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryDimension).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryValue).SetMajorShowAtWall(Xceed.Chart.Core.ChartWallType.XYPlane, false);
            #endregion
            // Series are cleared before the labels are rebuilt, so a failure further on never
            // leaves old batteries on screen.
            chart.Series.Clear();

            #region STEP2 Label Set
            chartTrendHistory.Labels.Clear();

            ChartLabel label = chartTrendHistory.Labels.AddHeader("Trend Diagram");//add titile
            label.TextProps.Backplane.Visible = false;
            label.TextProps.FillEffect.Color = Color.Gray;
            label.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Left;
            label.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
            label.HorizontalMargin = 50;
            label.VerticalMargin = 2;
            // The unit caption follows the battery display unit, so the axis reads Siemens or mΩ
            // to match the threshold fields.
            if (Program.BatteryDispUnit() == BatteryUnit.S)
            {
                ChartLabel unitLabel = new Xceed.Chart.Standard.ChartLabel("Siemens"); ;
                unitLabel.VerticalMargin = 8;
                unitLabel.HorizontalMargin = 4;
                unitLabel.TextProps.Font = new Font("Arial", 9, FontStyle.Bold);
                unitLabel.TextProps.FillEffect.Color = Color.Gray;
                unitLabel.TextProps.Backplane.Visible = false;
                unitLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
                chartTrendHistory.Labels.Add(unitLabel);
            }
            else
            {
                ChartLabel unitLabel = new Xceed.Chart.Standard.ChartLabel("mΩ"); ;
                unitLabel.VerticalMargin = 8;
                unitLabel.HorizontalMargin = 2;
                unitLabel.TextProps.Font = new Font("Arial", 9, FontStyle.Bold);
                unitLabel.TextProps.FillEffect.Color = Color.Gray;
                unitLabel.TextProps.Backplane.Visible = false;
                unitLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
                chartTrendHistory.Labels.Add(unitLabel);
            }
            ChartLabel timeLabel = new Xceed.Chart.Standard.ChartLabel("Time"); ;
            // Margins of 99 place the time caption in the bottom-right corner, next to the
            // dimension axis.
            timeLabel.VerticalMargin = 99;
            timeLabel.HorizontalMargin = 99;
            timeLabel.TextProps.Font = new Font("Arial", 9, FontStyle.Bold);
            timeLabel.TextProps.FillEffect.Color = Color.Gray;
            timeLabel.TextProps.Backplane.Visible = false;
            timeLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Bottom;
            timeLabel.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;
            chartTrendHistory.Labels.Add(timeLabel);
            #endregion

            #region STEP3 AddSeries

            chart.Series.Clear();
            // The constant lines are rebuilt on every redraw, so a threshold change does not leave
            // old levels on the chart. In the none case every level is 0 and the three coloured
            // lines sit at zero.
            chart.Axis(StandardAxis.PrimaryValue).ConstLines.Clear();

            AxisConstLine constLine = chart.Axis(StandardAxis.PrimaryValue).ConstLines.Add();
            constLine.LineProperties.Color = Color.Green;
            constLine.Value = this.thresholdRef;

            constLine = chart.Axis(StandardAxis.PrimaryValue).ConstLines.Add();
            constLine.LineProperties.Color = Color.Yellow;
            constLine.Value = this.thresholdWarning;

            constLine = chart.Axis(StandardAxis.PrimaryValue).ConstLines.Add();
            constLine.LineProperties.Color = Color.Red;
            constLine.Value = this.thresholdFail;
            // The low-limit line is drawn black and thicker, and only when the chosen threshold
            // defines one.
            if (this.hasThresholdLowLimite)
            {
                constLine = chart.Axis(StandardAxis.PrimaryValue).ConstLines.Add();
                constLine.LineProperties.Color = Color.Black;
                constLine.LineProperties.Width=2;
                constLine.Value = this.thresholdLowLimit;
            }

            chart.Axis(StandardAxis.PrimaryDimension).Labels.Clear();
            // Column 0 of tblTrend holds the battery offset. Every later column is one measurement
            // time, stored in the column name, which is parsed as a DateTime and formatted as axis
            // text such as 24-03-05 14:30.
            for (int j = 1; j < tblTrend.Columns.Count; j++)
            {
                chart.Axis(StandardAxis.PrimaryDimension).Labels.Add(Convert.ToDateTime(tblTrend.Columns[j].ColumnName).ToString("yy-MM-dd HH:mm"));
            }

            chart.Series.Clear();
            // Each row becomes one line series. Its name adds the start ID back to the stored
            // offset, so it matches the numbers shown in the selection combo box.
            foreach (DataRow dr in tblTrend.Rows)
            {
                LineSeries ls = (LineSeries)chart.Series.Add(Xceed.Chart.Core.SeriesType.Line);
                int bid = Convert.ToInt32(dr[0]);
                bid += Convert.ToInt32(this.txtDAProBatteryStartID.Text.Trim());
                // Colours are random on every redraw, so a battery's line colour is not stable
                // between refreshes.
                Color lineColor = RandomColor();
              

                ls.Name = "Battery " + bid.ToString("##0");
                ls.MultiLineMode = MultiLineMode.Series;

                ls.LineBorder.Color = lineColor;
                ls.LineBorder.Width = 2;
                ls.LineFillEffect.SetSolidColor(lineColor);


                ls.Markers.Style = PointStyle.Rectangle;
                ls.Markers.Height = 2f;
                ls.Markers.Width = 2f;
                ls.Markers.Visible = true;
                ls.Markers.Border.Width = 0;


                ls.InflateMargins = true;
                // Empty cells are plotted as 0 so every series has one point for each time column
                // and stays aligned with the axis labels.
                for (int j = 1; j < tblTrend.Columns.Count; j++)
                {
                    if (!DBNull.Value.Equals(dr[j]))
                    {
                        ls.Add(Convert.ToDouble(dr[j]), "");
                        ls.Interactivity.Tooltips.Add(dr[j].ToString() + " mΩ");
                    }
                    else
                    {
                        ls.Add(0, "");
                        ls.Interactivity.Tooltips.Add("0 mΩ");
                    }
                }
            }
            #endregion
            // The legend shows colour squares with all grid and frame lines hidden.
            Legend thislegend = this.chartTrendHistory.Legends[0];
            thislegend.Data.OutlineHorizontalLinesProps.Width = 0;
            thislegend.Data.OutlineVerticalLinesProps.Width = 0;
            thislegend.Data.VerticalLinesProps.Width = 0;
            thislegend.Data.HorizontalLinesProps.Width = 0;
            thislegend.SetPredefinedLegendStyle(PredefinedLegendStyle.ColorSquare);
            thislegend.Backplane.Visible = false;
            thislegend.Backplane.StandardFrame.Border.Width = 0;
            chartTrendHistory.Refresh();
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so each channel falls between 0 and 254.
        /// </summary>
        Color RandomColor()
        {

            int r, g, b;
            r = randonGen.Next(0, 255);
            g = randonGen.Next(0, 255);
            b = randonGen.Next(0, 255);
            return Color.FromArgb(r, g, b);

        }
        private void cboTrendBatteryID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the trend view after the date range or selection changes, but only when at
        /// least one battery is selected.
        /// </summary>
        private void btnTrendOK_Click(object sender, EventArgs e)
        {
            if (cboSelectedBatteries.Items.Count > 0)
            {
                this.FillTrendTable();
                this.FillTrendChart(0);
            }
        }

        /// <summary>
        /// Keeps the end date from falling before the start date. If it already is earlier, its
        /// minimum becomes one day after the start, and raising MinDate above the current value
        /// moves that value up to it.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            if (dtpTO.Value < dtpFrom.Value)
            {
                dtpTO.MinDate = dtpFrom.Value.AddDays(1);
            }
            else
            {
                dtpTO.MinDate = dtpFrom.Value;
            }
        }

        private void dtpTO_ValueChanged(object sender, EventArgs e)
        {
            // The start date can never be set later than the chosen end date.
            dtpFrom.MaxDate = dtpTO.Value;
        }

        private void cboSelectedBatteries_DropDown(object sender, EventArgs e)
        {
            // Sorting is switched on only when the list opens, so items appear in insertion order
            // until then. Sorting is by text, so "10" comes before "9".
            cboSelectedBatteries.Sorted = true;
        }
    }
}
