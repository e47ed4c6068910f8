namespace Seltenor
{
    partial class FormDataAnalysisReport
    {
         void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataAnalysisReport));
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblPITimeModified.Location = new System.Drawing.Point(31, 260);
            this.lblPITimeModified.Name = "lblPITimeModified";
            this.lblPITimeModified.Size = new System.Drawing.Size(87, 15);
            this.lblPITimeModified.TabIndex = 58;
            this.lblPITimeModified.Text = "Time Modified:";
            // 
            // txtDAProTimeCreated
            // 
            this.txtDAProTimeCreated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtDAProTimeCreated.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProTimeCreated.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProTimeCreated.Location = new System.Drawing.Point(215, 237);
            this.txtDAProTimeCreated.Name = "txtDAProTimeCreated";
            this.txtDAProTimeCreated.ReadOnly = true;
            this.txtDAProTimeCreated.Size = new System.Drawing.Size(235, 14);
            this.txtDAProTimeCreated.TabIndex = 55;
            this.txtDAProTimeCreated.TabStop = false;
            // 
            // lblPIBatteryStartID
            // 
            this.lblPIBatteryStartID.AutoSize = true;
            this.lblPIBatteryStartID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIBatteryStartID.Location = new System.Drawing.Point(31, 160);
            this.lblPIBatteryStartID.Name = "lblPIBatteryStartID";
            this.lblPIBatteryStartID.Size = new System.Drawing.Size(90, 15);
            this.lblPIBatteryStartID.TabIndex = 56;
            this.lblPIBatteryStartID.Text = "Battery Start ID:";
            // 
            // txtDAProBatteryStartID
            // 
            this.txtDAProBatteryStartID.BackColor = System.Drawing.Color.White;
            this.txtDAProBatteryStartID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDAProBatteryStartID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAProBatteryStartID.Location = new System.Drawing.Point(215, 162);
            this.txtDAProBatteryStartID.Name = "txtDAProBatteryStartID";
            this.txtDAProBatteryStartID.ReadOnly = true;
            this.txtDAProBatteryStartID.Size = new System.Drawing.Size(235, 14);
            this.txtDAProBatteryStartID.TabIndex = 57;
            this.txtDAProBatteryStartID.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(-2, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(984, 24);
            this.label4.TabIndex = 78;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-2, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(984, 24);
            this.label5.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(-2, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(984, 24);
            this.label7.TabIndex = 80;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(-2, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(984, 24);
            this.label8.TabIndex = 81;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(-2, 381);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(984, 24);
            this.label15.TabIndex = 85;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(-2, 331);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(984, 24);
            this.label14.TabIndex = 84;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(-2, 281);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(984, 24);
            this.label13.TabIndex = 83;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(-2, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(984, 24);
            this.label12.TabIndex = 82;
            // 
            // stiProfile
            // 
            this.stiProfile.AttachedControl = this.superTabControlPanelProfile;
            this.stiProfile.GlobalItem = false;
            this.stiProfile.Name = "stiProfile";
            this.stiProfile.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable2;
            superTabItemStateColorTable2.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.White;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.MouseOver = superTabItemStateColorTable2;
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable1;
            superTabItemStateColorTable1.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable1.Text = System.Drawing.Color.White;
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable4.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(195)))), ((int)(((byte)(15)))));
            superTabColorStates1.Selected = superTabItemStateColorTable4;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable3.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(195)))), ((int)(((byte)(15)))));
            superTabColorStates1.SelectedMouseOver = superTabItemStateColorTable3;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.stiProfile.TabColor = superTabItemColorTable1;
            this.stiProfile.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stiProfile.Text = "Profile";
            this.stiProfile.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // superTabControlPanelBattery
            // 
            this.superTabControlPanelBattery.Controls.Add(this.epBatteryHistogram);
            this.superTabControlPanelBattery.Controls.Add(this.epBatteryTable);
            this.superTabControlPanelBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelBattery.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanelBattery.Name = "superTabControlPanelBattery";
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.White};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable6;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanelBattery.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanelBattery.Size = new System.Drawing.Size(982, 541);
            this.superTabControlPanelBattery.TabIndex = 0;
            this.superTabControlPanelBattery.TabItem = this.stiBattery;
            this.superTabControlPanelBattery.SizeChanged += new System.EventHandler(this.superTabControlPanelBattery_SizeChanged);
            // 
            // epBatteryHistogram
            // 
            this.epBatteryHistogram.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("epBatteryHistogram.ButtonImageCollapse")));
            this.epBatteryHistogram.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("epBatteryHistogram.ButtonImageExpand")));
            this.epBatteryHistogram.CanvasColor = System.Drawing.SystemColors.Control;
            this.epBatteryHistogram.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epBatteryHistogram.Controls.Add(this.panelTrendShow);
            this.epBatteryHistogram.Controls.Add(this.PanelChartButtonForBattery);
            this.epBatteryHistogram.Controls.Add(this.chartBatteryTempHist);
            this.epBatteryHistogram.Controls.Add(this.chartBatteryVdcHist);
            this.epBatteryHistogram.Controls.Add(this.lblBatChartValue);
            this.epBatteryHistogram.Controls.Add(this.chkBatteryChartAddToReport);
            this.epBatteryHistogram.Controls.Add(this.chartBatteryHist);
            this.epBatteryHistogram.Controls.Add(this.lbBatteryHistogram);
            this.epBatteryHistogram.Controls.Add(this.label3);
            this.epBatteryHistogram.Controls.Add(this.btnBatteryHistograExport);
            this.epBatteryHistogram.Controls.Add(this.btnTrend);
            this.epBatteryHistogram.Controls.Add(this.cboBatteryChartType);
            this.epBatteryHistogram.Controls.Add(this.lblTrendBatteryID1);
            this.epBatteryHistogram.Controls.Add(this.cboSelectedBatteries);
            this.epBatteryHistogram.Dock = System.Windows.Forms.DockStyle.Top;
            this.epBatteryHistogram.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epBatteryHistogram.Location = new System.Drawing.Point(0, 27);
            this.epBatteryHistogram.Name = "epBatteryHistogram";
            this.epBatteryHistogram.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.epBatteryHistogram.Size = new System.Drawing.Size(982, 479);
            this.epBatteryHistogram.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epBatteryHistogram.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epBatteryHistogram.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epBatteryHistogram.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epBatteryHistogram.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epBatteryHistogram.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epBatteryHistogram.Style.GradientAngle = 90;
            this.epBatteryHistogram.TabIndex = 14;
            this.epBatteryHistogram.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epBatteryHistogram.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epBatteryHistogram.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RoundedRectangle;
            this.epBatteryHistogram.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epBatteryHistogram.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.epBatteryHistogram.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epBatteryHistogram.TitleStyle.GradientAngle = 90;
            this.epBatteryHistogram.TitleText = "Histogram";
            this.epBatteryHistogram.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epBatteryHistogram_ExpandedChanged);
            // 
            // panelTrendShow
            // 
            this.panelTrendShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTrendShow.BackColor = System.Drawing.Color.White;
            this.panelTrendShow.Controls.Add(this.panelChartControlTrend);
            this.panelTrendShow.Controls.Add(this.chartTrendHistory);
            this.panelTrendShow.Controls.Add(this.chkTrendAddToReport);
            this.panelTrendShow.Controls.Add(this.btnTrendOK);
            this.panelTrendShow.Controls.Add(this.label6);
            this.panelTrendShow.Controls.Add(this.dtpTO);
            this.panelTrendShow.Controls.Add(this.dtpFrom);
            this.panelTrendShow.Controls.Add(this.lblTrendPleaseSelect);
            this.panelTrendShow.Location = new System.Drawing.Point(0, 27);
            this.panelTrendShow.Name = "panelTrendShow";
            this.panelTrendShow.Size = new System.Drawing.Size(982, 453);
            this.panelTrendShow.TabIndex = 17;
            this.panelTrendShow.Visible = false;
            // 
            // panelChartControlTrend
            // 
            this.panelChartControlTrend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChartControlTrend.BackColor = System.Drawing.Color.White;
            this.panelChartControlTrend.Controls.Add(this.btnTrendHisDecrease);
            this.panelChartControlTrend.Controls.Add(this.btnTrendHisReset);
            this.panelChartControlTrend.Controls.Add(this.btnTrendHisLarge);
            this.panelChartControlTrend.Location = new System.Drawing.Point(688, 2);
            this.panelChartControlTrend.Name = "panelChartControlTrend";
            this.panelChartControlTrend.Size = new System.Drawing.Size(98, 30);
            this.panelChartControlTrend.TabIndex = 24;
            // 
            // btnTrendHisDecrease
            // 
            this.btnTrendHisDecrease.BackgroundImage = global::Seltenor.Properties.Resources.Chart_IncreaseWidth;
            this.btnTrendHisDecrease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrendHisDecrease.Location = new System.Drawing.Point(61, 3);
            this.btnTrendHisDecrease.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrendHisDecrease.Name = "btnTrendHisDecrease";
            this.btnTrendHisDecrease.Size = new System.Drawing.Size(22, 22);
            this.btnTrendHisDecrease.TabIndex = 2;
            this.btnTrendHisDecrease.UseVisualStyleBackColor = true;
            this.btnTrendHisDecrease.Click += new System.EventHandler(this.btnTrendHisDecrease_Click);
            // 
            // btnTrendHisReset
            // 
            this.btnTrendHisReset.BackgroundImage = global::Seltenor.Properties.Resources.Chart_Reset;
            this.btnTrendHisReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrendHisReset.Location = new System.Drawing.Point(31, 3);
            this.btnTrendHisReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrendHisReset.Name = "btnTrendHisReset";
            this.btnTrendHisReset.Size = new System.Drawing.Size(22, 22);
            this.btnTrendHisReset.TabIndex = 1;
            this.btnTrendHisReset.UseVisualStyleBackColor = true;
            this.btnTrendHisReset.Click += new System.EventHandler(this.btnTrendHisReset_Click);
            // 
            // btnTrendHisLarge
            // 
            this.btnTrendHisLarge.BackgroundImage = global::Seltenor.Properties.Resources.Chart_IncreaseWidth;
            this.btnTrendHisLarge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrendHisLarge.Location = new System.Drawing.Point(1, 3);
            this.btnTrendHisLarge.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrendHisLarge.Name = "btnTrendHisLarge";
            this.btnTrendHisLarge.Size = new System.Drawing.Size(22, 22);
            this.btnTrendHisLarge.TabIndex = 0;
            this.btnTrendHisLarge.UseVisualStyleBackColor = true;
            this.btnTrendHisLarge.Click += new System.EventHandler(this.btnTrendHisLarge_Click);
            // 
            // chartTrendHistory
            // 
            this.chartTrendHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartTrendHistory.BackColor = System.Drawing.Color.White;
            this.chartTrendHistory.Background = ((Xceed.Chart.Standard.Background)(resources.GetObject("chartTrendHistory.Background")));
            this.chartTrendHistory.Charts = ((Xceed.Chart.Core.ChartCollection)(resources.GetObject("chartTrendHistory.Charts")));
            this.chartTrendHistory.InteractivityOperations = ((Xceed.Chart.Core.InteractivityOperationsCollection)(resources.GetObject("chartTrendHistory.InteractivityOperations")));
            this.chartTrendHistory.Labels = ((Xceed.Chart.Standard.ChartLabelCollection)(resources.GetObject("chartTrendHistory.Labels")));
            this.chartTrendHistory.Legends = ((Xceed.Chart.Core.LegendCollection)(resources.GetObject("chartTrendHistory.Legends")));
            this.chartTrendHistory.Location = new System.Drawing.Point(17, 36);
            this.chartTrendHistory.Margin = new System.Windows.Forms.Padding(0);
            this.chartTrendHistory.Name = "chartTrendHistory";
            this.chartTrendHistory.Settings = ((Xceed.Chart.Core.Settings)(resources.GetObject("chartTrendHistory.Settings")));
            this.chartTrendHistory.Size = new System.Drawing.Size(957, 370);
            this.chartTrendHistory.TabIndex = 14;
            this.chartTrendHistory.Text = "Battery Chart";
            this.chartTrendHistory.Watermarks = ((Xceed.Chart.Standard.WatermarkCollection)(resources.GetObject("chartTrendHistory.Watermarks")));
            // 
            // chkTrendAddToReport
            // 
            this.chkTrendAddToReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTrendAddToReport.AutoSize = true;
            this.chkTrendAddToReport.BackColor = System.Drawing.Color.White;
            this.chkTrendAddToReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrendAddToReport.Location = new System.Drawing.Point(871, 10);
            this.chkTrendAddToReport.Name = "chkTrendAddToReport";
            this.chkTrendAddToReport.Size = new System.Drawing.Size(100, 19);
            this.chkTrendAddToReport.TabIndex = 15;
            this.chkTrendAddToReport.Text = "Add to Report";
            this.chkTrendAddToReport.UseVisualStyleBackColor = false;
            this.chkTrendAddToReport.CheckedChanged += new System.EventHandler(this.chkTrendAddToReport_CheckedChanged);
            this.chkTrendAddToReport.Click += new System.EventHandler(this.chkTrendAddToReport_Click);
            // 
            // btnTrendOK
            // 
            this.btnTrendOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrendOK.Location = new System.Drawing.Point(416, 6);
            this.btnTrendOK.Name = "btnTrendOK";
            this.btnTrendOK.Size = new System.Drawing.Size(65, 24);
            this.btnTrendOK.TabIndex = 6;
            this.btnTrendOK.Text = "OK";
            this.btnTrendOK.UseVisualStyleBackColor = true;
            this.btnTrendOK.Click += new System.EventHandler(this.btnTrendOK_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(254, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "--";
            // 
            // dtpTO
            // 
            this.dtpTO.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTO.Location = new System.Drawing.Point(278, 7);
            this.dtpTO.Name = "dtpTO";
            this.dtpTO.Size = new System.Drawing.Size(123, 21);
            this.dtpTO.TabIndex = 4;
            this.dtpTO.ValueChanged += new System.EventHandler(this.dtpTO_ValueChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Location = new System.Drawing.Point(120, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(123, 21);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.Value = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // lblTrendPleaseSelect
            // 
            this.lblTrendPleaseSelect.AutoSize = true;
            this.lblTrendPleaseSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrendPleaseSelect.Location = new System.Drawing.Point(18, 9);
            this.lblTrendPleaseSelect.Name = "lblTrendPleaseSelect";
            this.lblTrendPleaseSelect.Size = new System.Drawing.Size(83, 15);
            this.lblTrendPleaseSelect.TabIndex = 1;
            this.lblTrendPleaseSelect.Text = "Please Select";
            // 
            // PanelChartButtonForBattery
            // 
            this.PanelChartButtonForBattery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelChartButtonForBattery.BackColor = System.Drawing.Color.White;
            this.PanelChartButtonForBattery.Controls.Add(this.btnBatteryHisSmall);
            this.PanelChartButtonForBattery.Controls.Add(this.btnBatteryHisReset);
            this.PanelChartButtonForBattery.Controls.Add(this.btnBatteryHisLarge);
            this.PanelChartButtonForBattery.Location = new System.Drawing.Point(688, 28);
            this.PanelChartButtonForBattery.Name = "PanelChartButtonForBattery";
            this.PanelChartButtonForBattery.Size = new System.Drawing.Size(98, 30);
            this.PanelChartButtonForBattery.TabIndex = 23;
            // 
            // btnBatteryHisSmall
            // 
            this.btnBatteryHisSmall.BackgroundImage = global::Seltenor.Properties.Resources.seltenorN;
            this.btnBatteryHisSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBatteryHisSmall.Location = new System.Drawing.Point(61, 3);
            this.btnBatteryHisSmall.Margin = new System.Windows.Forms.Padding(0);
            this.btnBatteryHisSmall.Name = "btnBatteryHisSmall";
            this.btnBatteryHisSmall.Size = new System.Drawing.Size(22, 22);
            this.btnBatteryHisSmall.TabIndex = 2;
            this.btnBatteryHisSmall.UseVisualStyleBackColor = true;
            this.btnBatteryHisSmall.Click += new System.EventHandler(this.btnBatteryHisSmall_Click);
            // 
            // btnBatteryHisReset
            // 
            this.btnBatteryHisReset.BackgroundImage = global::Seltenor.Properties.Resources.Chart_Reset;
            this.btnBatteryHisReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBatteryHisReset.Location = new System.Drawing.Point(31, 3);
            this.btnBatteryHisReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnBatteryHisReset.Name = "btnBatteryHisReset";
            this.btnBatteryHisReset.Size = new System.Drawing.Size(22, 22);
            this.btnBatteryHisReset.TabIndex = 1;
            this.btnBatteryHisReset.UseVisualStyleBackColor = true;
            this.btnBatteryHisReset.Click += new System.EventHandler(this.btnBatteryHisReset_Click);
            // 
            // btnBatteryHisLarge
            // 
            this.btnBatteryHisLarge.BackgroundImage = global::Seltenor.Properties.Resources.seltenorP;
            this.btnBatteryHisLarge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBatteryHisLarge.Location = new System.Drawing.Point(1, 3);
            this.btnBatteryHisLarge.Margin = new System.Windows.Forms.Padding(0);
            this.btnBatteryHisLarge.Name = "btnBatteryHisLarge";
            this.btnBatteryHisLarge.Size = new System.Drawing.Size(22, 22);
            this.btnBatteryHisLarge.TabIndex = 0;
            this.btnBatteryHisLarge.UseVisualStyleBackColor = true;
            this.btnBatteryHisLarge.Click += new System.EventHandler(this.btnBatteryHisLarge_Click);
            // 
            // chartBatteryTempHist
            // 
            this.chartBatteryTempHist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartBatteryTempHist.BackColor = System.Drawing.Color.White;
            this.chartBatteryTempHist.Background = ((Xceed.Chart.Standard.Background)(resources.GetObject("chartBatteryTempHist.Background")));
            this.chartBatteryTempHist.Charts = ((Xceed.Chart.Core.ChartCollection)(resources.GetObject("chartBatteryTempHist.Charts")));
            this.chartBatteryTempHist.InteractivityOperations = ((Xceed.Chart.Core.InteractivityOperationsCollection)(resources.GetObject("chartBatteryTempHist.InteractivityOperations")));
            this.chartBatteryTempHist.Labels = ((Xceed.Chart.Standard.ChartLabelCollection)(resources.GetObject("chartBatteryTempHist.Labels")));
            this.chartBatteryTempHist.Legends = ((Xceed.Chart.Core.LegendCollection)(resources.GetObject("chartBatteryTempHist.Legends")));
            this.chartBatteryTempHist.Location = new System.Drawing.Point(17, 224);
            this.chartBatteryTempHist.Margin = new System.Windows.Forms.Padding(0);
            this.chartBatteryTempHist.Name = "chartBatteryTempHist";
            this.chartBatteryTempHist.Settings = ((Xceed.Chart.Core.Settings)(resources.GetObject("chartBatteryTempHist.Settings")));
            this.chartBatteryTempHist.Size = new System.Drawing.Size(438, 166);
            this.chartBatteryTempHist.TabIndex = 22;
            this.chartBatteryTempHist.Text = "Temp Chart";
            this.chartBatteryTempHist.Watermarks = ((Xceed.Chart.Standard.WatermarkCollection)(resources.GetObject("chartBatteryTempHist.Watermarks")));
            // 
            // chartBatteryVdcHist
            // 
            this.chartBatteryVdcHist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartBatteryVdcHist.BackColor = System.Drawing.Color.White;
            this.chartBatteryVdcHist.Background = ((Xceed.Chart.Standard.Background)(resources.GetObject("chartBatteryVdcHist.Background")));
            this.chartBatteryVdcHist.Charts = ((Xceed.Chart.Core.ChartCollection)(resources.GetObject("chartBatteryVdcHist.Charts")));
            this.chartBatteryVdcHist.InteractivityOperations = ((Xceed.Chart.Core.InteractivityOperationsCollection)(resources.GetObject("chartBatteryVdcHist.InteractivityOperations")));
            this.chartBatteryVdcHist.Labels = ((Xceed.Chart.Standard.ChartLabelCollection)(resources.GetObject("chartBatteryVdcHist.Labels")));
            this.chartBatteryVdcHist.Legends = ((Xceed.Chart.Core.LegendCollection)(resources.GetObject("chartBatteryVdcHist.Legends")));
            this.chartBatteryVdcHist.Location = new System.Drawing.Point(17, 58);
            this.chartBatteryVdcHist.Margin = new System.Windows.Forms.Padding(0);
            this.chartBatteryVdcHist.Name = "chartBatteryVdcHist";
            this.chartBatteryVdcHist.Settings = ((Xceed.Chart.Core.Settings)(resources.GetObject("chartBatteryVdcHist.Settings")));
            this.chartBatteryVdcHist.Size = new System.Drawing.Size(438, 166);
            this.chartBatteryVdcHist.TabIndex = 21;
            this.chartBatteryVdcHist.Text = "Battery Chart";
            this.chartBatteryVdcHist.Watermarks = ((Xceed.Chart.Standard.WatermarkCollection)(resources.GetObject("chartBatteryVdcHist.Watermarks")));
            // 
            // lblBatChartValue
            // 
            this.lblBatChartValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBatChartValue.AutoSize = true;
            this.lblBatChartValue.BackColor = System.Drawing.Color.White;
            this.lblBatChartValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatChartValue.Location = new System.Drawing.Point(14, 447);
            this.lblBatChartValue.Name = "lblBatChartValue";
            this.lblBatChartValue.Size = new System.Drawing.Size(180, 15);
            this.lblBatChartValue.TabIndex = 15;
            this.lblBatChartValue.Text = "Average: 0mΩ   0VDC  Max: Min:";
            // 
            // chkBatteryChartAddToReport
            // 
            this.chkBatteryChartAddToReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBatteryChartAddToReport.AutoSize = true;
            this.chkBatteryChartAddToReport.BackColor = System.Drawing.Color.White;
            this.chkBatteryChartAddToReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatteryChartAddToReport.Location = new System.Drawing.Point(871, 32);
            this.chkBatteryChartAddToReport.Name = "chkBatteryChartAddToReport";
            this.chkBatteryChartAddToReport.Size = new System.Drawing.Size(100, 19);
            this.chkBatteryChartAddToReport.TabIndex = 14;
            this.chkBatteryChartAddToReport.Text = "Add to Report";
            this.chkBatteryChartAddToReport.UseVisualStyleBackColor = false;
            this.chkBatteryChartAddToReport.CheckedChanged += new System.EventHandler(this.chkBatteryChartAddToReport_CheckedChanged);
            this.chkBatteryChartAddToReport.Click += new System.EventHandler(this.chkBatteryChartAddToReport_Click);
            // 
            // chartBatteryHist
            // 
            this.chartBatteryHist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartBatteryHist.BackColor = System.Drawing.Color.White;
            this.chartBatteryHist.Background = ((Xceed.Chart.Standard.Background)(resources.GetObject("chartBatteryHist.Background")));
            this.chartBatteryHist.Charts = ((Xceed.Chart.Core.ChartCollection)(resources.GetObject("chartBatteryHist.Charts")));
            this.chartBatteryHist.InteractivityOperations = ((Xceed.Chart.Core.InteractivityOperationsCollection)(resources.GetObject("chartBatteryHist.InteractivityOperations")));
            this.chartBatteryHist.Labels = ((Xceed.Chart.Standard.ChartLabelCollection)(resources.GetObject("chartBatteryHist.Labels")));
            this.chartBatteryHist.Legends = ((Xceed.Chart.Core.LegendCollection)(resources.GetObject("chartBatteryHist.Legends")));
            this.chartBatteryHist.Location = new System.Drawing.Point(17, 58);
            this.chartBatteryHist.Margin = new System.Windows.Forms.Padding(0);
            this.chartBatteryHist.Name = "chartBatteryHist";
            this.chartBatteryHist.Settings = ((Xceed.Chart.Core.Settings)(resources.GetObject("chartBatteryHist.Settings")));
            this.chartBatteryHist.Size = new System.Drawing.Size(948, 370);
            this.chartBatteryHist.TabIndex = 13;
            this.chartBatteryHist.Text = "Battery Chart";
            this.chartBatteryHist.Watermarks = ((Xceed.Chart.Standard.WatermarkCollection)(resources.GetObject("chartBatteryHist.Watermarks")));
            this.chartBatteryHist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartBatteryHist_MouseDown);
            // 
            // lbBatteryHistogram
            // 
            this.lbBatteryHistogram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBatteryHistogram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lbBatteryHistogram.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBatteryHistogram.FormattingEnabled = true;
            this.lbBatteryHistogram.Location = new System.Drawing.Point(840, 3);
            this.lbBatteryHistogram.Name = "lbBatteryHistogram";
            this.lbBatteryHistogram.Size = new System.Drawing.Size(131, 23);
            this.lbBatteryHistogram.TabIndex = 12;
            this.lbBatteryHistogram.SelectedIndexChanged += new System.EventHandler(this.lbBatteryHistogram_SelectedIndexChanged);
            this.lbBatteryHistogram.Enter += new System.EventHandler(this.lbBatteryHistogram_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(726, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "Threshold:";
            // 
            // btnBatteryHistograExport
            // 
            this.btnBatteryHistograExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatteryHistograExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatteryHistograExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.btnBatteryHistograExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBatteryHistograExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBatteryHistograExport.FocusCuesEnabled = false;
            this.btnBatteryHistograExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatteryHistograExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnBatteryHistograExport.HoverImage = global::Seltenor.Properties.Resources.export_1;
            this.btnBatteryHistograExport.Image = global::Seltenor.Properties.Resources.export;
            this.btnBatteryHistograExport.Location = new System.Drawing.Point(440, 4);
            this.btnBatteryHistograExport.Margin = new System.Windows.Forms.Padding(0);
            this.btnBatteryHistograExport.Name = "btnBatteryHistograExport";
            this.btnBatteryHistograExport.Size = new System.Drawing.Size(130, 22);
            this.btnBatteryHistograExport.TabIndex = 9;
            this.btnBatteryHistograExport.Text = "Export";
            this.btnBatteryHistograExport.TextColor = System.Drawing.Color.White;
            this.btnBatteryHistograExport.Click += new System.EventHandler(this.btnBatteryHistograExport_Click);
            // 
            // btnTrend
            // 
            this.btnTrend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTrend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTrend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.btnTrend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTrend.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnTrend.FocusCuesEnabled = false;
            this.btnTrend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrend.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnTrend.HoverImage = global::Seltenor.Properties.Resources.Trend2;
            this.btnTrend.Image = global::Seltenor.Properties.Resources.Trend1;
            this.btnTrend.Location = new System.Drawing.Point(586, 4);
            this.btnTrend.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrend.Name = "btnTrend";
            this.btnTrend.Size = new System.Drawing.Size(130, 22);
            this.btnTrend.TabIndex = 6;
            this.btnTrend.Text = "Trend";
            this.btnTrend.TextColor = System.Drawing.Color.White;
            this.btnTrend.Click += new System.EventHandler(this.btnTrend_Click);
            // 
            // cboBatteryChartType
            // 
            this.cboBatteryChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBatteryChartType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBatteryChartType.FormattingEnabled = true;
            this.cboBatteryChartType.Items.AddRange(new object[] {
            "mΩ/Siemens",
            "VDC",
            "℃/F"});
            this.cboBatteryChartType.Location = new System.Drawing.Point(17, 33);
            this.cboBatteryChartType.Name = "cboBatteryChartType";
            this.cboBatteryChartType.Size = new System.Drawing.Size(193, 23);
            this.cboBatteryChartType.TabIndex = 18;
            this.cboBatteryChartType.SelectedIndexChanged += new System.EventHandler(this.cboBatteryChartType_SelectedIndexChanged);
            // 
            // lblTrendBatteryID1
            // 
            this.lblTrendBatteryID1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrendBatteryID1.AutoSize = true;
            this.lblTrendBatteryID1.BackColor = System.Drawing.Color.White;
            this.lblTrendBatteryID1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrendBatteryID1.Location = new System.Drawing.Point(728, 447);
            this.lblTrendBatteryID1.Name = "lblTrendBatteryID1";
            this.lblTrendBatteryID1.Size = new System.Drawing.Size(98, 15);
            this.lblTrendBatteryID1.TabIndex = 24;
            this.lblTrendBatteryID1.Text = "Battery Selected:";
            // 
            // cboSelectedBatteries
            // 
            this.cboSelectedBatteries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSelectedBatteries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectedBatteries.FormattingEnabled = true;
            this.cboSelectedBatteries.Location = new System.Drawing.Point(887, 444);
            this.cboSelectedBatteries.Name = "cboSelectedBatteries";
            this.cboSelectedBatteries.Size = new System.Drawing.Size(72, 22);
            this.cboSelectedBatteries.Sorted = true;
            this.cboSelectedBatteries.TabIndex = 25;
            this.cboSelectedBatteries.DropDown += new System.EventHandler(this.cboSelectedBatteries_DropDown);
            // 
            // epBatteryTable
            // 
            this.epBatteryTable.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("epBatteryTable.ButtonImageCollapse")));
            this.epBatteryTable.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("epBatteryTable.ButtonImageExpand")));
            this.epBatteryTable.CanvasColor = System.Drawing.SystemColors.Control;
            this.epBatteryTable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epBatteryTable.Controls.Add(this.tableLayoutPanelBatteryTable);
            this.epBatteryTable.Controls.Add(this.btnBatterySave);
            this.epBatteryTable.Controls.Add(this.lbBatteryTable);
            this.epBatteryTable.Controls.Add(this.label2);
            this.epBatteryTable.Controls.Add(this.btnBatteryExport);
            this.epBatteryTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.epBatteryTable.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epBatteryTable.Expanded = false;
            this.epBatteryTable.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 782, 470);
            this.epBatteryTable.Location = new System.Drawing.Point(0, 0);
            this.epBatteryTable.Name = "epBatteryTable";
            this.epBatteryTable.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.epBatteryTable.Size = new System.Drawing.Size(982, 27);
            this.epBatteryTable.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epBatteryTable.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epBatteryTable.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epBatteryTable.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epBatteryTable.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epBatteryTable.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epBatteryTable.Style.GradientAngle = 90;
            this.epBatteryTable.TabIndex = 13;
            this.epBatteryTable.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epBatteryTable.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.epBatteryTable.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RoundedRectangle;
            this.epBatteryTable.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epBatteryTable.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.epBatteryTable.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epBatteryTable.TitleStyle.GradientAngle = 90;
            this.epBatteryTable.TitleText = "Table";
            this.epBatteryTable.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epBatteryTable_ExpandedChanged);
            // 
            // tableLayoutPanelBatteryTable
            // 
            this.tableLayoutPanelBatteryTable.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelBatteryTable.ColumnCount = 1;
            this.tableLayoutPanelBatteryTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBatteryTable.Controls.Add(this.dgDABattery, 0, 1);
            this.tableLayoutPanelBatteryTable.Controls.Add(this.tableLayoutPanelBatteryTableTopPart, 0, 0);
            this.tableLayoutPanelBatteryTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBatteryTable.Font = new System.Drawing.Font("Arial", 9F);
            this.tableLayoutPanelBatteryTable.Location = new System.Drawing.Point(0, 27);
            this.tableLayoutPanelBatteryTable.Name = "tableLayoutPanelBatteryTable";
            this.tableLayoutPanelBatteryTable.RowCount = 2;
            this.tableLayoutPanelBatteryTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelBatteryTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBatteryTable.Size = new System.Drawing.Size(782, 0);
            this.tableLayoutPanelBatteryTable.TabIndex = 18;
            // 
            // dgDABattery
            // 
            this.dgDABattery.AllowUserToAddRows = false;
            this.dgDABattery.AllowUserToDeleteRows = false;
            this.dgDABattery.AllowUserToOrderColumns = true;
            this.dgDABattery.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgDABattery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgDABattery.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDABattery.BackgroundColor = System.Drawing.Color.White;
            this.dgDABattery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDABattery.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDABattery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDABattery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgDABattery.ColumnHeadersHeight = 30;
            this.dgDABattery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDABattery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dgBatteryNo,
            this.dgBatterymOhm,
            this.dgBatteryVdc,
            this.dbBatteryTemperature,
            this.dgBatteryTime,
            this.dataGridViewTextBoxColumn27});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDABattery.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgDABattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDABattery.EnableHeadersVisualStyles = false;
            this.dgDABattery.GridColor = System.Drawing.Color.White;
            this.dgDABattery.Location = new System.Drawing.Point(3, 53);
            this.dgDABattery.Name = "dgDABattery";
            this.dgDABattery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDABattery.RowHeadersVisible = false;
            this.dgDABattery.Size = new System.Drawing.Size(776, 1);
            this.dgDABattery.TabIndex = 16;
            this.dgDABattery.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDABattery_CellFormatting);
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "readingid";
            this.dataGridViewTextBoxColumn23.FillWeight = 1F;
            this.dataGridViewTextBoxColumn23.HeaderText = "readingID";
            this.dataGridViewTextBoxColumn23.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dgBatteryNo
            // 
            this.dgBatteryNo.DataPropertyName = "id";
            this.dgBatteryNo.FillWeight = 10F;
            this.dgBatteryNo.HeaderText = "No.";
            this.dgBatteryNo.MinimumWidth = 2;
            this.dgBatteryNo.Name = "dgBatteryNo";
            this.dgBatteryNo.ReadOnly = true;
            // 
            // dgBatterymOhm
            // 
            this.dgBatterymOhm.DataPropertyName = "MainReadingDisplay";
            dataGridViewCellStyle12.NullValue = "-";
            this.dgBatterymOhm.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgBatterymOhm.FillWeight = 15F;
            this.dgBatterymOhm.HeaderText = "mΩ";
            this.dgBatterymOhm.Name = "dgBatterymOhm";
            this.dgBatterymOhm.ReadOnly = true;
            // 
            // dgBatteryVdc
            // 
            this.dgBatteryVdc.DataPropertyName = "SecondReadingDisplay";
            dataGridViewCellStyle13.NullValue = "-";
            this.dgBatteryVdc.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgBatteryVdc.FillWeight = 15F;
            this.dgBatteryVdc.HeaderText = "VDC";
            this.dgBatteryVdc.Name = "dgBatteryVdc";
            this.dgBatteryVdc.ReadOnly = true;
            // 
            // dbBatteryTemperature
            // 
            this.dbBatteryTemperature.DataPropertyName = "ThirdReadingDisplay";
            this.dbBatteryTemperature.FillWeight = 15F;
            this.dbBatteryTemperature.HeaderText = "Temperature";
            this.dbBatteryTemperature.Name = "dbBatteryTemperature";
            this.dbBatteryTemperature.ReadOnly = true;
            // 
            // dgBatteryTime
            // 
            this.dgBatteryTime.DataPropertyName = "time";
            this.dgBatteryTime.FillWeight = 20F;
            this.dgBatteryTime.HeaderText = "Time";
            this.dgBatteryTime.Name = "dgBatteryTime";
            this.dgBatteryTime.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "cusnotes";
            this.dataGridViewTextBoxColumn27.FillWeight = 25F;
            this.dataGridViewTextBoxColumn27.HeaderText = "Note";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            // 
            // tableLayoutPanelBatteryTableTopPart
            // 
            this.tableLayoutPanelBatteryTableTopPart.ColumnCount = 2;
            this.tableLayoutPanelBatteryTableTopPart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBatteryTableTopPart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelBatteryTableTopPart.Controls.Add(this.lblBatTblAverageValue, 0, 0);
            this.tableLayoutPanelBatteryTableTopPart.Controls.Add(this.chkBatteryTable, 1, 0);
            this.tableLayoutPanelBatteryTableTopPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBatteryTableTopPart.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelBatteryTableTopPart.Name = "tableLayoutPanelBatteryTableTopPart";
            this.tableLayoutPanelBatteryTableTopPart.RowCount = 1;
            this.tableLayoutPanelBatteryTableTopPart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBatteryTableTopPart.Size = new System.Drawing.Size(776, 44);
            this.tableLayoutPanelBatteryTableTopPart.TabIndex = 17;
            // 
            // lblBatTblAverageValue
            // 
            this.lblBatTblAverageValue.AutoSize = true;
            this.lblBatTblAverageValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBatTblAverageValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatTblAverageValue.Location = new System.Drawing.Point(3, 0);
            this.lblBatTblAverageValue.Name = "lblBatTblAverageValue";
            this.lblBatTblAverageValue.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblBatTblAverageValue.Size = new System.Drawing.Size(190, 44);
            this.lblBatTblAverageValue.TabIndex = 3;
            this.lblBatTblAverageValue.Text = "Average: 0mΩ   0VDC  Max: Min:";
            this.lblBatTblAverageValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBatteryTable
            // 
            this.chkBatteryTable.AutoSize = true;
            this.chkBatteryTable.Checked = true;
            this.chkBatteryTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBatteryTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkBatteryTable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatteryTable.Location = new System.Drawing.Point(673, 3);
            this.chkBatteryTable.Name = "chkBatteryTable";
            this.chkBatteryTable.Size = new System.Drawing.Size(100, 38);
            this.chkBatteryTable.TabIndex = 0;
            this.chkBatteryTable.Text = "Add to Report";
            this.chkBatteryTable.UseVisualStyleBackColor = true;
            // 
            // btnBatterySave
            // 
            this.btnBatterySave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatterySave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatterySave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.btnBatterySave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBatterySave.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBatterySave.FocusCuesEnabled = false;
            this.btnBatterySave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatterySave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnBatterySave.HoverImage = global::Seltenor.Properties.Resources.save2;
            this.btnBatterySave.Image = global::Seltenor.Properties.Resources.save1;
            this.btnBatterySave.Location = new System.Drawing.Point(440, 4);
            this.btnBatterySave.Margin = new System.Windows.Forms.Padding(0);
            this.btnBatterySave.Name = "btnBatterySave";
            this.btnBatterySave.Size = new System.Drawing.Size(130, 22);
            this.btnBatterySave.TabIndex = 17;
            this.btnBatterySave.Text = "Save";
            this.btnBatterySave.TextColor = System.Drawing.Color.White;
            this.btnBatterySave.Visible = false;
            this.btnBatterySave.Click += new System.EventHandler(this.btnBatterySave_Click);
            // 
            // lbBatteryTable
            // 
            this.lbBatteryTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBatteryTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.lbBatteryTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lbBatteryTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lbBatteryTable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBatteryTable.FormattingEnabled = true;
            this.lbBatteryTable.Location = new System.Drawing.Point(840, 3);
            this.lbBatteryTable.Name = "lbBatteryTable";
            this.lbBatteryTable.Size = new System.Drawing.Size(134, 23);
            this.lbBatteryTable.TabIndex = 8;
            this.lbBatteryTable.SelectedIndexChanged += new System.EventHandler(this.lbBatteryTable_SelectedIndexChanged);
            this.lbBatteryTable.Enter += new System.EventHandler(this.lbBatteryHistogram_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
