/*
 * Exercises the SQLite layer, each test on a fresh sample database: the tables made on creation, a
 * sample profile stored and read back through several lookup queries, and a threshold stored under
 * a culture that writes decimals with a comma. Every test starts from Sample.NewDatabase, so none
 * depends on another's rows, and the shared collection keeps these tests from running alongside
 * others that touch program state.
 */
using System;
using System.Data;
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

            // Reads names from sqlite_master filtered to type 'table', so indexes and views do not
            // count.
            string[] tables = SQLiteHelper.FindDatas("select name from sqlite_master where type='table'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();

            foreach (string table in new[] { "Owners", "ConnectionHistory", "TempProfileList", "Profile_Instrument", "ProfileSegment_Instrument",
                "ProfileSegmentValue_Instrument", "Threshold_Info", "Threshold_SyncInfo", "Profiles", "DMM_AUX", "DMM_Battery", "DMM_Ripple", "DMM_VAC", "DMM_VDC" })
            {
                Assert.Contains(table, tables);
            }
        }

        [Fact]
        public void AddedProfileComesBackThroughGetProfileAndTheQueries()
        {
            Sample.NewDatabase();
            Profile p = ProfileHelper.GetProfile(Sample.Base64, "Sample");

            Assert.True(SQLiteHelper.AddProfile(ref p));

            // Rebuilding the stored profile must give back the exact input text, so nothing is
            // lost or reordered between parsing and storage.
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
            // de-DE writes 2.75 as "2,75", so a value formatted with the current culture would not
            // read back as 2.75.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Threshold threshold = ThresholdHelper.DefaultThreshold();
                threshold.ImpRef = 2.75;
                threshold.ThresholdID = Guid.NewGuid().ToString();

                string id = SQLiteHelper.AddThresholdToDB(threshold);

                // A second add of the same threshold returns the first id, and Single below proves
                // no second row was written.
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
