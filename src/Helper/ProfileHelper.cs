using System;
using System.Globalization;
using Seltenor.DB;

namespace Seltenor.Helper
{
    /// <summary>
    /// Reads and writes the meter's profile file. All numbers are little-endian, and times are
    /// seconds since 1970 in the meter's own clock.
    /// Header, 144 bytes: magic[2], version[2], signature[64], time_create, time_edit (int32),
    /// site_name[16], device_name[16], battery_type_name[16], device_id (u8), battery_series (u8),
    /// battery_num (int16), vdc_num, vac_num, ripple_num, aux_num (u8), capacity (int16),
    /// batter_start_id (int16), finished_battery_number (int32), checksum (uint32, the sum of the
    /// 140 bytes before it).
    /// Then the segments, each an 8-byte head: type (int16), number of records (int16),
    /// record length (u8), readings per record (u8), 2 unused; followed by its records: time
    /// (int32) and the raw readings, 4 bytes each. A record with time 0 is an empty slot.
    /// </summary>
    public static class ProfileHelper
    {
        private const int headerLength = 144;
        private const int segmentHeadLength = 8;

        /// <summary>
        /// Parses a profile file given as base64 into a Profile with a new ProfileID and the given
        /// title. Every record of a segment becomes a SegmentValue, empty slots included; readings
        /// beyond the segment's channel count are null. Throws if the data is cut short.
        /// </summary>
        public static Profile GetProfile(string base64, string name)
        {
            byte[] b = Convert.FromBase64String(base64);
            Profile profile = new Profile();
            profile.ProfileID = Guid.NewGuid().ToString();
            profile.Title = name;
            profile.magic_number = BitConverter.ToString(b, 0, 2).Replace("-", "");
            profile.version = BitConverter.ToString(b, 2, 2).Replace("-", "");
            profile.signature = ReadText(b, 4, 64);
            profile.time_create = CalculateDateFrom1970(BitConverter.ToInt32(b, 68));
            profile.time_edit = CalculateDateFrom1970(BitConverter.ToInt32(b, 72));
            profile.site_name = ReadText(b, 76, 16);
            profile.device_name = ReadText(b, 92, 16);
            profile.battery_type_name = ReadText(b, 108, 16);
            profile.device_id = b[124].ToString();
            profile.battery_series = b[125].ToString();
            profile.battery_num = BitConverter.ToInt16(b, 126);
            profile.vdc_num = b[128];
            profile.vac_num = b[129];
            profile.ripple_num = b[130];
            profile.aux_num = b[131];
            profile.capacity = BitConverter.ToInt16(b, 132).ToString();
            profile.batter_start_id = BitConverter.ToInt16(b, 134);
            profile.finished_battery_number = BitConverter.ToInt32(b, 136);
            profile.checksum = BitConverter.ToUInt32(b, 140).ToString();

            int offset = headerLength;
            while (offset < b.Length)
            {
                Segment segment = new Segment();
                segment.SegmentGuid = Guid.NewGuid().ToString();
                segment.type = BitConverter.ToInt16(b, offset).ToString();
                segment.number = BitConverter.ToInt16(b, offset + 2);
                segment.reading_length = b[offset + 4];
                segment.reading_channel = b[offset + 5];
                offset += segmentHeadLength;

                for (int i = 0; i < segment.number; i++)
                {
                    SegmentValue value = new SegmentValue();
                    value.time = CalculateDateFrom1970(BitConverter.ToInt32(b, offset));
                    value.main_reading = ReadReading(b, offset, 0, segment.reading_channel);
                    value.second_reading = ReadReading(b, offset, 1, segment.reading_channel);
                    value.third_reading = ReadReading(b, offset, 2, segment.reading_channel);
                    segment.SegmentValues.Add(value);
                    offset += segment.reading_length;
                }

                profile.Segments.Add(segment);
            }

            return profile;
        }

        /// <summary>
        /// Writes a profile back into the meter's file layout, with the header checksum worked out
        /// afresh, and returns it as base64. Segments get their full number of records; missing
        /// records and null readings are written as zeros.
        /// </summary>
        public static string CreateAProfileStringinBase64(Profile profile)
        {
            int length = headerLength;
            foreach (Segment segment in profile.Segments)
            {
                length += segmentHeadLength + segment.number * segment.reading_length;
            }

            byte[] b = new byte[length];
            WriteHex(b, 0, profile.magic_number);
            WriteHex(b, 2, profile.version);
            Array.Copy(KCommon.ConvertStringToBytes(profile.signature, 64), 0, b, 4, 64);
            BitConverter.GetBytes(CalculateSecondsFrom1970(profile.time_create)).CopyTo(b, 68);
            BitConverter.GetBytes(CalculateSecondsFrom1970(profile.time_edit)).CopyTo(b, 72);
            Array.Copy(KCommon.ConvertStringToBytes(profile.site_name, 16), 0, b, 76, 16);
            Array.Copy(KCommon.ConvertStringToBytes(profile.device_name, 16), 0, b, 92, 16);
            Array.Copy(KCommon.ConvertStringToBytes(profile.battery_type_name, 16), 0, b, 108, 16);
            b[124] = Convert.ToByte(profile.device_id);
            b[125] = Convert.ToByte(profile.battery_series);
            BitConverter.GetBytes(Convert.ToInt16(profile.battery_num)).CopyTo(b, 126);
            b[128] = Convert.ToByte(profile.vdc_num);
            b[129] = Convert.ToByte(profile.vac_num);
            b[130] = Convert.ToByte(profile.ripple_num);
            b[131] = Convert.ToByte(profile.aux_num);
            BitConverter.GetBytes(Convert.ToInt16(profile.capacity)).CopyTo(b, 132);
            BitConverter.GetBytes(Convert.ToInt16(profile.batter_start_id)).CopyTo(b, 134);
            BitConverter.GetBytes(profile.finished_battery_number).CopyTo(b, 136);
            uint checksum = 0;
            for (int i = 0; i < 140; i++)
            {
                checksum += b[i];
            }
            BitConverter.GetBytes(checksum).CopyTo(b, 140);

            int offset = headerLength;
            foreach (Segment segment in profile.Segments)
            {
                BitConverter.GetBytes(Convert.ToInt16(segment.type)).CopyTo(b, offset);
                BitConverter.GetBytes(Convert.ToInt16(segment.number)).CopyTo(b, offset + 2);
                b[offset + 4] = Convert.ToByte(segment.reading_length);
                b[offset + 5] = Convert.ToByte(segment.reading_channel);
                offset += segmentHeadLength;

                for (int i = 0; i < segment.number; i++)
                {
                    if (i < segment.SegmentValues.Count)
                    {
                        SegmentValue value = segment.SegmentValues[i];
                        BitConverter.GetBytes(CalculateSecondsFrom1970(value.time)).CopyTo(b, offset);
                        ValueReading[] readings = { value.main_reading, value.second_reading, value.third_reading };
                        for (int k = 0; k < Math.Min(segment.reading_channel, 3); k++)
                        {
                            WriteRawReading(b, offset + 4 + 4 * k, readings[k]);
                        }
                    }
                    offset += segment.reading_length;
                }
            }

            return Convert.ToBase64String(b);
        }

        /// <summary>
        /// Decodes a 4-byte raw reading: int16 value, a decimals byte and a unit code (ReadingUnit).
        /// The value is scaled by the decimals in the low 7 bits, e.g. 06 00 01 02 is 0.6 V; bit 7
        /// (seen on Hz readings) has no known meaning and is only kept, with the rest of that byte,
        /// in reading_offset. The int16 limits stand for over-range and show as "OL" / "-OL". Four
        /// zero bytes are no reading: reading stays null and the display empty.
        /// </summary>
        public static ValueReading CalculateRawReading(byte[] raw)
        {
            ValueReading reading = new ValueReading();
            short value = BitConverter.ToInt16(raw, 0);
            reading.reading_offset = raw[2];
            reading.reading_unit = raw[3].ToString();
            if (value == 0 && raw[2] == 0 && raw[3] == (byte)ReadingUnit.READING_UNIT_NONE)
                return reading;

            int decimals = raw[2] & 0x7F;
            reading.reading = value / Math.Pow(10, decimals);
            if (value == short.MaxValue)
                reading.ReadingDisplay = "OL";
            else if (value == short.MinValue)
                reading.ReadingDisplay = "-OL";
            else
                reading.ReadingDisplay = reading.reading.Value.ToString("F" + decimals, CultureInfo.InvariantCulture);
            return reading;
        }

        /// <summary>
        /// The meter's time stamp as a date, without any time zone shift; 0 gives 1970-01-01
        /// 00:00:00, which marks an empty record.
        /// </summary>
        public static DateTime CalculateDateFrom1970(int seconds)
        {
            return new DateTime(1970, 1, 1).AddSeconds(seconds);
        }

        private static int CalculateSecondsFrom1970(DateTime time)
        {
            return (int)(time - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        private static string ReadText(byte[] b, int offset, int length)
        {
            return KCommon.ClearStringWhichConvertedFromByteArray(System.Text.Encoding.ASCII.GetString(b, offset, length));
        }

        /// <summary>
        /// Reading number channel of the record at offset, or an empty reading past the record's
        /// channel count.
        /// </summary>
        private static ValueReading ReadReading(byte[] b, int offset, int channel, int channels)
        {
            if (channel >= channels)
                return new ValueReading();

            byte[] raw = new byte[4];
            Array.Copy(b, offset + 4 + 4 * channel, raw, 0, 4);
            return CalculateRawReading(raw);
        }

        private static void WriteRawReading(byte[] b, int offset, ValueReading reading)
        {
            if (reading == null || !reading.reading.HasValue)
                return;

            short value = Convert.ToInt16(Math.Round(reading.reading.Value * Math.Pow(10, reading.reading_offset & 0x7F)));
            BitConverter.GetBytes(value).CopyTo(b, offset);
            b[offset + 2] = Convert.ToByte(reading.reading_offset);
            b[offset + 3] = Convert.ToByte(reading.reading_unit);
        }

        private static void WriteHex(byte[] b, int offset, string hex)
        {
            for (int i = 0; i < hex.Length / 2; i++)
            {
                b[offset + i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
        }
    }
}
