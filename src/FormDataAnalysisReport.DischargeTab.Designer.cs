namespace Seltenor
{
    public partial class FormDataAnalysisReport
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataAnalysisReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            this.epDiscVoltHistogram.Dock = System.Windows.Forms.DockStyle.Top;
            this.epDiscVoltHistogram.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epDiscVoltHistogram.Location = new System.Drawing.Point(0, 27);
            this.epDiscVoltHistogram.Name = "epDiscVoltHistogram";
            this.epDiscVoltHistogram.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.epDiscVoltHistogram.Size = new System.Drawing.Size(982, 479);
            this.epDiscVoltHistogram.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epDiscVoltHistogram.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epDiscVoltHistogram.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epDiscVoltHistogram.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epDiscVoltHistogram.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epDiscVoltHistogram.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epDiscVoltHistogram.Style.GradientAngle = 90;
            this.epDiscVoltHistogram.TabIndex = 18;
            this.epDiscVoltHistogram.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epDiscVoltHistogram.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epDiscVoltHistogram.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epDiscVoltHistogram.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.epDiscVoltHistogram.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.epDiscVoltHistogram.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epDiscVoltHistogram.TitleStyle.GradientAngle = 90;
            this.epDiscVoltHistogram.TitleText = "Histogram";
            this.epDiscVoltHistogram.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epVdcTable_ExpandedChanged);
            // 
            // panelChartDischarege
            // 
            this.panelChartDischarege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChartDischarege.BackColor = System.Drawing.Color.White;
            this.panelChartDischarege.Controls.Add(this.btnDisChartDeincrease);
            this.panelChartDischarege.Controls.Add(this.btnDisChartReset);
            this.panelChartDischarege.Controls.Add(this.btnDisChartIncrease);
            this.panelChartDischarege.Location = new System.Drawing.Point(688, 28);
            this.panelChartDischarege.Name = "panelChartDischarege";
            this.panelChartDischarege.Size = new System.Drawing.Size(98, 30);
            this.panelChartDischarege.TabIndex = 23;
            // 
            // btnDisChartDeincrease
            // 
            this.btnDisChartDeincrease.BackgroundImage = global::Seltenor.Properties.Resources.seltenorN;
            this.btnDisChartDeincrease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisChartDeincrease.Location = new System.Drawing.Point(61, 3);
            this.btnDisChartDeincrease.Margin = new System.Windows.Forms.Padding(0);
            this.btnDisChartDeincrease.Name = "btnDisChartDeincrease";
            this.btnDisChartDeincrease.Size = new System.Drawing.Size(22, 22);
            this.btnDisChartDeincrease.TabIndex = 2;
            this.btnDisChartDeincrease.UseVisualStyleBackColor = true;
            this.btnDisChartDeincrease.Click += new System.EventHandler(this.btnDisChartDeincrease_Click);
            // 
            // btnDisChartReset
            // 
            this.btnDisChartReset.BackgroundImage = global::Seltenor.Properties.Resources.Chart_Reset;
            this.btnDisChartReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisChartReset.Location = new System.Drawing.Point(31, 3);
            this.btnDisChartReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnDisChartReset.Name = "btnDisChartReset";
            this.btnDisChartReset.Size = new System.Drawing.Size(22, 22);
            this.btnDisChartReset.TabIndex = 1;
            this.btnDisChartReset.UseVisualStyleBackColor = true;
            this.btnDisChartReset.Click += new System.EventHandler(this.btnDisChartReset_Click);
            // 
            // btnDisChartIncrease
            // 
            this.btnDisChartIncrease.BackgroundImage = global::Seltenor.Properties.Resources.seltenorP;
            this.btnDisChartIncrease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisChartIncrease.Location = new System.Drawing.Point(1, 3);
            this.btnDisChartIncrease.Margin = new System.Windows.Forms.Padding(0);
            this.btnDisChartIncrease.Name = "btnDisChartIncrease";
            this.btnDisChartIncrease.Size = new System.Drawing.Size(22, 22);
            this.btnDisChartIncrease.TabIndex = 0;
            this.btnDisChartIncrease.UseVisualStyleBackColor = true;
            this.btnDisChartIncrease.Click += new System.EventHandler(this.btnDisChartIncrease_Click);
            // 
            // chkDischargeChartAddToReport
            // 
            this.chkDischargeChartAddToReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDischargeChartAddToReport.AutoSize = true;
            this.chkDischargeChartAddToReport.BackColor = System.Drawing.Color.White;
            this.chkDischargeChartAddToReport.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDischargeChartAddToReport.Location = new System.Drawing.Point(871, 32);
            this.chkDischargeChartAddToReport.Name = "chkDischargeChartAddToReport";
            this.chkDischargeChartAddToReport.Size = new System.Drawing.Size(100, 19);
            this.chkDischargeChartAddToReport.TabIndex = 14;
            this.chkDischargeChartAddToReport.Text = "Add to Report";
            this.chkDischargeChartAddToReport.UseVisualStyleBackColor = false;
            this.chkDischargeChartAddToReport.CheckedChanged += new System.EventHandler(this.chkDischargeChartAddToReport_CheckedChanged);
            this.chkDischargeChartAddToReport.Click += new System.EventHandler(this.chkDischargeChartAddToReport_Click);
            // 
            // chkRound8
            // 
            this.chkRound8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound8.AutoSize = true;
            this.chkRound8.BackColor = System.Drawing.Color.White;
            this.chkRound8.Checked = true;
            this.chkRound8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound8.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound8.Location = new System.Drawing.Point(465, 446);
            this.chkRound8.Name = "chkRound8";
            this.chkRound8.Size = new System.Drawing.Size(40, 19);
            this.chkRound8.TabIndex = 8;
            this.chkRound8.Text = "T8";
            this.chkRound8.UseVisualStyleBackColor = false;
            this.chkRound8.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chkRound7
            // 
            this.chkRound7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound7.AutoSize = true;
            this.chkRound7.BackColor = System.Drawing.Color.White;
            this.chkRound7.Checked = true;
            this.chkRound7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound7.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound7.Location = new System.Drawing.Point(410, 446);
            this.chkRound7.Name = "chkRound7";
            this.chkRound7.Size = new System.Drawing.Size(40, 19);
            this.chkRound7.TabIndex = 7;
            this.chkRound7.Text = "T7";
            this.chkRound7.UseVisualStyleBackColor = false;
            this.chkRound7.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chkRound6
            // 
            this.chkRound6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound6.AutoSize = true;
            this.chkRound6.BackColor = System.Drawing.Color.White;
            this.chkRound6.Checked = true;
            this.chkRound6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound6.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound6.Location = new System.Drawing.Point(355, 446);
            this.chkRound6.Name = "chkRound6";
            this.chkRound6.Size = new System.Drawing.Size(40, 19);
            this.chkRound6.TabIndex = 6;
            this.chkRound6.Text = "T6";
            this.chkRound6.UseVisualStyleBackColor = false;
            this.chkRound6.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chkRound5
            // 
            this.chkRound5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound5.AutoSize = true;
            this.chkRound5.BackColor = System.Drawing.Color.White;
            this.chkRound5.Checked = true;
            this.chkRound5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound5.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound5.Location = new System.Drawing.Point(300, 446);
            this.chkRound5.Name = "chkRound5";
            this.chkRound5.Size = new System.Drawing.Size(40, 19);
            this.chkRound5.TabIndex = 5;
            this.chkRound5.Text = "T5";
            this.chkRound5.UseVisualStyleBackColor = false;
            this.chkRound5.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chkRound4
            // 
            this.chkRound4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound4.AutoSize = true;
            this.chkRound4.BackColor = System.Drawing.Color.White;
            this.chkRound4.Checked = true;
            this.chkRound4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound4.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound4.Location = new System.Drawing.Point(245, 446);
            this.chkRound4.Name = "chkRound4";
            this.chkRound4.Size = new System.Drawing.Size(40, 19);
            this.chkRound4.TabIndex = 4;
            this.chkRound4.Text = "T4";
            this.chkRound4.UseVisualStyleBackColor = false;
            this.chkRound4.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chkRound3
            // 
            this.chkRound3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound3.AutoSize = true;
            this.chkRound3.BackColor = System.Drawing.Color.White;
            this.chkRound3.Checked = true;
            this.chkRound3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound3.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound3.Location = new System.Drawing.Point(190, 446);
            this.chkRound3.Name = "chkRound3";
            this.chkRound3.Size = new System.Drawing.Size(40, 19);
            this.chkRound3.TabIndex = 3;
            this.chkRound3.Text = "T3";
            this.chkRound3.UseVisualStyleBackColor = false;
            this.chkRound3.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chkRound2
            // 
            this.chkRound2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound2.AutoSize = true;
            this.chkRound2.BackColor = System.Drawing.Color.White;
            this.chkRound2.Checked = true;
            this.chkRound2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound2.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound2.Location = new System.Drawing.Point(135, 446);
            this.chkRound2.Name = "chkRound2";
            this.chkRound2.Size = new System.Drawing.Size(40, 19);
            this.chkRound2.TabIndex = 2;
            this.chkRound2.Text = "T2";
            this.chkRound2.UseVisualStyleBackColor = false;
            this.chkRound2.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // lblRound
            // 
            this.lblRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRound.AutoSize = true;
            this.lblRound.BackColor = System.Drawing.Color.White;
            this.lblRound.Font = new System.Drawing.Font("Arial", 9F);
            this.lblRound.Location = new System.Drawing.Point(14, 448);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(46, 15);
            this.lblRound.TabIndex = 0;
            this.lblRound.Text = "Round:";
            // 
            // chkRound1
            // 
            this.chkRound1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound1.AutoSize = true;
            this.chkRound1.BackColor = System.Drawing.Color.White;
            this.chkRound1.Checked = true;
            this.chkRound1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound1.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRound1.Location = new System.Drawing.Point(80, 446);
            this.chkRound1.Name = "chkRound1";
            this.chkRound1.Size = new System.Drawing.Size(40, 19);
            this.chkRound1.TabIndex = 1;
            this.chkRound1.Text = "T1";
            this.chkRound1.UseVisualStyleBackColor = false;
            this.chkRound1.CheckedChanged += new System.EventHandler(this.chkRound1_CheckedChanged);
            // 
            // chartDischarge
            // 
            this.chartDischarge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartDischarge.BackColor = System.Drawing.Color.White;
            this.chartDischarge.Background = ((Xceed.Chart.Standard.Background)(resources.GetObject("chartDischarge.Background")));
            this.chartDischarge.Charts = ((Xceed.Chart.Core.ChartCollection)(resources.GetObject("chartDischarge.Charts")));
            this.chartDischarge.InteractivityOperations = ((Xceed.Chart.Core.InteractivityOperationsCollection)(resources.GetObject("chartDischarge.InteractivityOperations")));
            this.chartDischarge.Labels = ((Xceed.Chart.Standard.ChartLabelCollection)(resources.GetObject("chartDischarge.Labels")));
            this.chartDischarge.Legends = ((Xceed.Chart.Core.LegendCollection)(resources.GetObject("chartDischarge.Legends")));
            this.chartDischarge.Location = new System.Drawing.Point(17, 58);
            this.chartDischarge.Margin = new System.Windows.Forms.Padding(0);
            this.chartDischarge.Name = "chartDischarge";
            this.chartDischarge.Settings = ((Xceed.Chart.Core.Settings)(resources.GetObject("chartDischarge.Settings")));
            this.chartDischarge.Size = new System.Drawing.Size(948, 380);
            this.chartDischarge.TabIndex = 13;
            this.chartDischarge.Text = "Discharge Chart";
            this.chartDischarge.Watermarks = ((Xceed.Chart.Standard.WatermarkCollection)(resources.GetObject("chartDischarge.Watermarks")));
            // 
            // btnDischargeHistogramExport
            // 
            this.btnDischargeHistogramExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDischargeHistogramExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDischargeHistogramExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.btnDischargeHistogramExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDischargeHistogramExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDischargeHistogramExport.FocusCuesEnabled = false;
            this.btnDischargeHistogramExport.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDischargeHistogramExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnDischargeHistogramExport.HoverImage = global::Seltenor.Properties.Resources.export_1;
            this.btnDischargeHistogramExport.Image = global::Seltenor.Properties.Resources.export;
            this.btnDischargeHistogramExport.Location = new System.Drawing.Point(849, 4);
            this.btnDischargeHistogramExport.Margin = new System.Windows.Forms.Padding(0);
            this.btnDischargeHistogramExport.Name = "btnDischargeHistogramExport";
            this.btnDischargeHistogramExport.Size = new System.Drawing.Size(130, 22);
            this.btnDischargeHistogramExport.TabIndex = 9;
            this.btnDischargeHistogramExport.Text = "Export";
            this.btnDischargeHistogramExport.TextColor = System.Drawing.Color.White;
            this.btnDischargeHistogramExport.Click += new System.EventHandler(this.btnDischargeHistogramExport_Click);
            // 
            // epDiscVoltTable
            // 
            this.epDiscVoltTable.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("epDiscVoltTable.ButtonImageCollapse")));
            this.epDiscVoltTable.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("epDiscVoltTable.ButtonImageExpand")));
            this.epDiscVoltTable.CanvasColor = System.Drawing.SystemColors.Control;
            this.epDiscVoltTable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.epDiscVoltTable.Controls.Add(this.tableLayoutPanelDischargetTable);
            this.epDiscVoltTable.Controls.Add(this.btnDiscVoltExport);
            this.epDiscVoltTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.epDiscVoltTable.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epDiscVoltTable.Expanded = false;
            this.epDiscVoltTable.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 982, 470);
            this.epDiscVoltTable.Location = new System.Drawing.Point(0, 0);
            this.epDiscVoltTable.Name = "epDiscVoltTable";
            this.epDiscVoltTable.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.epDiscVoltTable.Size = new System.Drawing.Size(982, 27);
            this.epDiscVoltTable.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epDiscVoltTable.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epDiscVoltTable.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epDiscVoltTable.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epDiscVoltTable.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epDiscVoltTable.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epDiscVoltTable.Style.GradientAngle = 90;
            this.epDiscVoltTable.TabIndex = 17;
            this.epDiscVoltTable.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epDiscVoltTable.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epDiscVoltTable.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epDiscVoltTable.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.epDiscVoltTable.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.epDiscVoltTable.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epDiscVoltTable.TitleStyle.GradientAngle = 90;
            this.epDiscVoltTable.TitleText = "Table";
            this.epDiscVoltTable.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epVdcTable_ExpandedChanged);
            // 
            // tableLayoutPanelDischargetTable
            // 
            this.tableLayoutPanelDischargetTable.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDischargetTable.ColumnCount = 1;
            this.tableLayoutPanelDischargetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDischargetTable.Controls.Add(this.dgDADiscVolt, 0, 1);
            this.tableLayoutPanelDischargetTable.Controls.Add(this.tableLayoutPanelDischargeTopPart, 0, 0);
            this.tableLayoutPanelDischargetTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDischargetTable.Font = new System.Drawing.Font("Arial", 9F);
            this.tableLayoutPanelDischargetTable.Location = new System.Drawing.Point(0, 27);
            this.tableLayoutPanelDischargetTable.Name = "tableLayoutPanelDischargetTable";
            this.tableLayoutPanelDischargetTable.RowCount = 2;
            this.tableLayoutPanelDischargetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDischargetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDischargetTable.Size = new System.Drawing.Size(982, 0);
            this.tableLayoutPanelDischargetTable.TabIndex = 15;
            // 
            // dgDADiscVolt
            // 
            this.dgDADiscVolt.AllowUserToAddRows = false;
            this.dgDADiscVolt.AllowUserToDeleteRows = false;
            this.dgDADiscVolt.AllowUserToOrderColumns = true;
            this.dgDADiscVolt.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgDADiscVolt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDADiscVolt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDADiscVolt.BackgroundColor = System.Drawing.Color.White;
            this.dgDADiscVolt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDADiscVolt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDADiscVolt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDADiscVolt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDADiscVolt.ColumnHeadersHeight = 30;
            this.dgDADiscVolt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDADiscVolt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.T1,
            this.T2,
            this.T3,
            this.T4,
            this.T5,
            this.T6,
            this.T7,
            this.T8});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDADiscVolt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgDADiscVolt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDADiscVolt.EnableHeadersVisualStyles = false;
            this.dgDADiscVolt.GridColor = System.Drawing.Color.White;
            this.dgDADiscVolt.Location = new System.Drawing.Point(3, 53);
            this.dgDADiscVolt.Name = "dgDADiscVolt";
            this.dgDADiscVolt.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDADiscVolt.RowHeadersVisible = false;
            this.dgDADiscVolt.Size = new System.Drawing.Size(976, 1);
            this.dgDADiscVolt.TabIndex = 16;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn19.FillWeight = 10F;
            this.dataGridViewTextBoxColumn19.HeaderText = "No.";
            this.dataGridViewTextBoxColumn19.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // T1
            // 
            this.T1.DataPropertyName = "T1";
            dataGridViewCellStyle4.NullValue = "-";
            this.T1.DefaultCellStyle = dataGridViewCellStyle4;
            this.T1.FillWeight = 11F;
            this.T1.HeaderText = "T1";
            this.T1.Name = "T1";
            this.T1.ReadOnly = true;
            // 
            // T2
            // 
            this.T2.DataPropertyName = "T2";
            this.T2.DefaultCellStyle = dataGridViewCellStyle4;
            this.T2.FillWeight = 11F;
            this.T2.HeaderText = "T2";
            this.T2.Name = "T2";
            this.T2.ReadOnly = true;
            // 
            // T3
            // 
            this.T3.DataPropertyName = "T3";
            this.T3.DefaultCellStyle = dataGridViewCellStyle4;
            this.T3.FillWeight = 11F;
            this.T3.HeaderText = "T3";
            this.T3.Name = "T3";
            this.T3.ReadOnly = true;
            // 
            // T4
            // 
            this.T4.DataPropertyName = "T4";
            this.T4.DefaultCellStyle = dataGridViewCellStyle4;
            this.T4.FillWeight = 11F;
            this.T4.HeaderText = "T4";
            this.T4.Name = "T4";
            this.T4.ReadOnly = true;
            // 
            // T5
            // 
            this.T5.DataPropertyName = "T5";
            this.T5.DefaultCellStyle = dataGridViewCellStyle4;
            this.T5.FillWeight = 11F;
            this.T5.HeaderText = "T5";
            this.T5.Name = "T5";
            this.T5.ReadOnly = true;
            // 
            // T6
            // 
            this.T6.DataPropertyName = "T6";
            this.T6.DefaultCellStyle = dataGridViewCellStyle4;
            this.T6.FillWeight = 11F;
            this.T6.HeaderText = "T6";
            this.T6.Name = "T6";
            this.T6.ReadOnly = true;
            // 
            // T7
            // 
            this.T7.DataPropertyName = "T7";
            this.T7.DefaultCellStyle = dataGridViewCellStyle4;
            this.T7.FillWeight = 11F;
            this.T7.HeaderText = "T7";
            this.T7.Name = "T7";
            this.T7.ReadOnly = true;
            // 
            // T8
            // 
            this.T8.DataPropertyName = "T8";
            this.T8.DefaultCellStyle = dataGridViewCellStyle4;
            this.T8.FillWeight = 11F;
            this.T8.HeaderText = "T8";
            this.T8.Name = "T8";
            this.T8.ReadOnly = true;
            // 
            // tableLayoutPanelDischargeTopPart
            // 
            this.tableLayoutPanelDischargeTopPart.ColumnCount = 2;
            this.tableLayoutPanelDischargeTopPart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDischargeTopPart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDischargeTopPart.Controls.Add(this.lblDischargeAverage, 0, 0);
            this.tableLayoutPanelDischargeTopPart.Controls.Add(this.chkDischargeTable, 1, 0);
            this.tableLayoutPanelDischargeTopPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDischargeTopPart.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDischargeTopPart.Name = "tableLayoutPanelDischargeTopPart";
            this.tableLayoutPanelDischargeTopPart.RowCount = 1;
            this.tableLayoutPanelDischargeTopPart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDischargeTopPart.Size = new System.Drawing.Size(976, 44);
            this.tableLayoutPanelDischargeTopPart.TabIndex = 17;
            // 
            // lblDischargeAverage
            // 
            this.lblDischargeAverage.AutoSize = true;
            this.lblDischargeAverage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDischargeAverage.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDischargeAverage.Location = new System.Drawing.Point(3, 0);
            this.lblDischargeAverage.Name = "lblDischargeAverage";
            this.lblDischargeAverage.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblDischargeAverage.Size = new System.Drawing.Size(64, 44);
            this.lblDischargeAverage.TabIndex = 3;
            this.lblDischargeAverage.Text = "Average:";
            this.lblDischargeAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDischargeTable
            // 
            this.chkDischargeTable.AutoSize = true;
            this.chkDischargeTable.Checked = true;
            this.chkDischargeTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDischargeTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDischargeTable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDischargeTable.Location = new System.Drawing.Point(873, 3);
            this.chkDischargeTable.Name = "chkDischargeTable";
            this.chkDischargeTable.Size = new System.Drawing.Size(100, 38);
            this.chkDischargeTable.TabIndex = 0;
            this.chkDischargeTable.Text = "Add to Report";
            this.chkDischargeTable.UseVisualStyleBackColor = true;
            // 
            // btnDiscVoltExport
            // 
            this.btnDiscVoltExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDiscVoltExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscVoltExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.btnDiscVoltExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDiscVoltExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDiscVoltExport.FocusCuesEnabled = false;
            this.btnDiscVoltExport.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDiscVoltExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnDiscVoltExport.HoverImage = global::Seltenor.Properties.Resources.export_1;
            this.btnDiscVoltExport.Image = global::Seltenor.Properties.Resources.export;
            this.btnDiscVoltExport.Location = new System.Drawing.Point(849, 4);
            this.btnDiscVoltExport.Margin = new System.Windows.Forms.Padding(0);
            this.btnDiscVoltExport.Name = "btnDiscVoltExport";
            this.btnDiscVoltExport.Size = new System.Drawing.Size(130, 22);
            this.btnDiscVoltExport.TabIndex = 4;
            this.btnDiscVoltExport.Text = "Export";
            this.btnDiscVoltExport.TextColor = System.Drawing.Color.White;
            this.btnDiscVoltExport.Click += new System.EventHandler(this.btnDiscVoltExport_Click);
            // 
            // stiDiscVolt
            // 
            this.stiDiscVolt.AttachedControl = this.superTabControlPanelDiscVolts;
            this.stiDiscVolt.GlobalItem = false;
            this.stiDiscVolt.Name = "stiDiscVolt";
            this.stiDiscVolt.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable1;
            superTabItemStateColorTable1.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.InnerBorder = System.Drawing.Color.White;
            superTabItemStateColorTable1.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.Text = System.Drawing.Color.White;
            superTabColorStates1.MouseOver = superTabItemStateColorTable1;
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable2;
            superTabItemStateColorTable2.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Normal = superTabItemStateColorTable2;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable3.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(195)))), ((int)(((byte)(15)))));
            superTabColorStates1.Selected = superTabItemStateColorTable3;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable4.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(195)))), ((int)(((byte)(15)))));
            superTabColorStates1.SelectedMouseOver = superTabItemStateColorTable4;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.stiDiscVolt.TabColor = superTabItemColorTable1;
            this.stiDiscVolt.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.stiDiscVolt.Text = "Discharge Volts";
            this.stiDiscVolt.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.stiDiscVolt.Click += new System.EventHandler(this.stiDiscVolt_Click);
            // 
            // TabAnalysis
            // 
            this.TabAnalysis.AttachedControl = this.superTabControlPanel1;
            this.TabAnalysis.GlobalItem = false;
            this.TabAnalysis.Name = "TabAnalysis";
            this.TabAnalysis.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Gray};
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable5;
            superTabItemStateColorTable5.Text = System.Drawing.Color.White;
            superTabColorStates2.MouseOver = superTabItemStateColorTable5;
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Gray};
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable6.Text = System.Drawing.Color.White;
            superTabColorStates2.Normal = superTabItemStateColorTable6;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable7.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable7;
            superTabLinearGradientColorTable8.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable8;
            superTabItemStateColorTable8.Text = System.Drawing.Color.White;
            superTabColorStates2.SelectedMouseOver = superTabItemStateColorTable8;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.TabAnalysis.TabColor = superTabItemColorTable2;
            this.TabAnalysis.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TabAnalysis.Text = "Data Analysis";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.txtReportAuthor);
            this.superTabControlPanel2.Controls.Add(this.lblAuthor);
            this.superTabControlPanel2.Controls.Add(this.lblCoverSize);
            this.superTabControlPanel2.Controls.Add(this.nudCoversize);
            this.superTabControlPanel2.Controls.Add(this.label1);
            this.superTabControlPanel2.Controls.Add(this.cboAlign);
            this.superTabControlPanel2.Controls.Add(this.pbPreview);
            this.superTabControlPanel2.Controls.Add(this.btnPreview);
            this.superTabControlPanel2.Controls.Add(this.btnPrePage);
            this.superTabControlPanel2.Controls.Add(this.btnNextPage);
            this.superTabControlPanel2.Controls.Add(this.btnWordReport);
            this.superTabControlPanel2.Controls.Add(this.PanelReportContentSelection);
            this.superTabControlPanel2.Controls.Add(this.btnOpenImageFile);
            this.superTabControlPanel2.Controls.Add(this.txtCoverImagePath);
            this.superTabControlPanel2.Controls.Add(this.label11);
            this.superTabControlPanel2.Controls.Add(this.txtReportSubtitle);
            this.superTabControlPanel2.Controls.Add(this.label10);
            this.superTabControlPanel2.Controls.Add(this.txtReportMainTitle);
            this.superTabControlPanel2.Controls.Add(this.label9);
            this.superTabControlPanel2.Controls.Add(this.btnCreateReport);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable9.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.White};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable9;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel2.Size = new System.Drawing.Size(984, 565);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.TabReport;
            // 
            // txtReportAuthor
            // 
            this.txtReportAuthor.Font = new System.Drawing.Font("Arial", 9F);
            this.txtReportAuthor.Location = new System.Drawing.Point(164, 65);
            this.txtReportAuthor.Name = "txtReportAuthor";
            this.txtReportAuthor.Size = new System.Drawing.Size(257, 21);
            this.txtReportAuthor.TabIndex = 5;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.BackColor = System.Drawing.Color.White;
            this.lblAuthor.Font = new System.Drawing.Font("Arial", 9F);
            this.lblAuthor.Location = new System.Drawing.Point(19, 68);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(48, 15);
            this.lblAuthor.TabIndex = 9;
            this.lblAuthor.Text = "Author:";
            // 
            // lblCoverSize
            // 
            this.lblCoverSize.AutoSize = true;
            this.lblCoverSize.BackColor = System.Drawing.Color.White;
            this.lblCoverSize.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCoverSize.Location = new System.Drawing.Point(19, 118);
            this.lblCoverSize.Name = "lblCoverSize";
            this.lblCoverSize.Size = new System.Drawing.Size(71, 15);
            this.lblCoverSize.TabIndex = 10;
            this.lblCoverSize.Text = "Cover Size:";
            // 
            // nudCoversize
            // 
            this.nudCoversize.Font = new System.Drawing.Font("Arial", 9F);
            this.nudCoversize.Location = new System.Drawing.Point(164, 115);
            this.nudCoversize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCoversize.Name = "nudCoversize";
            this.nudCoversize.Size = new System.Drawing.Size(60, 21);
            this.nudCoversize.TabIndex = 11;
            this.nudCoversize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(240, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "Align:";
            // 
            // cboAlign
            // 
            this.cboAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlign.Font = new System.Drawing.Font("Arial", 9F);
            this.cboAlign.FormattingEnabled = true;
            this.cboAlign.Location = new System.Drawing.Point(320, 115);
            this.cboAlign.Name = "cboAlign";
            this.cboAlign.Size = new System.Drawing.Size(101, 23);
            this.cboAlign.TabIndex = 13;
            // 
            // pbPreview
            // 
            this.pbPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPreview.BackColor = System.Drawing.Color.White;
            this.pbPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPreview.Location = new System.Drawing.Point(439, 15);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(530, 500);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview.TabIndex = 14;
            this.pbPreview.TabStop = false;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPreview.Font = new System.Drawing.Font("Arial", 9F);
            this.btnPreview.Location = new System.Drawing.Point(609, 525);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(79, 30);
            this.btnPreview.TabIndex = 15;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrePage
            // 
            this.btnPrePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrePage.Font = new System.Drawing.Font("Arial", 9F);
            this.btnPrePage.Location = new System.Drawing.Point(843, 525);
            this.btnPrePage.Name = "btnPrePage";
            this.btnPrePage.Size = new System.Drawing.Size(60, 30);
            this.btnPrePage.TabIndex = 16;
            this.btnPrePage.Text = "<<";
            this.btnPrePage.UseVisualStyleBackColor = true;
            this.btnPrePage.Click += new System.EventHandler(this.btnPrePage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPage.Font = new System.Drawing.Font("Arial", 9F);
            this.btnNextPage.Location = new System.Drawing.Point(909, 525);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(60, 30);
            this.btnNextPage.TabIndex = 17;
            this.btnNextPage.Text = ">>";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnWordReport
            // 
            this.btnWordReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWordReport.Font = new System.Drawing.Font("Arial", 9F);
            this.btnWordReport.Location = new System.Drawing.Point(524, 525);
            this.btnWordReport.Name = "btnWordReport";
            this.btnWordReport.Size = new System.Drawing.Size(79, 30);
            this.btnWordReport.TabIndex = 18;
            this.btnWordReport.Text = "Word Report";
            this.btnWordReport.UseVisualStyleBackColor = true;
            this.btnWordReport.Click += new System.EventHandler(this.btnWordReport_Click);
            // 
            // PanelReportContentSelection
            // 
            this.PanelReportContentSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelReportContentSelection.AutoScroll = true;
            this.PanelReportContentSelection.BackColor = System.Drawing.Color.White;
            this.PanelReportContentSelection.Controls.Add(this.eprOther);
            this.PanelReportContentSelection.Controls.Add(this.eprStrap);
            this.PanelReportContentSelection.Controls.Add(this.eprAux);
            this.PanelReportContentSelection.Controls.Add(this.eprRipple);
            this.PanelReportContentSelection.Controls.Add(this.eprVac);
            this.PanelReportContentSelection.Controls.Add(this.eprVdc);
            this.PanelReportContentSelection.Controls.Add(this.eprDischarge);
            this.PanelReportContentSelection.Controls.Add(this.eprBattery);
            this.PanelReportContentSelection.Controls.Add(this.eprSummary);
            this.PanelReportContentSelection.Location = new System.Drawing.Point(22, 150);
            this.PanelReportContentSelection.Name = "PanelReportContentSelection";
            this.PanelReportContentSelection.Size = new System.Drawing.Size(400, 365);
            this.PanelReportContentSelection.TabIndex = 19;
            // 
            // eprOther
            // 
            this.eprOther.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprOther.ButtonImageCollapse")));
            this.eprOther.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprOther.ButtonImageExpand")));
            this.eprOther.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprOther.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprOther.Controls.Add(this.rtbeprOther);
            this.eprOther.Controls.Add(this.chkepOther);
            this.eprOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprOther.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprOther.Expanded = false;
            this.eprOther.ExpandedBounds = new System.Drawing.Rectangle(0, 216, 397, 150);
            this.eprOther.Location = new System.Drawing.Point(0, 216);
            this.eprOther.Name = "eprOther";
            this.eprOther.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprOther.Size = new System.Drawing.Size(397, 27);
            this.eprOther.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprOther.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprOther.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprOther.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprOther.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprOther.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprOther.Style.GradientAngle = 90;
            this.eprOther.TabIndex = 25;
            this.eprOther.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprOther.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprOther.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprOther.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprOther.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprOther.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprOther.TitleStyle.GradientAngle = 90;
            this.eprOther.TitleText = "Other";
            // 
            // rtbeprOther
            // 
            this.rtbeprOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprOther.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprOther.Location = new System.Drawing.Point(0, 27);
            this.rtbeprOther.Name = "rtbeprOther";
            this.rtbeprOther.Size = new System.Drawing.Size(397, 0);
            this.rtbeprOther.TabIndex = 2;
            this.rtbeprOther.Text = "";
            // 
            // chkepOther
            // 
            this.chkepOther.AutoSize = true;
            this.chkepOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepOther.Checked = true;
            this.chkepOther.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepOther.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepOther.ForeColor = System.Drawing.Color.White;
            this.chkepOther.Location = new System.Drawing.Point(290, 5);
            this.chkepOther.Name = "chkepOther";
            this.chkepOther.Size = new System.Drawing.Size(103, 19);
            this.chkepOther.TabIndex = 1;
            this.chkepOther.Text = "Add To Report";
            this.chkepOther.UseVisualStyleBackColor = false;
            // 
            // eprStrap
            // 
            this.eprStrap.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprStrap.ButtonImageCollapse")));
            this.eprStrap.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprStrap.ButtonImageExpand")));
            this.eprStrap.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprStrap.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprStrap.Controls.Add(this.rtbeprStrap);
            this.eprStrap.Controls.Add(this.chkepStrap);
            this.eprStrap.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprStrap.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprStrap.Expanded = false;
            this.eprStrap.ExpandedBounds = new System.Drawing.Rectangle(0, 189, 397, 150);
            this.eprStrap.Location = new System.Drawing.Point(0, 189);
            this.eprStrap.Name = "eprStrap";
            this.eprStrap.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprStrap.Size = new System.Drawing.Size(397, 27);
            this.eprStrap.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprStrap.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprStrap.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprStrap.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprStrap.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprStrap.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprStrap.Style.GradientAngle = 90;
            this.eprStrap.TabIndex = 24;
            this.eprStrap.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprStrap.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprStrap.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprStrap.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprStrap.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprStrap.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprStrap.TitleStyle.GradientAngle = 90;
            this.eprStrap.TitleText = "Strap";
            // 
            // rtbeprStrap
            // 
            this.rtbeprStrap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprStrap.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprStrap.Location = new System.Drawing.Point(0, 27);
            this.rtbeprStrap.Name = "rtbeprStrap";
            this.rtbeprStrap.Size = new System.Drawing.Size(397, 0);
            this.rtbeprStrap.TabIndex = 2;
            this.rtbeprStrap.Text = "";
            // 
            // chkepStrap
            // 
            this.chkepStrap.AutoSize = true;
            this.chkepStrap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepStrap.Checked = true;
            this.chkepStrap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepStrap.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepStrap.ForeColor = System.Drawing.Color.White;
            this.chkepStrap.Location = new System.Drawing.Point(290, 5);
            this.chkepStrap.Name = "chkepStrap";
            this.chkepStrap.Size = new System.Drawing.Size(103, 19);
            this.chkepStrap.TabIndex = 1;
            this.chkepStrap.Text = "Add To Report";
            this.chkepStrap.UseVisualStyleBackColor = false;
            // 
            // eprAux
            // 
            this.eprAux.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprAux.ButtonImageCollapse")));
            this.eprAux.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprAux.ButtonImageExpand")));
            this.eprAux.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprAux.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprAux.Controls.Add(this.rtbeprAux);
            this.eprAux.Controls.Add(this.chkepAux);
            this.eprAux.Dock = System.Windows.Forms.DockStyle.Top;
        }
    }
}
