/*
 * Drives the main window's PC tab on two profiles read from the meter once and kept in a static
 * field for every later test. Each test either reconnects through MeterStandIn or starts from the
 * sample database and runs Program.Init. It then adds both profiles and opens the window with the
 * PC data panel expanded, working through private fields and handlers reached by name. Choose
 * walks the site tree down to a profile and raises the click that fills the information boxes and
 * the seven detail grids. Shown flattens those grids into strings, so a whole view can be compared
 * before and after a change. Refused checks key filtering, and PaintsWithin checks that pending
 * paint work finishes within a time limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Seltenor.DB;
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    /// <summary>
    /// The PC tab's jobs on the meter stand-in's profiles 2 (North substation, 8 batteries) and 3
    /// (Data centre, 12 batteries), downloaded as the Instrument tab does. Where a handler shows a
    /// dialog (a file dialog, a confirmation or its closing message), the steps it takes behind
    /// that dialog are run as it runs them.
    /// </summary>
    [Collection("Program state")]
    public class PcTests
    {
        /// <summary>
        /// Base64 replies to getprofile 2 and 3, fetched on the first call to NewMainWindow and
        /// reused afterwards, so later tests need not ask the meter again.
        /// </summary>
        static string[] replies;

        /// <summary>A new database holding profiles 2 and 3, and the main window on it.</summary>
        static formMain NewMainWindow(bool connected = false)
        {
            // Only the first call connects to fetch the replies; the connection is stopped
            // straight after, whichever path follows.
            if (replies == null)
            {
                MeterStandIn.Connect();
                replies = new[] { "getprofile 2", "getprofile 3" }.Select(c => KCommon.ConvertToBase64String(KCommon.GetFlukeStringDataFromDevice(c))).ToArray();
            }
            MeterStandIn.Stop();
            if (connected)
            {
                // With connected set, a meter is attached while the window is built; the options,
                // threshold and owner tests use its serial and send data to it.
                MeterStandIn.Connect();
            }
            else
            {
                Sample.NewDatabase();
                // Without a meter, the test starts from the sample database and runs Program.Init
                // itself.
                Program.Init();
            }
            foreach (string reply in replies)
            {
                // Every profile is added under the same name "P"; the site names the tree shows
                // come from the reply data.
                Profile p = ProfileHelper.GetProfile(reply, "P");
                SQLiteHelper.AddProfile(ref p);
            }
            formMain main = new formMain();
            main.Show();
            // Expanded here so that the site tree is filled before any test reads it.
            Get<ExpandablePanel>(main, "expandablePanelPCData").Expanded = true;
            return main;
        }

        static T Get<T>(formMain main, string name)
        {
            return (T)MeterStandIn.Field(main, name);
        }

        static string[] Texts(NodeCollection nodes)
        {
            return nodes.Cast<Node>().Select(n => n.Text).ToArray();
        }

        /// <summary>Opens the site's branch of the tree down to its date and clicks the date.</summary>
        static void Choose(formMain main, string site)
        {
            AdvTree tree = Get<AdvTree>(main, "atvPcDataSite");
            Node node = tree.Nodes.Cast<Node>().Single(n => n.Text == site);
            // Four levels lie between a site and its date: device name, equipment ID, battery
            // series, then the date node. Each is expanded and its first child taken, so the loop
            // ends on the date.
            for (int level = 0; level < 4; level++)
            {
                node.Expanded = true;
                node = node.Nodes[0];
            }
            // The constructor that takes only the node is non-public, so it is reached by
            // reflection with NonPublic binding flags.
            object click = Activator.CreateInstance(typeof(TreeNodeMouseEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { node }, null);
            MeterStandIn.Call(main, "atvPcDataSite_NodeClick", tree, click);
        }

        /// <summary>What the seven detail grids show, row by row.</summary>
        static string[] Shown(formMain main)
        {
            // Grids are read in this fixed order, keeping only visible columns and their formatted
            // values, so the strings match what a user sees, units included.
            return new[] { "dgDABattery", "dgDADiscVolt", "dgDAVdc", "dgDAVac", "dgDARipple", "dgDAAux", "dgDAStrip" }
                .SelectMany(g => Get<DataGridView>(main, g).Rows.Cast<DataGridViewRow>()
                    .Select(r => g + ":" + string.Join(",", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.FormattedValue))))
                .ToArray();
        }

        /// <summary>A key typed into a box, through the box's own KeyPress handlers.</summary>
        static bool Refused(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is invoked by reflection; it raises the box's
            // KeyPress handlers, and a handler that refuses the key sets Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.Handled;
        }

        /// <summary>Whether the pending paints and layouts end within the time, as they do in a window that paints.</summary>
        static bool PaintsWithin(int milliseconds)
        {
            Thread ui = Thread.CurrentThread;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // A watchdog thread aborts the test thread if the event is not set in time,
                // turning a hang in the message loop into a false result.
                new Thread(() => { if (!done.WaitOne(milliseconds)) ui.Abort(); }).Start();
                try
                {
                    // Runs every pending message, paints and layouts included, on the test thread.
                    Application.DoEvents();
                    done.Set();
                    return true;
                }
                catch (ThreadAbortException)
                {
                    // ResetAbort cancels the abort, so the test thread goes on to report the
                    // failure instead of ending.
                    Thread.ResetAbort();
                    return false;
                }
            }
        }

        [Fact]
        public void SiteTreeListsTheStoredProfilesAndTheSortIconFlipsThem()
        {
            using (formMain main = NewMainWindow())
            {
                AdvTree tree = Get<AdvTree>(main, "atvPcDataSite");
                // Sites are listed in ascending order until the sort button flips them.
                Assert.Equal(new[] { "Data centre", "North substation" }, Texts(tree.Nodes));
                MeterStandIn.Call(main, "btnSortSite_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "North substation", "Data centre" }, Texts(tree.Nodes));

                // After the flip, Data centre is the second node; each level below it has one
                // child, checked while walking down.
                Node node = tree.Nodes[1];
                string[] expected = { "Rack 4", "Equipment ID: 3", "Battery Series: 1", "2026-11-20 15:15:00" };
                foreach (string text in expected)
                {
                    node.Expanded = true;
                    Assert.Equal(new[] { text }, Texts(node.Nodes));
                    node = node.Nodes[0];
                }
            }
        }

        [Fact]
        public void ChosenProfileShowsItsInformationAndOneDetailPanelAtATime()
        {
            using (formMain main = NewMainWindow())
            {
                Choose(main, "North substation");

                // The boxes show the chosen profile's site, device name, device ID, series,
                // battery count, battery type and capacity.
                Assert.Equal("North substation|UPS A|2|1|8|VRLA 12V|100 Ah", string.Join("|", new[] { "txtPISiteName", "txtPIDeviceName",
                    "txtPIDeviceID", "txtPIBatterySeries", "txtPIBatteryNumber", "txtPIBatteryType", "txtPICapacity" }.Select(b => Get<TextBox>(main, b).Text)));
                // Each grid's row count: one battery row and one discharge row per battery, and
                // one strap row fewer than the number of batteries.
                Assert.Equal(new[] { 8, 8, 4, 2, 2, 2, 7 }, new[] { "dgDABattery", "dgDADiscVolt", "dgDAVdc", "dgDAVac", "dgDARipple", "dgDAAux", "dgDAStrip" }
                    .Select(g => Get<DataGridView>(main, g).Rows.Count));
                // Battery rows read number, resistance, total volts, temperature and time, in that
                // column order.
                Assert.Contains("dgDABattery:000,3.80,12.800,24.0,2026-11-03 09:15:00", Shown(main));

                // Discharge Volts, then Strap at a window height where Strap's rows fit only
                // without a horizontal scroll bar: the window still paints.
                Get<SuperTabControl>(main, "superTabControlMain").SelectedTabIndex = 1;
                DataGridView strap = Get<DataGridView>(main, "dgDAStrip");
                ExpandablePanel discharge = Get<ExpandablePanel>(main, "epPDDischarge");
                discharge.Expanded = true;
                Application.DoEvents();
                // Grows the window by the strap grid's header plus all its row heights plus 4,
                // less the discharge panel's height beyond 20. The strap panel then gets just the
                // height its rows need without a horizontal scroll bar.
                main.Height += strap.ColumnHeadersHeight + strap.Rows.Cast<DataGridViewRow>().Sum(r => r.Height) + 4 - (discharge.Height - 20);
                Application.DoEvents();
                Get<ExpandablePanel>(main, "epPDStrap").Expanded = true;
                // Fails the test if the pending work after expanding the strap panel takes longer
                // than three seconds.
                Assert.True(PaintsWithin(3000), "the window no longer paints");

                ExpandablePanel[] panels = new[] { "epPDBattery", "epPDDischarge", "epPDVdc", "epPDVac", "epPDRipple", "epPDAux", "epPDStrap" }
                    .Select(p => Get<ExpandablePanel>(main, p)).ToArray();
                foreach (ExpandablePanel panel in panels)
                {
                    panel.Expanded = true;
                    // Expanding any one panel collapses every other, so exactly one is open after
                    // each step.
                    Assert.Equal(new[] { panel }, panels.Where(p => p.Expanded));
                }
            }
        }

        [Fact]
        public void EditSaveAndCancelChangeTheProfileUnderTheInputRules()
        {
            using (formMain main = NewMainWindow())
            {
                Choose(main, "North substation");
                TextBox deviceId = Get<TextBox>(main, "txtPIDeviceID");
                TextBox site = Get<TextBox>(main, "txtPISiteName");
                TextBox device = Get<TextBox>(main, "txtPIDeviceName");
                string id = Get<Label>(main, "txtPIProfileID").Text;
                ErrorProvider mark = Get<ErrorProvider>(main, "errorProviderDeviceID");

                // This handler starts editing: the boxes become writable and their key filters
                // apply.
                MeterStandIn.Call(main, "btnPIEditDeviceID_Click", null, EventArgs.Empty);
                Assert.False(deviceId.ReadOnly);
                // Device ID takes digits only, and the site name refuses an accented letter while
                // taking a plain one.
                Assert.True(Refused(deviceId, 'x'));
                Assert.False(Refused(deviceId, '7'));
                Assert.True(Refused(site, 'é'));
                Assert.False(Refused(site, 'Y'));

                // Out of range: Save keeps the fields open, marks the box and stores nothing.
                deviceId.Text = "101";
                // btnPIEditSiteName_Click acts as Save in this test; with 101 it leaves the boxes
                // writable and sets an error on the device ID box.
                MeterStandIn.Call(main, "btnPIEditSiteName_Click", null, EventArgs.Empty);
                Assert.False(deviceId.ReadOnly);
                Assert.NotEqual("", mark.GetError(deviceId));
                // The stored device ID is still 2, the value the profile came with.
                Assert.Equal("2", SQLiteHelper.ReturnProfileInfoBaseProfileID(id).Rows[0]["device_id"].ToString());

                deviceId.Text = "7";
                site.Text = "North yard";
                MeterStandIn.Call(main, "btnPIEditSiteName_Click", null, EventArgs.Empty);
                Assert.True(deviceId.ReadOnly);
                Assert.Equal("", mark.GetError(deviceId));
                DataRow stored = SQLiteHelper.ReturnProfileInfoBaseProfileID(id).Rows[0];
                Assert.Equal("North yard|7", stored["site_name"] + "|" + stored["device_id"]);
                // The renamed site takes its sorted place in the site tree straight after Save.
                Assert.Equal(new[] { "Data centre", "North yard" }, Texts(Get<AdvTree>(main, "atvPcDataSite").Nodes));

                // Cancel puts back what was shown and stores nothing.
                MeterStandIn.Call(main, "btnPIEditDeviceID_Click", null, EventArgs.Empty);
                device.Text = "UPS Z";
                // btnPIEditDeviceName_Click acts as Cancel here: the box goes back to the value it
                // showed and becomes read-only.
                MeterStandIn.Call(main, "btnPIEditDeviceName_Click", null, EventArgs.Empty);
                Assert.Equal("UPS A", device.Text);
                Assert.True(device.ReadOnly);
                Assert.Equal("UPS A", SQLiteHelper.ReturnProfileInfoBaseProfileID(id).Rows[0]["device_name"].ToString());
            }
        }

        [Fact]
        public void ExportedProfileIsDeletedAndImportedBackWithTheSameReadings()
        {
            using (formMain main = NewMainWindow())
            {
                AdvTree tree = Get<AdvTree>(main, "atvPcDataSite");
                // Delete with no profile chosen does nothing.
                MeterStandIn.Call(main, "btnPCDataDelete_Click", null, EventArgs.Empty);
                Assert.Equal(2, tree.Nodes.Count);

                Choose(main, "Data centre");
                string[] shown = Shown(main);
                // 12 battery, 12 discharge, 4 Vdc, 2 Vac, 2 ripple, 2 aux and 11 strap rows make
                // 45 for the twelve-battery profile.
                Assert.Equal(12 + 12 + 4 + 2 + 2 + 2 + 11, shown.Length);
                string id = Get<Label>(main, "txtPIProfileID").Text;

                // Export, behind its file dialog.
                string file = Path.Combine(Program.AppDataPath, "rack4.csv");
                // The profile text given to the export is rebuilt from the stored profile, so the
                // file's blocks reflect the database, not a meter reply.
                CSVHelper.ExportProfilesToCSV(id, file, ProfileHelper.CreateAProfileStringinBase64(SQLiteHelper.GetProfile(id)));
                string[] lines = File.ReadAllLines(file);
                // The first line carries the stored id, and the fifth line carries the device name
                // and the connected meter's serial.
                Assert.Equal("ID," + id + ",", lines[0]);
                Assert.Equal(",Rack 4," + Program.FlukeSerial + ",http://", lines[4]);
                // The seventh line holds series 1, 12 batteries, the battery type and the
                // capacity.
                Assert.Equal(",1,12,0,AGM 12V,100", lines[6]);
                Assert.Equal("Time,Temp(°C),Total V(Volt),Cell V(mV),Resistance(mΩ)", lines[7]);
                Assert.Equal("2026-11-20 14:40,24.0,12.800,2133.333,3.80", lines[8]);
                // Twelve battery lines follow the header, then comes the separator that starts the
                // profile blocks the import reads.
                Assert.Equal("<-------------------->", lines[8 + 12]);

                // Delete, behind its confirmation.
                SQLiteHelper.DeletePCDataBaseOnProfileID(id);
                MeterStandIn.Call(main, "RefreshPCDataSiteTreeRoot");
                Assert.Equal(new[] { "North substation" }, Texts(tree.Nodes));

                // Import, behind its file dialog: the block lines from the separator on.
                string text = File.ReadAllText(file);
                // Everything from the first separator on, with the separators removed and the ends
                // trimmed, is the profile text the import parses.
                string blocks = text.Substring(text.IndexOf("<-------------------->")).Replace("<-------------------->", "").Trim();
                // The name carries a UTC timestamp; the site shown still comes from the profile
                // data, as choosing Data centre below shows.
                Profile imported = ProfileHelper.GetProfile(KCommon.ConvertToBase64String(blocks), "Imp" + DateTime.UtcNow.ToString("yyyyMMddHHmmss"));
                Assert.True(SQLiteHelper.AddProfile(ref imported));
                MeterStandIn.Call(main, "RefreshPCDataSiteTreeRoot");

                Choose(main, "Data centre");
                // The import makes a new stored profile with a new id, yet every grid shows
                // exactly what it showed before the delete.
                Assert.NotEqual(id, Get<Label>(main, "txtPIProfileID").Text);
                Assert.Equal(shown, Shown(main));
            }
        }

        [Fact]
        public void DisplayUnitsChosenInOptionsAreKeptAndShown()
        {
            using (formMain main = NewMainWindow(true))
            {
                // Adds an owner row for the connected meter's serial, so the options form has one
                // to show and rename.
                SQLiteHelper.ExecuteNonQuery("insert into Owners (FlukeOwner,FlukeDeviceSerial) values (@owner,@serial)", "owner", "Alice", "serial", Program.FlukeSerial);
                try
                {
                    using (FormSetting options = new FormSetting())
                    {
                        options.Show();
                        // Milliohms is the chosen unit before any change.
                        Assert.True(((RadioButton)MeterStandIn.Field(options, "rbMilliOhm")).Checked);
                        ((RadioButton)MeterStandIn.Field(options, "rbSiemens")).Checked = true;
                        ((RadioButton)MeterStandIn.Field(options, "rbFahrenheit")).Checked = true;
                        ((TextBox)MeterStandIn.Field(options, "txtOwnerName")).Text = "Dana";
                        // OK stores the chosen units in the settings and the owner name in the
                        // Owners table.
                        MeterStandIn.Call(options, "btnOK_Click", null, EventArgs.Empty);
                        Assert.Equal(DialogResult.OK, options.DialogResult);
                    }
                    // Reload reads the settings again from storage, so the checks below prove that
                    // OK saved them, not only set them in memory.
                    Properties.Settings.Default.Reload();
                    Assert.Equal(BatteryUnit.S, Program.BatteryDispUnit());
                    Assert.Equal(TemperatureUnit.F, Program.TemperatureDispUnit());
                    Assert.Equal("Dana", Program.FlukeOwnerName);
                    Assert.Equal("Dana", SQLiteHelper.FindDatas("select FlukeOwner from Owners where FlukeDeviceSerial=@serial", "serial", Program.FlukeSerial).Rows[0][0]);

                    Choose(main, "North substation");
                    DataGridView battery = Get<DataGridView>(main, "dgDABattery");
                    DataGridView strap = Get<DataGridView>(main, "dgDAStrip");
                    Assert.Equal("Conductance(Siemens)|Temp(F)", battery.Columns[2].HeaderText + "|" + battery.Columns[4].HeaderText);
                    // The strap grid shows conductance too, so its unit follows the same setting.
                    Assert.Equal("Conductance(Siemens)|Time", strap.Columns[2].HeaderText + "|" + strap.Columns[4].HeaderText);
                    // 263.158 is 1000 / 3.80 mΩ, and 75.2 is 24.0 °C × 9 / 5 + 32.
                    Assert.Contains("dgDABattery:000,263.158,12.800,75.2,2026-11-03 09:15:00", Shown(main));

                    string id = Get<Label>(main, "txtPIProfileID").Text;
                    string file = Path.Combine(Program.AppDataPath, "ups.csv");
                    CSVHelper.ExportProfilesToCSV(id, file, ProfileHelper.CreateAProfileStringinBase64(SQLiteHelper.GetProfile(id)));
                    string[] lines = File.ReadAllLines(file);
                    Assert.Equal("Time,Temp(F),Total V(mV),Cell V(mV),Conductance(Siemens)", lines[7]);
                    // The export carries the same converted temperature and conductance, and the
                    // cell voltage is the same as under the default units.
                    Assert.Equal("2026-11-03 09:15,75.2,12.800,2133.333,263.158", lines[8]);
                }
                finally
                {
                    // Resets both units and saves, so the values OK wrote to storage do not carry
                    // into later tests.
                    Properties.Settings.Default.BatteryUnit = 0;
                    Properties.Settings.Default.TemperatureUnit = 0;
                    Properties.Settings.Default.Save();
                }
            }
        }

        [Fact]
        public void ThresholdCardsAreListedMadeDeletedSyncedAndDownloaded()
        {
            using (formMain main = NewMainWindow(true))
            {
                Panel cards = Get<Panel>(main, "panelThreshold");
                Threshold bankA = ThresholdHelper.DefaultThreshold();
                bankA.Notes = "Bank A";
                // A default threshold and one noted Bank A are stored before the panel opens, so
                // it shows two cards.
                SQLiteHelper.AddThresholdToDB(ThresholdHelper.DefaultThreshold());
                SQLiteHelper.AddThresholdToDB(bankA);
                Get<ExpandablePanel>(main, "expandablePanelPCThreshold").Expanded = true;
                Assert.Equal(2, cards.Controls.Count);

                MeterStandIn.Call(main, "btnThresholdNew_Click", null, EventArgs.Empty);
                MeterStandIn.Call(main, "btnThresholdNew_Click", null, EventArgs.Empty);
                // Skip(2) leaves the two cards New added, which come after the stored ones and
                // carry the default title.
                ucThreshold[] made = cards.Controls.Cast<ucThreshold>().Skip(2).ToArray();
                Assert.Equal(new[] { "New Threshold", "New Threshold" }, made.Select(c => c.ThresholdName));
                Threshold bankB = ThresholdHelper.DefaultThreshold();
                bankB.ImpRef = 4.5;
                bankB.Notes = "Bank B";
                // The second new card gets Bank B's value, and its notes become the card's title,
                // which the final checks rely on.
                made[1].ThresholdValue = bankB;

                // The two stored cards checked together: both go, from the panel and the database.
                foreach (ucThreshold card in cards.Controls.Cast<ucThreshold>().Take(2))
                {
                    ((CheckBox)MeterStandIn.Field(card, "chkSelect")).Checked = true;
                }
                // Only the checked, stored cards go; the unsaved new cards stay in order.
                MeterStandIn.Call(main, "btnThresholdDelete_Click", null, EventArgs.Empty);
                Assert.Equal(made, cards.Controls.Cast<ucThreshold>());
                Assert.Empty(SQLiteHelper.ReturnAllThresholdFromDB());

                // Sync of the new ones, up to its closing message.
                foreach (ucThreshold card in made)
                {
                    ((CheckBox)MeterStandIn.Field(card, "chkSelect")).Checked = true;
                }
                // Picks the checked cards, at most ten, as the upload list.
                List<Threshold> checkedOnes = made.Where(c => c.Checked).Take(10).Select(c => c.ThresholdValue).ToList();
                ThresholdHelper.UploadThresholdToMeter(KCommon.GenerateFlukeBase64StringArray(ThresholdHelper.GenerateThresholds(checkedOnes)));
                // The pause lets the meter's reply and log entry arrive before the check.
                System.Threading.Thread.Sleep(300);
                Assert.Contains("received threshold.cfg, 320 bytes", MeterStandIn.Log);

                // Download, up to its closing message: the meter's ten, alike ones stored once.
                foreach (Threshold t in ThresholdHelper.GetThresholdFromDevice())
                {
                    // Adding returns the existing id for a threshold already stored, so alike ones
                    // from the meter end up as one row each.
                    SQLiteHelper.AddThresholdToDB(t);
                }
                MeterStandIn.Call(main, "RefreshPanelThreshold");
                // Two distinct thresholds remain, whatever the meter sent among its ten.
                Assert.Equal(new[] { "3 mΩ  20% / 50%", "Bank B" }, cards.Controls.Cast<ucThreshold>().Select(c => c.ThresholdName).OrderBy(s => s));
                // Bank B's ImpRef of 4.5 survives the upload, the download and storage.
                Assert.Equal(4.5, cards.Controls.Cast<ucThreshold>().Single(c => c.ThresholdName == "Bank B").ThresholdValue.ImpRef);
            }
        }

        [Fact]
        public void OwnerHistoryIsListedRenamedAndDeleted()
        {
            using (formMain main = NewMainWindow(true))
            {
                // Behind File › Connect's owner dialog, for this meter and an earlier one.
                foreach (string[] owner in new[] { new[] { "Alice", Program.FlukeSerial }, new[] { "Bob", "MS2025007" } })
                {
                    SQLiteHelper.ExecuteNonQuery("insert into Owners (FlukeOwner,FlukeDeviceSerial) values (@owner,@serial)", "owner", owner[0], "serial", owner[1]);
                    // With a connection history entry, each serial shows in the owner grid next to
                    // its owner.
                    SQLiteHelper.InsertConnectionHistory(owner[1]);
                }
                DataGridView grid = Get<DataGridView>(main, "dgOwner");
                // Reads each row as the serial from cell 1 and the owner from cell 3.
                Func<string[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ":" + r.Cells[3].Value).ToArray();
                Get<ExpandablePanel>(main, "expandablePanelPCOwner").Expanded = true;
                Assert.Equal(new[] { "MS2026001:Alice", "MS2025007:Bob" }, rows());

                Get<TextBox>(main, "txtPCOwnerOwnerName").Text = "Carol";
                // Save renames the connected meter's owner and updates the owner label.
                MeterStandIn.Call(main, "btnPCOwnerSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "MS2026001:Carol", "MS2025007:Bob" }, rows());
                Assert.Equal("Owner: Carol", Get<Label>(main, "labelOwner").Text);

                // Edit on the earlier meter's row renames that owner, not the connected meter's.
                EventHandler answer = null;
                // The edit click opens the dialog and waits on it, so the answer has to come from
                // Application.Idle, which is raised while the dialog's message loop runs.
                answer = (sender, e) =>
                {
                    FormDataUpdate dialog = Application.OpenForms.OfType<FormDataUpdate>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    // Unhooks itself first, so the dialog is answered only once.
                    Application.Idle -= answer;
                    dialog.DataValue = "Robert";
                    MeterStandIn.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                };
                Application.Idle += answer;
                // Column 5 is the Edit column; row 1 is the earlier meter's row.
                MeterStandIn.Call(main, "dgOwner_CellClick", grid, new DataGridViewCellEventArgs(5, 1));
                Assert.Equal(new[] { "MS2026001:Carol", "MS2025007:Robert" }, rows());
                Assert.Equal("Owner: Carol", Get<Label>(main, "labelOwner").Text);

                // A click on the Edit header opens nothing and changes nothing.
                MeterStandIn.Call(main, "dgOwner_CellClick", grid, new DataGridViewCellEventArgs(5, -1));
                // Column 6 on the same row removes that row, leaving only the connected meter's.
                MeterStandIn.Call(main, "dgOwner_CellClick", grid, new DataGridViewCellEventArgs(6, 1));
                Assert.Equal(new[] { "MS2026001:Carol" }, rows());
            }
        }

        [Fact]
        public void EditDialogTakesNoBlankValueAndNumbersOnlyWhenAsked()
        {
            // Needs only a data folder and Program.Init, not a main window.
            Sample.NewDataFolder();
            Program.Init();
            using (FormDataUpdate dialog = new FormDataUpdate())
            {
                dialog.Show();
                TextBox box = (TextBox)MeterStandIn.Field(dialog, "txtValue");
                // Any key is taken until IsNumber is set; then a letter is refused and a digit
                // taken.
                Assert.False(Refused(box, 'a'));
                dialog.IsNumber = true;
                Assert.True(Refused(box, 'a'));
                Assert.False(Refused(box, '4'));

                dialog.DataValue = "  ";
                MeterStandIn.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                // A value of blanks keeps the dialog open: DialogResult stays None.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.DataValue = " Rack 9 ";
                MeterStandIn.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // OK trims the value before returning it.
                Assert.Equal("Rack 9", dialog.DataValue);
            }
        }

        [Fact]
        public void DeviceIdMustBeOneToHundredOrBlank()
        {
            using (formMain main = NewMainWindow())
            {
                TextBox box = Get<TextBox>(main, "txtPIDeviceID");
                Func<string, bool> valid = text =>
                {
                    box.Text = text;
                    // IsValid1To100 is private and reads the box's text, so each case sets the
                    // text first.
                    return (bool)MeterStandIn.Call(main, "IsValid1To100", box);
                };

                // 0 and 101 fail, 1 and 100 pass at the ends of the range, and blank passes.
                Assert.Equal(new[] { false, true, true, false, true }, new[] { "0", "1", "100", "101", "" }.Select(valid));
            }
        }
    }
}
