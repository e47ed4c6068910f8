/*
 * Builds three paged 3D bar charts of per-battery readings for the report form: temperature,
 * conductance or resistance, and DC voltage. Each method takes the first row index to show. It
 * draws rows from startId up to startId + ValueInOneChart of tblBattery, capped at the row count,
 * labels each bar with that row's ID and colours it by comparing the reading with the form's
 * threshold fields. All three follow the same order: style the chart surface, clear and rebuild
 * the title and unit labels, clear and redraw the threshold lines, rebuild the bar series with one
 * tooltip per bar, then reset the legend and refresh. Because each collection is cleared before it
 * is refilled, a method can be called again with a new startId to page through the table without
 * leftover bars, labels or lines.
 */
namespace Seltenor
{
    using DevComponents.DotNetBar;
    using Seltenor.DB;
    using Microsoft.Win32;
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Xceed.Chart;
    using Xceed.Chart.Core;
    using Xceed.Chart.GraphicsCore;
    using Xceed.Chart.Standard;
    using Xceed.Chart.Utilities;

    public partial class FormDataAnalysisReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws one page of the temperature chart, starting at row startId. Bars are coloured ok,
        /// warning or fail by thresholdTemperatureWarning and thresholdTermperaTureFail, and the
        /// Y-axis unit label follows the program's temperature display unit.
        /// </summary>
        private void LoadDataToBatteryTempChart(int startId)
        {
            chartBatteryTempHist.Settings.RenderDevice = RenderDevice.GDI;
            Xceed.Chart.Core.Chart chart = this.chartBatteryTempHist.Charts[0];
            chart.Width = 200f;
            chart.Height = 80f;
            chart.Depth = 15f;
            chart.MarginMode = MarginMode.AutoFit;
            chart.Margins = new RectangleF(10f, 10f, 80f, 80f);
            chart.View.SetPredefinedProjection(PredefinedProjection.IsometricTopRight);
            chart.Axis(StandardAxis.Depth).Visible = false;
            // Automatic X labels are turned off because the loop below supplies one label per bar
            // from each row's ID column.
            chart.Axis(StandardAxis.PrimaryX).DimensionScale.AutoLabels = false;
            chart.Axis(StandardAxis.PrimaryY).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryX).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryY).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryX).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryY).SetMajorShowAtWall(ChartWallType.Right, false);

            // Clearing every label first stops repeated calls from stacking a second header, unit
            // label and axis caption on top of the old ones.
            this.chartBatteryTempHist.Labels.Clear ();

            //添加比较柱状图图表标题设置
            ChartLabel temperatureChartLable = this.chartBatteryTempHist.Labels.AddHeader("Temperature Diagram " + System.Convert.ToDateTime(this.txtDAProTimeCreated.Text).ToString("yyyy-MM-dd HH:mm"));
            // The header above embeds the creation time parsed from txtDAProTimeCreated. Text that
            // cannot be read as a date makes Convert.ToDateTime throw FormatException before any
            // bars are built.
            temperatureChartLable.TextProps.Backplane.Visible = false;
            temperatureChartLable.TextProps.FillEffect.Color = Color.Gray;
            temperatureChartLable.TextProps.HorzAlign = HorzAlign.Left;
            temperatureChartLable.TextProps.VertAlign = VertAlign.Center;
            temperatureChartLable.HorizontalMargin = 50f;
            temperatureChartLable.VerticalMargin = 2f;


            //图表坐标轴单位
            if (Program.TemperatureDispUnit() == TemperatureUnit.C)//摄氏温度
            {
                // Only the unit text differs between the two branches; margins, font and colour
                // are the same, so a styling change to one label should be mirrored in the other.
                ChartLabel lbl = new ChartLabel("℃");
                lbl.VerticalMargin = 8f;
                lbl.HorizontalMargin = 2f;
                lbl.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
                lbl.TextProps.FillEffect.Color = Color.Gray;
                lbl.TextProps.Backplane.Visible = false;
                lbl.TextProps.VertAlign = VertAlign.Center;
                this.chartBatteryTempHist.Labels.Add (lbl);
            }
            else //华氏温度
            {
                ChartLabel lbl = new ChartLabel("F");
                lbl.VerticalMargin = 8f;
                lbl.HorizontalMargin = 2f;
                lbl.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
                lbl.TextProps.FillEffect.Color = Color.Gray;
                lbl.TextProps.Backplane.Visible = false;
                lbl.TextProps.VertAlign = VertAlign.Center;
                this.chartBatteryTempHist.Labels.Add(lbl);
            }
            // The X-axis caption has to be rebuilt on each call, like the unit label, because
            // Labels.Clear removed it along with the header.
            ChartLabel bottombarHeaqder = new ChartLabel("Battery ID");
            bottombarHeaqder.VerticalMargin = 99f;
            bottombarHeaqder.HorizontalMargin = 99f;
            bottombarHeaqder.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            bottombarHeaqder.TextProps.FillEffect.Color = Color.Gray;
            bottombarHeaqder.TextProps.Backplane.Visible = false;
            bottombarHeaqder.TextProps.VertAlign = VertAlign.Bottom;
            bottombarHeaqder.TextProps.HorzAlign = HorzAlign.Center;
            this.chartBatteryTempHist.Labels.Add(bottombarHeaqder);
            

            chart.Series.Clear();

            //添加阈值线           
            chart.Axis(StandardAxis.PrimaryY).ConstLines.Clear();
            // The const lines were cleared just before, so each call leaves exactly two: the
            // warning level in yellow and the fail level in red. Both are drawn even when
            // thresholdTemperatureWarning is 0 and the bar colouring ignores them.
            AxisConstLine wLawLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
            wLawLine.LineProperties.Color = Color.Yellow;
            wLawLine.Value = this.thresholdTemperatureWarning;
            AxisConstLine wTopLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
            wTopLine.LineProperties.Color = Color.Red;
            wTopLine.Value = this.thresholdTermperaTureFail;

            //设置柱状图
            chart.Series.Clear();
            BarSeries bs = (BarSeries)chart.Series.Add(SeriesType.Bar);
            // Multicolored fill lets each bar take the fill and border passed to bs.Add, which is
            // how each reading's status colour reaches the chart.
            bs.Appearance.FillMode = AppearanceFillMode.Multicolored;
            bs.BarBorder.Width = 0;
            bs.DataLabels.Mode = DataLabelsMode.None;
            // Point tooltip mode pairs the n-th tooltip added in the loop with the n-th bar, so
            // exactly one tooltip must be added per bar, in the same order.
            bs.Interactivity.TooltipMode = SeriesTooltipMode.Point;

            // These three fill and line pairs are shared by the bars and the legend entries, so
            // the legend swatches match the bar colours.
            FillEffect battery_fill_effect_ok = new FillEffect(Color.FromArgb(179, 217, 41));
            FillEffect battery_fill_effect_warring = new FillEffect(Color.FromArgb(238, 181, 0));
            FillEffect battery_fill_effect_fail = new FillEffect(Color.FromArgb(162, 13, 30));
            LineProperties line_ok = new LineProperties(4, Color.FromArgb(179, 217, 41));
            LineProperties line_warning = new LineProperties(4, Color.FromArgb(238, 181, 0));
            LineProperties line_fail = new LineProperties(4, Color.FromArgb(162, 13, 30));
            // The visible window runs from startId to ValueInOneChart rows later, capped at the
            // table size. For example, with ValueInOneChart at 10 and 25 rows, startId 20 gives
            // iLimit 30, which is cut to 25, so rows 20 to 24 are drawn.
            int iLimit = startId + ValueInOneChart;
            try
            {
                if (iLimit > this.tblBattery.Rows.Count)
                {
                    iLimit = this.tblBattery.Rows.Count;
                }
            }
            catch
            {
                // If reading the row count throws, both bounds become 0. The loop is then skipped
                // and the chart still shows its labels, lines and legend, but no bars.
                startId = 0;
                iLimit = 0;
            }
            chart.Axis(StandardAxis.PrimaryX).Labels.Clear();
            for (int i = startId; i < iLimit; i++)
            {
                // Each bar's X label is the row's ID value. It is added in the same iteration as
                // the bar, so label and bar indices stay aligned.
                chart.Axis(StandardAxis.PrimaryX).Labels.Add(this.tblBattery.Rows[i]["ID"]);
                // A null Temperature cell leaves the reading at 0, so it is drawn as a zero-height
                // bar and classified as 0.
                double fValue = 0;
                if (!DBNull.Value.Equals(this.tblBattery.Rows[i]["Temperature"]))
                {
                    fValue = Convert.ToDouble(this.tblBattery.Rows[i]["Temperature"]);
                }

                // A warning threshold of 0 is treated as "no thresholds set", and every bar gets
                // the ok fill whatever the fail threshold is.
                if (this.thresholdTemperatureWarning == 0)
                {
                    bs.Add(fValue, "", battery_fill_effect_ok, line_ok);
                }
                else
                {
                    // Otherwise the bands are: up to and including the warning level is ok, above
                    // warning up to and including the fail level is warning, and above the fail
                    // level is fail. With warning 40 and fail 50, readings 38, 45 and 52 give ok,
                    // warning and fail, and exactly 50 is still warning.
                    if (fValue <= thresholdTemperatureWarning)
                    {
                        bs.Add(fValue, "", battery_fill_effect_ok, line_ok);
                    }
                    else if (fValue > thresholdTemperatureWarning && fValue <= this.thresholdTermperaTureFail)
                    {
                        bs.Add(fValue, "", battery_fill_effect_warring, line_warning);
                    }
                    else
                    {
                        bs.Add(fValue, "", battery_fill_effect_fail, line_fail);
                    }
                }

                // The tooltip formats the parsed number, so a null cell shows as 0. Its unit
                // symbol is chosen the same way as the axis label.
                bs.Interactivity.Tooltips.Add(fValue.ToString() + (Program.TemperatureDispUnit() == TemperatureUnit.C ? " ℃" : " F"));
            }

            //图例
            Legend legend = this.chartBatteryTempHist.Legends[0];
            // The legend items are cleared and replaced by the three status entries on each call,
            // so entries do not repeat across pages; the legend's grid lines and frame are hidden.
            legend.Data.Items.Clear();
            legend.Mode = LegendMode.ByPointOfView;
            legend.Data.OutlineHorizontalLinesProps.Width = 0;
            legend.Data.OutlineVerticalLinesProps.Width = 0;
            legend.Data.VerticalLinesProps.Width = 0;
            legend.Data.HorizontalLinesProps.Width = 0;
            legend.SetPredefinedLegendStyle(PredefinedLegendStyle.KeyAboveRight);
            legend.Backplane.Visible = false;
            legend.Backplane.StandardFrame.Border.Width = 0;
            // Entry captions come from the resource keys m_002, m_003 and m_001. They are paired
            // with the ok, warning and fail fills in that order.
            LegendDataItem okItem = new LegendDataItem(Program.RM.GetString("m_002"), LegendMarkShape.Triangle, line_ok, battery_fill_effect_ok);
            LegendDataItem warningItem = new LegendDataItem(Program.RM.GetString("m_003"), LegendMarkShape.Triangle, line_warning, battery_fill_effect_warring);
            LegendDataItem failItem = new LegendDataItem(Program.RM.GetString("m_001"), LegendMarkShape.Triangle, line_fail, battery_fill_effect_fail);
            legend.Data.Items.Add(okItem);
            legend.Data.Items.Add(warningItem);
            legend.Data.Items.Add(failItem);


            // Refresh redraws the control so the rebuilt series, labels and legend appear
            // together.
            this.chartBatteryTempHist.Refresh();


        }

        /// <summary>
        /// Draws one page of the conductance or resistance chart, starting at row startId. Both
        /// units read the "mΩ" column. Bars are coloured by thresholdRef, thresholdWarning and
        /// thresholdFail, plus thresholdLowLimit when hasThresholdLowLimite is set, and the
        /// direction of each comparison depends on the battery display unit.
        /// </summary>
        private void LoadDataToBatteryChart(int startId)
        {
            chartBatteryHist.Settings.RenderDevice = RenderDevice.GDI;
            Xceed.Chart.Core.Chart chart = this.chartBatteryHist.Charts[0];
            chart.Width = 200f;
            chart.Height = 80f;
            chart.Depth = 15f;
            chart.MarginMode = MarginMode.AutoFit;
            chart.Margins = new RectangleF(10f, 10f, 80f, 80f);
            chart.View.SetPredefinedProjection(PredefinedProjection.IsometricTopRight);
            chart.Axis(StandardAxis.Depth).Visible = false;
            chart.Axis(StandardAxis.PrimaryX).DimensionScale.AutoLabels = false;
            chart.Axis(StandardAxis.PrimaryY).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryX).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryY).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryX).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryY).SetMajorShowAtWall(ChartWallType.Right, false);

            // The labels are cleared before the unit-dependent header is added, so switching units
            // between calls replaces the old title rather than adding a second one.
            this.chartBatteryHist.Labels.Clear ();
            //添加比较柱状图图表标题设置
            if (Program.BatteryDispUnit() == BatteryUnit.S)
            {
                // The title and unit label depend only on whether the display unit is
                // BatteryUnit.S; any other unit falls through to the resistance title and mΩ label
                // below.
                ChartLabel batteryChartLable = this.chartBatteryHist.Labels.AddHeader("Conductance Diagram " + System.Convert.ToDateTime(this.txtDAProTimeCreated.Text).ToString("yyyy-MM-dd HH:mm"));
                batteryChartLable.TextProps.Backplane.Visible = false;
                batteryChartLable.TextProps.FillEffect.Color = Color.Gray;
                batteryChartLable.TextProps.HorzAlign = HorzAlign.Left;
                batteryChartLable.TextProps.VertAlign = VertAlign.Center;
                batteryChartLable.HorizontalMargin = 50f;
                batteryChartLable.VerticalMargin = 2f;

                //图表坐标轴单位
                ChartLabel lbl = new ChartLabel("Siemens");
                lbl.VerticalMargin = 8f;
                lbl.HorizontalMargin = 6f;
                lbl.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
                lbl.TextProps.FillEffect.Color = Color.Gray;
                lbl.TextProps.Backplane.Visible = false;
                lbl.TextProps.VertAlign = VertAlign.Center;

                this.chartBatteryHist.Labels.Add(lbl);
            }
            else
            {
                ChartLabel batteryChartLable = this.chartBatteryHist.Labels.AddHeader("Resistance Diagram " + System.Convert.ToDateTime(this.txtDAProTimeCreated.Text).ToString("yyyy-MM-dd HH:mm"));
                batteryChartLable.TextProps.Backplane.Visible = false;
                batteryChartLable.TextProps.FillEffect.Color = Color.Gray;
                batteryChartLable.TextProps.HorzAlign = HorzAlign.Left;
                batteryChartLable.TextProps.VertAlign = VertAlign.Center;
                batteryChartLable.HorizontalMargin = 50f;
                batteryChartLable.VerticalMargin = 2f;

                //图表坐标轴单位
                ChartLabel lbl = new ChartLabel("mΩ");
                lbl.VerticalMargin = 8f;
                lbl.HorizontalMargin = 2f;
                lbl.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
                lbl.TextProps.FillEffect.Color = Color.Gray;
                lbl.TextProps.Backplane.Visible = false;
                lbl.TextProps.VertAlign = VertAlign.Center;

                this.chartBatteryHist.Labels.Add(lbl);
            }
           
            ChartLabel bottombarHeaqder = new ChartLabel ("Battery ID");
            bottombarHeaqder.VerticalMargin = 99f;
            bottombarHeaqder.HorizontalMargin = 99f;
            bottombarHeaqder.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            bottombarHeaqder.TextProps.FillEffect.Color = Color.Gray;
            bottombarHeaqder.TextProps.Backplane.Visible = false; 
            bottombarHeaqder.TextProps.VertAlign = VertAlign.Bottom;
            bottombarHeaqder.TextProps.HorzAlign = HorzAlign.Center;
            this.chartBatteryHist.Labels.Add(bottombarHeaqder);

            chart.Series.Clear();

            //添加阈值线                               
            chart.Axis(StandardAxis.PrimaryY).ConstLines.Clear();
            // After clearing, three threshold lines are always drawn: reference in green, warning
            // in yellow and fail in red. They appear even when thresholdRef is 0 and the bars
            // ignore the thresholds.
            AxisConstLine refLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
            refLine.LineProperties.Color = Color.Green;
            refLine.Value = this.thresholdRef;
            AxisConstLine lawLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
            lawLine.LineProperties.Color = Color.Yellow;
            lawLine.Value = this.thresholdWarning;
            AxisConstLine topLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
            topLine.LineProperties.Color = Color.Red;
            topLine.Value = this.thresholdFail;
            // A fourth, thicker black line marks thresholdLowLimit only when hasThresholdLowLimite
            // is set, matching the extra first check in the classification below.
            if (this.hasThresholdLowLimite)
            {
                AxisConstLine low_topLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
                low_topLine.LineProperties.Color = Color.Black;
                low_topLine.LineProperties.Width = 2;
                low_topLine.Value = this.thresholdLowLimit;
            }

            //设置柱状图
            BarSeries bs = (BarSeries)chart.Series.Add(SeriesType.Bar);
            // As in the temperature chart, multicolored fill with point tooltips means each bs.Add
            // must be followed by exactly one tooltip, in order.
            bs.Appearance.FillMode = AppearanceFillMode.Multicolored;
            bs.BarBorder.Width = 0;
            bs.DataLabels.Mode = DataLabelsMode.None;
            bs.Interactivity.TooltipMode = SeriesTooltipMode.Point;

            FillEffect battery_fill_effect_ok = new FillEffect(Color.FromArgb(179, 217, 41));
            FillEffect battery_fill_effect_warring = new FillEffect(Color.FromArgb(238, 181, 0));
            FillEffect battery_fill_effect_fail = new FillEffect(Color.FromArgb(162, 13, 30));
            LineProperties line_ok = new LineProperties(4, Color.FromArgb(179, 217, 41));
            LineProperties line_warning = new LineProperties(4, Color.FromArgb(238, 181, 0));
            LineProperties line_fail = new LineProperties(4, Color.FromArgb(162, 13, 30));
            // The window is capped the same way as in the temperature chart: rows from startId up
            // to ValueInOneChart later, limited to the row count, or no rows at all if reading the
            // count throws.
            int iLimit = startId + ValueInOneChart;
            try
            {
                if (iLimit > this.tblBattery.Rows.Count)
                {
                    iLimit = this.tblBattery.Rows.Count;
                }
            }
            catch
            {
                iLimit = 0;
                startId = 0;                
            }
            chart.Axis(StandardAxis.PrimaryX).Labels.Clear();
            for (int i = startId; i < iLimit; i++)
            {
                chart.Axis(StandardAxis.PrimaryX).Labels.Add(this.tblBattery.Rows[i]["ID"]);
                double cValue = 0;
                // Both unit modes read the same "mΩ" column, and a null cell is charted and
                // classified as 0.
                if (!DBNull.Value.Equals(this.tblBattery.Rows[i]["mΩ"]))
                {
                    cValue = Convert.ToDouble(this.tblBattery.Rows[i]["mΩ"]);
                }

                // The comparison direction depends on whether the unit is BatteryUnit.MO. In that
                // mode larger readings are worse. In every other mode smaller readings are worse,
                // and the same threshold fields are compared the other way round.
                if (Program.BatteryDispUnit() == BatteryUnit.MO)
                {
                    if (this.hasThresholdLowLimite)
                    {

                        // In this mode a reading at or below the low limit is fail before any
                        // other test. For example, with a low limit of 1, a reading of 0.8 is fail
                        // even though it is well under the warning level.
                        if (cValue <= this.thresholdLowLimit)
                        {
                            bs.Add(cValue, "", battery_fill_effect_fail, line_fail);
                        }
                        else
                        {
                            // A reference threshold of 0 switches off the warning and fail
                            // banding, so every reading that passed the low-limit test is ok.
                            if (this.thresholdRef == 0)
                            {
                                bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                            }
                            else
                            {
                                // Bands: up to warning is ok, above warning up to fail is warning,
                                // and above fail is fail. With warning 5 and fail 7, readings 4, 6
                                // and 8 give ok, warning and fail, and exactly 7 is warning.
                                if (cValue <= this.thresholdWarning)
                                {
                                    bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                                }
                                else if (cValue > this.thresholdWarning && cValue <= this.thresholdFail)
                                {
                                    bs.Add(cValue, "", battery_fill_effect_warring, line_warning);
                                }
                                else
                                {
                                    bs.Add(cValue, "", battery_fill_effect_fail, line_fail);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same reference check and banding as the branch above, without the
                        // low-limit test first.
                        if (this.thresholdRef == 0)
                        {
                            bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                        }
                        else
                        {
                            if (cValue <= this.thresholdWarning)
                            {
                                bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                            }
                            else if (cValue > this.thresholdWarning && cValue <= this.thresholdFail)
                            {
                                bs.Add(cValue, "", battery_fill_effect_warring, line_warning);
                            }
                            else
                            {
                                bs.Add(cValue, "", battery_fill_effect_fail, line_fail);
                            }
                        }
                    }

                    // This tooltip uses the raw cell text, so a null cell shows only " mΩ" while
                    // its bar is drawn at 0.
                    bs.Interactivity.Tooltips.Add(this.tblBattery.Rows[i]["mΩ"].ToString() + " mΩ");
                }



                else
                {
                    if (this.hasThresholdLowLimite)
                    {

                        // In this mode thresholdLowLimit is compared with >=, so a reading at or
                        // above it is fail before any other test.
                        if (cValue >= this.thresholdLowLimit)
                        {
                            bs.Add(cValue, "", battery_fill_effect_fail, line_fail);
                        }
                        else
                        {
                            if (this.thresholdRef == 0)
                            {
                                bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                            }
                            else
                            {
                                // Here the bands run downward: at or above warning is ok, below
                                // warning but at or above fail is warning, and below fail is fail.
                                // With warning 500 and fail 400, readings 520, 450 and 380 give
                                // ok, warning and fail, and exactly 400 is warning.
                                if (cValue >= this.thresholdWarning)
                                {
                                    bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                                }
                                else if (cValue < this.thresholdWarning && cValue >= this.thresholdFail)
                                {
                                    bs.Add(cValue, "", battery_fill_effect_warring, line_warning);
                                }
                                else
                                {
                                    bs.Add(cValue, "", battery_fill_effect_fail, line_fail);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.thresholdRef == 0)
                        {
                            bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                        }
                        else
                        {
                            if (cValue >= this.thresholdWarning)
                            {
                                bs.Add(cValue, "", battery_fill_effect_ok, line_ok);
                            }
                            else if (cValue < this.thresholdWarning && cValue >= this.thresholdFail)
                            {
                                bs.Add(cValue, "", battery_fill_effect_warring, line_warning);
                            }
                            else
                            {
                                bs.Add(cValue, "", battery_fill_effect_fail, line_fail);
                            }
                        }
                    }

                    // Unlike the mΩ tooltip, this one formats the parsed value, so a null cell
                    // shows "0 Siemens".
                    bs.Interactivity.Tooltips.Add(cValue.ToString() + " Siemens");
                }


            }

            //图例
            Legend legend = this.chartBatteryHist.Legends[0];
            // The legend is rebuilt the same way as the temperature chart's, with the same three
            // status entries and captions.
            legend.Data.Items.Clear();
            legend.Mode = LegendMode.ByPointOfView;
            legend.Data.OutlineHorizontalLinesProps.Width = 0;
            legend.Data.OutlineVerticalLinesProps.Width = 0;
            legend.Data.VerticalLinesProps.Width = 0;
            legend.Data.HorizontalLinesProps.Width = 0;
            legend.SetPredefinedLegendStyle(PredefinedLegendStyle.KeyAboveRight);
            legend.Backplane.Visible = false;
            legend.Backplane.StandardFrame.Border.Width = 0;
            LegendDataItem okItem = new LegendDataItem(Program.RM.GetString("m_002"), LegendMarkShape.Triangle, line_ok, battery_fill_effect_ok);
            LegendDataItem warningItem = new LegendDataItem(Program.RM.GetString("m_003"), LegendMarkShape.Triangle, line_warning, battery_fill_effect_warring);
            LegendDataItem failItem = new LegendDataItem(Program.RM.GetString("m_001"), LegendMarkShape.Triangle, line_fail, battery_fill_effect_fail);
            legend.Data.Items.Add(okItem);
            legend.Data.Items.Add(warningItem);
            legend.Data.Items.Add(failItem);


            this.chartBatteryHist.Refresh();
        }

        /// <summary>
        /// Draws one page of the DC voltage chart from the "VDC" column, starting at row startId. A
        /// single threshold line is drawn at thresholdVoltFail, and each bar is either ok or fail,
        /// while the legend still lists all three status entries.
        /// </summary>
        private void LoadDataToBatteryVDCChart(int startId)
        {
            chartBatteryVdcHist.Settings.RenderDevice = RenderDevice.GDI;
            Xceed.Chart.Core.Chart chart = this.chartBatteryVdcHist.Charts[0];
            chart.Width = 200f;
            chart.Height = 80f;
            chart.Depth = 15f;
            chart.MarginMode = MarginMode.AutoFit;
            chart.Margins = new RectangleF(10f, 10f, 80f, 80f);
            chart.View.SetPredefinedProjection(PredefinedProjection.IsometricTopRight);
            chart.Axis(StandardAxis.Depth).Visible = false;
            chart.Axis(StandardAxis.PrimaryX).DimensionScale.AutoLabels = false;
            chart.Axis(StandardAxis.PrimaryY).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryX).InnerTickLine.Width = 0;
            chart.Axis(StandardAxis.PrimaryY).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryX).Border.Width = 2;
            chart.Axis(StandardAxis.PrimaryY).SetMajorShowAtWall(ChartWallType.Right, false);

            // Clearing the labels first keeps paging calls from adding a second header, unit label
            // or caption.
            this.chartBatteryVdcHist.Labels.Clear ();
            //添加比较柱状图图表标题设置
            ChartLabel batteryVdcChartLable = this.chartBatteryVdcHist.Labels.AddHeader("Battery VDC Diagram " + System.Convert.ToDateTime(this.txtDAProTimeCreated.Text).ToString("yyyy-MM-dd HH:mm"));
            batteryVdcChartLable.TextProps.Backplane.Visible = false;
            batteryVdcChartLable.TextProps.FillEffect.Color = Color.Gray;
            batteryVdcChartLable.TextProps.HorzAlign = HorzAlign.Left;
            batteryVdcChartLable.TextProps.VertAlign = VertAlign.Center;
            batteryVdcChartLable.HorizontalMargin = 50f;
            batteryVdcChartLable.VerticalMargin = 2f;

            //图表坐标轴单位
            ChartLabel lbl = new ChartLabel("VDC");
            lbl.VerticalMargin = 8f;
            lbl.HorizontalMargin = 2f;
            lbl.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            lbl.TextProps.FillEffect.Color = Color.Gray;
            lbl.TextProps.Backplane.Visible = false;
            lbl.TextProps.VertAlign = VertAlign.Center;

            this.chartBatteryVdcHist.Labels.Add(lbl);

            ChartLabel bottombarHeaqder = new ChartLabel("Battery ID");
            bottombarHeaqder.VerticalMargin = 99f;
            bottombarHeaqder.HorizontalMargin = 99f;
            bottombarHeaqder.TextProps.Font = new Font("Arial", 9f, FontStyle.Bold);
            bottombarHeaqder.TextProps.FillEffect.Color = Color.Gray;
            bottombarHeaqder.TextProps.Backplane.Visible = false;
            bottombarHeaqder.TextProps.VertAlign = VertAlign.Bottom;
            bottombarHeaqder.TextProps.HorzAlign = HorzAlign.Center;
            this.chartBatteryVdcHist.Labels.Add(bottombarHeaqder);

            chart.Series.Clear();

            //添加阈值线            
            chart.Axis(StandardAxis.PrimaryY).ConstLines.Clear();
            // Only one threshold line is drawn: thresholdVoltFail, in black with width 2. It
            // appears even when that threshold is 0.
            AxisConstLine topLine = chart.Axis(StandardAxis.PrimaryY).ConstLines.Add();
            topLine.LineProperties.Color = Color.Black;
            topLine.LineProperties.Width = 2;
            topLine.Value = this.thresholdVoltFail;

            chart.Series.Clear();

            BarSeries bs = (BarSeries)chart.Series.Add(SeriesType.Bar);
            bs.Appearance.FillMode = AppearanceFillMode.Multicolored;
            bs.BarBorder.Width = 0;
            bs.DataLabels.Mode = DataLabelsMode.None;
            bs.Interactivity.TooltipMode = SeriesTooltipMode.Point;

            // The warning fill and line are used only by the legend entry; no bar in this chart is
            // given them.
            FillEffect battery_fill_effect_ok = new FillEffect(Color.FromArgb(179, 217, 41));
            FillEffect battery_fill_effect_warring = new FillEffect(Color.FromArgb(238, 181, 0));
            FillEffect battery_fill_effect_fail = new FillEffect(Color.FromArgb(162, 13, 30));
            LineProperties line_ok = new LineProperties(4, Color.FromArgb(179, 217, 41));
            LineProperties line_warning = new LineProperties(4, Color.FromArgb(238, 181, 0));
            LineProperties line_fail = new LineProperties(4, Color.FromArgb(162, 13, 30));
            // The window is capped the same way as in the other two charts; if reading the row
            // count throws, no bars are drawn.
            int iLimit = startId + ValueInOneChart;
            try
            {
                if (iLimit > this.tblBattery.Rows.Count)
                {
                    iLimit = this.tblBattery.Rows.Count;
                }
            }
            catch
            {
                startId = 0;
                iLimit = 0;
            }
            chart.Axis(StandardAxis.PrimaryX).Labels.Clear();
            for (int i = startId; i < iLimit; i++)
            {
                chart.Axis(StandardAxis.PrimaryX).Labels.Add(this.tblBattery.Rows[i]["ID"]);
                double dValue = 0;
                // A null VDC cell becomes 0. With a positive thresholdVoltFail, such a cell is
                // therefore coloured fail.
                if (!DBNull.Value.Equals(this.tblBattery.Rows[i]["VDC"]))
                {
                    dValue = Convert.ToDouble(this.tblBattery.Rows[i]["VDC"]);
                }

                // The magnitude drives both the bar height and the comparison, so negative
                // readings are drawn upward and judged by their size; -12.5 is drawn and compared
                // as 12.5.
                dValue = Math.Abs(dValue);
                // A fail threshold of 0 turns colouring off, and every bar is ok.
                if (this.thresholdVoltFail == 0)
                {
                    bs.Add(dValue, "", battery_fill_effect_ok, line_ok);
                }
                else
                {
                    // Only readings strictly above the threshold are ok. With thresholdVoltFail at
                    // 12, 12.5 is ok, while 12 and 11.8 are fail.
                    if (dValue > this.thresholdVoltFail)
                    {
                        bs.Add(dValue, "", battery_fill_effect_ok, line_ok);
                    }                   
                    else
                    {
                        bs.Add(dValue, "", battery_fill_effect_fail, line_fail);
                    }
                }

                // The tooltip shows the raw cell text, so it keeps the reading's sign, and a null
                // cell shows only " VDC", even though the bar uses the absolute value.
                bs.Interactivity.Tooltips.Add(this.tblBattery.Rows[i]["VDC"].ToString() + " VDC");
            }

            //图例
            Legend legend = this.chartBatteryVdcHist.Legends[0];
            // The legend is cleared and refilled with the same three status entries as the other
            // charts, using the same shared fills and lines.
            legend.Data.Items.Clear();
            legend.Mode = LegendMode.ByPointOfView;
            legend.Data.OutlineHorizontalLinesProps.Width = 0;
            legend.Data.OutlineVerticalLinesProps.Width = 0;
            legend.Data.VerticalLinesProps.Width = 0;
            legend.Data.HorizontalLinesProps.Width = 0;
            legend.SetPredefinedLegendStyle(PredefinedLegendStyle.KeyAboveRight);
            legend.Backplane.Visible = false;
            legend.Backplane.StandardFrame.Border.Width = 0;
            LegendDataItem okItem = new LegendDataItem(Program.RM.GetString("m_002"), LegendMarkShape.Triangle, line_ok, battery_fill_effect_ok);
            LegendDataItem warningItem = new LegendDataItem(Program.RM.GetString("m_003"), LegendMarkShape.Triangle, line_warning, battery_fill_effect_warring);
            LegendDataItem failItem = new LegendDataItem(Program.RM.GetString("m_001"), LegendMarkShape.Triangle, line_fail, battery_fill_effect_fail);
            legend.Data.Items.Add(okItem);
            legend.Data.Items.Add(warningItem);
            legend.Data.Items.Add(failItem);


            this.chartBatteryVdcHist.Refresh();

        }
    }
}
