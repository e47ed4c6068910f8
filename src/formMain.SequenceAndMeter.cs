/*
 * Runs two tabs of the main form. The sequence tab lists the profiles that the device's cached
 * profile list holds for the selected dates, one ucProfileInfo control per profile in
 * panelInstProfileInfo. The download, export and delete buttons then walk those controls and act
 * on the checked ones through device commands and SQLiteHelper. On the meter tab, expanding one of
 * five panels reads one kind of DMM reading from the device. The reply is decoded from fixed-size
 * Base64 records, stored in SQLite, bound to that panel's grid, and the other four panels are
 * collapsed. The meter download, export and delete buttons act on whichever panels are expanded,
 * so they depend on those expand handlers having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Seltenor.DB;
using Seltenor.Helper;

namespace Seltenor
{
    public partial class formMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expanding the template panel collapses the data panel first, so the height read next is
        /// the collapsed data panel's height and the template fills the rest of the tab.
        /// ShowTemplateInMeter then fills it.
        /// </summary>
        private void expandablePanelSequenceTemplate_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            if (expandablePanelSequenceTemplate.Expanded)
            {
                expandablePanelSequenceData.Expanded = false;
                expandablePanelSequenceTemplate.Height = superTabControlPanelSequence.Height - expandablePanelSequenceData.Height;
                ShowTemplateInMeter();
                return;
            }

            // On collapse the template controls are discarded. The next expand rebuilds them
            // through ShowTemplateInMeter.
            panelInstrumentTemplate.Controls.Clear();
        }

        /// <summary>
        /// Keeps whichever sequence panel is expanded filling the tab minus the other panel's
        /// current height. If both are expanded, the second step uses the height just set. For
        /// example, with a 600 tab and a 100 template, data becomes 500 and the template becomes
        /// 600 - 500 = 100.
        /// </summary>
        private void superTabControlPanelSequence_ClientSizeChanged(object sender, EventArgs e)
        {
            if (expandablePanelSequenceData.Expanded)
            {
                expandablePanelSequenceData.Height = superTabControlPanelSequence.Height - expandablePanelSequenceTemplate.Height;
            }

            if (expandablePanelSequenceTemplate.Expanded)
            {
                expandablePanelSequenceTemplate.Height = superTabControlPanelSequence.Height - expandablePanelSequenceData.Height;
            }
        }

        /// <summary>
        /// Sets Program.FlukeOwnerName and the owner label from the Owners row for the connected
        /// serial. When no row exists, it asks for a name and inserts one, so later calls find it
        /// and skip the dialog. With several rows for one serial, only the first is used.
        /// </summary>
        private void GetOwner()
        {
            DataTable owners = SQLiteHelper.FindDatas("select * from Owners where FlukeDeviceSerial=@serial", "serial", Program.FlukeSerial);
            if (owners.Rows.Count == 0)
            {
                // The resource string is the fallback owner name, kept when the dialog is
                // cancelled or closed without OK.
                string ownerName = Program.RM.GetString("m_133");
                FormNewOwnercs ownerForm = new FormNewOwnercs();
                if (ownerForm.ShowDialog() == DialogResult.OK)
                {
                    ownerName = ownerForm.OwnerName;
                }

                // The insert runs whether or not the dialog returned OK, so a cancelled dialog
                // still stores the fallback name for this serial.
                string sql = "insert into Owners (FlukeOwner,FlukeDeviceSerial) values (@owner,@serial)";
                Program.FlukeOwnerName = ownerName;
                labelOwner.Text = Program.RM.GetString("m_154") + Program.FlukeOwnerName;
                SQLiteHelper.ExecuteNonQuery(sql, "owner", ownerName, "serial", Program.FlukeSerial);
                return;
            }

            Program.FlukeOwnerName = owners.Rows[0]["FlukeOwner"].ToString();
            labelOwner.Text = Program.RM.GetString("m_154") + Program.FlukeOwnerName;
        }

        /// <summary>
        /// Rebuilds the profile list from the cached device list, one control per row for each
        /// selected date node, added in selection order. The panel is cleared only when at least
        /// one node is selected, so an empty selection leaves the previous list on screen.
        /// </summary>
        private void aTreeInstDate_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            if (aTreeInstDate.SelectedNodes.Count > 0)
            {
                panelInstProfileInfo.Controls.Clear();
            }

            try
            {
                foreach (Node dateNode in aTreeInstDate.SelectedNodes)
                {
                    DataTable profiles = SQLiteHelper.SelectProfileInfoFromTempProfileListBaseonGivenDate(dateNode.Text);
                    foreach (DataRow row in profiles.Rows)
                    {
                        ucProfileInfo info = new ucProfileInfo();
                        info.Dock = DockStyle.Top;
                        info.ProfileName = row["profilewname"].ToString();
                        info.ProfileIDInDevice = row["ID"].ToString();
                        info.ProfileSize = row["ProfileSize"].ToString();
                        info.TimeModified = row["ModifyDate"].ToString() + " " + row["ModifyTime"].ToString();

                        // The listing columns above are read as they are. Each of the columns from
                        // here on is copied only when it is not DBNull, so the control keeps its
                        // own default for missing ones. A null dbpid leaves DBProfileID unset,
                        // which the export button checks.
                        if (row["sitename"] != DBNull.Value)
                        {
                            info.SiteName = row["sitename"].ToString();
                        }
                        if (row["devicename"] != DBNull.Value)
                        {
                            info.DeviceName = row["devicename"].ToString();
                        }
                        if (row["deviceid"] != DBNull.Value)
                        {
                            info.DeviceID = Convert.ToInt32(row["deviceid"]);
                        }
                        if (row["batteryserial"] != DBNull.Value)
                        {
                            info.BatterySeries = Convert.ToInt32(row["batteryserial"]);
                        }
                        if (row["batterynumber"] != DBNull.Value)
                        {
                            info.BatteryNumber = Convert.ToInt32(row["batterynumber"]);
                        }
                        if (row["batterytype"] != DBNull.Value)
                        {
                            info.BatteryType = row["batterytype"].ToString();
                        }
                        if (row["capacity"] != DBNull.Value)
                        {
                            info.Capacity = Convert.ToInt32(row["capacity"]);
                        }
                        if (row["creationtime"] != DBNull.Value)
                        {
                            info.TimeCreated = row["creationtime"].ToString();
                        }
                        if (row["dbpid"] != DBNull.Value)
                        {
                            info.DBProfileID = row["dbpid"].ToString();
                        }
                        if (row["batterystartid"] != DBNull.Value)
                        {
                            info.BatteryStartID = Convert.ToInt32(row["batterystartid"]);
                        }

                        // A save on any listed profile re-reads the device's profile list through
                        // GetProfilesListsFromDevice.
                        info.ButtonSaveClick += new EventHandler(ucProfileInfo_ButtonSaveClick);
                        info.Expanded = false;
                        panelInstProfileInfo.Controls.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                // One bad row (for example a non-numeric capacity that Convert.ToInt32 rejects)
                // ends the whole rebuild. Controls already added stay in the panel.
                Program.log.WriteException("Sequence-treeNote-Date-Selection:" + ex.ToString());
            }
        }

        protected void ucProfileInfo_ButtonSaveClick(object sender, EventArgs e)
        {
            GetProfilesListsFromDevice();
        }

        /// <summary>
        /// For each checked profile: reads it from the device, parses it, copies the parsed fields
        /// onto its control, stores it through AddProfile, then links the device ID to the stored
        /// profile in the cached list. The PC data tree refresh and success message follow only
        /// when at least one profile was checked.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Download Profile Button Clicked, and Start Downloading Profile Data from Device...");
            bool anyDownloaded = false;
            // The success message is shown only while this flag stays true. AddProfile reporting a
            // failure, or an exception while a profile is read or stored, clears it.
            bool allSaved = true;

            foreach (ucProfileInfo info in panelInstProfileInfo.Controls)
            {
                if (info.Checked & !DBNull.Value.Equals(info.DBProfileID))
                {
                    anyDownloaded = true;
                    // The device reply is joined into Base64 here, outside the try, before
                    // ProfileHelper.GetProfile parses it under the profile's display name.
                    string data = KCommon.GetFlukeStringDataFromDevice(Command_GetProfile + info.ProfileIDInDevice);
                    data = KCommon.ConvertToBase64String(data);
                    try
                    {
                        Profile profile = ProfileHelper.GetProfile(data, info.ProfileName);
                        info.SiteName = profile.site_name;
                        info.DeviceName = profile.device_name;
                        info.DeviceID = Convert.ToInt32(profile.device_id);
                        info.BatterySeries = Convert.ToInt32(profile.battery_series);
                        info.BatteryNumber = profile.battery_num;
                        info.BatteryStartID = profile.batter_start_id;
                        info.BatteryType = profile.battery_type_name;
                        info.Capacity = Convert.ToInt32(profile.capacity);
                        // Both times are written as "yyyy-MM-dd HH:mm:ss", for example 2000-01-31
                        // 13:05:09.
                        info.TimeCreated = profile.time_create.ToString("yyyy-MM-dd HH:mm:ss");
                        info.TimeModified = profile.time_edit.ToString("yyyy-MM-dd HH:mm:ss");

                        // AddProfile gets the profile by ref. The profile's ProfileID is read
                        // after it, so whatever value it holds then is written to the cached list
                        // and the control.
                        if (!SQLiteHelper.AddProfile(ref profile))
                        {
                            allSaved = false;
                        }

                        // This runs even when AddProfile reported false, so the cached list is
                        // updated either way and only the success message is withheld.
                        SQLiteHelper.UpdateTempProfileList(profile, info.ProfileIDInDevice);
                        info.DBProfileID = profile.ProfileID.ToString();
                    }
                    catch (Exception ex)
                    {
                        allSaved = false;
                        Program.log.WriteException(ex.ToString().Trim());
                    }
                }
            }

            // With nothing checked, neither the tree refresh nor any message happens; only the log
            // lines are written.
            if (anyDownloaded)
            {
                // The PC data site tree is rebuilt only if its panel is open, so newly stored
                // profiles show there without reopening it.
                if (expandablePanelPCData.Expanded)
                {
                    RefreshPCDataSiteTreeRoot();
                }

                if (allSaved)
                {
                    MessageBox.Show(Program.RM.GetString("m_259"));
                }
            }

            Program.log.WriteInfo("Download Profile Process has been done!");
        }

        /// <summary>
        /// Exports each checked profile that has a database ID to its own CSV. A save dialog is
        /// shown per profile, and the profile is read again from the device. Profiles without a
        /// database ID get a message naming them and are skipped.
        /// </summary>
        private void btnInsSeqExport_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Start Export Profile Info to CSV file");
            foreach (ucProfileInfo info in panelInstProfileInfo.Controls)
            {
                if (!info.Checked)
                {
                    continue;
                }

                if (info.DBProfileID == null)
                {
                    MessageBox.Show(string.Format(Program.RM.GetString("m_158"), info.ProfileName));
                    continue;
                }

                Program.log.WriteOperation("Button Clicked for Export PC Profile Data to file!");
                try
                {
                    // Clearing FileName keeps the previous profile's file name from being offered
                    // again.
                    SFD.FileName = "";
                    SFD.Filter = "*.csv|*.csv";
                    if (SFD.ShowDialog() != DialogResult.OK)
                    {
                        // Cancelling any one dialog returns from the handler, so checked profiles
                        // after it are not exported.
                        return;
                    }

                    string fileName = SFD.FileName;
                    // As on the download path, the reply's block lines are joined into the
                    // profile's Base64, which ExportProfilesToCSV decodes.
                    string data = KCommon.GetFlukeStringDataFromDevice(Command_GetProfile + info.ProfileIDInDevice);
                    data = KCommon.ConvertToBase64String(data);
                    // The database ID and the fresh device data are both handed to the CSV writer,
                    // which uses the chosen file name.
                    CSVHelper.ExportProfilesToCSV(info.DBProfileID, fileName, data);
                    // Passing the folder, not the file, to Process.Start opens the folder that
                    // holds the new CSV.
                    Process.Start(Path.GetDirectoryName(fileName));
                    Program.log.WriteInfo("Export Completed!");
                }
                catch (Exception ex)
                {
                    Program.log.WriteException(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true at the first checked control, scanning from the end, and false for an empty
        /// panel. Every control in the panel is cast to ucProfileInfo.
        /// </summary>
        private bool CheckWhetherOrNotHasProfileSelected()
        {
            for (int i = panelInstProfileInfo.Controls.Count - 1; i >= 0; i--)
            {
                if (((ucProfileInfo)panelInstProfileInfo.Controls[i]).Checked)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// After confirmation, sends a remove command for each checked profile, drops it from the
        /// cached list and removes its control, then re-reads the device's profile list. Nothing is
        /// sent when no profile is checked.
        /// </summary>
        private void btnInsSeqDelete_Click(object sender, EventArgs e)
        {
            Program.log.WriteOperation("Delete Profile button is clicked!");
            if (!CheckWhetherOrNotHasProfileSelected())
            {
                Program.log.WriteInfo("No Items is selected for deleting in the meter!");
                return;
            }

            if (MessageBox.Show(Program.RM.GetString("m_021"), Program.RM.GetString("m_068"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The loop runs backwards because RemoveAt(i) shifts every later control down one.
                // Going from the end keeps the indices still to visit valid.
                for (int i = panelInstProfileInfo.Controls.Count - 1; i >= 0; i--)
                {
                    ucProfileInfo info = (ucProfileInfo)panelInstProfileInfo.Controls[i];
                    if (!info.Checked)
                    {
                        continue;
                    }

                    try
                    {
                        string profileId = info.ProfileIDInDevice;
                        string reply = KCommon.GetFlukeStringDataFromDevice(Command_RemoveProfile + profileId);
                        // The device's reply is only logged, not checked, before the local entry
                        // is removed.
                        Program.log.WriteInfo("Finished Read " + reply);
                        SQLiteHelper.DeleteOneProfileFromTempProfileList(profileId);
                        // The pause runs on the UI thread for each profile, so deleting five
                        // profiles blocks the form for about 1.5 s before the list is refreshed.
                        Thread.Sleep(300);
                        panelInstProfileInfo.Controls.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        // A failed command or cache delete leaves that control in the panel, and
                        // the loop goes on with the remaining checked profiles.
                        Program.log.WriteException(ex.ToString().Trim());
                    }
                }

                GetProfilesListsFromDevice();
            }

            Program.log.WriteInfo("Download Profile Process has been done!");
        }

        /// <summary>
        /// Acts only when the battery panel has just expanded; a collapse returns at once. It reads
        /// the battery log from the meter and stores it. The grid is then rebound to
        /// SQLiteHelper.ReturnDmmBattery, not to the freshly parsed list.
        /// </summary>
        private void MeterTableItemBattery_Click(object sender, ExpandedChangeEventArgs e)
        {
            if (!expandablePanelMeterBattery.Expanded)
            {
                return;
            }

            Program.log.Write("Start Get Battery Information from Meter");
            Program.log.Write("SendCommand:" + Command_GetDMM_Battery);
            string data = KCommon.GetFlukeStringDataFromDevice(Command_GetDMM_Battery);
            data = KCommon.ConvertToBase64String(data);
            // A reply containing "rror 4:" (matching "Error 4:" or "error 4:") is treated as a
            // device error. Nothing is parsed or stored, and the grid keeps its old binding.
            if (!data.Contains("rror 4:"))
            {
                SQLiteHelper.AddDmmBattery(ReadDMMBattery(data));
                // Setting DataSource to null first forces the grid to rebuild its rows from the
                // new table.
                meterDataGridBattery.DataSource = null;
                meterDataGridBattery.DataSource = SQLiteHelper.ReturnDmmBattery();

                // Columns 1 and 3 are the grid's designed impedance and temperature columns; the
                // headers name the units that ReturnDmmBattery gives them in.
                meterDataGridBattery.Columns[1].HeaderText = Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)";
                meterDataGridBattery.Columns[3].HeaderText = Program.TemperatureDispUnit() == TemperatureUnit.C ? "Temp(°C)" : "Temp(F)";
            }
            Program.log.Write("Finished Loading Meter Battery Information");

            // Only one meter panel stays open. The size step uses a sibling that was just
            // collapsed, so it reads the collapsed header height. For example, a 700 tab and 30 px
            // headers give 700 - 4 × 30 = 580.
            expandablePanelMeterRipple.Expanded = false;
            expandablePanelMeterAUX.Expanded = false;
            expandablePanelMeterVDC.Expanded = false;
            expandablePanelMeterVAC.Expanded = false;
            expandablePanelMeterBattery.Height = superTabControlPanelMeter.Height - expandablePanelMeterVAC.Height * 4;
        }

        /// <summary>
        /// Decodes the Base64 reply into 16-byte records: a time field, then impedance, voltage and
        /// temperature as 4-byte raw values. The time field is read with BitConverter.ToInt32 in
        /// machine byte order and passed to CalculateDateFrom1970. The raw values are turned into
        /// value and display text by CalculateRawReading.
        /// </summary>
        private List<DMMBattery> ReadDMMBattery(string sb)
        {
            List<DMMBattery> records = new List<DMMBattery>();
            try
            {
                byte[] data = Convert.FromBase64String(sb);
                int offset = 0;
                // A trailing partial record makes Array.Copy throw. For 40 bytes, two records are
                // parsed and the copy at offset 40 fails, so the catch returns those two. Invalid
                // Base64 returns an empty list, and so does an empty reply.
                while (offset < data.Length)
                {
                    byte[] timeBytes = new byte[4];
                    byte[] impedanceBytes = new byte[4];
                    byte[] voltageBytes = new byte[4];
                    byte[] temperatureBytes = new byte[4];
                    Array.Copy(data, offset, timeBytes, 0, 4);
                    Array.Copy(data, offset + 4, impedanceBytes, 0, 4);
                    Array.Copy(data, offset + 8, voltageBytes, 0, 4);
                    Array.Copy(data, offset + 12, temperatureBytes, 0, 4);
                    offset += 16;

                    ValueReading impedance = ProfileHelper.CalculateRawReading(impedanceBytes);
                    ValueReading voltage = ProfileHelper.CalculateRawReading(voltageBytes);
                    ValueReading temperature = ProfileHelper.CalculateRawReading(temperatureBytes);

                    DMMBattery record = new DMMBattery();
                    // Each row is tagged with the connected meter's serial, so stored readings can
                    // be told apart per device.
                    record.DeviceID = Program.FlukeSerial;
                    record.DateTime = ProfileHelper.CalculateDateFrom1970(BitConverter.ToInt32(timeBytes, 0));
                    record.Impedance = impedance.reading;
                    record.Voltage = voltage.reading;
                    record.Temperature = temperature.reading;
                    record.MaintReadingDisplay = impedance.ReadingDisplay;
                    record.SecondReadingDisplay = voltage.ReadingDisplay;
                    record.ThirdReadingDisplay = temperature.ReadingDisplay;
                    records.Add(record);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }

            return records;
        }

        /// <summary>
        /// Same flow as the battery panel, for DC voltage readings, with no header changes.
        /// </summary>
        private void MeterTableItemVDC_Click(object sender, ExpandedChangeEventArgs e)
        {
            if (!expandablePanelMeterVDC.Expanded)
            {
                return;
            }

            Program.log.Write("Start Get VDC Information from Meter");
            Program.log.Write("SendCommand:" + Command_GetDMM_Vdc);
            string data = KCommon.GetFlukeStringDataFromDevice(Command_GetDMM_Vdc);
            data = KCommon.ConvertToBase64String(data);
            if (!data.Contains("rror 4:"))
            {
                SQLiteHelper.AddDmmVdc(ReadDMMVdc(data));
                meterDataGridVDC.DataSource = null;
                meterDataGridVDC.DataSource = SQLiteHelper.ReturnDmmVdc();
            }
            Program.log.Write("Finished Loading Meter Vdc Information");

            expandablePanelMeterRipple.Expanded = false;
            expandablePanelMeterAUX.Expanded = false;
            expandablePanelMeterBattery.Expanded = false;
            expandablePanelMeterVAC.Expanded = false;
            // Sizes the VDC panel by subtracting four collapsed panel heights, read from the VAC
            // panel just collapsed above.
            expandablePanelMeterVDC.Height = superTabControlPanelMeter.Height - expandablePanelMeterVAC.Height * 4;
        }

        /// <summary>
        /// Decodes 8-byte records: the 4-byte time field, then one raw DC voltage value. A 24-byte
        /// reply gives three records. A leftover tail throws, and the catch returns the records
        /// parsed so far.
        /// </summary>
        private List<DMMVdc> ReadDMMVdc(string sb)
        {
            List<DMMVdc> records = new List<DMMVdc>();
            try
            {
                byte[] data = Convert.FromBase64String(sb);
                int offset = 0;
                while (offset < data.Length)
                {
                    byte[] timeBytes = new byte[4];
                    byte[] vdcBytes = new byte[4];
                    Array.Copy(data, offset, timeBytes, 0, 4);
                    Array.Copy(data, offset + 4, vdcBytes, 0, 4);
                    offset += 8;

                    ValueReading vdc = ProfileHelper.CalculateRawReading(vdcBytes);

                    DMMVdc record = new DMMVdc();
                    record.DeviceID = Program.FlukeSerial;
                    record.DateTime = ProfileHelper.CalculateDateFrom1970(BitConverter.ToInt32(timeBytes, 0));
                    record.VDC = vdc.reading;
                    record.MainReadingDisplay = vdc.ReadingDisplay;
                    records.Add(record);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }

            return records;
        }

        /// <summary>
        /// Same flow as the battery panel, for AC readings. The height is taken from the battery
        /// panel, which has just been collapsed here.
        /// </summary>
        private void MeterTableItemVAC_Click(object sender, ExpandedChangeEventArgs e)
        {
            if (!expandablePanelMeterVAC.Expanded)
            {
                return;
            }

            Program.log.Write("Start Get VAC Information from Meter");
            Program.log.Write("SendCommand:" + Command_GetDMM_Vac);
            string data = KCommon.GetFlukeStringDataFromDevice(Command_GetDMM_Vac);
            data = KCommon.ConvertToBase64String(data);
            if (!data.Contains("rror 4:"))
            {
                SQLiteHelper.AddDmmVac(ReadDMMVac(data));
                meterDataGridVac.DataSource = null;
                meterDataGridVac.DataSource = SQLiteHelper.ReturnDmmVac();
            }
            Program.log.Write("Finished Loading Meter Battery Information");

            expandablePanelMeterRipple.Expanded = false;
            expandablePanelMeterAUX.Expanded = false;
            expandablePanelMeterVDC.Expanded = false;
            expandablePanelMeterBattery.Expanded = false;
            expandablePanelMeterVAC.Height = superTabControlPanelMeter.Height - expandablePanelMeterBattery.Height * 4;
        }

        /// <summary>
        /// Decodes 12-byte records: time, AC voltage and frequency, each 4 bytes. A 36-byte reply
        /// gives three records. A partial tail ends decoding with the earlier records kept.
        /// </summary>
        private List<DMMVac> ReadDMMVac(string sb)
        {
            List<DMMVac> records = new List<DMMVac>();
            try
            {
                byte[] data = Convert.FromBase64String(sb);
                int offset = 0;
                while (offset < data.Length)
                {
                    byte[] timeBytes = new byte[4];
                    byte[] vacBytes = new byte[4];
                    byte[] hzBytes = new byte[4];
                    Array.Copy(data, offset, timeBytes, 0, 4);
                    Array.Copy(data, offset + 4, vacBytes, 0, 4);
                    Array.Copy(data, offset + 8, hzBytes, 0, 4);
                    offset += 12;

                    ValueReading vac = ProfileHelper.CalculateRawReading(vacBytes);
                    ValueReading hz = ProfileHelper.CalculateRawReading(hzBytes);

                    DMMVac record = new DMMVac();
                    record.DeviceID = Program.FlukeSerial;
                    record.DateTime = ProfileHelper.CalculateDateFrom1970(BitConverter.ToInt32(timeBytes, 0));
                    record.VAC = vac.reading;
                    record.Hz = hz.reading;
                    record.MainReadingDisplay = vac.ReadingDisplay;
                    record.SecondReadingDisplay = hz.ReadingDisplay;
                    records.Add(record);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }

            return records;
        }

        /// <summary>
        /// Same flow as the battery panel, for ripple readings stored through AddDmmRipple and
        /// shown in the ripple grid.
        /// </summary>
        private void MeterTableItemRipple_Click(object sender, ExpandedChangeEventArgs e)
        {
            if (!expandablePanelMeterRipple.Expanded)
            {
                return;
            }

            Program.log.Write("Start Get Ripple Information from Meter");
            Program.log.Write("SendCommand:" + Command_GetDMM_Ripple);
            string data = KCommon.GetFlukeStringDataFromDevice(Command_GetDMM_Ripple);
            data = KCommon.ConvertToBase64String(data);
            if (!data.Contains("rror 4:"))
            {
                SQLiteHelper.AddDmmRipple(ReadDMMRipple(data));
                meterDataGridRipple.DataSource = null;
                meterDataGridRipple.DataSource = SQLiteHelper.ReturnDmmRipple();
            }
            Program.log.Write("Finished Loading Meter Battery Information");

            expandablePanelMeterVAC.Expanded = false;
            expandablePanelMeterAUX.Expanded = false;
            expandablePanelMeterVDC.Expanded = false;
            expandablePanelMeterBattery.Expanded = false;
            expandablePanelMeterRipple.Height = superTabControlPanelMeter.Height - expandablePanelMeterBattery.Height * 4;
        }

        /// <summary>
        /// Decodes 12-byte records: time, ripple value, then the DC voltage read alongside it.
        /// Ripple becomes the main display text and VDC the second.
        /// </summary>
        private List<DMMRipple> ReadDMMRipple(string sb)
        {
            List<DMMRipple> records = new List<DMMRipple>();
            try
            {
                byte[] data = Convert.FromBase64String(sb);
                int offset = 0;
                while (offset < data.Length)
                {
                    byte[] timeBytes = new byte[4];
                    byte[] rippleBytes = new byte[4];
                    byte[] vdcBytes = new byte[4];
                    Array.Copy(data, offset, timeBytes, 0, 4);
                    Array.Copy(data, offset + 4, rippleBytes, 0, 4);
                    Array.Copy(data, offset + 8, vdcBytes, 0, 4);
                    offset += 12;

                    ValueReading ripple = ProfileHelper.CalculateRawReading(rippleBytes);
                    ValueReading vdc = ProfileHelper.CalculateRawReading(vdcBytes);

                    DMMRipple record = new DMMRipple();
                    record.DeviceID = Program.FlukeSerial;
                    record.DateTime = ProfileHelper.CalculateDateFrom1970(BitConverter.ToInt32(timeBytes, 0));
                    record.Ripple = ripple.reading;
                    record.VDC = vdc.reading;
                    record.MainReadingDisplay = ripple.ReadingDisplay;
                    record.SecondReadingDisplay = vdc.ReadingDisplay;
                    records.Add(record);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }

            return records;
        }

        /// <summary>
        /// Same flow as the battery panel, for the AUX readings, with the other four panels
        /// collapsed afterwards.
        /// </summary>
        private void MeterTableItemAUX_Click(object sender, ExpandedChangeEventArgs e)
        {
            if (!expandablePanelMeterAUX.Expanded)
            {
                return;
            }

            Program.log.Write("Start Get Battery Information from Meter");
            Program.log.Write("SendCommand:" + Command_GetDMM_Aux);
            string data = KCommon.GetFlukeStringDataFromDevice(Command_GetDMM_Aux);
            data = KCommon.ConvertToBase64String(data);
            if (!data.Contains("rror 4:"))
            {
                SQLiteHelper.AddDmmAux(ReadDMMAux(data));
                meterDataGridAux.DataSource = null;
                meterDataGridAux.DataSource = SQLiteHelper.ReturnDmmAux();
            }
            Program.log.Write("Finished Loading Meter Battery Information");

            expandablePanelMeterRipple.Expanded = false;
            expandablePanelMeterVAC.Expanded = false;
            expandablePanelMeterVDC.Expanded = false;
            expandablePanelMeterBattery.Expanded = false;
            expandablePanelMeterAUX.Height = superTabControlPanelMeter.Height - expandablePanelMeterBattery.Height * 4;
        }

        /// <summary>
        /// Decodes 12-byte records: time, AUX value and HZDC value, each a 4-byte raw reading. Any
        /// decoding failure is logged, and the records parsed before it are returned.
        /// </summary>
        private List<DMMAUX> ReadDMMAux(string sb)
        {
            List<DMMAUX> records = new List<DMMAUX>();
            try
            {
                byte[] data = Convert.FromBase64String(sb);
                int offset = 0;
                while (offset < data.Length)
                {
                    byte[] timeBytes = new byte[4];
                    byte[] auxBytes = new byte[4];
                    byte[] hzdcBytes = new byte[4];
                    Array.Copy(data, offset, timeBytes, 0, 4);
                    Array.Copy(data, offset + 4, auxBytes, 0, 4);
                    Array.Copy(data, offset + 8, hzdcBytes, 0, 4);
                    offset += 12;

                    ValueReading aux = ProfileHelper.CalculateRawReading(auxBytes);
                    ValueReading hzdc = ProfileHelper.CalculateRawReading(hzdcBytes);

                    DMMAUX record = new DMMAUX();
                    record.DeviceID = Program.FlukeSerial;
                    record.DateTime = ProfileHelper.CalculateDateFrom1970(BitConverter.ToInt32(timeBytes, 0));
                    record.AUX = aux.reading;
                    record.HZDC = hzdc.reading;
                    record.MainReadingDisplay = aux.ReadingDisplay;
                    record.SecondReadingDisplay = hzdc.ReadingDisplay;
                    records.Add(record);
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }

            return records;
        }

        /// <summary>
        /// For each expanded meter panel, marks its table's rows through UdpdatePCValueTo1 once.
        /// The per-kind flag then makes later clicks skip that table. The success message appears
        /// on every click, even when no panel is expanded or every flag is already set.
        /// </summary>
        private void btnMeterDownload_Click(object sender, EventArgs e)
        {
            if (expandablePanelMeterAUX.Expanded && !auxsaved)
            {
                SQLiteHelper.UdpdatePCValueTo1("DMM_AUX");
                auxsaved = true;
            }

            if (expandablePanelMeterBattery.Expanded && !batterysaved)
            {
                SQLiteHelper.UdpdatePCValueTo1("DMM_Battery");
                batterysaved = true;
            }

            if (expandablePanelMeterRipple.Expanded && !ripplesaved)
            {
                SQLiteHelper.UdpdatePCValueTo1("DMM_Ripple");
                ripplesaved = true;
            }

            if (expandablePanelMeterVAC.Expanded && !vacsaved)
            {
                SQLiteHelper.UdpdatePCValueTo1("DMM_VAC");
                vacsaved = true;
            }

            if (expandablePanelMeterVDC.Expanded && !vdcsaved)
            {
                SQLiteHelper.UdpdatePCValueTo1("DMM_VDC");
                vdcsaved = true;
            }

            MessageBox.Show(Program.RM.GetString("m_259"));
        }

        /// <summary>
        /// Asks once for a file name and exports each expanded panel's stored table through
        /// ExportrDmm. The expand handlers collapse the other four panels, so usually one branch
        /// runs. Any branch that does run writes to the same chosen file name.
        /// </summary>
        private void btnMeterExport_Click(object sender, EventArgs e)
        {
            SFD.FileName = "";
            SFD.Filter = "*.csv|*.csv";
            if (SFD.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string fileName = SFD.FileName;
            DataTable data;

            if (expandablePanelMeterAUX.Expanded)
            {
                data = SQLiteHelper.ReturnDmmAux();
                CSVHelper.ExportrDmm(Program.AppDataPath, data, "Aux", fileName);
            }

            if (expandablePanelMeterBattery.Expanded)
            {
                data = SQLiteHelper.ReturnDmmBattery();
                CSVHelper.ExportrDmm(Program.AppDataPath, data, "Battery", fileName);
            }

            if (expandablePanelMeterRipple.Expanded)
            {
                data = SQLiteHelper.ReturnDmmRipple();
                CSVHelper.ExportrDmm(Program.AppDataPath, data, "Ripple", fileName);
            }

            if (expandablePanelMeterVAC.Expanded)
            {
                data = SQLiteHelper.ReturnDmmVac();
                CSVHelper.ExportrDmm(Program.AppDataPath, data, "Vac", fileName);
            }

            if (expandablePanelMeterVDC.Expanded)
            {
                data = SQLiteHelper.ReturnDmmVdc();
                CSVHelper.ExportrDmm(Program.AppDataPath, data, "Vdc", fileName);
            }

            // The folder is opened even when no panel was expanded and nothing was exported.
            Process.Start(Path.GetDirectoryName(fileName));
        }

        /// <summary>
        /// After confirmation and a connection check, sends "deldmm" with the kind of each expanded
        /// panel. Where SendData succeeds, it waits 500 ms and unbinds that grid. This method makes
        /// no SQLiteHelper call, so rows already stored stay in the database.
        /// </summary>
        private void btnMeterDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.RM.GetString("m_022"), Program.RM.GetString("m_067"), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            if (!Program.CheckFlukeConnected())
            {
                return;
            }

            // The && stops the send when the panel is collapsed. A failed send leaves the grid
            // bound as it was.
            if (expandablePanelMeterAUX.Expanded && Program.SendData("deldmm aux"))
            {
                Thread.Sleep(500);
                meterDataGridAux.DataSource = null;
            }

            if (expandablePanelMeterBattery.Expanded && Program.SendData("deldmm battery"))
            {
                Thread.Sleep(500);
                meterDataGridBattery.DataSource = null;
            }

            if (expandablePanelMeterRipple.Expanded && Program.SendData("deldmm ripple"))
            {
                Thread.Sleep(500);
                meterDataGridRipple.DataSource = null;
            }

            if (expandablePanelMeterVAC.Expanded && Program.SendData("deldmm vac"))
            {
                Thread.Sleep(500);
                meterDataGridVac.DataSource = null;
            }

            if (expandablePanelMeterVDC.Expanded && Program.SendData("deldmm vdc"))
            {
                Thread.Sleep(500);
                meterDataGridVDC.DataSource = null;
            }
        }
    }
}
