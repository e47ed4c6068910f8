/*
 * Handles the analysis and report tabs of a form. The handlers relabel controls from Program.RM,
 * page the battery, discharge and strap charts by a shared page size, and save the visible chart
 * as a PNG in Program.AppDataPath when its report checkbox is ticked. They also export or save the
 * strap table and start the Word report. Each chart keeps its own row offset
 * (currentBatteryChartID, currentVdcChartID, currentTempChartID, currentDisChartID,
 * currentStrapChartID), which moves by ValueInOneChart. An image name is tFileFname, then a
 * three-letter tag, then that offset padded to three digits. Paging handlers, tab clicks and
 * checkbox handlers all rebuild the same name and use its existence to set the box. The has*Image
 * flags record whether any image of a kind remains, and the *ImageChanged flags keep the discharge
 * and strap boxes unticked.
 */
namespace Seltenor
{
    public partial class FormDataAnalysisReport
    {
        /// <summary>
        /// Sets every caption, column header, dialog filter and combo item from Program.RM by key.
        /// Calling it again relabels the form in place. Many controls share one key; for example,
        /// every chk...AddToReport, chkep... and chk...Table box reads m_018. This also overwrites
        /// user-editable content (report titles, section rich text boxes), so running it after the
        /// user has typed discards that text.
        /// </summary>
        private void SwitchLanguage()
        {
            superTabDataAnalysis.Text = Program.RM.GetString("m_058");
            epBatteryHistogram.TitleText = Program.RM.GetString("m_102");
            lblTrendBatteryID1.Text = Program.RM.GetString("m_285");
            chkTrendAddToReport.Text = Program.RM.GetString("m_018");
            chartTrendHistory.Text = Program.RM.GetString("m_030");
            btnTrendOK.Text = Program.RM.GetString("m_150");
            lblTrendPleaseSelect.Text = Program.RM.GetString("m_160");
            chkBatteryChartAddToReport.Text = Program.RM.GetString("m_018");
            chartBatteryHist.Text = Program.RM.GetString("m_030");
            label3.Text = Program.RM.GetString("m_212");
            btnBatteryHistograExport.Text = Program.RM.GetString("m_086");
            btnTrend.Text = Program.RM.GetString("m_218");  
            epBatteryTable.TitleText = Program.RM.GetString("m_206");
            dgBatteryVdc.HeaderText = Program.RM.GetString("m_228");
            dgBatteryTime.HeaderText = Program.RM.GetString("m_213");
            dataGridViewTextBoxColumn27.HeaderText = Program.RM.GetString("m_146");
            btnBatterySave.Text = Program.RM.GetString("m_186");
            label2.Text = Program.RM.GetString("m_212");
            btnBatteryExport.Text = Program.RM.GetString("m_086");
            stiBattery.Text = Program.RM.GetString("m_128");  
            lblCustom1.Text = Program.RM.GetString("m_233");
            lblCustom2.Text = Program.RM.GetString("m_234");
            lblCustom3.Text = Program.RM.GetString("m_235");
            lblCustom4.Text = Program.RM.GetString("m_236");
            lblCustom5.Text = Program.RM.GetString("m_237");
            lblPITimeModified.Text = Program.RM.GetString("m_216");
            lblPIBatteryStartID.Text = Program.RM.GetString("m_038");
            lblPITimeCreated.Text = Program.RM.GetString("m_214");
            lblPICapacity.Text = Program.RM.GetString("m_045");
            lblPIBatteryType.Text = Program.RM.GetString("m_040");
            lblPIBatteryNumber.Text = Program.RM.GetString("m_032");
            lblPIBatterySeries.Text = Program.RM.GetString("m_036");
            lblPIDeviceID.Text = Program.RM.GetString("m_065");
            lblPIDeviceName.Text = Program.RM.GetString("m_072");
            lblPISitename.Text = Program.RM.GetString("m_193");
            lblBarPerPage.Text = Program.RM.GetString("m_028");
            stiProfile.Text = Program.RM.GetString("m_164");  
            // The discharge tab reuses the same title, export and "add to report" keys as the
            // battery tab. Only the tab caption (m_074) and the one column header differ.
            epDiscVoltHistogram.TitleText = Program.RM.GetString("m_102");            
            chkDischargeChartAddToReport.Text = Program.RM.GetString("m_018");
            lblRound.Text = Program.RM.GetString("m_182");
            chartDischarge.Text = Program.RM.GetString("m_030");
            btnDischargeHistogramExport.Text = Program.RM.GetString("m_086");
            epDiscVoltTable.TitleText = Program.RM.GetString("m_206");
            btnDiscVoltExport.Text = Program.RM.GetString("m_086");
            dataGridViewTextBoxColumn19.HeaderText = Program.RM.GetString("m_136");            
            btnPreview.Text = Program.RM.GetString("m_286");
            stiDiscVolt.Text = Program.RM.GetString("m_074");
            epVdcTable.TitleText = Program.RM.GetString("m_206");
            btnVdcSave.Text = Program.RM.GetString("m_186");
            btnVdcExport.Text = Program.RM.GetString("m_086");
            // Each table tab relabels its grid columns in the designer's order. The same key (for
            // example m_170 or m_136) lands on the matching column of every table, so the tables
            // read alike in any language.
            dataGridViewTextBoxColumn13.HeaderText = Program.RM.GetString("m_170");
            dataGridViewTextBoxColumn14.HeaderText = Program.RM.GetString("m_136");
            dataGridViewTextBoxColumn16.HeaderText = Program.RM.GetString("m_228");
            dataGridViewTextBoxColumn17.HeaderText = Program.RM.GetString("m_213");
            dataGridViewTextBoxColumn18.HeaderText = Program.RM.GetString("m_146");
            stiVDC.Text = Program.RM.GetString("m_228");
            epAuxTable.TitleText = Program.RM.GetString("m_206");
            btnAuxSave.Text = Program.RM.GetString("m_186");
            btnAuxExport.Text = Program.RM.GetString("m_086");
            readingID.HeaderText = Program.RM.GetString("m_170");
            columnID.HeaderText = Program.RM.GetString("m_136");
            columnSN.HeaderText = Program.RM.GetString("m_169");
            ColumnMN.HeaderText = Program.RM.GetString("m_105");
            ColumnRT.HeaderText = Program.RM.GetString("m_213");
            Note.HeaderText = Program.RM.GetString("m_146");
            stiAUX.Text = Program.RM.GetString("m_023");
            epRippleTable.TitleText = Program.RM.GetString("m_206");
            btnRippleSave.Text = Program.RM.GetString("m_186");
            btnRippleExport.Text = Program.RM.GetString("m_086");
            dataGridViewTextBoxColumn1.HeaderText = Program.RM.GetString("m_170");
            dataGridViewTextBoxColumn2.HeaderText = Program.RM.GetString("m_136");
            dataGridViewTextBoxColumn3.HeaderText = Program.RM.GetString("m_127");
            dataGridViewTextBoxColumn4.HeaderText = Program.RM.GetString("m_228");
            dataGridViewTextBoxColumn5.HeaderText = Program.RM.GetString("m_213");
            dataGridViewTextBoxColumn6.HeaderText = Program.RM.GetString("m_146");
            stiRipple.Text = Program.RM.GetString("m_179");
            epVacTable.TitleText = Program.RM.GetString("m_206");
            btnVacSave.Text = Program.RM.GetString("m_186");
            btnVACExport.Text = Program.RM.GetString("m_086");
            dataGridViewTextBoxColumn7.HeaderText = Program.RM.GetString("m_170");
            dataGridViewTextBoxColumn8.HeaderText = Program.RM.GetString("m_136");
            dataGridViewTextBoxColumn9.HeaderText = Program.RM.GetString("m_225");
            dataGridViewTextBoxColumn10.HeaderText = Program.RM.GetString("m_104");
            dataGridViewTextBoxColumn11.HeaderText = Program.RM.GetString("m_213");
            dataGridViewTextBoxColumn12.HeaderText = Program.RM.GetString("m_146");
            stiVAC.Text = Program.RM.GetString("m_225");
            TabAnalysis.Text = Program.RM.GetString("m_058");


            // Each of the six table checkboxes gets the shared m_018 caption, matching the chart
            // checkboxes above.
            chkAuxTable.Text = Program.RM.GetString("m_018");
            chkRippleTable.Text = Program.RM.GetString("m_018");
            chkVacTable.Text = Program.RM.GetString("m_018");
            chkVdcTable.Text = Program.RM.GetString("m_018");
            chkDischargeTable.Text = Program.RM.GetString("m_018");
            chkBatteryTable.Text = Program.RM.GetString("m_018");
            btnOpenImageFile.Text = Program.RM.GetString("m_012");
            label11.Text = Program.RM.GetString("m_052");
            // The title text boxes are filled with resource text, not labels. Whatever the user
            // entered as a title or subtitle is replaced by the default for the current language.
            txtReportSubtitle.Text = Program.RM.GetString("m_184");
            label10.Text = Program.RM.GetString("m_177");
            txtReportMainTitle.Text = Program.RM.GetString("m_185");
            label9.Text = Program.RM.GetString("m_175");
            btnCreateReport.Text = Program.RM.GetString("m_100");
            TabReport.Text = Program.RM.GetString("m_176");


            // The dialog filter comes from resources, so the localized string must keep the
            // "description|pattern" form. OpenFileDialog throws ArgumentException on a malformed
            // filter.
            openFD.Filter = Program.RM.GetString("m_162");
            chkProfileOnReport.Text = Program.RM.GetString("m_018");
            chkepSummary.Text = Program.RM.GetString("m_018");
            chkepBattery.Text = Program.RM.GetString("m_018");
            chkepDischarge.Text = Program.RM.GetString("m_018");
            chkepVdc.Text = Program.RM.GetString("m_018");
            chkepVac.Text = Program.RM.GetString("m_018");
            chkepRipple.Text = Program.RM.GetString("m_018");
            chkepAux.Text = Program.RM.GetString("m_018");
            chkepOther.Text = Program.RM.GetString("m_018");
            eprDischarge.TitleText = Program.RM.GetString("m_074");
            eprSummary.TitleText = Program.RM.GetString("m_240");
            eprBattery.TitleText = Program.RM.GetString("m_128");
            eprOther.TitleText = Program.RM.GetString("m_241");
            lblAuthor.Text = Program.RM.GetString("m_239");
            // noneThreshold is a field, not a control. It holds the localized text for the m_016
            // key for later use by other code in the form.
            noneThreshold = Program.RM.GetString("m_016");

            // chkProfileOnReport receives the same key a second time, so the text ends up the same
            // as after the earlier assignment.
            chkProfileOnReport.Text = Program.RM.GetString("m_018");


            // Every section editor, including rtbeprStrap, starts from the same m_279 text. Each
            // section body is reset to that one default whenever this method runs.
            rtbeprSummary.Text = Program.RM.GetString("m_279");
            rtbeprBattery.Text = Program.RM.GetString("m_279");
            rtbeprDischarge.Text = Program.RM.GetString("m_279");
            rtbeprVdc.Text = Program.RM.GetString("m_279");
            rtbeprVac.Text = Program.RM.GetString("m_279");
            rtbeprRipple.Text = Program.RM.GetString("m_279");
            rtbeprAux.Text = Program.RM.GetString("m_279");
            rtbeprStrap.Text = Program.RM.GetString("m_279");
            rtbeprOther.Text = Program.RM.GetString("m_279");

            lblCoverSize.Text = Program.RM.GetString("m_314");
            label1.Text = Program.RM.GetString("m_315");
            // The items are cleared before the three alignment entries are added, so repeated
            // calls do not pile up duplicates. Clearing also drops SelectedIndex to -1, so any
            // earlier alignment choice must be restored by the caller.
            cboAlign.Items.Clear();
            cboAlign.Items.Add(Program.RM.GetString("m_317"));
            cboAlign.Items.Add(Program.RM.GetString("m_316"));
            cboAlign.Items.Add(Program.RM.GetString("m_318"));

            // This selects the first chart type, which the handlers below treat as the OHM chart.
            // The combo must already hold at least one item, or setting SelectedIndex throws
            // ArgumentOutOfRangeException.
            cboBatteryChartType.SelectedIndex = 0;
        }

        /// <summary>
        /// Moves the chart type chosen in cboBatteryChartType one page back and reloads it. It then
        /// re-syncs the report checkbox with that page's saved image. Each type has its own offset,
        /// so paging one type leaves the others where they were.
        /// </summary>
        private void btnBatteryHisLarge_Click(object sender, System.EventArgs e)
        {
            // Index 0 pages the battery chart (file tag OHM), 1 the VDC chart (VDC) and 2 the
            // temperature chart (TMP). Example with ValueInOneChart = 10: offset 20 becomes 10;
            // offset 5 stays 5 because 5 - 10 < 0, and no reload happens.
            if (cboBatteryChartType.SelectedIndex == 0)
            {
                if (currentBatteryChartID - ValueInOneChart >= 0)
                {
                    currentBatteryChartID -= ValueInOneChart;
                    LoadDataToBatteryChart(currentBatteryChartID);
                }
            }
            if (cboBatteryChartType.SelectedIndex == 1)
            {
                if (currentVdcChartID - ValueInOneChart >= 0)
                {
                    currentVdcChartID -= ValueInOneChart;
                    LoadDataToBatteryVDCChart(currentVdcChartID);
                }
            }
            if (cboBatteryChartType.SelectedIndex == 2)
            {
                if (currentTempChartID - ValueInOneChart >= 0)
                {
                    currentTempChartID -= ValueInOneChart;
                    LoadDataToBatteryTempChart(currentTempChartID);
                }
            }
            // This runs even when no page change happened. The name is rebuilt for the current
            // offset, and the box is ticked only if that exact page was saved. Example: offset 10
            // gives tFileFname + "OHM010.png"; an offset of 1234 gives "1234", since "000" only
            // pads. The checkbox's handler listens to Click, so setting Checked here writes or
            // deletes no file.
            if (cboBatteryChartType.SelectedIndex == 0)
            {
                tempBatteryChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "OHM" + currentBatteryChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartImagePath);
            }
            else if (cboBatteryChartType.SelectedIndex == 1)
            {
                tempBatteryChartVdcImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "VDC" + currentVdcChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartVdcImagePath);
            }
            else if(cboBatteryChartType.SelectedIndex == 2)
            {
                tempBatteryChartTempImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TMP" + currentTempChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartTempImagePath);
            }
        }

        /// <summary>
        /// Puts whichever chart is assigned to currentChart back to the fixed layout: width 200,
        /// height 80, depth 15, manual margins (10, 10, 80, 80) and 100 percent zoom. The
        /// discharge, trend and strap reset buttons use the same values. Refresh is needed for the
        /// new geometry to be drawn.
        /// </summary>
        private void btnBatteryHisReset_Click(object sender, System.EventArgs e)
        {
            currentChart.Charts[0].Width = 200;
            currentChart.Charts[0].Height = 80;
            currentChart.Charts[0].Depth = 15;
            currentChart.Charts[0].MarginMode = Xceed.Chart.GraphicsCore.MarginMode.Manual;
            currentChart.Charts[0].Margins = new System.Drawing.RectangleF(10, 10, 80, 80);
            currentChart.Charts[0].View.Zoom = 100;
            currentChart.Refresh();
        }

        /// <summary>
        /// Moves the selected battery chart type one page forward. All three types are bounded by
        /// tblBattery.Rows.Count, because the VDC and temperature charts page over the same rows.
        /// Example with 25 rows and 10 per page: 0 goes to 10, then 20; at 20 the test 30 &lt; 25
        /// fails and the page stays.
        /// </summary>
        private void btnBatteryHisSmall_Click(object sender, System.EventArgs e)
        {
            if (cboBatteryChartType.SelectedIndex == 0)
            {
                if (currentBatteryChartID + ValueInOneChart < tblBattery.Rows.Count)
                {
                    currentBatteryChartID += ValueInOneChart;
                    LoadDataToBatteryChart(currentBatteryChartID);
                }
            }
            if (cboBatteryChartType.SelectedIndex == 1)
            {
                if (currentVdcChartID + ValueInOneChart < tblBattery.Rows.Count)
                {
                    currentVdcChartID += ValueInOneChart;
                    LoadDataToBatteryVDCChart(currentVdcChartID);
                }
            }
            if (cboBatteryChartType.SelectedIndex == 2)
            {
                if (currentTempChartID + ValueInOneChart < tblBattery.Rows.Count)
                {
                    currentTempChartID += ValueInOneChart;
                    LoadDataToBatteryTempChart(currentTempChartID);
                }
            }
            // Same checkbox re-sync as the back button, done after the move so the box reflects
            // the newly shown page.
            if (cboBatteryChartType.SelectedIndex == 0)
            {
                tempBatteryChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "OHM" + currentBatteryChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartImagePath);
            }
            else if (cboBatteryChartType.SelectedIndex == 1)
            {
                tempBatteryChartVdcImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "VDC" + currentVdcChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartVdcImagePath);
            }
            else if (cboBatteryChartType.SelectedIndex == 2)
            {
                tempBatteryChartTempImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TMP" + currentTempChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartTempImagePath);
            }
        }

        /// <summary>
        /// Moves the discharge chart one page back within tblDisCharge. The box is ticked only if
        /// this page's DIS image exists and dischargeImageChanged is false. A chart that changed
        /// since its snapshot therefore shows unticked until it is saved again.
        /// </summary>
        private void btnDisChartIncrease_Click(object sender, System.EventArgs e)
        {
            if (currentDisChartID - ValueInOneChart >= 0)
            {
                currentDisChartID -= ValueInOneChart;
                LoadDataToDiscVoltChart(currentDisChartID);
                tempDischargeChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "DIS" + currentDisChartID.ToString("000") + ".png");
                // The box handler listens to Click, so this assignment only changes the tick and
                // does not export or delete the image.
                chkDischargeChartAddToReport.Checked = System.IO.File.Exists(tempDischargeChartImagePath) && !dischargeImageChanged;
            }
        }

        /// <summary>
        /// Restores the discharge chart to the shared default geometry and zoom, then redraws it.
        /// </summary>
        private void btnDisChartReset_Click(object sender, System.EventArgs e)
        {
            chartDischarge.Charts[0].Width = 200;
            chartDischarge.Charts[0].Height = 80;
            chartDischarge.Charts[0].Depth = 15;
            chartDischarge.Charts[0].MarginMode = Xceed.Chart.GraphicsCore.MarginMode.Manual;
            chartDischarge.Charts[0].Margins = new System.Drawing.RectangleF(10, 10, 80, 80);
            chartDischarge.Charts[0].View.Zoom = 100;
            chartDischarge.Refresh();
        }

        /// <summary>
        /// Moves the discharge chart one page forward. The move happens only while the new offset
        /// is still below tblDisCharge.Rows.Count, so the last page can be partly filled but never
        /// empty.
        /// </summary>
        private void btnDisChartDeincrease_Click(object sender, System.EventArgs e)
        {
            if (currentDisChartID + ValueInOneChart < tblDisCharge.Rows.Count)
            {
                currentDisChartID += ValueInOneChart;
                LoadDataToDiscVoltChart(currentDisChartID);
                tempDischargeChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "DIS" + currentDisChartID.ToString("000") + ".png");
                chkDischargeChartAddToReport.Checked = System.IO.File.Exists(tempDischargeChartImagePath) && !dischargeImageChanged;
            }
        }

        /// <summary>
        /// The trend chart has no paging. These buttons change its width by 5 per click with no
        /// lower or upper limit, and reset restores the shared defaults.
        /// </summary>
        private void btnTrendHisLarge_Click(object sender, System.EventArgs e)
        {
            chartTrendHistory.Charts[0].Width += 5;
            chartTrendHistory.Refresh();
        }

        private void btnTrendHisReset_Click(object sender, System.EventArgs e)
        {
            chartTrendHistory.Charts[0].Width = 200;
            chartTrendHistory.Charts[0].Height = 80;
            chartTrendHistory.Charts[0].Depth = 15;
            chartTrendHistory.Charts[0].MarginMode = Xceed.Chart.GraphicsCore.MarginMode.Manual;
            chartTrendHistory.Charts[0].Margins = new System.Drawing.RectangleF(10, 10, 80, 80);
            chartTrendHistory.Charts[0].View.Zoom = 100;
            chartTrendHistory.Refresh();
        }

        private void btnTrendHisDecrease_Click(object sender, System.EventArgs e)
        {
            chartTrendHistory.Charts[0].Width -= 5;
            chartTrendHistory.Refresh();
        }

        /// <summary>
        /// Moves the strap chart one page back within tblStrap and re-syncs its checkbox against
        /// the STR image for that page and strapImageChanged.
        /// </summary>
        private void btnStrapChartPre_Click(object sender, System.EventArgs e)
        {
            if (currentStrapChartID - ValueInOneChart >= 0)
            {
                currentStrapChartID -= ValueInOneChart;
                LoadDataToStrapChart(currentStrapChartID);
                tempStrapChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "STR" + currentStrapChartID.ToString("000") + ".png");
                // The strap box handles CheckedChanged, so this assignment runs that handler
                // whenever the value flips. Flipping to true re-exports the chart over the
                // existing file. Flipping to false deletes this page's file and clears
                // strapImageChanged.
                chkStrapChartAddToReport.Checked  = System.IO.File.Exists(tempStrapChartImagePath) && !strapImageChanged;
            }
        }

        /// <summary>
        /// Restores the strap chart to the shared default geometry and zoom, then redraws it.
        /// </summary>
        private void btnStrapChartReset_Click(object sender, System.EventArgs e)
        {
            chartStrap.Charts[0].Width = 200;
            chartStrap.Charts[0].Height = 80;
            chartStrap.Charts[0].Depth = 15;
            chartStrap.Charts[0].MarginMode = Xceed.Chart.GraphicsCore.MarginMode.Manual;
            chartStrap.Charts[0].Margins = new System.Drawing.RectangleF(10, 10, 80, 80);
            chartStrap.Charts[0].View.Zoom = 100;
            chartStrap.Refresh();
        }

        /// <summary>
        /// Moves the strap chart one page forward while the new offset stays below
        /// tblStrap.Rows.Count. The same CheckedChanged side effects apply to the assignment below.
        /// </summary>
        private void btnStrapChartNext_Click(object sender, System.EventArgs e)
        {
            if (currentStrapChartID + ValueInOneChart < tblStrap.Rows.Count)
            {
                currentStrapChartID += ValueInOneChart;
                LoadDataToStrapChart(currentStrapChartID);
                tempStrapChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "STR" + currentStrapChartID.ToString("000") + ".png");
                chkStrapChartAddToReport.Checked = System.IO.File.Exists(tempStrapChartImagePath) && !strapImageChanged;
            }
        }

        /// <summary>
        /// Threshold info is reloaded every time the histogram control gains focus, so it reflects
        /// any change made since the last visit.
        /// </summary>
        private void lbBatteryHistogram_Enter(object sender, System.EventArgs e)
        {
            LoadThresholdInfo();
        }

        /// <summary>
        /// Rebuilds the trend view only when at least one battery is in cboSelectedBatteries. The
        /// table is refilled first, then the chart is drawn from offset 0.
        /// </summary>
        private void chk3DShow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cboSelectedBatteries.Items.Count > 0)
            {
                FillTrendTable();
                FillTrendChart(0);
            }
        }

        /// <summary>
        /// The trend chart always uses a single snapshot, tFileFname + "TRE000.png". Ticking writes
        /// that file and unticking deletes it. Unticking removes only the file; hasTrendChartImage
        /// and trendImageChanged keep their values.
        /// </summary>
        private void chkTrendAddToReport_Click(object sender, System.EventArgs e)
        {
            if (chkTrendAddToReport.Checked == true)
            {
                try
                {
                    tempTrendChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TRE" + "000" + ".png");
                    // An older snapshot is deleted before exporting, so the file on disk always
                    // matches the chart as currently drawn.
                    if (System.IO.File.Exists(tempTrendChartImagePath))
                    {
                        System.IO.File.Delete(tempTrendChartImagePath);
                    }
                    // The export is a 24-bit RGB PNG. The flags are set only after SaveToImageFile
                    // returns, so a failed export, which is logged and not rethrown, leaves them
                    // unchanged.
                    chartTrendHistory.ImageExport.SaveToImageFile(tempTrendChartImagePath, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                        System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    hasTrendChartImage = true;
                    trendImageChanged = false;
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
            else
            {
                try
                {
                    tempTrendChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TRE" + "000" + ".png");
                    if (System.IO.File.Exists(tempTrendChartImagePath))
                    {
                        System.IO.File.Delete(tempTrendChartImagePath);
                    }                    
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Ticking saves the chart shown for the selected type as a PNG named after its current
        /// page. Unticking deletes that page's PNG. Pages are saved separately, so one chart type
        /// can have several images in the report.
        /// </summary>
        private void chkBatteryChartAddToReport_Click(object sender, System.EventArgs e)
        {
            if (chkBatteryChartAddToReport.Checked == true)
            {
                try
                {
                    // Each type writes its own file name and sets only its own flag, so saving the
                    // VDC chart does not affect the OHM or TMP state.
                    if (cboBatteryChartType.SelectedIndex == 0)
                    {
                        tempBatteryChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "OHM" + currentBatteryChartID.ToString("000") + ".png");
                        if (System.IO.File.Exists(tempBatteryChartImagePath))
                        {
                            System.IO.File.Delete(tempBatteryChartImagePath);
                        }
                        chartBatteryHist.ImageExport.SaveToImageFile(tempBatteryChartImagePath, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                            System.Drawing.Imaging.ImageFormat.Png, 100, false);
                        hasBatteryChartOhmImage = true;
                    }
                    else if (cboBatteryChartType.SelectedIndex == 1)
                    {
                        tempBatteryChartVdcImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "VDC" + currentVdcChartID.ToString("000") + ".png");
                        if (System.IO.File.Exists(tempBatteryChartVdcImagePath))
                        {
                            System.IO.File.Delete(tempBatteryChartVdcImagePath);
                        }
                        chartBatteryVdcHist.ImageExport.SaveToImageFile(tempBatteryChartVdcImagePath, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                            System.Drawing.Imaging.ImageFormat.Png, 100, false);
                        hasBatteryChartVdcImage = true;
                    }
                    else if (cboBatteryChartType.SelectedIndex == 2)
                    {
                        tempBatteryChartTempImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TMP" + currentTempChartID.ToString("000") + ".png");
                        if (System.IO.File.Exists(tempBatteryChartTempImagePath))
                        {
                            System.IO.File.Delete(tempBatteryChartTempImagePath);
                        }
                        chartBatteryTempHist.ImageExport.SaveToImageFile(tempBatteryChartTempImagePath, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                            System.Drawing.Imaging.ImageFormat.Png, 100, false);
                        hasBatteryChartTempImage = true;
                    }
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
            else
            {
                // When unticked, only the current page's file is removed. The type's flag is
                // cleared after checking whether any other page of that type still has an image.
                if (cboBatteryChartType.SelectedIndex == 0)
                {
                    try
                    {
                        tempBatteryChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "OHM" + currentBatteryChartID.ToString("000") + ".png");
                        if (System.IO.File.Exists(tempBatteryChartImagePath))
                        {
                            System.IO.File.Delete(tempBatteryChartImagePath);
                        }

                        // GetFiles matches every saved page of this type, for example
                        // "...OHM000.png" and "...OHM010.png". Unticking page 010 leaves page 000,
                        // so hasBatteryChartOhmImage stays true until the last page is removed.
                        string[] imageFile = System.IO.Directory.GetFiles(Program.AppDataPath, tFileFname + "OHM" + "*.png");
                        if (imageFile.Length == 0)
                        {
                            hasBatteryChartOhmImage = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Program.log.WriteException(ex.ToString());
                    }
                }
                else if (cboBatteryChartType.SelectedIndex == 1)
                {
                    try
                    {
                        tempBatteryChartVdcImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "VDC" + currentVdcChartID.ToString("000") + ".png");
                        if (System.IO.File.Exists(tempBatteryChartVdcImagePath))
                        {
                            System.IO.File.Delete(tempBatteryChartVdcImagePath);
                        }

                        // Same rule for the VDC images: hasBatteryChartVdcImage is cleared only
                        // when no VDC file of any page remains.
                        string[] imageFile = System.IO.Directory.GetFiles(Program.AppDataPath, tFileFname + "VDC" + "*.png");
                        if (imageFile.Length == 0)
                        {
                            hasBatteryChartVdcImage = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Program.log.WriteException(ex.ToString());
                    }
                }
                else if (cboBatteryChartType.SelectedIndex == 2)
                {
                    try
                    {
                        tempBatteryChartTempImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TMP" + currentTempChartID.ToString("000") + ".png");
                        if (System.IO.File.Exists(tempBatteryChartTempImagePath))
                        {
                            System.IO.File.Delete(tempBatteryChartTempImagePath);
                        }

                        // Same rule for the temperature images: hasBatteryChartTempImage is
                        // cleared only when no TMP file of any page remains.
                        string[] imageFile = System.IO.Directory.GetFiles(Program.AppDataPath, tFileFname + "TMP" + "*.png");
                        if (imageFile.Length == 0)
                        {
                            hasBatteryChartTempImage = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Program.log.WriteException(ex.ToString());
                    }
                }                
            }
        }

        /// <summary>
        /// Unlike the battery and discharge boxes, this one reacts to CheckedChanged. It therefore
        /// also runs when paging code sets Checked, not only on a user click. Each branch deals
        /// only with the current strap page's file.
        /// </summary>
        private void chkStrapChartAddToReport_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkStrapChartAddToReport.Checked == true)
            {
                try
                {
                    tempStrapChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "STR" + currentStrapChartID.ToString("000") + ".png");
                    if (System.IO.File.Exists(tempStrapChartImagePath))
                    {
                        System.IO.File.Delete(tempStrapChartImagePath);
                    }
                    chartStrap.ImageExport.SaveToImageFile(tempStrapChartImagePath, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                        System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    hasStrapChartImage = true;
                    // Clearing strapImageChanged after a successful export lets later page visits
                    // show the box ticked again.
                    strapImageChanged = false;
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
            else
            {
                try
                {
                    tempStrapChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "STR" + currentStrapChartID.ToString("000") + ".png");
                    if (System.IO.File.Exists(tempStrapChartImagePath))
                    {
                        System.IO.File.Delete(tempStrapChartImagePath);
                    }
                    // The flag is cleared on untick too. hasStrapChartImage drops only when no STR
                    // file of any page remains.
                    strapImageChanged = false;
                    string[] imageFile = System.IO.Directory.GetFiles(Program.AppDataPath, tFileFname + "STR" + "*.png");
                    if (imageFile.Length == 0)
                    {
                        hasStrapChartImage = false;
                    }
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Ticking saves the current discharge page as a DIS PNG and clears dischargeImageChanged.
        /// Unticking deletes that page's file and clears hasDischargeChartImage only when no DIS
        /// file remains. Errors are logged and the checkbox is left as the user set it.
        /// </summary>
        private void chkDischargeChartAddToReport_Click(object sender, System.EventArgs e)
        {            
            if (chkDischargeChartAddToReport.Checked == true)
            {
                try
                {
                    tempDischargeChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "DIS" + currentDisChartID.ToString("000") + ".png");
                    if (System.IO.File.Exists(tempDischargeChartImagePath))
                    {
                        System.IO.File.Delete(tempDischargeChartImagePath);
                    }
                    chartDischarge.ImageExport.SaveToImageFile(tempDischargeChartImagePath, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                        System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    hasDischargeChartImage = true;
                    dischargeImageChanged = false;
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
            else
            {
                try
                {
                    tempDischargeChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "DIS" + currentDisChartID.ToString("000") + ".png");
                    if (System.IO.File.Exists(tempDischargeChartImagePath))
                    {
                        System.IO.File.Delete(tempDischargeChartImagePath);
                    }
                    string[] imageFile = System.IO.Directory.GetFiles(Program.AppDataPath, tFileFname + "DIS" + "*.png");
                    if (imageFile.Length == 0)
                    {
                        hasDischargeChartImage = false;
                    }
                }
                catch (System.Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Selecting the discharge tab re-syncs its checkbox with the current page's file and
        /// change flag, so the box shows what the report will contain.
        /// </summary>
        private void stiDiscVolt_Click(object sender, System.EventArgs e)
        {
            tempDischargeChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "DIS" + currentDisChartID.ToString("000") + ".png");
            chkDischargeChartAddToReport.Checked = System.IO.File.Exists(tempDischargeChartImagePath) && !dischargeImageChanged;
        }

        /// <summary>
        /// Selecting the battery tab re-syncs the checkbox for whichever chart type is selected.
        /// Only the selected type's path field is updated.
        /// </summary>
        private void stiBattery_Click(object sender, System.EventArgs e)
        {
            if (cboBatteryChartType.SelectedIndex == 0)
            {
                tempBatteryChartImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "OHM" + currentBatteryChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartImagePath);
            }
            else if (cboBatteryChartType.SelectedIndex == 1)
            {
                tempBatteryChartVdcImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "VDC" + currentVdcChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartVdcImagePath);
            }
            else if (cboBatteryChartType.SelectedIndex == 2)
            {
                tempBatteryChartTempImagePath = System.IO.Path.Combine(Program.AppDataPath, tFileFname + "TMP" + currentTempChartID.ToString("000") + ".png");
                chkBatteryChartAddToReport.Checked = System.IO.File.Exists(tempBatteryChartTempImagePath);
            }
        }

        /// <summary>
        /// Exports the strap table to a CSV file the user picks. A cancelled dialog returns before
        /// any work is done.
        /// </summary>
        private void btnStrapExport_Click(object sender, System.EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export Strap Data to file in Report!");

            System.String fileToExport = "";
            // SFD is shared with the Word report button. FileName and Filter are reset here so
            // settings from the other export do not carry over.
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileToExport = SFD.FileName;
            }
            else
            {
                return;
            }

            try
            {
                // The export works on a copy, so removing columns does not change tblStrap or the
                // grid bound to it.
                System.Data.DataTable ListToExport = tblStrap.Copy();
                // After the first RemoveAt(0) the former second column moves to index 0. The two
                // calls together drop the first two columns. The table needs at least two columns,
                // or the second call throws and the export is only logged.
                ListToExport.Columns.RemoveAt(0);
                ListToExport.Columns.RemoveAt(0);
                Seltenor.Helper.CSVHelper.ReportExportFunction(ListToExport, "STRAP", fileToExport, Seltenor.Helper.CSVHelper.TableType.Strap);

                // After a successful write, the folder holding the CSV file is opened. Any
                // exception, from the export or from opening the folder, goes to the log.
                System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(fileToExport));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (System.Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the notes the user typed in the strap grid back to the database, one update per
        /// row keyed by readingid and id. This runs outside any try block, so a failure stops the
        /// loop and reaches the caller.
        /// </summary>
        private void btnStrapSave_Click(object sender, System.EventArgs e)
        {            
            // The cast requires the grid's DataSource to be a DataTable. Any other source type
            // throws InvalidCastException. tblStrap is rebound to that table, so later paging and
            // export see the edited rows.
            tblStrap = (System.Data.DataTable)dgDAStrap.DataSource;
            foreach (System.Data.DataRow dr in tblStrap.Rows)
            {
                // A DBNull readingid makes Convert.ToInt32 throw. A DBNull id or cusnotes turns
                // into an empty string through ToString.
                Seltenor.Helper.SQLiteHelper.UpdateDataAnalysisNotesBaseOnReadingID(System.Convert.ToInt32(dr["readingid"]), dr["id"].ToString(), dr["cusnotes"].ToString());
            }
        }

        /// <summary>
        /// Changing the bars-per-page value sets the page size shared by every pager above.
        /// Convert.ToInt16 rounds a decimal value to the nearest integer and throws
        /// OverflowException outside the short range.
        /// </summary>
        private void txtBarPerPage_ValueChanged(object sender, System.EventArgs e)
        {
            ValueInOneChart = System.Convert.ToInt16(txtBarPerPage.Value);
            // All offsets go back to 0, so no chart is left on an offset that does not fit the new
            // paging. Example: from offset 20 with size 10, switching to 15 gives pages 0, 15, 30.
            // Snapshots named for old offsets such as 010 then match no page.
            currentBatteryChartID = currentVdcChartID = currentTempChartID = currentDisChartID = currentStrapChartID = 0;
            // All five charts are redrawn at offset 0, so each shows the first page at the new
            // size.
            LoadDataToBatteryVDCChart(0);
            LoadDataToBatteryChart(0);
            LoadDataToBatteryTempChart(0);
            LoadDataToDiscVoltChart(0);
            LoadDataToStrapChart(0);
        }

        /// <summary>
        /// Builds the report content with CreateDocument(null), then has
        /// WordReport.Documents.CreateWord write it to the path the user chose. Cancelling the
        /// dialog returns before either call. The two calls run in this order.
        /// </summary>
        private void btnWordReport_Click(object sender, System.EventArgs e)
        {            
            string fileName = System.IO.Path.Combine(Program.AppDataPath, "Word_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".doc");
            // Only Filter is reset here, not FileName. The dialog opens with whatever name SFD
            // last held, such as an earlier CSV path.
            SFD.Filter = "*.doc|*.doc";
            if (SFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileName = SFD.FileName;
            }
            else
            {
                return;
            }

            CreateDocument(null);
            Seltenor.WordReport.Documents.CreateWord(fileName);
            // Failing to open the output folder is ignored without logging, unlike the strap
            // export. The document has already been written by then.
            try
            {
                System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(fileName));
            }
            catch
            {
            }
        }
    }
}
