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
        public void ExportProfilesToCSVWritesOneValuePerHeader()
        {
            Sample.NewDatabase();
            SQLiteHelper.ExecuteNonQuery("insert into Profiles (profileid, profilewname, batterytype) values (@id, @name, @type)", "id", 5, "name", "P5", "type", "12V AGM");
            // index, time, resistance 1.25 mΩ, voltage 12.5 V, temperature 25.0 °C
            byte[] record = new byte[20];
            BitConverter.GetBytes(1393362184).CopyTo(record, 4);
            new byte[] { 0x7D, 0, 2, 1, 0x7D, 0, 1, 2, 0xFA, 0, 1, 6 }.CopyTo(record, 8);
            string file = Path.Combine(Program.AppDataPath, "p5.csv");

            CSVHelper.ExportProfilesToCSV("5", file, Convert.ToBase64String(record));

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(5, lines[lines.Length - 2].Split(',').Length);
            // 12.5 V over the six cells of a 12 V battery.
            Assert.Equal("2014-02-25 21:03,25.0,12.500,2083.333,1.25", lines.Last());
        }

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
