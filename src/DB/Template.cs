namespace Seltenor.DB
{
    /// <summary>
    /// Fields map to the 60-byte record; TemplateHelper sends the reserved bytes as zeros.
    /// </summary>
    public class Template
    {
        //typedef struct template {
        //   char site_name[16]; 16byte
        //   char device_name[16];
        //   char battery_type_name[16];
        //   int16_t capacity;
        //   uint8_t device_id;
        //   uint8_t battery_series;
        //   int16_t battery_num;
        //   int16_t batter_start_id;
        //   unsigned char reserved[4];
        //   } v; 60 bytes
        //} TEMPLATE;


        public string SiteName { get; set; }
        public string DeviceName { get; set; }
        public string BatteryTypeName{ get; set; }
        /// <summary>
        /// Stored as int but sent as 16 bits; DeviceId and BatterySeries as single bytes.
        /// </summary>
        public int Capacity { get; set; }
        public int DeviceId { get; set; }
        public int BatterySeries { get; set; }
        public int BatteryNum { get; set; }
        public int BatteryStartID { get; set; }
        public string reserved { get; set; }
    }
}
