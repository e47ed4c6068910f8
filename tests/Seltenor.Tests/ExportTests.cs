using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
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

        [Fact]
        public void ExtractTGZUnpacksTheFirmwarePackage()
        {
            string folder = Sample.NewDataFolder();
            string package = Path.Combine(folder, "fw.tgz");
            using (TarOutputStream tar = new TarOutputStream(new GZipOutputStream(File.Create(package)), Encoding.UTF8))
            {
                foreach (string name in new[] { "control", "firmware" })
                {
                    byte[] data = Encoding.ASCII.GetBytes(name + " data\r\n");
                    TarEntry entry = TarEntry.CreateTarEntry(name);
                    entry.Size = data.Length;
                    tar.PutNextEntry(entry);
                    tar.Write(data, 0, data.Length);
                    tar.CloseEntry();
                }
            }
            string target = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;

            GzipHelper.ExtractTGZ(package, target);

            Assert.Equal("control data\r\n", File.ReadAllText(Path.Combine(target, "control")));
            Assert.Equal("firmware data\r\n", File.ReadAllText(Path.Combine(target, "firmware")));
        }

        [Fact]
        public void LogEntriesGoToTheDataFolder()
        {
            Sample.NewDataFolder();

            Program.log.WriteException("disk full");

            Assert.Contains("[Exception] disk full", File.ReadAllText(Path.Combine(Program.AppDataPath, "Seltenor.log")));
        }
    }
}
