namespace Seltenor.DB
{
    /// <summary>
    /// Fields down to Notes map to the 32-byte record; TempWarning, TempFail, ThresholdID and ID
    /// are not sent to the meter.
    /// </summary>
    public class Threshold
    {
        /*
        * typedef struct thresh_item {
                uint8_t    valid;
                uint8_t   imp_warning;
                uint8_t   imp_fail;
                uint8_t   imp_lower_valid;
                float   imp_ref;
                float   imp_lower;
                float   voltage_lower;
                unsigned char    notes[16];
           } CONT;
         */

        public int Valid { get; set; }
        public int ImpWarning { get; set; }
        public int ImpFail { get; set; }
        /// <summary>
        /// A zero value means ImpLower is ignored when read back.
        /// </summary>
        public int ValidImpLower { get; set; }
        public double ImpRef { get; set; }
        public double ImpLower { get; set; }
        public double VoltLower { get; set; }
        public string Notes { get; set; }
        public double TempWarning { get; set; }
        public double TempFail { get; set; }
        public string ThresholdID { get; set; }

        public int ID{ get; set; }
    }
}
