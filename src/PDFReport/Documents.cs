using System.Collections;
using System.Data;

namespace Seltenor.PDFReport
{
    /// <summary>
    /// The report's content as one set of static fields. FormDataAnalysisReport.CreateDocument
    /// fills all of them from the window before each build, and the Word writer reads them back;
    /// values stay from one build to the next until they are filled again.
    /// </summary>
    public static class Documents
    {
        public static string CoverMainTitle;
        public static string CoverSubTilte;
        public static string CoverAuthor;
        public static string CoverImagePath;
        /// <summary>
        /// Width of the cover image in percent of the usable page width.
        /// </summary>
        public static int CoverImageSize;
        /// <summary>
        /// 0 left, 1 centre, 2 right.
        /// </summary>
        public static int CoverImageAlign;

        public static string ProfileInfo;
        public static bool ReportProfileInfo;

        public static DataTable BatteryTable;
        public static DataTable DischargeTable;
        public static DataTable VDCTable;
        public static DataTable VACTable;
        public static DataTable RippleTable;
        public static DataTable AuxTable;
        public static DataTable StrapTable;

        public static bool ReportBatteryTable;
        public static bool ReportDischargeTable;
        public static bool ReportVdcTable;
        public static bool ReportVacTable;
        public static bool ReportRippleTable;
        public static bool ReportAuxTable;
        public static bool ReportStrapTable;

        public static bool OutputBatteryOhmImage;
        public static bool OutputBatteryVdcImage;
        public static bool OutputBatteryTempImage;
        public static bool OutputTrendImage;
        public static bool OutputDischargetImage;
        public static bool OutputStrapImage;

        /// <summary>
        /// The chart image files of each group, as path strings.
        /// </summary>
        public static ArrayList BatteryImageOhmPath;
        public static ArrayList BatteryImageVdcPath;
        public static ArrayList BatteryImageTempPath;
        public static ArrayList BatteryImageTrendPath;
        public static ArrayList DischargeImagePath;
        public static ArrayList StrapImagePath;

        public static bool WriteSummary;
        public static bool WriteBattery;
        public static bool WriteDischarge;
        public static bool WriteVdc;
        public static bool WriteVac;
        public static bool WriteRipple;
        public static bool WriteAux;
        public static bool WriteStrap;
        public static bool WriteOther;

        public static string SummaryDes;
        public static string BatteryDes;
        public static string DischargeDes;
        public static string VdcDes;
        public static string VacDes;
        public static string RippleDes;
        public static string AuxDes;
        public static string StrapDes;
        public static string OtherDes;
    }
}
