/*
 * Fills a report window for one stored test profile and lets the user review, annotate and export
 * its readings. On load, ShowPCDataProfileInfo reads the profile row and binds the seven reading
 * tables to their grids. It also works out the discharge averages and the battery summary. The
 * tables stay in form fields that the save, export and chart handlers use later, so the load has
 * to run first. The summary methods run DataTable.Compute over a loaded table and build localized
 * text, with units taken from the program's display settings; save handlers write each row's notes
 * back by reading id, export handlers write CSV or PNG files and open their folder, and the panel
 * handlers size each tab's expandable panels as an accordion.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Seltenor.DB;
using Seltenor.Helper;
using System.IO;
using System.Diagnostics;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Seltenor
{
    public partial class FormDataAnalysisReport : Form
    {
        /// <summary>
        /// Reads the profile's header row into the text boxes and window title, then loads every
        /// reading table and sets grid headers and summaries. Only the first row of the profile
        /// query is used.
        /// </summary>
        void ShowPCDataProfileInfo(string profileID)
        {
            /* 负载测试的数据，显示数据采集固定参数。严格来说应该固化。*/
            DataTable dt = SQLiteHelper.ReturnProfileInfoBaseProfileID(profileID);
            // With no matching profile row, nothing is filled and the grids stay unbound, so later
            // handlers that read the table fields find them unset.
            if (dt.Rows.Count > 0)
            {
                txtDAProSitename.Text = dt.Rows[0]["site_name"].ToString();
                txtDAProDeviceName.Text = dt.Rows[0]["device_name"].ToString();
                txtDAProDeviceID.Text = dt.Rows[0]["device_id"].ToString();
                txtDAProBatterySeries.Text = dt.Rows[0]["battery_series"].ToString();
                txtDAProBatteryNumber.Text = dt.Rows[0]["battery_num"].ToString();
                txtDAProBatteryStartID.Text = dt.Rows[0]["battery_start_id"].ToString();
                txtDAProBatteryType.Text = dt.Rows[0]["battery_type_name"].ToString();
                txtDAProCapacity.Text = dt.Rows[0]["capacity"].ToString() + " Ah"; //  UNIT:Amp-hour
                txtDAProTimeCreated.Text = dt.Rows[0]["time_create"].ToString();
                txtDAProTimeModified.Text = dt.Rows[0]["time_edit"].ToString();
                // The title is the localized prefix followed by site, device name, device id and
                // battery series, each trimmed and joined with "-".
                Text = Program.RM.GetString("m_059") + "  " + txtDAProSitename.Text.Trim() +
                       "-" + txtDAProDeviceName.Text.Trim() +
                       "-" + txtDAProDeviceID.Text.Trim() +
                       "-" + txtDAProBatterySeries.Text.Trim();
                // A DBNull custom field leaves its text box as it was instead of writing an empty
                // string into it.
                if (!DBNull.Value.Equals(dt.Rows[0]["custom1"])) { txtDAProCustom1.Text = dt.Rows[0]["custom1"].ToString(); }
                if (!DBNull.Value.Equals(dt.Rows[0]["custom2"])) { txtDAProCustom2.Text = dt.Rows[0]["custom2"].ToString(); }
                if (!DBNull.Value.Equals(dt.Rows[0]["custom3"])) { txtDAProCustom3.Text = dt.Rows[0]["custom3"].ToString(); }
                if (!DBNull.Value.Equals(dt.Rows[0]["custom4"])) { txtDAProCustom4.Text = dt.Rows[0]["custom4"].ToString(); }
                if (!DBNull.Value.Equals(dt.Rows[0]["custom5"])) { txtDAProCustom5.Text = dt.Rows[0]["custom5"].ToString(); }
                lblProfileID.Text = dt.Rows[0]["ProfileID"].ToString();
                #region<load data into lists base on profile>
                // 载入电池组数据。
                tblStrap = SQLiteHelper.ReturnDataAnalysisStrapProfileID(dbProfileID);
                // With AutoGenerateColumns off, each grid shows only its designer-defined columns,
                // bound by name, whatever extra columns the query returns.
                dgDAStrap.AutoGenerateColumns = false;
                dgDAStrap.DataSource = tblStrap;
                // 载入辅助电池组数据。
                tblAux = SQLiteHelper.ReturnDataAnalysisAUXBaseProfileID(dbProfileID);
                dgDAAux.AutoGenerateColumns = false;
                dgDAAux.DataSource = tblAux;
                // 载入纹波数据。
                tblRipple = SQLiteHelper.ReturnDataAnalysisRIPPLEBaseProfileID(dbProfileID);
                dgDARipple.AutoGenerateColumns = false;
                dgDARipple.DataSource = tblRipple;
                // 载入交流数据
                tblVac = SQLiteHelper.ReturnDataAnalysisVACBaseProfileID(dbProfileID);
                dgDAVac.AutoGenerateColumns = false;
                dgDAVac.DataSource = tblVac;
                // 载入VDC数据
                tblVdc = SQLiteHelper.ReturnDataAnalysisVDCBaseProfileID(dbProfileID);
                dgDAVdc.AutoGenerateColumns = false;
                dgDAVdc.DataSource = tblVdc;
                // 载入放电压
                tblDisCharge = SQLiteHelper.ReturnDataAnalysisDischargeProfileID(dbProfileID);
                dgDADiscVolt.AutoGenerateColumns = false;
                dgDADiscVolt.DataSource = tblDisCharge;
                // 显示放电压平均值
                String avgDischargeValue = "";
                
                // Each Tn column that exists adds its average, formatted "#.0##" (12.3456 becomes
                // "12.346", 12.3 stays "12.3"), and gets a header with its first recorded time.
                // This relies on tblDisCharge being loaded above, because GetFirstDate scans it.
                if (tblDisCharge.Columns.Contains("T1")) { avgDischargeValue += "T1:" + Convert.ToDouble(tblDisCharge.Compute("avg(T1)", "")).ToString("#.0##") + "VDC     \t"; dgDADiscVolt.Columns["T1"].HeaderText = GetFirstDate("Time1", "T1"); }
                if (tblDisCharge.Columns.Contains("T2")) { avgDischargeValue += "T2:" + Convert.ToDouble(tblDisCharge.Compute("avg(T2)", "")).ToString("#.0##") + "VDC     \t"; dgDADiscVolt.Columns["T2"].HeaderText = GetFirstDate("Time2", "T2"); }
                if (tblDisCharge.Columns.Contains("T3")) { avgDischargeValue += "T3:" + Convert.ToDouble(tblDisCharge.Compute("avg(T3)", "")).ToString("#.0##") + "VDC     \t"; dgDADiscVolt.Columns["T3"].HeaderText = GetFirstDate("Time3", "T3"); }
                // T4 and T8 end without the tab and T5 starts with a newline, so the averages are
                // laid out four to a line: T1–T4, then T5–T8.
                if (tblDisCharge.Columns.Contains("T4")) { avgDischargeValue += "T4:" + Convert.ToDouble(tblDisCharge.Compute("avg(T4)", "")).ToString("#.0##") + "VDC " ; dgDADiscVolt.Columns["T4"].HeaderText = GetFirstDate("Time4", "T4"); }
                if (tblDisCharge.Columns.Contains("T5")) { avgDischargeValue += "\nT5:" + Convert.ToDouble(tblDisCharge.Compute("avg(T5)", "")).ToString("#.0##") + "VDC     \t"; dgDADiscVolt.Columns["T5"].HeaderText = GetFirstDate("Time5", "T5"); }
                if (tblDisCharge.Columns.Contains("T6")) { avgDischargeValue += "T6:" + Convert.ToDouble(tblDisCharge.Compute("avg(T6)", "")).ToString("#.0##") + "VDC     \t"; dgDADiscVolt.Columns["T6"].HeaderText = GetFirstDate("Time6", "T6"); }
                if (tblDisCharge.Columns.Contains("T7")) { avgDischargeValue += "T7:" + Convert.ToDouble(tblDisCharge.Compute("avg(T7)", "")).ToString("#.0##") + "VDC     \t"; dgDADiscVolt.Columns["T7"].HeaderText = GetFirstDate("Time7", "T7"); }
                if (tblDisCharge.Columns.Contains("T8")) { avgDischargeValue += "T8:" + Convert.ToDouble(tblDisCharge.Compute("avg(T8)", "")).ToString("#.0##") + "VDC " ; dgDADiscVolt.Columns["T8"].HeaderText = GetFirstDate("Time8", "T8"); }
 
                // The collected averages are placed into the localized format string as its single
                // argument.
                lblDischargeAverage.Text = string.Format(Program.RM.GetString("m_273"), avgDischargeValue);

                tblBattery = SQLiteHelper.ReturnDataAnalysisBATTERYProfileID(dbProfileID); // 载入直方图数据
                dgDABattery.AutoGenerateColumns = false;
                dgDABattery.DataSource = tblBattery;
                // Column 2 of both the battery and strap grids holds the same reading, labeled as
                // resistance or conductance depending on the program's battery display unit;
                // column 4 of the battery grid is the temperature.
                if (Program.BatteryDispUnit() == BatteryUnit.MO)
                {
                    dgDABattery.Columns[2].HeaderText = "Resistance(mΩ)";
                    dgDAStrap.Columns[2].HeaderText = "Resistance(mΩ)";
                }
                else
                {
                    dgDABattery.Columns[2].HeaderText = "Conductance(Siemens)";
                    dgDAStrap.Columns[2].HeaderText = "Conductance(Siemens)";
                }
                if (Program.TemperatureDispUnit() == TemperatureUnit.C)
                {
                    dgDABattery.Columns[4].HeaderText = "Temp(°C)";
                }
                else
                {
                    dgDABattery.Columns[4].HeaderText = "Temp(F)";
                }
                // The chart label starts with the same mΩ/Siemens summary as the table because the
                // chart type combo's index 0 view shows that reading.
                lblBatTblAverageValue.Text = ReturnBatterySummary(tblBattery); //显示mΩ-Volt平均值
                lblBatChartValue.Text = lblBatTblAverageValue.Text; 

                // The bars-per-page spinner starts at the profile's battery count and cannot go
                // above it; for 24 batteries both Value and Maximum become 24.
                ValueInOneChart = Convert.ToInt32(dt.Rows[0]["battery_num"]);                
                txtBarPerPage.Value = Convert.ToDecimal(ValueInOneChart);
                txtBarPerPage.Maximum = txtBarPerPage.Value;
                #endregion<load data into lists base on profile>
            }
        }


        /// <summary>
        /// Returns the Tn label with the first time found in the given time column, for example
        /// "T1-14:05". Rows are scanned in table order and the first non-null value wins. If every
        /// row is null, the bare label such as "T1" is returned.
        /// </summary>
        string GetFirstDate(string columnName, string startName)
        {
            string result = startName;
            foreach (DataRow dr in tblDisCharge.Rows)
            {
                if (!DBNull.Value.Equals(dr[columnName]))
                {
                    result = startName + "-" + Convert.ToDateTime(dr[columnName]).ToString("HH:mm");
                    return result;
                }
            }
            return result;
        }
        #region << Labels Of Cursor >>
        /// <summary>
        /// Builds the average/max/min text for the battery reading. The column is named mΩ in both
        /// unit modes, and only the suffix changes between mΩ and Siemens.
        /// </summary>
        private String ReturnBatterySummary(DataTable dt)
        {
            // An empty table returns "" before any Compute call runs.
            if (dt.Rows.Count == 0) { return ""; }
            try
            {
                if (Program.BatteryDispUnit() == BatteryUnit.MO)
                {
                    // Average and maximum take every non-null reading, but the minimum also skips
                    // rows whose MainReadingDisplay is 'OL', so an overload marker never becomes
                    // the lowest value.
                    return string.Format(Program.RM.GetString("m_026"),Convert.ToDouble(dt.Compute("avg(mΩ)", "[mΩ] IS NOT NULL")).ToString("0.0##") + " mΩ") +// OL取消掉。
                        string.Format(Program.RM.GetString("m_120"), dt.Compute("max(mΩ)", "[mΩ] IS NOT NULL").ToString() + " mΩ") +
                        string.Format(Program.RM.GetString("m_125"), dt.Compute("min(mΩ)", "[mΩ] IS NOT NULL and [MainReadingDisplay] <> 'OL' ").ToString() + " mΩ");
                }
                else
                {
                   return  string.Format(Program.RM.GetString("m_026"),Convert.ToDouble(dt.Compute("avg(mΩ)", "[mΩ] IS NOT NULL")).ToString("0.0##") + " Siemens") +// Modified on 2010-12-29, removed "OL"
                        string.Format(Program.RM.GetString("m_120"), dt.Compute("max(mΩ)", "[mΩ] IS NOT NULL").ToString() + " Siemens") + // Compute the Max value
                        string.Format(Program.RM.GetString("m_125"), dt.Compute("min(mΩ)", "[mΩ] IS NOT NULL and [MainReadingDisplay] <> 'OL' ").ToString() + " Siemens");// Compute the Minimum value
                }
            }
            catch (Exception ex)
            {
                // Any failure in Compute or the conversions is logged, and the caller gets "",
                // which simply blanks the label.
                Program.log.WriteException("ReturnBatterySummary Exception:" + ex.ToString());
            }
            return "";
          
           
        }

        /// <summary>
        /// Same average/max/min pattern as the battery summary, applied to the VDC column of the
        /// battery table; the minimum skips rows whose SecondReadingDisplay is 'OL'.
        /// </summary>
        private String ReturnVdcSummary(DataTable dt)
        {
            if (dt.Rows.Count == 0) { return ""; }
            try
            {
                return string.Format(Program.RM.GetString("m_026"), Convert.ToDouble(dt.Compute("avg(VDC)", "[VDC] IS NOT NULL")).ToString("0.0##") + " VDC") +// Modified on 2010-12-29, removed "OL"
                    string.Format(Program.RM.GetString("m_120"), dt.Compute("max(VDC)", "[VDC] IS NOT NULL").ToString() + " VDC") +//不用处理OL
                    string.Format(Program.RM.GetString("m_125"), dt.Compute("min(VDC)", "[VDC] IS NOT NULL and [SecondReadingDisplay] <> 'OL'").ToString() + " VDC");
                
            }
            catch (Exception ex)
            {
                Program.log.WriteException("ReturnVdcSummary Error: " + ex.ToString());
                return "";
            }


        }

        /// <summary>
        /// Same pattern for the Temperature column with a °C or F suffix taken from the display
        /// setting; the minimum skips rows whose ThirdReadingDisplay is 'OL'.
        /// </summary>
        private String ReturnTemperatureSummary(DataTable dt)
        {
            if (dt.Rows.Count == 0) { return ""; }
            try
            {
                if (Program.TemperatureDispUnit() == TemperatureUnit.C)
                {
                    return string.Format(Program.RM.GetString("m_026"),Convert.ToDouble(dt.Compute("avg(Temperature)", "[Temperature] IS NOT NULL")).ToString("0.0##") + " ℃") +// Modified on 2010-12-29, removed "OL"
                        string.Format(Program.RM.GetString("m_120"), dt.Compute("max(Temperature)", "[Temperature] IS NOT NULL").ToString() + " ℃") +  // Compute the Max value
                        string.Format(Program.RM.GetString("m_125"), dt.Compute("min(Temperature)", "[Temperature] IS NOT NULL and [ThirdReadingDisplay] <> 'OL'").ToString() + " ℃");// Compute the Minimum value
                }
                else //  Fahrenheit
                {
                    // The Fahrenheit branch converts max and min to double before formatting,
                    // while the Celsius branch prints Compute's result as returned.
                    return string.Format(Program.RM.GetString("m_026"),Convert.ToDouble(dt.Compute("avg(Temperature)", "[Temperature] IS NOT NULL")).ToString("0.0##") + " F") + // Modified on 2010-12-29, removed "OL"
                        string.Format(Program.RM.GetString("m_120"), Convert.ToDouble(dt.Compute("max(Temperature)", "[Temperature] IS NOT NULL")).ToString() + " F") +  // Compute the Max value
                        string.Format(Program.RM.GetString("m_125"), Convert.ToDouble(dt.Compute("min(Temperature)", "[Temperature] IS NOT NULL and [ThirdReadingDisplay] <> 'OL'")).ToString() + " F");// Compute the Minimum value
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException("ReturnTemperatureSummary Error:" + ex.ToString());
                return "";
            }
        }
        #endregion

        #region Buttons' Actions

        /// <summary>
        /// Each note-save handler takes the table back from its grid and writes the cusnotes of
        /// every row, edited or not, keyed by readingid and id. One update call is made per row.
        /// </summary>
        private void btnAuxSave_Click(object sender, EventArgs e)
        {
            tblAux = (DataTable)dgDAAux.DataSource;// Reload DataTable
            foreach (DataRow dr in tblAux.Rows)
            {
                SQLiteHelper.UpdateDataAnalysisNotesBaseOnReadingID(Convert.ToInt32(dr["readingid"]), dr["id"].ToString(), dr["cusnotes"].ToString());
            }
        }

        /// <summary>
        /// Same per-row note write-back as the AUX save, for the ripple grid.
        /// </summary>
        private void btnRippleSave_Click(object sender, EventArgs e)
        {
            tblRipple = (DataTable)dgDARipple.DataSource;
            foreach (DataRow dr in tblRipple.Rows)
            {
                SQLiteHelper.UpdateDataAnalysisNotesBaseOnReadingID(Convert.ToInt32(dr["readingid"]), dr["id"].ToString(), dr["cusnotes"].ToString());
            }
        }

        /// <summary>
        /// Same per-row note write-back, for the VAC grid.
        /// </summary>
        private void btnVacSave_Click(object sender, EventArgs e)
        {
            tblVac = (DataTable)dgDAVac.DataSource;
            foreach (DataRow dr in tblVac.Rows)
            {
                SQLiteHelper.UpdateDataAnalysisNotesBaseOnReadingID(Convert.ToInt32(dr["readingid"]), dr["id"].ToString(), dr["cusnotes"].ToString());
            }
        }

        /// <summary>
        /// Same per-row note write-back, for the VDC grid.
        /// </summary>
        private void btnVdcSave_Click(object sender, EventArgs e)
        {
            tblVdc = (DataTable)dgDAVdc.DataSource;
            foreach (DataRow dr in tblVdc.Rows)
            {
                SQLiteHelper.UpdateDataAnalysisNotesBaseOnReadingID(Convert.ToInt32(dr["readingid"]), dr["id"].ToString(), dr["cusnotes"].ToString());
            }
        }

        /// <summary>
        /// Same per-row note write-back, for the battery grid.
        /// </summary>
        private void btnBatterySave_Click(object sender, EventArgs e)
        {
            tblBattery = (DataTable)dgDABattery.DataSource;
            foreach (DataRow dr in tblBattery.Rows)
            {
                SQLiteHelper.UpdateDataAnalysisNotesBaseOnReadingID(Convert.ToInt32(dr["readingid"]), dr["id"].ToString(), dr["cusnotes"].ToString());
            }
        }

        #endregion<<  Buttons' Actions >>

        #region << Export Files >>
        /// <summary>
        /// Each CSV export asks for a file name and returns quietly on cancel. It then writes a
        /// trimmed copy of the table through CSVHelper and opens the containing folder in the
        /// shell.
        /// </summary>
        private void btnAuxExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export Aux Data to file in Report!");
            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                filename = SFD.FileName;
            }
            else { return; }
            try
            {
                // The copy lets the first two columns be dropped from the file without removing
                // them from the table the grid is bound to and the save handler needs.
                DataTable exDataTable = tblAux.Copy();
                exDataTable.Columns.RemoveAt(0);//Remove ID Column
                exDataTable.Columns.RemoveAt(0);//Remove readingid 
                CSVHelper.ReportExportFunction(exDataTable, "AUX", filename, CSVHelper.TableType.AUX);
                // The folder is opened only after the write succeeds, because an exception in
                // ReportExportFunction jumps to the catch block and is logged.
                Process.Start(System.IO.Path.GetDirectoryName(filename));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        private void btnRippleExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export RIPPLE Data to file in Report!");
            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                filename = SFD.FileName;
            }
            else { return; }
            try
            {
                DataTable exDataTable = tblRipple.Copy();
                exDataTable.Columns.RemoveAt(0);//Remove ID Column
                exDataTable.Columns.RemoveAt(0);//Remove readingid 
                CSVHelper.ReportExportFunction(exDataTable, "RIPPLE", filename, CSVHelper.TableType.Ripple);
                Process.Start(System.IO.Path.GetDirectoryName(filename));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        private void btnVACExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export VAC Data to file in Report!");
            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                filename = SFD.FileName;
            }
            else { return; }
            try
            {
                DataTable exDataTable = tblVac.Copy();
                exDataTable.Columns.RemoveAt(0);//Remove ID Column
                exDataTable.Columns.RemoveAt(0);//Remove readingid 
                CSVHelper.ReportExportFunction(exDataTable, "VAC", filename, CSVHelper.TableType.VAC);
                Process.Start(System.IO.Path.GetDirectoryName(filename));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        private void btnVdcExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export VDC Data to file in Report!");
            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                filename = SFD.FileName;
            }
            else { return; }
            try
            {
                DataTable exDataTable = tblVdc.Copy();
                exDataTable.Columns.RemoveAt(0);//Remove ID Column
                exDataTable.Columns.RemoveAt(0);//Remove readingid 
                CSVHelper.ReportExportFunction(exDataTable, "VDC", filename, CSVHelper.TableType.VDC);
                Process.Start(System.IO.Path.GetDirectoryName(filename));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        private void btnDiscVoltExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export Discharge Volts Data to file in Report!");

            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                filename = SFD.FileName;
            }
            else { return; }
            try
            {
                // Unlike the other exports, the discharge table is written with all its columns.
                CSVHelper.ReportExportFunction(tblDisCharge.Copy(), "DISCHARGE VOLTS", filename, CSVHelper.TableType.Discharge);
                Process.Start(System.IO.Path.GetDirectoryName(filename));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }

        private void btnBatteryExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Button Clicked for Export mΩ-Volt Data to file in Report!");
            // Here the file dialog also sits inside the try block, so a failure while asking for
            // the name is logged too.
            try
            {
                String filename = "";
                SFD.FileName = "";
                SFD.Filter = "*.csv|*.csv";
                if (SFD.ShowDialog() == DialogResult.OK)
                {
                    filename = SFD.FileName;
                }
                else 
                { 
                    return; 
                }
                DataTable exDataTable = tblBattery.Copy();
                exDataTable.Columns.RemoveAt(0);//Remove ID Column
                exDataTable.Columns.RemoveAt(0);//Remove readingid
                CSVHelper.ReportExportFunction(exDataTable, "mΩ-Volt (Temperature)", filename, CSVHelper.TableType.Battery);
                Process.Start(System.IO.Path.GetDirectoryName(filename));
                Program.log.WriteInfo("Export Completed!");
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
        }



        #region<Save Batteries' Image as files.>

        /// <summary>
        /// Saves whichever battery chart is on screen as a 24-bit PNG. The trend chart wins when
        /// btnTrend is checked; otherwise the chart type combo chooses the mΩ, VDC or temperature
        /// histogram.
        /// </summary>
        private void btnBatteryHistograExport_Click(object sender, EventArgs e)
        {
            #region << Save Batteries(mΩ-Voltage) Image as file.>
            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.png|*.png";
            if (SFD.ShowDialog() == DialogResult.OK) { filename = SFD.FileName; }
            else { return; } 
            // An existing file at the chosen path is deleted before the chart image is written
            // there.
            if (System.IO.File.Exists(filename)) { System.IO.File.Delete(filename); }
            if (btnTrend.Checked) 
            {
                chartTrendHistory.ImageExport.SaveToImageFile(filename, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                                                              System.Drawing.Imaging.ImageFormat.Png, 100, false); 
            }
            else
            {
                if (cboBatteryChartType.SelectedIndex == 0)
                {
                    chartBatteryHist.ImageExport.SaveToImageFile(filename, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                                                                  System.Drawing.Imaging.ImageFormat.Png, 100, false);
                }
                else if (cboBatteryChartType.SelectedIndex == 1)
                {
                    chartBatteryVdcHist.ImageExport.SaveToImageFile(filename, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                                                                  System.Drawing.Imaging.ImageFormat.Png, 100, false);
                }
                else if (cboBatteryChartType.SelectedIndex == 2)
                {
                    chartBatteryTempHist.ImageExport.SaveToImageFile(filename, System.Drawing.Imaging.PixelFormat.Format24bppRgb,
                                                                  System.Drawing.Imaging.ImageFormat.Png, 100, false);
                }
            }
            // The folder opens even if the combo index matched no branch and no image was written.
            Process.Start(System.IO.Path.GetDirectoryName(filename));

            #endregion << Save Batteries(mΩ-Voltage) Image as file.>
        }

        /// <summary>
        /// Same PNG export for the discharge chart, which has no alternatives to choose from.
        /// </summary>
        private void btnDischargeHistogramExport_Click(object sender, EventArgs e)
        {

            #region << Save Discharge Voltage(ExportImage) Image as file.>
            String filename = "";
            SFD.FileName = "";
            SFD.Filter = "*.png|*.png";
            if (SFD.ShowDialog() == DialogResult.OK) { filename = SFD.FileName; }
            else { return; }
            if (System.IO.File.Exists(filename)) { System.IO.File.Delete(filename); }
            chartDischarge.ImageExport.SaveToImageFile(filename, System.Drawing.Imaging.PixelFormat.Format24bppRgb,System.Drawing.Imaging.ImageFormat.Png, 100, false);  
            Process.Start(System.IO.Path.GetDirectoryName(filename));
            #endregion << Save Discharge Voltage(ExportImage) Image as file.>
        }

        #endregion<< >

        #endregion << Export Files >>

        /// <summary>
        /// Switches the battery chart area between the mΩ, VDC and temperature histograms and
        /// reloads the chosen chart at its own current page. The summary label is then refreshed
        /// for that reading.
        /// </summary>
        private void cboBatteryChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the other two charts, which sit on top, so chartBatteryHist shows
            // through.
            if (cboBatteryChartType.SelectedIndex == 0) // MOhm(mΩ)
            {
                chartBatteryVdcHist.Visible = false;
                chartBatteryTempHist.Visible = false;
                currentChart = chartBatteryHist;
                LoadDataToBatteryChart(currentBatteryChartID);
                lblBatChartValue.Text = ReturnBatterySummary(tblBattery);
            }
            if (cboBatteryChartType.SelectedIndex == 1) // VDC
            {
                // The VDC and temperature charts take chartBatteryHist's position and size so they
                // cover it exactly.
                chartBatteryVdcHist.Left = chartBatteryHist.Left;
                chartBatteryVdcHist.Top = chartBatteryHist.Top;
                chartBatteryVdcHist.Size = chartBatteryHist.Size;
                chartBatteryVdcHist.Visible = true;
                chartBatteryTempHist.Visible = false;                
                currentChart = chartBatteryVdcHist;
                LoadDataToBatteryVDCChart(currentVdcChartID);
                lblBatChartValue.Text = ReturnVdcSummary(tblBattery);
            }
            if (cboBatteryChartType.SelectedIndex == 2) // Temperature
            {
                chartBatteryTempHist.Left = chartBatteryHist.Left;
                chartBatteryTempHist.Top = chartBatteryHist.Top;
                chartBatteryTempHist.Size = chartBatteryHist.Size;
                currentChart = chartBatteryTempHist;
                chartBatteryTempHist.Visible = true;
                chartBatteryVdcHist.Visible = false;
                LoadDataToBatteryTempChart(currentTempChartID);
                lblBatChartValue.Text = ReturnTemperatureSummary(tblBattery);
            }
            #region << 获得chart path 最大程度的避免null异常 >>
            // The report-image path is built from the window stamp, a type tag and the page id
            // padded to three digits; page 3 of the VDC chart gives tFileFname + "VDC003.png". The
            // add-to-report box is checked only when that file already exists in AppDataPath.
            if (cboBatteryChartType.SelectedIndex == 0)
            {
                tempBatteryChartImagePath = Path.Combine(Program.AppDataPath, tFileFname + "OHM" +
                                                         currentBatteryChartID.ToString("000") + ".png");
                if (File.Exists(tempBatteryChartImagePath)) { chkBatteryChartAddToReport.Checked = true; }
                else { chkBatteryChartAddToReport.Checked = false; }
            }
            else if (cboBatteryChartType.SelectedIndex == 1)
            {
                tempBatteryChartVdcImagePath = Path.Combine(Program.AppDataPath, tFileFname + "VDC" +
                                                         currentVdcChartID.ToString("000") + ".png");
                if (File.Exists(tempBatteryChartVdcImagePath)) { chkBatteryChartAddToReport.Checked = true; }
                else { chkBatteryChartAddToReport.Checked = false; }
            }
            else if (cboBatteryChartType.SelectedIndex == 2)
            {
                tempBatteryChartTempImagePath = Path.Combine(Program.AppDataPath, tFileFname + "TMP" +
                                                         currentTempChartID.ToString("000") + ".png");
                if (File.Exists(tempBatteryChartTempImagePath)) { chkBatteryChartAddToReport.Checked = true; }
                else { chkBatteryChartAddToReport.Checked = false; }
            }
            #endregion << 获得chart path 最大程度的避免null异常 >>
        }

        /// <summary>
        /// Names this window's temporary files, loads the profile into the fields and grids, then
        /// puts in the texts of the current language. The language step also draws the battery
        /// chart from the loaded table, so it has to come after the load.
        /// </summary>
        private void FormDataAnalysisReport_Load(object sender, EventArgs e)
        {
            // A time stamp keeps the chart images and preview files of two open windows apart; it
            // holds none of the OHM/VDC/TMP/TRE/DIS/STR tags that CreateDocument sorts by.
            tFileFname = "DA" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // The preview PDF and Word file use the same stamp, so they sit in AppDataPath beside
            // this window's chart images.
            tempPDFpath = Path.Combine(Program.AppDataPath, tFileFname + ".pdf");
            tempwordpath = Path.Combine(Program.AppDataPath, tFileFname + ".docx");
            ShowPCDataProfileInfo(dbProfileID);
            SwitchLanguage();
        }

        /// <summary>
        /// The four battery and strap panels forward to the VDC panel's handler, so every panel
        /// follows one accordion rule.
        /// </summary>
        private void epBatteryHistogram_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            epVdcTable_ExpandedChanged(sender, e);
        }

        private void epBatteryTable_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            epVdcTable_ExpandedChanged(sender, e);
        }

        private void epStrapHistogram_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            epVdcTable_ExpandedChanged(sender, e);
        }

        private void epStrapTable_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            epVdcTable_ExpandedChanged(sender, e);
        }

        /// <summary>
        /// The panels of one tab work as an accordion: the panel that expands collapses the others
        /// of its tab and takes the room they leave.
        /// </summary>
        private void epVdcTable_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            // The sender must be an ExpandablePanel; another control type would fail the cast.
            DevComponents.DotNetBar.ExpandablePanel panel = (DevComponents.DotNetBar.ExpandablePanel)sender;
            // Collapsing needs no work here. Only an expanding panel closes its siblings and
            // resizes the tab.
            if (panel.Expanded)
            {
                foreach (Control c in panel.Parent.Controls)
                {
                    // Setting Expanded to false raises this handler again for each sibling, but
                    // those calls stop at the Expanded check above.
                    if (c != panel && c is DevComponents.DotNetBar.ExpandablePanel)
                        ((DevComponents.DotNetBar.ExpandablePanel)c).Expanded = false;
                }
                // The resize runs after every sibling has collapsed, so their smaller heights are
                // counted.
                superTabControlPanelBattery_SizeChanged(panel.Parent, e);
            }
        }

        /// <summary>
        /// Shared by the seven analysis tabs: each expanded panel fills the tab's height less the
        /// title bars of the collapsed ones.
        /// </summary>
        private void superTabControlPanelBattery_SizeChanged(object sender, EventArgs e)
        {
            // The sender is the tab panel, whether it comes from a SizeChanged event or from the
            // accordion handler passing panel.Parent.
            Control tab = (Control)sender;
            // A collapsed panel's height is its title bar height, so this sum is the space the
            // closed panels take.
            int collapsed = 0;
            foreach (Control c in tab.Controls)
            {
                if (c is DevComponents.DotNetBar.ExpandablePanel && !((DevComponents.DotNetBar.ExpandablePanel)c).Expanded)
                    collapsed += c.Height;
            }
            // For example, a tab 600 px high with two collapsed panels of 26 px each gives the
            // expanded panel 548 px. If several panels were expanded, each would get that full
            // height.
            foreach (Control c in tab.Controls)
            {
                if (c is DevComponents.DotNetBar.ExpandablePanel && ((DevComponents.DotNetBar.ExpandablePanel)c).Expanded)
                    c.Height = tab.Height - collapsed;
            }
        }
    }
}
