/*
 * Drives the data analysis window against two profiles read once from MeterStandIn and stored in a
 * new database for each test. It then checks the window's tables, charts, paging, threshold
 * colours, trend, discharge rounds, notes and exports. Download keeps the device replies and
 * thresholds in static fields, so the meter is contacted only on the first call, yet every test
 * starts from a freshly built database. Open creates and shows the window; Get and
 * MeterStandIn.Call reach private fields and handlers by name, so a renamed member fails here at
 * run time rather than at build. Charts are read through Bars and Labels, and colours through a
 * PNG export sampled by BarColour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Seltenor.DB;
using Seltenor.Helper;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xunit;

namespace Seltenor.Tests
{
    /// <summary>
    /// The data analysis window (PC › Data › Analysis) on the meter stand-in's profiles 2 and 3
    /// (8 and 12 batteries) and its thresholds, downloaded as the Instrument tab does.
    /// </summary>
    [Collection("Program state")]
    public class AnalysisTests
    {
        /// <summary>
        /// Bar colours expected in the exported chart for pass, warning and fail. They are compared
        /// through Same, because Color equality also weighs whether a colour is named.
        /// </summary>
        static readonly Color Pass = Color.FromArgb(179, 217, 41), Warning = Color.FromArgb(238, 181, 0), Fail = Color.FromArgb(162, 13, 30);
        /// <summary>
        /// Base64 replies for profiles 2 and 3, held for the whole run and null until the first
        /// Download.
        /// </summary>
        static string[] replies;
        /// <summary>
        /// Thresholds read from the meter with the replies and added again to every new database.
        /// </summary>
        static List<Threshold> meterThresholds;

        /// <summary>A new database holding profiles 2 and 3 and the meter's thresholds; returns the profiles' ids.</summary>
        static string[] Download()
        {
            // Only the first call talks to the meter; later calls reuse the cached replies and
            // thresholds.
            if (replies == null)
            {
                MeterStandIn.Connect();
                // Each command's raw reply is Base64-encoded, the string form
                // ProfileHelper.GetProfile takes below.
                replies = new[] { "getprofile 2", "getprofile 3" }.Select(c => KCommon.ConvertToBase64String(KCommon.GetFlukeStringDataFromDevice(c))).ToArray();
                meterThresholds = ThresholdHelper.GetThresholdFromDevice();
                MeterStandIn.Stop();
            }
            // The database is replaced before thresholds and profiles are added, so each test sees
            // the same two profiles and no notes saved by an earlier test.
            Sample.NewDatabase();
            Program.Init();
            meterThresholds.ForEach(t => SQLiteHelper.AddThresholdToDB(t));
            return replies.Select(r =>
            {
                // AddProfile fills ProfileID through its ref parameter. The result keeps command
                // order, so ids[0] is profile 2 (8 batteries) and ids[1] is profile 3 (12
                // batteries).
                Profile p = ProfileHelper.GetProfile(r, "P");
                SQLiteHelper.AddProfile(ref p);
                return p.ProfileID;
            }).ToArray();
        }

        /// <summary>Opens the window for a stored profile as btnPCDataAnalysis does.</summary>
        static FormDataAnalysisReport Open(string profileId)
        {
            // The ID is set before Show because every test reads the window's tables straight
            // after Open.
            FormDataAnalysisReport f = new FormDataAnalysisReport();
            f.dbProfileID = profileId;
            f.Show();
            return f;
        }

        /// <summary>
        /// Reads a private field by name and casts it, so a wrong name or type fails only when the
        /// test runs.
        /// </summary>
        static T Get<T>(FormDataAnalysisReport f, string name)
        {
            return (T)MeterStandIn.Field(f, name);
        }

        static BarSeries Bars(ChartControl chart)
        {
            // The window's bar charts are expected to hold a single bar series in their first
            // chart.
            return (BarSeries)chart.Charts[0].Series[0];
        }

        static string[] Labels(ChartControl chart)
        {
            // One label per bar on the current page, such as "000", so the labels show which page
            // is drawn.
            return chart.Charts[0].Axis(StandardAxis.PrimaryX).Labels.Select(l => l.ToString()).ToArray();
        }

        /// <summary>
        /// Exports the chart as the window's PNG export does and returns the colour at the foot of
        /// a bar (the window's charts plot over 10 % to 90 % of the width and height).
        /// </summary>
        static Color BarColour(ChartControl chart, int bar, string file)
        {
            chart.ImageExport.SaveToImageFile(file, PixelFormat.Format24bppRgb, ImageFormat.Png, 100, false);
            // Worked example: with 12 labels, bar 3 centres at 0.1 + 0.8 × 3.5 / 12 ≈ 0.333 of the
            // width. The pixel sits 4 px above the plot's foot at 90 % of the height, so it falls
            // inside the bar whatever the bar's height.
            using (Bitmap b = new Bitmap(file))
                return b.GetPixel((int)(b.Width * (0.1 + 0.8 * (bar + 0.5) / Labels(chart).Length)), (int)(b.Height * 0.9) - 4);
        }

        static int NoteColumn(DataGridView grid)
        {
            // Single throws unless exactly one column is bound to cusnotes, so every grid with
            // notes must carry exactly one such column.
            return grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "cusnotes").Index;
        }

        static bool Same(Color a, Color b)
        {
            return a.ToArgb() == b.ToArgb();
        }

        [Fact]
        public void WindowShowsTheProfileAndItsSevenTables()
        {
            // ids[1] is the 12-battery profile used by most tests below.
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                Assert.EndsWith("Data centre-Rack 4-3-1", f.Text);
                Assert.Equal("Data centre", Get<TextBox>(f, "txtDAProSitename").Text);
                Assert.Equal("100 Ah", Get<TextBox>(f, "txtDAProCapacity").Text);
                // Expected row counts of the seven tables: batteries, straps (one fewer than
                // batteries), aux, ripple, VAC, VDC and discharge voltages.
                Assert.Equal(new[] { 12, 11, 2, 2, 2, 4, 12 }, new[] { "dgDABattery", "dgDAStrap", "dgDAAux", "dgDARipple", "dgDAVac", "dgDAVdc", "dgDADiscVolt" }.Select(g => Get<DataGridView>(f, g).Rows.Count));
                Assert.Equal("7.90", Get<DataGridView>(f, "dgDABattery").Rows[3].Cells[2].FormattedValue);
                // The discharge column keeps the name T1 while its header adds the round's time.
                Assert.Equal("T1-14:40", Get<DataGridView>(f, "dgDADiscVolt").Columns["T1"].HeaderText);
                // Bars per page starts at 12, the battery count here, so one page holds the whole
                // profile.
                Assert.Equal(12, Get<NumericUpDown>(f, "txtBarPerPage").Value);
            }
        }

        [Fact]
        public void EachBatteryChartShowsABarPerBattery()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ComboBox type = Get<ComboBox>(f, "cboBatteryChartType");
                DataTable batteries = Get<DataTable>(f, "tblBattery");
                string[] charts = { "chartBatteryHist", "chartBatteryVdcHist", "chartBatteryTempHist" };
                string[] columns = { "mΩ", "VDC", "Temperature" };
                // Runs from the last chart type down to 0, so the loop ends on resistance, which
                // the average check below relies on. Each choice must also make its chart
                // currentChart.
                for (int i = 2; i >= 0; i--)
                {
                    type.SelectedIndex = i;
                    ChartControl chart = Get<ChartControl>(f, charts[i]);
                    Assert.Same(chart, Get<ChartControl>(f, "currentChart"));
                    // The index i picks both the chart and its tblBattery column, and the bars
                    // must match that column in row order.
                    Assert.Equal(batteries.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[columns[i]])), Bars(chart).Values);
                }
                Assert.StartsWith("Average: 4.449 mΩ", Get<Label>(f, "lblBatChartValue").Text);
            }
        }

        [Fact]
        public void PagingAndBarsPerPageChangeTheBarsShown()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ChartControl chart = Get<ChartControl>(f, "chartBatteryHist");
                // With 5 per page, 12 batteries form pages 000–004, 005–009 and 010–011.
                Get<NumericUpDown>(f, "txtBarPerPage").Value = 5;
                Assert.Equal(new[] { "000", "001", "002", "003", "004" }, Labels(chart));
                // The Small button moves forward a page, so two presses go from the first page to
                // the third.
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "010", "011" }, Labels(chart));
                // A further press on the last page leaves it there.
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "010", "011" }, Labels(chart));
                // Large steps back one page, to batteries 005–009, whose resistances are these
                // values.
                MeterStandIn.Call(f, "btnBatteryHisLarge_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 4.05, 4.28, 4.51, 3.84, 4.07 }, Bars(chart).Values);
            }
        }

        [Fact]
        public void ChangingBarsPerPageStartsEveryChartAtItsFirstPage()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ChartControl chart = Get<ChartControl>(f, "chartBatteryHist");
                NumericUpDown perPage = Get<NumericUpDown>(f, "txtBarPerPage");
                // At 5 per page, one step each puts the battery chart at 005 and the strap chart
                // on its second page.
                perPage.Value = 5;
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                MeterStandIn.Call(f, "btnStrapChartNext_Click", null, EventArgs.Empty);
                // Changing to 4 per page must reset both charts to their first page, so one more
                // step lands on 004–007 rather than further on.
                perPage.Value = 4;
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                MeterStandIn.Call(f, "btnStrapChartNext_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "004", "005", "006", "007" }, Labels(chart));
                Assert.Equal(new[] { "004", "005", "006", "007" }, Labels(Get<ChartControl>(f, "chartStrap")));
            }
        }

        [Fact]
        public void SwitchingBackToResistanceKeepsItsPage()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                Get<NumericUpDown>(f, "txtBarPerPage").Value = 5;
                // After one step at 5 per page, the resistance chart shows 005–009.
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                ComboBox type = Get<ComboBox>(f, "cboBatteryChartType");
                // Going to VDC and back must not reset the resistance chart's page.
                type.SelectedIndex = 1;
                type.SelectedIndex = 0;

                Assert.Equal(new[] { "005", "006", "007", "008", "009" }, Labels(Get<ChartControl>(f, "chartBatteryHist")));
            }
        }

        [Fact]
        public void ChoosingAThresholdRecoloursTheBars()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ChartControl chart = Get<ChartControl>(f, "chartBatteryHist");
                string file = Path.Combine(Program.AppDataPath, "bars.png");
                ComboBox list = Get<ComboBox>(f, "lbBatteryHistogram");
                // The Enter handler fills the list: <None> first, then the one stored threshold.
                MeterStandIn.Call(f, "lbBatteryHistogram_Enter", list, EventArgs.Empty);
                Assert.Equal(new object[] { "<None>", "TID-1" }, list.Items.Cast<object>());
                // With no threshold chosen, every bar is drawn in the pass colour.
                Assert.True(Same(Pass, BarColour(chart, 3, file)));

                // The meter's threshold: 3 mΩ, warning 20 % above (3.6), fail 50 % above (4.5).
                list.SelectedIndex = 1;

                // Bars 0, 3 and 7 fall in the warning and fail bands by their resistances. The Y
                // axis gets three constant lines, rounded to six places because 3 × 1.2 is not
                // exactly 3.6 in floating point.
                Assert.True(Same(Warning, BarColour(chart, 0, file)));
                Assert.True(Same(Fail, BarColour(chart, 3, file)));
                Assert.True(Same(Fail, BarColour(chart, 7, file)));
                Assert.Equal(new[] { 3.0, 3.6, 4.5 }, chart.Charts[0].Axis(StandardAxis.PrimaryY).ConstLines.Select(l => Math.Round(l.Value, 6)));
            }
        }

        [Fact]
        public void TableThresholdColoursTheReadings()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ComboBox list = Get<ComboBox>(f, "lbBatteryTable");
                // The same Enter handler fills the table's threshold list when that list is passed
                // as sender.
                MeterStandIn.Call(f, "lbBatteryHistogram_Enter", list, EventArgs.Empty);
                list.SelectedIndex = 1;
                DataGridView grid = Get<DataGridView>(f, "dgDABattery");
                // Builds a formatting event for one cell with an empty style, runs the grid's
                // handler on it and returns the back colour the handler chose.
                Func<int, int, Color> colour = (row, column) =>
                {
                    DataGridViewCellFormattingEventArgs e = new DataGridViewCellFormattingEventArgs(column, row, grid.Rows[row].Cells[column].Value, typeof(string), new DataGridViewCellStyle());
                    MeterStandIn.Call(f, "dgDABattery_CellFormatting", grid, e);
                    return e.CellStyle.BackColor;
                };

                // The table uses Yellow, Red and Green rather than the chart's colours, and column
                // 3 is judged as well as column 2.
                Assert.Equal(Color.Yellow, colour(0, 2));
                Assert.Equal(Color.Red, colour(3, 2));
                Assert.Equal(Color.Green, colour(5, 3));
            }
        }

        [Fact]
        public void TrendShowsTheBatteriesPickedOnTheChartBetweenTheDates()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ChartControl bars = Get<ChartControl>(f, "chartBatteryHist");
                // Picks battery 7 before battery 3, yet the combo is expected to list them in
                // ascending order.
                foreach (int pick in new[] { 7, 3 })
                {
                    // Scans left to right along a line at 85 % of the height, inside the plot, for
                    // the first x whose hit test lands on the wanted bar, then clicks there.
                    Point p = Enumerable.Range(0, bars.Width).Select(x => new Point(x, bars.Height * 85 / 100)).First(q => bars.HitTest(q.X, q.Y).DataPointIndex == pick);
                    MeterStandIn.Call(f, "chartBatteryHist_MouseDown", bars, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
                }
                Assert.Equal(new object[] { "3", "7" }, Get<ComboBox>(f, "cboSelectedBatteries").Items.Cast<object>());

                // The trend draws one named series per picked battery; each has a single point
                // because the stored data holds one reading per battery.
                MeterStandIn.Call(f, "btnTrend_Click", null, EventArgs.Empty);

                ChartControl trend = Get<ChartControl>(f, "chartTrendHistory");
                Assert.Equal(new[] { "Battery 3", "Battery 7" }, trend.Charts[0].Series.Select(s => s.Name));
                Assert.Equal(new[] { 7.9, 4.51 }, trend.Charts[0].Series.Select(s => s.Values.Single()));
                Assert.Equal(new[] { "26-11-20 15:15" }, Labels(trend));

                // An end time before the reading's time, once applied, leaves the trend with no
                // series.
                Get<DateTimePicker>(f, "dtpTO").Value = new DateTime(2026, 11, 20, 15, 0, 0);
                MeterStandIn.Call(f, "btnTrendOK_Click", null, EventArgs.Empty);
                Assert.Empty(trend.Charts[0].Series);
            }
        }

        [Fact]
        public void DischargeChartDrawsTheTickedRounds()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                ChartControl chart = Get<ChartControl>(f, "chartDischarge");
                // Only round 1 is ticked when the window opens, so the chart holds one line with a
                // point per battery.
                LineSeries round = (LineSeries)chart.Charts[0].Series.Single();
                Assert.Equal("T1-14:40", round.Name);
                Assert.Equal(12, round.Values.Count);
                Assert.Equal(11.729, round.Values[7]);
                Assert.False(Get<CheckBox>(f, "chkRound2").Checked);

                // A battery with no reading in the round keeps its place, so later points stay
                // under their own IDs.
                Get<DataTable>(f, "tblDisCharge").Rows[2]["T1"] = DBNull.Value;
                // The chart is redrawn directly after battery 2's T1 reading is cleared; there are
                // still 12 points, and point 7 keeps its value.
                MeterStandIn.Call(f, "LoadDataToDiscVoltChart", 0);
                round = (LineSeries)chart.Charts[0].Series.Single();
                Assert.Equal(12, round.Values.Count);
                Assert.Equal(11.729, round.Values[7]);

                // Unticking round 1 clears the chart, and ticking it again brings back its single
                // line.
                Get<CheckBox>(f, "chkRound1").Checked = false;
                Assert.Empty(chart.Charts[0].Series);
                Get<CheckBox>(f, "chkRound1").Checked = true;
                Assert.Single(chart.Charts[0].Series);
            }
        }

        [Fact]
        public void StrapChartShowsAndPagesTheStraps()
        {
            string[] ids = Download();
            // ids[0] is the 8-battery profile, so the chart shows 7 straps.
            using (FormDataAnalysisReport f = Open(ids[0]))
            {
                ChartControl chart = Get<ChartControl>(f, "chartStrap");
                Assert.Equal(new[] { 0.21, 0.22, 0.23, 0.24, 0.21, 0.22, 0.23 }, Bars(chart).Values);
                // At 3 per page, 7 straps form pages 000–002, 003–005 and 006. Two steps reach the
                // last page and one step back gives the middle.
                Get<NumericUpDown>(f, "txtBarPerPage").Value = 3;
                MeterStandIn.Call(f, "btnStrapChartNext_Click", null, EventArgs.Empty);
                MeterStandIn.Call(f, "btnStrapChartNext_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "006" }, Labels(chart));
                MeterStandIn.Call(f, "btnStrapChartPre_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "003", "004", "005" }, Labels(chart));
            }
        }

        [Fact]
        public void NoteSavedInEachTableIsThereAfterReopening()
        {
            string[] ids = Download();
            // Six tables take notes; the discharge table is left out.
            string[] grids = { "dgDABattery", "dgDAStrap", "dgDAAux", "dgDARipple", "dgDAVac", "dgDAVdc" };
            string[] saves = { "btnBatterySave_Click", "btnStrapSave_Click", "btnAuxSave_Click", "btnRippleSave_Click", "btnVacSave_Click", "btnVdcSave_Click" };
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                for (int i = 0; i < grids.Length; i++)
                {
                    DataGridView grid = Get<DataGridView>(f, grids[i]);
                    grid.Rows[1].Cells[NoteColumn(grid)].Value = "note " + grids[i];
                    // Each note goes in row 1 and is written by that table's own save handler.
                    MeterStandIn.Call(f, saves[i], null, EventArgs.Empty);
                }
            }
            // A second window on the same profile must read the notes back from the database,
            // while row 0 stays empty.
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                foreach (string name in grids)
                {
                    DataGridView grid = Get<DataGridView>(f, name);
                    Assert.Equal("note " + name, grid.Rows[1].Cells[NoteColumn(grid)].Value);
                    Assert.Equal("", grid.Rows[0].Cells[NoteColumn(grid)].Value.ToString());
                }
            }
        }

        [Fact]
        public void TableExportHoldsTheRowsShown()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                // The Export handler behind its save dialog: the shown table less readingid and cusnotes.
                DataTable table = Get<DataTable>(f, "tblVdc").Copy();
                table.Columns.RemoveAt(0);
                table.Columns.RemoveAt(0);
                string file = Path.Combine(Program.AppDataPath, "vdc.csv");

                // Expected output: a title line, the header "No.,VDC,Time", then one line per grid
                // row built from cells 1 to 3 as formatted on screen.
                CSVHelper.ReportExportFunction(table, "VDC", file, CSVHelper.TableType.VDC);

                DataGridView grid = Get<DataGridView>(f, "dgDAVdc");
                string[] shown = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", new[] { 1, 2, 3 }.Select(c => r.Cells[c].FormattedValue))).ToArray();
                Assert.Equal(new[] { "VDC", "No.,VDC,Time" }.Concat(shown), File.ReadAllLines(file));
            }
        }

        [Fact]
        public void ChartExportHoldsTheChartShown()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                // Choosing VDC makes its chart currentChart; with no threshold, bar 5 is in the
                // pass colour.
                Get<ComboBox>(f, "cboBatteryChartType").SelectedIndex = 1;
                ChartControl shown = Get<ChartControl>(f, "currentChart");
                string file = Path.Combine(Program.AppDataPath, "chart.png");

                // The Export handler behind its save dialog writes the shown chart as BarColour does.
                Assert.True(Same(Pass, BarColour(shown, 5, file)));
                // Compares every fourth pixel of the export with a capture of the control. The
                // sizes must match, so the export is expected at the control's size.
                using (Bitmap exported = new Bitmap(file))
                using (Bitmap screen = new Bitmap(shown.Width, shown.Height))
                {
                    shown.DrawToBitmap(screen, new Rectangle(Point.Empty, shown.Size));
                    Assert.Equal(screen.Size, exported.Size);
                    for (int x = 0; x < screen.Width; x += 4)
                        for (int y = 0; y < screen.Height; y += 4)
                            Assert.Equal(screen.GetPixel(x, y).ToArgb(), exported.GetPixel(x, y).ToArgb());
                }
            }
        }

        [Fact]
        public void AddToReportKeepsAnImageOfEachMarkedPage()
        {
            string[] ids = Download();
            using (FormDataAnalysisReport f = Open(ids[1]))
            {
                // Report images are named tFileFname plus a chart code and page number, such as
                // OHM000 for the battery chart's first page.
                string prefix = Get<string>(f, "tFileFname");
                Func<string[]> images = () => Directory.GetFiles(Program.AppDataPath, prefix + "*.png").Select(Path.GetFileName).OrderBy(n => n).ToArray();
                CheckBox battery = Get<CheckBox>(f, "chkBatteryChartAddToReport");
                // At 6 per page, ticking the battery box and running its Click handler writes
                // OHM000. The strap box writes STR000 on Checked alone.
                Get<NumericUpDown>(f, "txtBarPerPage").Value = 6;
                battery.Checked = true;
                MeterStandIn.Call(f, "chkBatteryChartAddToReport_Click", battery, EventArgs.Empty);
                CheckBox discharge = Get<CheckBox>(f, "chkDischargeChartAddToReport");
                discharge.Checked = true;
                MeterStandIn.Call(f, "chkDischargeChartAddToReport_Click", discharge, EventArgs.Empty);
                Get<CheckBox>(f, "chkStrapChartAddToReport").Checked = true;
                Assert.Equal(new[] { prefix + "DIS000.png", prefix + "OHM000.png", prefix + "STR000.png" }, images());

                // The mark belongs to a page: moving to page 2 shows the box unticked, and moving
                // back shows it ticked again.
                MeterStandIn.Call(f, "btnBatteryHisSmall_Click", null, EventArgs.Empty);
                Assert.False(battery.Checked);
                MeterStandIn.Call(f, "btnBatteryHisLarge_Click", null, EventArgs.Empty);
                Assert.True(battery.Checked);

                // A new round selection or threshold makes the marked images again or drops them.
                Get<CheckBox>(f, "chkRound1").Checked = false;
                MeterStandIn.Call(f, "lbBatteryHistogram_Enter", null, EventArgs.Empty);
                Assert.False(discharge.Checked);
                Assert.Equal(new[] { prefix + "OHM000.png", prefix + "STR000.png" }, images());

                battery.Checked = false;
                // Unticking the battery box and running its Click handler removes OHM000.
                MeterStandIn.Call(f, "chkBatteryChartAddToReport_Click", battery, EventArgs.Empty);
                Assert.Equal(new[] { prefix + "STR000.png" }, images());
            }
        }
    }
}
