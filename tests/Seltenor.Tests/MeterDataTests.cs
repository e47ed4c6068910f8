using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Seltenor.DB;
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    /// <summary>
    /// The sample profile that src/formMain.Templates.cs carries, as the meter sends it, and the
    /// temp folders the tests point Program at.
    /// </summary>
    static class Sample
    {
        public static readonly string[] Lines = (string[])MeterStandIn.Call(FormatterServices.GetUninitializedObject(typeof(formMain)), "testProfileDataBase64Array");

        /// <summary>
        /// Block lines as a meter reply: CRLF line ends and the closing prompt.
        /// </summary>
        public static string Reply(string[] lines)
        {
            return string.Join("\r\n", lines) + "\r\n=>";
        }

        public static string Base64
        {
            get { return KCommon.ConvertToBase64String(Reply(Lines)); }
        }

        /// <summary>
        /// Points Program's data folder and database path at a new temp folder.
        /// </summary>
        public static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "seltenor-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Program.AppDataPath = folder;
            Program.TargetDataBasePath = Path.Combine(folder, "Seltenor.db");
            return folder;
        }

        /// <summary>
        /// A new data folder with its database made as at start-up.
        /// </summary>
        public static void NewDatabase()
        {
            NewDataFolder();
            SQLiteHelper.CreateDB(Program.TargetDataBasePath);
        }
    }

    [Collection("Program state")]
    public class BlockLineTests
    {
        [Fact]
        public void SampleLinesDecodeAndEncodeAgain()
        {
            byte[] blob = Convert.FromBase64String(Sample.Base64);

            Assert.Equal(904, blob.Length);
            Assert.Equal(Sample.Lines, KCommon.GenerateFlukeBase64StringArray(blob));
        }

        [Fact]
        public void LineWithWrongCheckIsRefused()
        {
            Sample.NewDataFolder();
            string[] lines = (string[])Sample.Lines.Clone();
            // One payload character changed in transit: "BgABAuwa" becomes "BgABAvwa".
            lines[4] = lines[4].Replace("04BgABAuwa", "04BgABAvwa");

            Assert.Equal("", KCommon.ConvertToBase64String(Sample.Reply(lines)));
        }

        [Fact]
        public void ReplyWithoutBlockLinesIsReturnedUnchanged()
        {
            string reply = "Error 4: no data\r\n!>";

            Assert.Equal(reply, KCommon.ConvertToBase64String(reply));
        }

        [Fact]
        public void UnitsConvert()
        {
            Assert.Equal(250, KCommon.CalcSFromOhmo(4));
            Assert.Equal(77, KCommon.CalcFFromC(25));
        }
    }

    public class ProfileTests
    {
        [Fact]
        public void GetProfileReadsTheSample()
        {
            Profile p = ProfileHelper.GetProfile(Sample.Base64, "Sample");

            Assert.Equal("Unnamed site", p.site_name);
            Assert.Equal("UPS", p.device_name);
            Assert.Equal(new DateTime(2014, 2, 25, 21, 40, 56), p.time_edit);
            Assert.Equal(new[] { "3", "1", "4" }, p.Segments.Select(s => s.type));
            Assert.Equal(new[] { 20, 32, 20 }, p.Segments.Select(s => s.SegmentValues.Count));
            ValueReading vac = p.Segments[0].SegmentValues[0].main_reading;
            Assert.Equal(0.6, vac.reading);
            Assert.Equal("0.6", vac.ReadingDisplay);
            Assert.Equal("0.002", p.Segments[1].SegmentValues[0].main_reading.ReadingDisplay);
            // An empty slot has time 0 and no reading, which AddProfile stores as a bare row.
            SegmentValue empty = p.Segments[0].SegmentValues[19];
            Assert.Equal(1970, empty.time.Year);
            Assert.Null(empty.main_reading.reading);
        }

        [Fact]
        public void CreateAProfileStringinBase64WritesTheSampleBack()
        {
            Assert.Equal(Sample.Base64, ProfileHelper.CreateAProfileStringinBase64(ProfileHelper.GetProfile(Sample.Base64, "Sample")));
        }

        [Fact]
        public void EditedProfileReadsBackWithTheEdit()
        {
            Profile p = ProfileHelper.GetProfile(Sample.Base64, "Sample");
            p.site_name = "Plant 2";

            Profile back = ProfileHelper.GetProfile(ProfileHelper.CreateAProfileStringinBase64(p), "Sample");

            Assert.Equal("Plant 2", back.site_name);
            Assert.NotEqual(p.checksum, back.checksum);
        }
    }

    /// <summary>
    /// Templates and thresholds go to the meter as block lines and come back the same way; the
    /// reply is decoded here as GetTemplateListFromMeter and GetThresholdFromDevice decode it.
    /// </summary>
    public class MeterFileTests
    {
        private static byte[] SendAndReadBack(byte[] file)
        {
            string reply = Sample.Reply(KCommon.GenerateFlukeBase64StringArray(file));
            return Convert.FromBase64String(KCommon.ConvertToBase64String(reply));
        }

        private static string Text(byte[] b, int offset)
        {
            return KCommon.ClearStringWhichConvertedFromByteArray(Encoding.ASCII.GetString(b, offset, 16));
        }

        [Fact]
        public void TwoTemplatesSurvive()
        {
            Template second = TemplateHelper.CreateTemplate("Site B", "Charger", "12V AGM", 120, 2, 3, 24, 5);

            byte[] back = SendAndReadBack(TemplateHelper.GenerateTemplates(new List<Template> { TemplateHelper.DefaultTemplate(), second }));

            // GetTemplateListFromMeter reads a record every 60 bytes.
            Assert.Equal(120, back.Length);
            Assert.Equal("Unnamed site1", Text(back, 0));
            Assert.Equal("Site B", Text(back, 60));
            Assert.Equal("12V AGM", Text(back, 60 + 32));
            Assert.Equal(120, BitConverter.ToInt16(back, 60 + 48));
            Assert.Equal(new byte[] { 2, 3 }, back.Skip(60 + 50).Take(2));
            Assert.Equal(24, BitConverter.ToInt16(back, 60 + 52));
            Assert.Equal(5, BitConverter.ToInt16(back, 60 + 54));
        }

        [Fact]
        public void TenThresholdsSurvive()
        {
            Threshold first = ThresholdHelper.DefaultThreshold();
            first.ImpRef = 2.75;
            first.Notes = "String A";

            byte[] back = SendAndReadBack(ThresholdHelper.GenerateThresholds(new List<Threshold> { first }));

            // GetThresholdFromDevice reads a record every 32 bytes; unused slots hold the default.
            Assert.Equal(320, back.Length);
            Assert.Equal(2.75f, BitConverter.ToSingle(back, 4));
            Assert.Equal("String A", Text(back, 16));
            Assert.Equal(new byte[] { 1, 20, 50, 0 }, back.Skip(9 * 32).Take(4));
            Assert.Equal(2f, BitConverter.ToSingle(back, 9 * 32 + 12));
        }
    }
}
