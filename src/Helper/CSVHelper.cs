/*
 * Builds CSV text for battery profiles and stored multimeter readings in a StringBuilder and
 * writes it to a chosen file, replacing any file already there. ExportProfilesToCSV takes a
 * profile's header fields from the database through SQLiteHelper.FindDatas. It takes the readings
 * from the Base64 profile that the caller fetched from the meter, and appends the raw profile as
 * text after a separator line. ExportrDmm writes one table of readings whose columns depend on the
 * reading kind, and ExportrIni decodes a stored binary profile column itself. Column headers and
 * value conversions follow the temperature and impedance display settings that Program holds when
 * the export runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

using Seltenor.DB;




namespace Seltenor.Helper
{
    public static partial class CSVHelper
    {
        /// <summary>
        /// Writes one profile's header block from Profile_Instrument, then one line per battery
        /// reading decoded from the Base64 data, then a separator and the profile's block lines,
        /// which Import reads back. The file is overwritten.
        /// </summary>
        public static void ExportProfilesToCSV(string ProfileID, string fileName, string SBdata)
        {
            // A null or empty file name ends the export before the database is queried, so no file
            // is created or touched.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            
            // The stored profiles are in Profile_Instrument; its columns are named as the header
            // block reads them, and ownerID holds the serial of the meter it came from.
            string sql = "select ProfileID, title as ProfileWName, time_edit as ModifyTime, site_name as sitename, '' as siteaddress, " +
                "'' as sitelongitude, '' as sitelatitude, device_name as devicename, ownerID as deviceserial, battery_series as batteryserial, " +
                "battery_num as batterynumber, battery_start_id as batterystartid, battery_type_name as batterytype, capacity " +
                "from Profile_Instrument where ProfileID=@pid";
            // The ProfileID is bound as @pid. FindDatas returns null only when the query throws,
            // and returns an empty table when no row has this ID.
            DataTable dataTable = SQLiteHelper.FindDatas(sql, "pid", ProfileID);
            if (dataTable == null)
            {
                return;
            }
            // Only the first row is used. Profile_Instrument has no key on ProfileID, so if an ID
            // were stored twice, the later copies would be ignored here.
            DataRow dr = dataTable.Rows[0];

            StringBuilder dataStr = new StringBuilder();
            // The header block is a fixed sequence of labelled lines: ID, then Profile with its
            // name and edit time, then Site. Device and Battery each get a label row followed by a
            // value row whose first field is empty, so the values sit under their labels.
            dataStr.Append("ID,");
            dataStr.Append(dr["ProfileID"].ToString() + ",");
            dataStr.Append("\r\n");

            dataStr.Append("Profile,");
            dataStr.Append(dr["ProfileWName"].ToString() + ",");
            dataStr.Append(dr["ModifyTime"].ToString() + ",");
            dataStr.Append("\r\n");

            dataStr.Append("Site,");
            dataStr.Append(dr["sitename"].ToString() + ",");
            // siteaddress, sitelongitude and sitelatitude are selected as empty literals, so these
            // three fields are always blank in this export.
            dataStr.Append(dr["siteaddress"].ToString() + ",");
            dataStr.Append(dr["sitelongitude"].ToString() + ",");
            dataStr.Append(dr["sitelatitude"].ToString() + "\r\n");

            dataStr.Append("Device,");
            dataStr.Append("Name,");
            dataStr.Append("Serial,");
            dataStr.Append("Address\r\n");

            dataStr.Append(",");
            dataStr.Append(dr["devicename"].ToString() + ",");
            dataStr.Append(dr["deviceserial"].ToString() + ",");
            dataStr.Append(string.Format("http://{0}", Program.FlukeIP) + "\r\n");

            dataStr.Append("Battery,");
            dataStr.Append("Series,");
            dataStr.Append("Number,");
            dataStr.Append("StartID,");
            dataStr.Append("Type,");
            dataStr.Append("Capacity\r\n");

            dataStr.Append(",");
            dataStr.Append(dr["batteryserial"].ToString() + ",");
            dataStr.Append(dr["batterynumber"].ToString() + ",");
            dataStr.Append(dr["batterystartid"].ToString() + ",");
            dataStr.Append(dr["batterytype"].ToString() + ",");
            dataStr.Append(dr["capacity"].ToString() + "\r\n");

            // The divisor comes from the battery type name. The Cell V column below uses it to
            // turn each total voltage into a per-cell value.
            double mV = CalculateVoltageBasedOnBatType(dr["batterytype"].ToString());

            // The two header branches differ only in the temperature label. In both, the voltage
            // and impedance labels follow BatteryDispUnitIsOhm, so the headers always agree with
            // the conversions applied to the rows.
            if (Program.TemperatureDispUnit() == TemperatureUnit.C)
            {
                dataStr.Append("Time,");
                dataStr.Append("Temp(°C),");
                dataStr.Append(string.Format("Total V({0}),", Program.BatteryDispUnitIsOhm() ? "Volt" : "mV"));
                dataStr.Append("Cell V(mV),");
                dataStr.Append((Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)") + "\r\n");
            }
            else
            {
                dataStr.Append("Time,");
                dataStr.Append("Temp(F),");
                dataStr.Append(string.Format("Total V({0}),", Program.BatteryDispUnitIsOhm() ? "Volt" : "mV"));
                dataStr.Append("Cell V(mV),");
                dataStr.Append((Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)") + "\r\n");
            }

            // SBdata is a whole profile; the readings are the records of its battery segment
            // (type 0).
            foreach (Segment segment in ProfileHelper.GetProfile(SBdata, "").Segments)
            {
                if (segment.type != "0")
                {
                    continue;
                }
                // Each reading becomes one row: time to the minute, temperature from
                // third_reading, total voltage from second_reading, the cell voltage derived from
                // it, and impedance or conductance from main_reading.
                foreach (SegmentValue value in segment.SegmentValues)
                {
                    dataStr.Append(value.time.ToString("yyyy-MM-dd HH:mm") + ",");

                    ValueReading vr = value.main_reading;
                    ValueReading vv = value.second_reading;
                    ValueReading vi = value.third_reading;

                    // Temperature and resistance follow the display units of their headers, as in
                    // the detail grids.
                    dataStr.Append((Program.TemperatureDispUnit() == TemperatureUnit.F && vi.reading.HasValue
                        ? KCommon.CalcFFromC(vi.reading.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) : vi.ReadingDisplay) + ",");
                    // The reading is nullable, so a missing voltage formats as an empty field here
                    // and also leaves the Cell V field empty.
                    dataStr.Append(string.Format("{0:0.000}", vv.reading) + ",");
                    // Cell V in mV is the total in volts times 1000, divided by the divisor. For
                    // example, a total of 12.6 with a divisor of 6 gives 2100.000.
                    dataStr.Append(string.Format("{0:0.000}", (vv.reading * 1000) / mV) + ",");
                    // Conductance is computed only from a positive reading. Zero, negative or
                    // missing readings, and every row under the ohm setting, keep the meter's
                    // display text.
                    dataStr.Append(string.Format("{0}", !Program.BatteryDispUnitIsOhm() && vr.reading > 0
                        ? KCommon.CalcSFromOhmo(vr.reading.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) : vr.ReadingDisplay) + "\r\n");
                }
            }

            // Import takes the profile back from the block lines after this separator.
            dataStr.Append("<-------------------->\r\n");
            // The Base64 profile is decoded back to bytes, which a KCommon helper turns into text
            // lines. The lines are joined with CRLF, so the file ends with the whole profile after
            // the readings.
            dataStr.Append(string.Join("\r\n", KCommon.GenerateFlukeBase64StringArray(Convert.FromBase64String(SBdata))) + "\r\n");

            // The second argument false makes the writer replace any existing file. The text is
            // written in the platform's default encoding, which also applies to the degree and ohm
            // signs in the headers.
            StreamWriter streamWriter = new StreamWriter(fileName, false, Encoding.Default);
            streamWriter.Write(dataStr);
            streamWriter.Flush();
            streamWriter.Close();
        }

        /// <summary>
        /// Writes one kind of stored multimeter reading to the path in fieldName. Headers and
        /// columns are chosen by the type string: Aux, Battery, Ripple, Vac or Vdc. Headers come
        /// from resource strings in Program.RM and are written once, before the first row. With
        /// rows present, any other type string writes an empty file.
        /// </summary>
        public static void ExportrDmm(string fpath, DataTable data, string type, string fieldName)
        {
            StringBuilder dataStr = new StringBuilder();
            
            int index = 0;
            // A missing output path stops the export silently, before the empty-data check and
            // without a message.
            if (string.IsNullOrEmpty(fieldName))
            {
                return;
            }
            
            if (data == null || data.Rows.Count <= 0)
            {
                // An empty or null table shows a message naming the reading kind and writes
                // nothing.
                MessageBox.Show(string.Format(Program.RM.GetString("m_078"),type), Program.RM.GetString("m_063"));
                return;
            }
            
            // string.Compare with two arguments is case-sensitive, so a type such as "aux" matches
            // no branch.
            if (string.Compare(type, "Aux") == 0)
            {
                while (index != data.Rows.Count)
                {
                    DataRow dr = data.Rows[index];
                    // The header goes in only while index is 0, so it precedes the first data row,
                    // and a table of n rows gives n + 1 lines.
                    if (index == 0)
                    {
                        dataStr.Append(Program.RM.GetString("m_106") + ",");
                        dataStr.Append(Program.RM.GetString("m_065") + ",");
                        dataStr.Append(Program.RM.GetString("m_064") + ",");
                        dataStr.Append(Program.RM.GetString("m_023") + ",");
                        dataStr.Append(Program.RM.GetString("m_105") + "\r\n");
                    }

                    dataStr.Append(dr["ID"] + ",");
                    dataStr.Append(dr["DeviceID"] + ",");
                    // DT is written to the second, unlike the profile exports, which stop at
                    // minutes.
                    dataStr.Append(Convert.ToDateTime(dr["DT"]).ToString("yyyy-MM-dd HH:mm:ss") + ",");
                    dataStr.Append(dr["MainReadingDisplay"] + ",");
                    dataStr.Append(dr["SecondReadingDisplay"] + "\r\n");

                    index += 1;
                }
            }
            else if (string.Compare(type, "Battery") == 0)
            {
                while (index != data.Rows.Count)
                {
                    DataRow dr = data.Rows[index];
                    if (index == 0)
                    {
                        dataStr.Append(Program.RM.GetString("m_106") + ",");
                        dataStr.Append(Program.RM.GetString("m_065") + ",");
                        dataStr.Append(Program.RM.GetString("m_064") + ",");
                        // The Battery headers name the impedance and temperature units from the
                        // current settings, matching the converted text that ReturnDmmBattery puts
                        // into the display columns the caller passes in.
                        dataStr.Append((Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)") + ",");
                        dataStr.Append(Program.RM.GetString("m_250") + ",");
                        dataStr.Append((Program.TemperatureDispUnit() == TemperatureUnit.C ? "Temp(°C)" : "Temp(F)") + "\r\n");
                    }
                    dataStr.Append(dr["ID"] + ",");
                    dataStr.Append(dr["DeviceID"] + ",");
                    dataStr.Append(Convert.ToDateTime(dr["DT"]).ToString("yyyy-MM-dd HH:mm:ss") + ",");
                    // MaintReadingDisplay is spelled as in the DMM_Battery table; the other kinds
                    // read MainReadingDisplay.
                    dataStr.Append(dr["MaintReadingDisplay"] + ",");
                    dataStr.Append(dr["SecondReadingDisplay"] + ",");
                    dataStr.Append(dr["ThirdReadingDisplay"] + "\r\n");
                    index += 1;
                }
            }
            else if (string.Compare(type, "Ripple") == 0)
            {
                while (index != data.Rows.Count)
                {
                    DataRow dr = data.Rows[index];
                    if (index == 0)
                    {
                        dataStr.Append(Program.RM.GetString("m_106") + ",");
                        dataStr.Append(Program.RM.GetString("m_065") + ",");
                        dataStr.Append(Program.RM.GetString("m_064") + ",");
                        dataStr.Append(Program.RM.GetString("m_179") + ",");
                        dataStr.Append(Program.RM.GetString("m_228") + "\r\n");
                    }

                    dataStr.Append(dr["ID"] + ",");
                    dataStr.Append(dr["DeviceID"] + ",");
                    dataStr.Append(Convert.ToDateTime(dr["DT"]).ToString("yyyy-MM-dd HH:mm:ss") + ",");
                    dataStr.Append(dr["MainReadingDisplay"] + ",");
                    dataStr.Append(dr["SecondReadingDisplay"] + "\r\n");

                    index += 1;
                }
            }
            else if (string.Compare(type, "Vac") == 0)
            {
                while (index != data.Rows.Count)
                {
                    DataRow dr = data.Rows[index];
                    if (index == 0)
                    {
                        dataStr.Append(Program.RM.GetString("m_106") + ",");
                        dataStr.Append(Program.RM.GetString("m_065") + ",");
                        dataStr.Append(Program.RM.GetString("m_064") + ",");
                        dataStr.Append(Program.RM.GetString("m_225") + ",");
                        dataStr.Append(Program.RM.GetString("m_104") + "\r\n");
                    }
                    
                    dataStr.Append(dr["ID"] + ",");
                    dataStr.Append(dr["DeviceID"] + ",");
                    dataStr.Append(Convert.ToDateTime(dr["DT"]).ToString("yyyy-MM-dd HH:mm:ss") + ",");
                    dataStr.Append(dr["MainReadingDisplay"] + ",");
                    dataStr.Append(dr["SecondReadingDisplay"] + "\r\n");

                    index += 1;
                }
            }
            else if (string.Compare(type, "Vdc") == 0)
            {
                while (index != data.Rows.Count)
                {
                    DataRow dr = data.Rows[index];
                    if (index == 0)
                    {
                        dataStr.Append(Program.RM.GetString("m_106") + ",");
                        dataStr.Append(Program.RM.GetString("m_065") + ",");
                        dataStr.Append(Program.RM.GetString("m_064") + ",");
                        // Vdc has a single reading, so its rows have four fields, against five or
                        // six for the other kinds.
                        dataStr.Append(Program.RM.GetString("m_228") + "\r\n");
                    }
                    dataStr.Append(dr["ID"] + ",");
                    dataStr.Append(dr["DeviceID"] + ",");
                    dataStr.Append(Convert.ToDateTime(dr["DT"]).ToString("yyyy-MM-dd HH:mm:ss") + ",");
                    dataStr.Append(dr["MainReadingDisplay"] + "\r\n");
                    
                    index += 1;
                }
            }
            
            // Every branch ends here, and the file at fieldName is replaced with the collected
            // text.
            StreamWriter streamWriter = new StreamWriter(fieldName, false, Encoding.Default);
            streamWriter.Write(dataStr);
            streamWriter.Flush();
            streamWriter.Close();
        
        }

        /// <summary>
        /// Exports a stored profile using its ProfileFileData column, read as 20-byte records: a
        /// 4-byte index, a 4-byte time and three 4-byte readings.
        /// </summary>
        public static void ExportrIni(DataTable data, string fileName)
         {
            StringBuilder dataStr = new StringBuilder();
            // With no row, the user gets a message and nothing is written; otherwise only the
            // first row is exported.
            if (data == null || data.Rows.Count <= 0)
            {
                MessageBox.Show(Program.RM.GetString("m_050"), Program.RM.GetString("m_063"));
                return;
            }
            DataRow dr = data.Rows[0];
            // The header block follows ExportProfilesToCSV's layout, with an extra first title
            // line and without the trailing commas on the ID and Profile lines.
            dataStr.Append("Profile/Site/Device/Battery" + "\r\n");
            dataStr.Append("ID" + "," + dr["ProfileID"] + "\r\n");
            dataStr.Append("Profile" + "," + dr["ProfileWName"] + "," + dr["ModifyTime"] + "\r\n");
            dataStr.Append("Site" + "," + dr["sitename"] + "," + dr["siteaddress"] + "," + dr["sitelongitude"] + "," + dr["sitelatitude"] + "\r\n");
            dataStr.Append("Device" + "," + "Name" + "," + "Serial" + "," + "Address" + "\r\n");
            dataStr.Append("" + "," + dr["devicename"] + "," + dr["deviceserial"] + "," + string.Format("http://{0}", Program.FlukeIP) + "\r\n");
            dataStr.Append("Battery" + "," + "Series" + "," + "Number" + "," + "StartID" + "," + "Type" + "," + "Capacity" + "\r\n");
            dataStr.Append("" + "," + dr["batteryserial"] + "," + dr["batterynumber"] + "," + dr["batterystartid"] + "," + dr["batterytype"] + "," + dr["capacity"] + "\r\n");

            int index = 0;
            int mV = CalculateVoltageBasedOnBatType(dr["batterytype"].ToString());
            
            if (Program.TemperatureDispUnit() == TemperatureUnit.C)
            {
                dataStr.Append("Time" + "," + "Temp(°C)" + "," + string.Format("Total V({0})", Program.BatteryDispUnitIsOhm() ? "Volt" : "mV") + "," + "Cell V(mV)" + ",");
                dataStr.Append((Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)") + "\r\n");
            }
            else
            {
                dataStr.Append("Time" + "," + "Temp(F)" + "," + string.Format("Total V({0})", Program.BatteryDispUnitIsOhm() ? "Volt" : "mV") + "," + "Cell V(mV)" + ",");
                dataStr.Append((Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)") + "\r\n");
            }
            
            // ProfileFileData holds Base64 text, and its decoded bytes are read one record after
            // another.
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(dr["ProfileFileData"].ToString()));
            BinaryReader br = new BinaryReader(ms);
            while (true)
            {
                // The loop stops when the position reaches the end exactly, which a whole number
                // of 20-byte records gives. For example, 60 bytes yield three rows.
                if (br.BaseStream.Position == br.BaseStream.Length) 
                {
                    br.Close();
                    break;
                }

                //Discard the Battery Number Indicator
                br.BaseStream.Seek(4, SeekOrigin.Current);
                // The time field is read as an Int32 in machine byte order, converted by
                // ProfileHelper.CalculateDateFrom1970 and written to the minute.
                DateTime dt = ProfileHelper.CalculateDateFrom1970(BitConverter.ToInt32(br.ReadBytes(4), 0));
                dataStr.Append(dt.ToString("yyyy-MM-dd HH:mm") + ",");

                index += 1;

                // The three readings are, in order, impedance, total voltage and temperature, as
                // the columns below place them.
                ValueReading vr = ProfileHelper.CalculateRawReading(br.ReadBytes(4));
                ValueReading vv = ProfileHelper.CalculateRawReading(br.ReadBytes(4));
                ValueReading vi = ProfileHelper.CalculateRawReading(br.ReadBytes(4));

                // Unlike ExportProfilesToCSV, temperature and impedance are written as the decoded
                // display text, with no unit conversion, although the headers name the units from
                // the settings.
                dataStr.Append(vi.ReadingDisplay + ",");
                dataStr.Append(string.Format("{0:0.000}", vv.reading) + ",");
                dataStr.Append(string.Format("{0:0.000}", (vv.reading * 1000) / mV) + ",");
                dataStr.Append(vr.ReadingDisplay + "\r\n");
            }

            StreamWriter streamWriter = new StreamWriter(fileName, false, Encoding.Default);
            streamWriter.Write(dataStr);
            streamWriter.Flush();
            streamWriter.Close();
            return;
        }
    }
}
