/*
 * Plain data holders for one timestamped reading each. DMMBattery holds impedance, voltage and
 * temperature with three display strings. DMMVac holds VAC and Hz, DMMVdc holds VDC, DMMRipple
 * holds ripple and VDC, and DMMAUX holds AUX and HZDC, each with one or two display strings. Every
 * class carries a DeviceID and a DateTime, and its numeric values are nullable doubles, so a
 * reading can be absent rather than zero.
 */
using System;
using System.Data.SqlClient;

namespace Seltenor.DB
{
    /// <summary>
    /// Each of the three nullable values has its own display string, which is kept separately from
    /// the number it shows.
    /// </summary>
    public class DMMBattery
    {
        public string DeviceID { get; set; }
        public string BatteryID { get; set; }
        public double? Impedance { get; set; }
        public double? Voltage { get; set; }
        public double? Temperature { get; set; }
        public DateTime DateTime { get; set; }

        public string MaintReadingDisplay { get; set; }
        public string SecondReadingDisplay { get; set; }
        public string ThirdReadingDisplay { get; set; }
    }

    public class DMMVac
    {
        public string DeviceID { get; set; }
        public double? VAC { get; set; }
        public double? Hz { get; set; }
        public DateTime DateTime { get; set; }

        public string MainReadingDisplay { get; set; }
        public string SecondReadingDisplay { get; set; }
    }

    public class DMMVdc
    {
        public string DeviceID { get; set; }
        public double? VDC { get; set; }
        public DateTime DateTime { get; set; }

        public string MainReadingDisplay { get; set; }
    }

    public class DMMRipple
    {
        public string DeviceID { get; set; }
        public double? Ripple { get; set; }
        public double? VDC { get; set; }
        public DateTime DateTime { get; set; }

        public string MainReadingDisplay { get; set; }
        public string SecondReadingDisplay { get; set; }
    }

    public class DMMAUX
    {
        public string DeviceID { get; set; }
        public double? AUX { get; set; }
        public double? HZDC { get; set; }
        public DateTime DateTime { get; set; }

        public string MainReadingDisplay { get; set; }
        public string SecondReadingDisplay { get; set; }
    }

    /// <summary>
    /// Like any C# enum without explicit values, the first member (MO here, C in TemperatureUnit)
    /// is 0 and is the default value.
    /// </summary>
    public enum BatteryUnit
    { 
        MO,
        S
    }

    public enum TemperatureUnit
    { 
        C,
        F
    }
}
