/*
 * Tests drive the Instrument tab of a freshly shown formMain against the meter behind
 * MeterStandIn, reaching private fields and handlers by name through MeterStandIn.Field and
 * MeterStandIn.Call. Each test opens its window with NewMainWindow, which connects first, and
 * disposes it at the end of a using block. Where a handler would stop on a dialog, the test calls
 * the same helper steps directly, in the handler's order, and then checks the meter, the grids,
 * the local database and MeterStandIn.Log. Being in the "Program state" xUnit collection keeps
 * these tests from running in parallel with others that share Program's static state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Seltenor.DB;
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    /// <summary>
    /// The Instrument tab's jobs against the meter stand-in. Where a handler shows a dialog (a file
    /// dialog, a confirmation or its closing message), the steps it takes behind that dialog are
    /// run as it runs them.
    /// </summary>
    [Collection("Program state")]
    public class InstrumentTests
    {
        private static formMain NewMainWindow()
        {
            // The connection is made before the window is built and shown, so the window starts
            // with the meter already connected.
            MeterStandIn.Connect();
            formMain main = new formMain();
            main.Show();
            return main;
        }

        private static T Get<T>(formMain main, string name)
        {
            // The cast is unchecked at compile time; asking for the wrong T fails at run time with
            // an InvalidCastException.
            return (T)MeterStandIn.Field(main, name);
        }

        private static string Text(Template t)
        {
            // Flattens eight fields into one "|"-joined string so that two templates can be
            // compared as plain strings and any differing field shows in the assertion message.
            return string.Join("|", t.SiteName, t.DeviceName, t.BatteryTypeName, t.Capacity, t.DeviceId, t.BatterySeries, t.BatteryNum, t.BatteryStartID);
        }

        [Fact]
        public void TemplatesAreMadeUploadedReadBackAndDeleted()
        {
            using (formMain main = NewMainWindow())
            {
                // The panel starts empty after expanding, so the meter holds no templates when
                // this test begins.
                Panel cards = Get<Panel>(main, "panelInstrumentTemplate");
                ExpandablePanel panel = Get<ExpandablePanel>(main, "expandablePanelSequenceTemplate");
                panel.Expanded = true;
                Assert.Empty(cards.Controls);

                MeterStandIn.Call(main, "btnSequenceTemplateNew_Click", null, EventArgs.Empty);
                // Two presses make two cards. Only the second is given new values, so the first
                // must still match DefaultTemplate.
                MeterStandIn.Call(main, "btnSequenceTemplateNew_Click", null, EventArgs.Empty);
                ucTemplate[] made = cards.Controls.Cast<ucTemplate>().ToArray();
                made[1].TemplateValue = TemplateHelper.CreateTemplate("Plant B", "Charger", "AGM 12V", 120, 7, 2, 24, 5);
                // The expected strings are taken before the upload, so the read-back is compared
                // with exactly what was sent.
                string[] sent = made.Select(c => Text(c.TemplateValue)).ToArray();
                Assert.Equal(Text(TemplateHelper.DefaultTemplate()), sent[0]);
                // Upload, up to its closing message; the pause stands for that message, while which
                // the meter's closing prompt comes in.
                TemplateHelper.UploadTemplateFileToMeter(KCommon.GenerateFlukeBase64StringArray(
                    TemplateHelper.GenerateTemplates(made.Select(c => c.TemplateValue).ToList())));
                System.Threading.Thread.Sleep(300);

                panel.Expanded = false;
                // Collapsing and expanding again rebuilds the cards from what the meter returns,
                // so the next check compares the read-back in card order.
                panel.Expanded = true;
                Assert.Equal(sent, cards.Controls.Cast<ucTemplate>().Select(c => Text(c.TemplateValue)));
                // The card title joins site, device and the two numbers given to CreateTemplate as
                // 7 and 2 with "-".
                Assert.Equal("Plant B-Charger-7-2", ((ucTemplate)cards.Controls[1]).TitleText);

                foreach (ucTemplate card in cards.Controls)
                    ((CheckBox)MeterStandIn.Field(card, "chkSelect")).Checked = true;
                // Every card is checked first, so the handler is asked to delete them all, and the
                // meter then reports the whole template.cfg file deleted.
                MeterStandIn.Call(main, "btnSequenceTemplateDelete_Click", null, EventArgs.Empty);

                Assert.Empty(cards.Controls);
                Assert.Contains("file template.cfg deleted", MeterStandIn.Log);
            }
        }

        [Fact]
        public void ProfilesAreListedByDateDownloadedExportedAndDeleted()
        {
            using (formMain main = NewMainWindow())
            {
                AdvTree dates = Get<AdvTree>(main, "aTreeInstDate");
                Panel cards = Get<Panel>(main, "panelInstProfileInfo");
                Get<ExpandablePanel>(main, "expandablePanelSequenceData").Expanded = true;
                // The dates first come newest first. The click on pictureBox7 turns them oldest
                // first.
                Assert.Equal(new[] { "2026-11-20", "2026-11-03", "2014-02-25" }, dates.Nodes.Cast<Node>().Select(n => n.Text));
                MeterStandIn.Call(main, "pictureBox7_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "2014-02-25", "2026-11-03", "2026-11-20" }, dates.Nodes.Cast<Node>().Select(n => n.Text));

                // The two later dates chosen together: a card for each of their profiles.
                dates.SelectedNodes.Add(dates.Nodes[1]);
                // After the sort, nodes 1 and 2 are 2026-11-03 and 2026-11-20. Selecting both at
                // once gives one card for each of their profiles.
                dates.SelectedNodes.Add(dates.Nodes[2]);
                // The handler is called directly with the tree as sender, because adding to
                // SelectedNodes here does not go through it.
                MeterStandIn.Call(main, "aTreeInstDate_AfterNodeSelect", dates, null);
                ucProfileInfo[] found = cards.Controls.Cast<ucProfileInfo>().ToArray();
                Assert.Equal(new[] { "North substation", "Data centre" }, found.Select(c => c.ProfileName));
                // A card has no DBProfileID until its profile has been stored locally.
                Assert.Null(found[0].DBProfileID);

                // Nothing checked: Download, Export and Delete do nothing.
                MeterStandIn.Call(main, "btnDownload_Click", null, EventArgs.Empty);
                MeterStandIn.Call(main, "btnInsSeqExport_Click", null, EventArgs.Empty);
                MeterStandIn.Call(main, "btnInsSeqDelete_Click", null, EventArgs.Empty);
                Assert.DoesNotContain("profile 2 deleted", MeterStandIn.Log);

                // Download of both, up to its closing message.
                foreach (ucProfileInfo card in found)
                {
                    // These are the download handler's steps without its message: fetch the
                    // profile, base64 it, parse it, store it (which fills in a database ID through
                    // ref) and note it against the meter's profile ID.
                    string data = KCommon.ConvertToBase64String(KCommon.GetFlukeStringDataFromDevice("getprofile " + card.ProfileIDInDevice));
                    Profile profile = ProfileHelper.GetProfile(data, card.ProfileName);
                    Assert.True(SQLiteHelper.AddProfile(ref profile));
                    SQLiteHelper.UpdateTempProfileList(profile, card.ProfileIDInDevice);
                }
                // Running the selection again rebuilds the cards, now carrying the stored details
                // and database IDs.
                MeterStandIn.Call(main, "aTreeInstDate_AfterNodeSelect", dates, null);
                ucProfileInfo north = cards.Controls.Cast<ucProfileInfo>().First();
                Assert.Equal("UPS A", north.DeviceName);
                Assert.Equal(8, north.BatteryNumber);
                MeterStandIn.Call(main, "RefreshPCDataSiteTreeRoot");
                // The site tree's order is not checked; sorting makes the assertion order-free.
                Assert.Equal(new[] { "Data centre", "North substation" }, Get<AdvTree>(main, "atvPcDataSite").Nodes.Cast<Node>().Select(n => n.Text).OrderBy(s => s));
                // The 8 battery segment rows stored for the profile match the card's battery
                // count.
                Assert.Equal(8, SQLiteHelper.ReturnSEGMENT_TYPE_BATTERYProfileID(north.DBProfileID).Rows.Count);

                // Export of the first, behind its file dialog.
                string file = Path.Combine(Program.AppDataPath, "north.csv");
                string reply = KCommon.GetFlukeStringDataFromDevice("getprofile " + north.ProfileIDInDevice);
                CSVHelper.ExportProfilesToCSV(north.DBProfileID, file, KCommon.ConvertToBase64String(reply));
                string[] lines = File.ReadAllLines(file);
                // Its 8 batteries: time, temperature, voltage, cell voltage, resistance.
                Assert.Equal(8, lines.Count(l => l.StartsWith("2026-11-03 09:1")));
                Assert.Contains(lines, l => l.StartsWith("2026-11-03 09:15,24.0,12.800,") && l.EndsWith(",3.80"));

                // Delete of the first, behind its confirmation.
                KCommon.GetFlukeStringDataFromDevice("delprofile " + north.ProfileIDInDevice);
                SQLiteHelper.DeleteOneProfileFromTempProfileList(north.ProfileIDInDevice);
                cards.Controls.Remove(north);
                MeterStandIn.Call(main, "GetProfilesListsFromDevice");
                Assert.Contains("profile 2 deleted", MeterStandIn.Log);
                // 2026-11-03 disappears from the tree, so the deleted profile was the only one on
                // that date.
                Assert.Equal(new[] { "2014-02-25", "2026-11-20" }, dates.Nodes.Cast<Node>().Select(n => n.Text));

                // A listed profile gone from the meter before Download: no success message.
                ucProfileInfo centre = cards.Controls.Cast<ucProfileInfo>().Single();
                // The profile is removed on the meter while its card stays listed, so the coming
                // download asks for a profile that no longer exists.
                KCommon.GetFlukeStringDataFromDevice("delprofile " + centre.ProfileIDInDevice);
                ((CheckBox)MeterStandIn.Field(centre, "chkSelect")).Checked = true;
                int messages = 0;
                EventHandler answer = (sender, e) =>
                {
                    // A modal dialog runs its own message loop, which raises Application.Idle.
                    // This handler closes and counts any modal form, so the test cannot hang on
                    // one.
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        messages++;
                        message.Close();
                    }
                };
                Application.Idle += answer;
                MeterStandIn.Call(main, "btnDownload_Click", null, EventArgs.Empty);
                // The handler is removed right away so that it cannot close dialogs in later
                // tests.
                Application.Idle -= answer;
                // Zero counted forms means the download showed no message at all, neither success
                // nor error.
                Assert.Equal(0, messages);
            }
        }

        [Fact]
        public void StoredReadingsOfEachKindAreShownExportedAndDeleted()
        {
            using (formMain main = NewMainWindow())
            {
                // Panel, export type, read-back, delete word, count and first row as the stand-in
                // holds them.
                var kinds = new[] {
                    Tuple.Create("Battery", "Battery", (Func<DataTable>)SQLiteHelper.ReturnDmmBattery, "battery", 5, "4.12,12.710,23.1"),
                    Tuple.Create("VDC", "Vdc", (Func<DataTable>)SQLiteHelper.ReturnDmmVdc, "vdc", 4, "13.520"),
                    Tuple.Create("VAC", "Vac", (Func<DataTable>)SQLiteHelper.ReturnDmmVac, "vac", 3, "230.1,50.00"),
                    Tuple.Create("Ripple", "Ripple", (Func<DataTable>)SQLiteHelper.ReturnDmmRipple, "ripple", 3, "15.2,13.480"),
                    Tuple.Create("AUX", "Aux", (Func<DataTable>)SQLiteHelper.ReturnDmmAux, "aux", 3, "12.50,50.02") };
                foreach (var kind in kinds)
                {
                    ExpandablePanel panel = Get<ExpandablePanel>(main, "expandablePanelMeter" + kind.Item1);
                    // Single throws unless the panel holds exactly one grid.
                    DataGridView grid = (DataGridView)panel.Controls.Cast<Control>().Single(c => c is DataGridView);
                    // The column count is taken before expanding, so the check below shows that
                    // loading the data adds no columns.
                    int designed = grid.Columns.Count;
                    panel.Expanded = true;

                    // The designed columns alone: ID, the readings, the time.
                    Assert.Equal(designed, grid.Columns.Count);
                    Assert.Equal(kind.Item5, grid.Rows.Count);
                    DataGridViewRow first = grid.Rows[0];
                    // Leaving out the first (ID) and last (time) columns leaves the readings.
                    // Battery has five columns, so three readings; VDC has three, so one.
                    Assert.Equal(kind.Item6, string.Join(",", first.Cells.Cast<DataGridViewCell>().Skip(1).Take(designed - 2).Select(c => c.Value)));
                    // The time as shown, on an alternating row too.
                    Assert.Equal(new DateTime(2026, 12, 1, 10, 3, 0).ToString(), grid.Rows[1].Cells[designed - 1].FormattedValue);

                    // Export, behind its file dialog: a header field over each value.
                    string file = Path.Combine(Program.AppDataPath, kind.Item4 + ".csv");
                    CSVHelper.ExportrDmm(Program.AppDataPath, kind.Item3(), kind.Item2, file);
                    string[] lines = File.ReadAllLines(file);
                    Assert.Equal(kind.Item5 + 1, lines.Length);
                    // The header and the first row split into the same number of fields.
                    Assert.Equal(lines[0].Split(',').Length, lines[1].Split(',').Length);
                    Assert.Equal("1,MS2026001,2026-12-01 10:00:00," + kind.Item6, lines[1]);

                    // Delete, behind its confirmation; the meter then has none to read.
                    Assert.True(Program.SendData("deldmm " + kind.Item4));
                    // The data source is cleared so that the re-expand must fill the grid from a
                    // fresh read, which now finds nothing.
                    grid.DataSource = null;
                    panel.Expanded = false;
                    panel.Expanded = true;
                    Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
                    Assert.Contains(kind.Item4 + " readings deleted", MeterStandIn.Log);
                }
                // After the loop, the battery grid's header still shows mΩ under the default unit
                // settings.
                Assert.Equal("Resistance(mΩ)", Get<DataGridView>(main, "meterDataGridBattery").Columns[1].HeaderText);
            }
        }

        [Fact]
        public void BatteryReadingsFollowTheChosenUnits()
        {
            // The units are set before the window is built, so that the grid and the export both
            // see them.
            Properties.Settings.Default.BatteryUnit = (int)BatteryUnit.S;
            Properties.Settings.Default.TemperatureUnit = (int)TemperatureUnit.F;
            try
            {
                using (formMain main = NewMainWindow())
                {
                    Get<ExpandablePanel>(main, "expandablePanelMeterBattery").Expanded = true;

                    DataGridView grid = Get<DataGridView>(main, "meterDataGridBattery");
                    Assert.Equal("Conductance(Siemens)", grid.Columns[1].HeaderText);
                    Assert.Equal("Temp(F)", grid.Columns[3].HeaderText);
                    // 1000 / 4.12 mΩ, and 23.1 °C.
                    Assert.Equal(new object[] { "242.718", "12.710", "73.58" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Take(3).Select(c => c.Value));
                    string file = Path.Combine(Program.AppDataPath, "battery.csv");
                    CSVHelper.ExportrDmm(Program.AppDataPath, SQLiteHelper.ReturnDmmBattery(), "Battery", file);
                    Assert.Equal(new[] { "ID,Device ID,Date,Conductance(Siemens),Voltage,Temp(F)", "1,MS2026001,2026-12-01 10:00:00,242.718,12.710,73.58" },
                        File.ReadAllLines(file).Take(2));
                }
            }
            finally
            {
                // The units are put back even if an assertion fails, because the other tests
                // expect mΩ and °C.
                Properties.Settings.Default.BatteryUnit = (int)BatteryUnit.MO;
                Properties.Settings.Default.TemperatureUnit = (int)TemperatureUnit.C;
            }
        }

        [Fact]
        public void ExportedReadingsKeepTheMetersTimeInAnyTimeZone()
        {
            Sample.NewDatabase();
            // The stored time is 10:00 local, on a fresh database with a single VDC row.
            SQLiteHelper.AddDmmVdc(new List<DMMVdc> { new DMMVdc { DeviceID = "SN1", DateTime = new DateTime(2026, 12, 1, 10, 0, 0), VDC = 13.52, MainReadingDisplay = "13.520" } });
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
            // TimeZoneInfo caches the local zone, so it is cleared for the TZ change to take
            // effect.
            TimeZoneInfo.ClearCachedData();
            try
            {
                string file = Path.Combine(Program.AppDataPath, "vdc.csv");
                CSVHelper.ExportrDmm(Program.AppDataPath, SQLiteHelper.ReturnDmmVdc(), "Vdc", file);

                // Under a different local zone the exported time is still 10:00:00, so the export
                // does not convert the stored time.
                Assert.Equal("1,SN1,2026-12-01 10:00:00,13.520", File.ReadAllLines(file)[1]);
            }
            finally
            {
                // Setting the saved value back restores TZ, or removes it if it was null. Clearing
                // the cache again returns later tests to the machine's zone.
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
