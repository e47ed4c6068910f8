using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Seltenor.Helper
{
    public static partial class CSVHelper
    {
        /// <summary>
        /// The analysis tables that ReportExportFunction can write.
        /// </summary>
        public enum TableType
        {
            AUX,
            Ripple,
            VAC,
            VDC,
            Discharge,
            Battery,
            Strap
        }

        /// <summary>
        /// Writes an analysis table as CSV: the title on the first line, then the headers of the
        /// grid, then one line per row with the number, the readings as displayed and the time.
        /// Discharge gives each round's reading and time. The file is overwritten.
        /// </summary>
        public static void ReportExportFunction(DataTable data, string title, string fileName, TableType type)
        {
            string resistance = Program.BatteryDispUnitIsOhm() ? "Resistance(mΩ)" : "Conductance(Siemens)";
            string temperature = Program.TemperatureDispUnit() == DB.TemperatureUnit.C ? "Temp(°C)" : "Temp(F)";
            List<string> columns = new List<string> { "ID" };
            List<string> headers = new List<string> { "No." };

            switch (type)
            {
                case TableType.AUX:
                    columns.AddRange(new string[] { "MainReadingDisplay", "SecondReadingDisplay", "Time" });
                    headers.AddRange(new string[] { "Reading(A)", "Hz/DC", "Time" });
                    break;
                case TableType.Ripple:
                    columns.AddRange(new string[] { "MainReadingDisplay", "SecondReadingDisplay", "Time" });
                    headers.AddRange(new string[] { "mVAC", "VDC", "Time" });
                    break;
                case TableType.VAC:
                    columns.AddRange(new string[] { "MainReadingDisplay", "SecondReadingDisplay", "Time" });
                    headers.AddRange(new string[] { "VAC", "Hz", "Time" });
                    break;
                case TableType.VDC:
                    columns.AddRange(new string[] { "MainReadingDisplay", "Time" });
                    headers.AddRange(new string[] { "VDC", "Time" });
                    break;
                case TableType.Battery:
                    columns.AddRange(new string[] { "MainReadingDisplay", "SecondReadingDisplay", "ThirdReadingDisplay", "Time" });
                    headers.AddRange(new string[] { resistance, "VDC", temperature, "Time" });
                    break;
                case TableType.Strap:
                    columns.AddRange(new string[] { "MainReadingDisplay", "Time" });
                    headers.AddRange(new string[] { resistance, "Time" });
                    break;
                case TableType.Discharge:
                    // One pair of columns per discharge round: T1 is shown from TR1 and Time1.
                    for (int i = 1; data.Columns.Contains("TR" + i); i++)
                    {
                        columns.AddRange(new string[] { "TR" + i, "Time" + i });
                        headers.AddRange(new string[] { "T" + i, "Time" + i });
                    }
                    break;
            }

            StringBuilder dataStr = new StringBuilder();
            dataStr.Append(title + "\r\n");
            dataStr.Append(string.Join(",", headers) + "\r\n");
            foreach (DataRow dr in data.Rows)
            {
                dataStr.Append(string.Join(",", columns.Select(c => dr[c].ToString())) + "\r\n");
            }

            StreamWriter streamWriter = new StreamWriter(fileName, false, Encoding.Default);
            streamWriter.Write(dataStr);
            streamWriter.Flush();
            streamWriter.Close();
        }

        /// <summary>
        /// The number of 2 V cells in a battery of the type, from the nominal voltage its name
        /// gives (e.g. "12V AGM" gives 6), so that total V × 1000 / cells is the cell voltage in
        /// mV. A name without a voltage counts as one cell.
        /// </summary>
        public static int CalculateVoltageBasedOnBatType(string batteryType)
        {
            Match m = Regex.Match(batteryType, @"(\d+(?:\.\d+)?)\s*V", RegexOptions.IgnoreCase);
            if (!m.Success)
                return 1;
            return Math.Max(1, (int)Math.Round(double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture) / 2));
        }
    }
}
