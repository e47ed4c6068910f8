/*
 * Describes a profile as a tree. A Profile holds header fields and a list of Segments, each
 * Segment holds SegmentValues, and each SegmentValue holds a time and up to three ValueReadings. A
 * ValueReading keeps a nullable value, a decimal offset that RealReading uses to scale it to an
 * integer, a unit string and display text. The constructors start each list empty, so items can be
 * added without creating the list first.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

namespace Seltenor.DB
{
    public class Profile
    {
        //typedef struct profile 
        //{
        //  char  magic_number[4];
        //  char     version[16];
        //  char     signature[16];
        //  time_t      time_create;
        //  time_t      time_edit;
        //  char        site_name[16];
        //  char        device_name[16];
        //  char        battery_type_name[16];
        //  char        device_id[16];
        //  char        battery_series[16];
        //  int32_t     battery_num;
        //  int32_t     batter_start_id;
        //  int32_t     vdc_num;
        //  int32_t     vac_num;
        //  int32_t     ripple_num;
        //  int32_t     aux_num;
        //  char        capacity[16];
        //  int32_t     finished_battery_number;
        //  char        finished_segment[8];
        //  char        reserved[20];
        //  char        checksum[32];
        //} v;





        public Profile()
        {
            // Segments starts empty rather than null, so Add works on a new Profile.
            Segments = new List<Segment>();
        }
         

        public int Id { get; set; }
        public DateTime DateTime { get; set; }



        


        public string ProfileID { get; set; }
        public string Title { get; set; }
       
        /// <summary>
        /// The properties from magic_number to checksum keep the field names of the struct in the
        /// comment above. Its char arrays become strings, time_t becomes DateTime and int32_t
        /// becomes int. Id, DateTime, ProfileID, Title and Segments have no counterpart in that
        /// struct.
        /// </summary>
        public string magic_number { get; set; }

        public string version { get; set; }

        public string signature { get; set; }

        public DateTime time_create { get; set; }

        public DateTime time_edit { get; set; }
        
        public string site_name { get; set; }

        public string device_name { get; set; }

        public string battery_type_name { get; set; }

        public string device_id { get; set; }

        public string battery_series { get; set; }

        public int battery_num { get; set; }

        public int batter_start_id { get; set; }

        public int vdc_num { get; set; }

        public int vac_num { get; set; }

        public int ripple_num { get; set; }

        public int aux_num { get; set; }

        public string capacity { get; set; }

        public int finished_battery_number { get; set; }

        public string finished_segment { get; set; }

        public string reserved { get; set; }

        public string checksum { get; set; }

        public List<Segment> Segments { get; set; }


       
    }

    public class Segment
    {
        public Segment()
        {
            // SegmentValues starts as an empty list, as Profile.Segments does.
            SegmentValues = new List<SegmentValue>();
        }

        public string SegmentGuid { get; set; }

        public string type { get; set; }

        public int number { get; set; }

        public int reading_length { get; set; }

        public int reading_channel { get; set; }

        public List<SegmentValue> SegmentValues { get; set; }
    }
    
    public class SegmentValue
    {
        public DateTime time { get; set; }

        public ValueReading main_reading { get; set; }

        public ValueReading second_reading { get; set; }

        public ValueReading third_reading { get; set; }
    }

    public class ValueReading
    {
        /// <summary>
        /// _reading is the value as stored. _offset is the number of decimal places that
        /// RealReading shifts out.
        /// </summary>
        private double? _reading;
        private int _offset;

        public double? reading
        {
            get
            {
                return _reading;
            }

            set
            {
                _reading = value;
            }
        }


        /// <summary>
        /// Scales the stored value by 10, 100 or 1000 for offsets 1, 2 or 3; any other offset,
        /// including 0 or negative, converts it unscaled. For example, 3.25 with offset 2 gives
        /// 325. Convert.ToInt32 rounds halves to even, so 1.25 with offset 1 gives 12.5 and then
        /// 12. A null reading boxes to null, which Convert.ToInt32 turns into 0.
        /// </summary>
        public int RealReading
        {
            get
            {
                if (_offset == 1)
                    return Convert.ToInt32(_reading * 10);

                if (_offset == 2)
                    return Convert.ToInt32(_reading * 100);

                if (_offset == 3)
                    return Convert.ToInt32(_reading * 1000);

                return Convert.ToInt32(_reading);
            }
        }

        /// <summary>
        /// RealReading is the only code here that reads the offset, and it recognises only the
        /// values 1, 2 and 3.
        /// </summary>
        public int reading_offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset = value;
            } 
        }

        /// <summary>
        /// reading_unit有如下一些取值：
        /// READING_UNIT_NONE = 0,
        /// READING_UNIT_MILLOHM = 1,
        /// READING_UNIT_VOLT = 2,
        /// READING_UNIT_AMP = 3,
        /// READING_UNIT_HZ = 4,
        /// READING_UNIT_HZDC = 5,
        /// READING_UNIT_DEGREE_C = 6,
        /// READING_UNIT_DEGREE_F = 7,
        /// READING_UNIT_NUM = 8,
        /// </summary>
        private string _unit = " ";
        /// <summary>
        /// Holds the unit as a string, although the summary above lists numeric codes. Until it is
        /// set, it is a single space, not an empty string.
        /// </summary>
        public string reading_unit
        {
            get
            {
                return _unit;
            }
            set
            {
                _unit = value;
            }
        }

        private string _readingDisplay = "";
        /// <summary>
        /// Defaults to an empty string, not null.
        /// </summary>
        public string ReadingDisplay
        {
            get
            {
                return _readingDisplay;
            }
            set
            {
                _readingDisplay = value;
            }
        }
    }
}
