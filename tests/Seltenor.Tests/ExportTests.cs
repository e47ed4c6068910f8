/*
 * Stores the sample profile and exports two of its analysis tables to CSV, checking the title
 * line, the column header and the first row. The VAC table loses its first two columns before
 * export, and its rows are numbered from 001, while the discharge rows start at 000.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Seltenor.DB;
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    [Collection("Program state")]
    public class ExportTests
    {
        [Fact]
        public void ReportExportFunctionWritesTheGridColumns()
        {
            Sample.NewDatabase();
            Profile p = ProfileHelper.GetProfile(Sample.Base64, "Sample");
            SQLiteHelper.AddProfile(ref p);
            DataTable vac = SQLiteHelper.ReturnDataAnalysisVACBaseProfileID(p.ProfileID);
            // As the analysis window does: readingid and cusnotes are left out.
            vac.Columns.RemoveAt(0);
            vac.Columns.RemoveAt(0);
            string file = Path.Combine(Program.AppDataPath, "vac.csv");

            CSVHelper.ReportExportFunction(vac, "VAC", file, CSVHelper.TableType.VAC);

            // The file starts with the title passed in, then the header, then rows whose number is
            // zero-padded to three digits.
            Assert.Equal(new[] { "VAC", "No.,VAC,Hz,Time", "001,0.6,689.2,2014-02-25 21:03:06" }, File.ReadAllLines(file).Take(3));
        }

        [Fact]
        public void ReportExportFunctionWritesEachDischargeRound()
        {
            Sample.NewDatabase();
            Profile p = ProfileHelper.GetProfile(Sample.Base64, "Sample");
            SQLiteHelper.AddProfile(ref p);
            string file = Path.Combine(Program.AppDataPath, "discharge.csv");

            CSVHelper.ReportExportFunction(SQLiteHelper.ReturnDataAnalysisDischargeProfileID(p.ProfileID), "DISCHARGE VOLTS", file, CSVHelper.TableType.Discharge);

            Assert.Equal(new[] { "No.,T1,Time1", "000,0.002,2014-02-25 21:29:20" }, File.ReadAllLines(file).Skip(1).Take(2));
        }
    }
}
