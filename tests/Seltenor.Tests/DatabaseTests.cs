using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Threading;
using Seltenor.DB;
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    [Collection("Program state")]
    public class DatabaseTests
    {
        [Fact]
        public void CreateDBMakesEveryTableTheCodeUses()
        {
            Sample.NewDatabase();

            string[] tables = SQLiteHelper.FindDatas("select name from sqlite_master where type='table'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();

            foreach (string table in new[] { "Owners", "ConnectionHistory", "TempProfileList", "Profile_Instrument", "ProfileSegment_Instrument",
                "ProfileSegmentValue_Instrument", "Threshold_Info", "Threshold_SyncInfo", "Profiles", "DMM_AUX", "DMM_Battery", "DMM_Ripple", "DMM_VAC", "DMM_VDC" })
            {
                Assert.Contains(table, tables);
            }
        }

        [Fact]
        public void CreateDBAgainKeepsTheData()
        {
            Sample.NewDatabase();
            SQLiteHelper.InsertConnectionHistory("SN1");

            SQLiteHelper.CreateDB(Program.TargetDataBasePath);

            Assert.Single(SQLiteHelper.FindDatas("select * from ConnectionHistory").Rows);
            Assert.Equal(9L, SQLiteHelper.ExecuteScalar("select count(*) from Tags"));
        }

        [Fact]
        public void CreateDBUpgradesAFileOfTheOldSchema()
        {
            Sample.NewDataFolder();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Program.TargetDataBasePath))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE [Owners] ([OwnerID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL , [FlukeOwner] text, [FlukeDeviceSerial] text);" +
                    "INSERT INTO Owners (FlukeOwner, FlukeDeviceSerial) VALUES ('Ann', 'SN1');" +
                    "CREATE TABLE [TempProfileList] ([AutoID] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [ID] INTEGER NULL, [ProfileWName] NVARCHAR(100) NULL, " +
                    "[ProfileSize] NVARCHAR(50) NULL, [ModifyDate] DATETIME NULL, [ModifyTime] DATETIME NULL, [isExtraTag] BIT NULL, [Rev] NVARCHAR(10) NULL, [DBPID] NVARCHAR(10) NULL);", conn);
                cmd.ExecuteNonQuery();
            }

            SQLiteHelper.CreateDB(Program.TargetDataBasePath);
            SQLiteHelper.InsertConnectionHistory("SN1");
            SQLiteHelper.UpdateDeviceName("Bench meter", "SN1");
            SQLiteHelper.InsertTempProfileInfo("7", new DateTime(2024, 3, 6, 9, 0, 0), new DateTime(2024, 3, 7, 10, 30, 0), 904, "P7");

            Assert.Equal("Bench meter", SQLiteHelper.GetConnectionHistory().Rows[0]["DeviceName"]);
            // The date tree shows this text and looks the profiles up by it.
            Assert.Equal("2024-03-07", SQLiteHelper.SelectUniqueDateFromTempProfileList(true).Rows[0][0]);
            Assert.Single(SQLiteHelper.SelectProfileInfoFromTempProfileListBaseonGivenDate("2024-03-07").Rows);
        }

        [Fact]
        public void AddedProfileComesBackThroughGetProfileAndTheQueries()
        {
            Sample.NewDatabase();
            Profile p = ProfileHelper.GetProfile(Sample.Base64, "Sample");

            Assert.True(SQLiteHelper.AddProfile(ref p));

            Assert.Equal(Sample.Base64, ProfileHelper.CreateAProfileStringinBase64(SQLiteHelper.GetProfile(p.ProfileID)));
            Assert.Equal("Unnamed site", SQLiteHelper.ReturnBasicProfileInfoFromDB(false).Rows[0]["site_name"]);
            Assert.Equal("UPS", SQLiteHelper.ReturnUniqueDeviceNameBaseSiteName("Unnamed site", true).Rows[0][0]);
            DataTable dates = SQLiteHelper.ReturnUniqueModifyDateBaseSitenameDeviceNameAndId("Unnamed site", "UPS", "1", "1", true);
            Assert.Equal("2014-02-25 21:40:56", dates.Rows[0]["time_edit"]);
            Assert.Equal(p.ProfileID, dates.Rows[0]["profileid"]);
        }

        [Fact]
        public void ThresholdIsStoredAndFoundAgainUnderACommaCulture()
        {
            Sample.NewDatabase();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Threshold threshold = ThresholdHelper.DefaultThreshold();
                threshold.ImpRef = 2.75;
                threshold.ThresholdID = Guid.NewGuid().ToString();

                string id = SQLiteHelper.AddThresholdToDB(threshold);

                Assert.Equal(id, SQLiteHelper.AddThresholdToDB(threshold));
                Assert.Equal(2.75, SQLiteHelper.ReturnAllThresholdFromDB().Single().ImpRef);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
