/*
 * Declares two enums: segment types numbered 0 to 6 and reading units numbered 0 to 8. The units
 * follow the same order as the list on ValueReading.reading_unit.
 */
namespace Seltenor.Helper
{
    public enum SegmentType
    {        
        SEGMENT_TYPE_BATTERY = 0,
        SEGMENT_TYPE_DISCHARGE,
        SEGMENT_TYPE_VDC,
        SEGMENT_TYPE_VAC,
        SEGMENT_TYPE_RIPPLE,
        SEGMENT_TYPE_AUX,
        SEGMENT_TYPE_NUM
    }


    public enum ReadingUnit
    {
        READING_UNIT_NONE,
        READING_UNIT_MILLOHM,
        READING_UNIT_VOLT,
        READING_UNIT_AMP,
        READING_UNIT_HZ,
        READING_UNIT_HZDC,
        READING_UNIT_DEGREE_C,
        READING_UNIT_DEGREE_F,
        READING_UNIT_NUM
    }
}
