namespace Seltenor
{
    public partial class FormDataAnalysisReport
    {
        #region 组件设计器生成的代码

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataAnalysisReport));
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.eprAux.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprAux.Expanded = false;
            this.eprAux.ExpandedBounds = new System.Drawing.Rectangle(0, 162, 397, 150);
            this.eprAux.Location = new System.Drawing.Point(0, 162);
            this.eprAux.Name = "eprAux";
            this.eprAux.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprAux.Size = new System.Drawing.Size(397, 27);
            this.eprAux.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprAux.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprAux.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprAux.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprAux.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprAux.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprAux.Style.GradientAngle = 90;
            this.eprAux.TabIndex = 23;
            this.eprAux.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprAux.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprAux.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprAux.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprAux.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprAux.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprAux.TitleStyle.GradientAngle = 90;
            this.eprAux.TitleText = "AUX";
            // 
            // rtbeprAux
            // 
            this.rtbeprAux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprAux.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprAux.Location = new System.Drawing.Point(0, 27);
            this.rtbeprAux.Name = "rtbeprAux";
            this.rtbeprAux.Size = new System.Drawing.Size(397, 0);
            this.rtbeprAux.TabIndex = 2;
            this.rtbeprAux.Text = "Sample";
            // 
            // chkepAux
            // 
            this.chkepAux.AutoSize = true;
            this.chkepAux.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepAux.Checked = true;
            this.chkepAux.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepAux.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepAux.ForeColor = System.Drawing.Color.White;
            this.chkepAux.Location = new System.Drawing.Point(290, 5);
            this.chkepAux.Name = "chkepAux";
            this.chkepAux.Size = new System.Drawing.Size(103, 19);
            this.chkepAux.TabIndex = 1;
            this.chkepAux.Text = "Add To Report";
            this.chkepAux.UseVisualStyleBackColor = false;
            // 
            // eprRipple
            // 
            this.eprRipple.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprRipple.ButtonImageCollapse")));
            this.eprRipple.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprRipple.ButtonImageExpand")));
            this.eprRipple.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprRipple.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprRipple.Controls.Add(this.rtbeprRipple);
            this.eprRipple.Controls.Add(this.chkepRipple);
            this.eprRipple.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprRipple.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprRipple.Expanded = false;
            this.eprRipple.ExpandedBounds = new System.Drawing.Rectangle(0, 135, 397, 150);
            this.eprRipple.Location = new System.Drawing.Point(0, 135);
            this.eprRipple.Name = "eprRipple";
            this.eprRipple.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprRipple.Size = new System.Drawing.Size(397, 27);
            this.eprRipple.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprRipple.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprRipple.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprRipple.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprRipple.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprRipple.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprRipple.Style.GradientAngle = 90;
            this.eprRipple.TabIndex = 22;
            this.eprRipple.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprRipple.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprRipple.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprRipple.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprRipple.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprRipple.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprRipple.TitleStyle.GradientAngle = 90;
            this.eprRipple.TitleText = "Ripple";
            // 
            // rtbeprRipple
            // 
            this.rtbeprRipple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprRipple.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprRipple.Location = new System.Drawing.Point(0, 27);
            this.rtbeprRipple.Name = "rtbeprRipple";
            this.rtbeprRipple.Size = new System.Drawing.Size(397, 0);
            this.rtbeprRipple.TabIndex = 2;
            this.rtbeprRipple.Text = "Sample";
            // 
            // chkepRipple
            // 
            this.chkepRipple.AutoSize = true;
            this.chkepRipple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepRipple.Checked = true;
            this.chkepRipple.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepRipple.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepRipple.ForeColor = System.Drawing.Color.White;
            this.chkepRipple.Location = new System.Drawing.Point(290, 5);
            this.chkepRipple.Name = "chkepRipple";
            this.chkepRipple.Size = new System.Drawing.Size(103, 19);
            this.chkepRipple.TabIndex = 1;
            this.chkepRipple.Text = "Add To Report";
            this.chkepRipple.UseVisualStyleBackColor = false;
            // 
            // eprVac
            // 
            this.eprVac.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprVac.ButtonImageCollapse")));
            this.eprVac.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprVac.ButtonImageExpand")));
            this.eprVac.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprVac.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprVac.Controls.Add(this.rtbeprVac);
            this.eprVac.Controls.Add(this.chkepVac);
            this.eprVac.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprVac.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprVac.Expanded = false;
            this.eprVac.ExpandedBounds = new System.Drawing.Rectangle(0, 108, 397, 150);
            this.eprVac.Location = new System.Drawing.Point(0, 108);
            this.eprVac.Name = "eprVac";
            this.eprVac.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprVac.Size = new System.Drawing.Size(397, 27);
            this.eprVac.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprVac.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprVac.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprVac.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprVac.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprVac.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprVac.Style.GradientAngle = 90;
            this.eprVac.TabIndex = 21;
            this.eprVac.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprVac.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprVac.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprVac.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprVac.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprVac.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprVac.TitleStyle.GradientAngle = 90;
            this.eprVac.TitleText = "VAC";
            // 
            // rtbeprVac
            // 
            this.rtbeprVac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprVac.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprVac.Location = new System.Drawing.Point(0, 27);
            this.rtbeprVac.Name = "rtbeprVac";
            this.rtbeprVac.Size = new System.Drawing.Size(397, 0);
            this.rtbeprVac.TabIndex = 2;
            this.rtbeprVac.Text = "";
            // 
            // chkepVac
            // 
            this.chkepVac.AutoSize = true;
            this.chkepVac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepVac.Checked = true;
            this.chkepVac.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepVac.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepVac.ForeColor = System.Drawing.Color.White;
            this.chkepVac.Location = new System.Drawing.Point(290, 5);
            this.chkepVac.Name = "chkepVac";
            this.chkepVac.Size = new System.Drawing.Size(103, 19);
            this.chkepVac.TabIndex = 1;
            this.chkepVac.Text = "Add To Report";
            this.chkepVac.UseVisualStyleBackColor = false;
            // 
            // eprVdc
            // 
            this.eprVdc.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprVdc.ButtonImageCollapse")));
            this.eprVdc.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprVdc.ButtonImageExpand")));
            this.eprVdc.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprVdc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprVdc.Controls.Add(this.rtbeprVdc);
            this.eprVdc.Controls.Add(this.chkepVdc);
            this.eprVdc.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprVdc.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprVdc.Expanded = false;
            this.eprVdc.ExpandedBounds = new System.Drawing.Rectangle(0, 81, 397, 150);
            this.eprVdc.Location = new System.Drawing.Point(0, 81);
            this.eprVdc.Name = "eprVdc";
            this.eprVdc.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprVdc.Size = new System.Drawing.Size(397, 27);
            this.eprVdc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprVdc.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprVdc.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprVdc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprVdc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprVdc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprVdc.Style.GradientAngle = 90;
            this.eprVdc.TabIndex = 20;
            this.eprVdc.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprVdc.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprVdc.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprVdc.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprVdc.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprVdc.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprVdc.TitleStyle.GradientAngle = 90;
            this.eprVdc.TitleText = "VDC";
            // 
            // rtbeprVdc
            // 
            this.rtbeprVdc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprVdc.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprVdc.Location = new System.Drawing.Point(0, 27);
            this.rtbeprVdc.Name = "rtbeprVdc";
            this.rtbeprVdc.Size = new System.Drawing.Size(397, 0);
            this.rtbeprVdc.TabIndex = 2;
            this.rtbeprVdc.Text = "";
            // 
            // chkepVdc
            // 
            this.chkepVdc.AutoSize = true;
            this.chkepVdc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepVdc.Checked = true;
            this.chkepVdc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepVdc.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepVdc.ForeColor = System.Drawing.Color.White;
            this.chkepVdc.Location = new System.Drawing.Point(290, 5);
            this.chkepVdc.Name = "chkepVdc";
            this.chkepVdc.Size = new System.Drawing.Size(103, 19);
            this.chkepVdc.TabIndex = 1;
            this.chkepVdc.Text = "Add To Report";
            this.chkepVdc.UseVisualStyleBackColor = false;
            // 
            // eprDischarge
            // 
            this.eprDischarge.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprDischarge.ButtonImageCollapse")));
            this.eprDischarge.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprDischarge.ButtonImageExpand")));
            this.eprDischarge.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprDischarge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprDischarge.Controls.Add(this.rtbeprDischarge);
            this.eprDischarge.Controls.Add(this.chkepDischarge);
            this.eprDischarge.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprDischarge.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprDischarge.Expanded = false;
            this.eprDischarge.ExpandedBounds = new System.Drawing.Rectangle(0, 54, 397, 150);
            this.eprDischarge.Location = new System.Drawing.Point(0, 54);
            this.eprDischarge.Name = "eprDischarge";
            this.eprDischarge.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprDischarge.Size = new System.Drawing.Size(397, 27);
            this.eprDischarge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprDischarge.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprDischarge.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprDischarge.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprDischarge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprDischarge.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprDischarge.Style.GradientAngle = 90;
            this.eprDischarge.TabIndex = 19;
            this.eprDischarge.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprDischarge.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprDischarge.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprDischarge.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprDischarge.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprDischarge.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprDischarge.TitleStyle.GradientAngle = 90;
            this.eprDischarge.TitleText = "Discharge Volts";
            // 
            // rtbeprDischarge
            // 
            this.rtbeprDischarge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprDischarge.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprDischarge.Location = new System.Drawing.Point(0, 27);
            this.rtbeprDischarge.Name = "rtbeprDischarge";
            this.rtbeprDischarge.Size = new System.Drawing.Size(397, 0);
            this.rtbeprDischarge.TabIndex = 2;
            this.rtbeprDischarge.Text = "";
            // 
            // chkepDischarge
            // 
            this.chkepDischarge.AutoSize = true;
            this.chkepDischarge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepDischarge.Checked = true;
            this.chkepDischarge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepDischarge.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepDischarge.ForeColor = System.Drawing.Color.White;
            this.chkepDischarge.Location = new System.Drawing.Point(290, 5);
            this.chkepDischarge.Name = "chkepDischarge";
            this.chkepDischarge.Size = new System.Drawing.Size(103, 19);
            this.chkepDischarge.TabIndex = 1;
            this.chkepDischarge.Text = "Add To Report";
            this.chkepDischarge.UseVisualStyleBackColor = false;
            // 
            // eprBattery
            // 
            this.eprBattery.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprBattery.ButtonImageCollapse")));
            this.eprBattery.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprBattery.ButtonImageExpand")));
            this.eprBattery.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprBattery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprBattery.Controls.Add(this.rtbeprBattery);
            this.eprBattery.Controls.Add(this.chkepBattery);
            this.eprBattery.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprBattery.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprBattery.Expanded = false;
            this.eprBattery.ExpandedBounds = new System.Drawing.Rectangle(0, 27, 397, 150);
            this.eprBattery.Location = new System.Drawing.Point(0, 27);
            this.eprBattery.Name = "eprBattery";
            this.eprBattery.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprBattery.Size = new System.Drawing.Size(397, 27);
            this.eprBattery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprBattery.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprBattery.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprBattery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprBattery.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprBattery.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprBattery.Style.GradientAngle = 90;
            this.eprBattery.TabIndex = 18;
            this.eprBattery.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprBattery.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprBattery.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprBattery.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprBattery.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprBattery.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprBattery.TitleStyle.GradientAngle = 90;
            this.eprBattery.TitleText = "mΩ-Volts";
            // 
            // rtbeprBattery
            // 
            this.rtbeprBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprBattery.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprBattery.Location = new System.Drawing.Point(0, 27);
            this.rtbeprBattery.Name = "rtbeprBattery";
            this.rtbeprBattery.Size = new System.Drawing.Size(397, 0);
            this.rtbeprBattery.TabIndex = 2;
            this.rtbeprBattery.Text = "";
            // 
            // chkepBattery
            // 
            this.chkepBattery.AutoSize = true;
            this.chkepBattery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepBattery.Checked = true;
            this.chkepBattery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepBattery.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepBattery.ForeColor = System.Drawing.Color.White;
            this.chkepBattery.Location = new System.Drawing.Point(290, 5);
            this.chkepBattery.Name = "chkepBattery";
            this.chkepBattery.Size = new System.Drawing.Size(103, 19);
            this.chkepBattery.TabIndex = 1;
            this.chkepBattery.Text = "Add To Report";
            this.chkepBattery.UseVisualStyleBackColor = false;
            // 
            // eprSummary
            // 
            this.eprSummary.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("eprSummary.ButtonImageCollapse")));
            this.eprSummary.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("eprSummary.ButtonImageExpand")));
            this.eprSummary.CanvasColor = System.Drawing.SystemColors.Control;
            this.eprSummary.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.eprSummary.Controls.Add(this.rtbeprSummary);
            this.eprSummary.Controls.Add(this.chkepSummary);
            this.eprSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.eprSummary.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.eprSummary.Expanded = false;
            this.eprSummary.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 380, 150);
            this.eprSummary.Location = new System.Drawing.Point(0, 0);
            this.eprSummary.Name = "eprSummary";
            this.eprSummary.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.eprSummary.Size = new System.Drawing.Size(397, 27);
            this.eprSummary.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eprSummary.Style.BackColor1.Color = System.Drawing.Color.White;
            this.eprSummary.Style.BackColor2.Color = System.Drawing.Color.White;
            this.eprSummary.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eprSummary.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eprSummary.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eprSummary.Style.GradientAngle = 90;
            this.eprSummary.TabIndex = 17;
            this.eprSummary.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprSummary.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.eprSummary.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eprSummary.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eprSummary.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.eprSummary.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.eprSummary.TitleStyle.GradientAngle = 90;
            this.eprSummary.TitleText = "Summary";
            // 
            // rtbeprSummary
            // 
            this.rtbeprSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbeprSummary.Font = new System.Drawing.Font("Arial", 9F);
            this.rtbeprSummary.Location = new System.Drawing.Point(0, 27);
            this.rtbeprSummary.Name = "rtbeprSummary";
            this.rtbeprSummary.Size = new System.Drawing.Size(397, 0);
            this.rtbeprSummary.TabIndex = 2;
            this.rtbeprSummary.Text = "";
            // 
            // chkepSummary
            // 
            this.chkepSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkepSummary.AutoSize = true;
            this.chkepSummary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
            this.chkepSummary.Checked = true;
            this.chkepSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkepSummary.Font = new System.Drawing.Font("Arial", 9F);
            this.chkepSummary.ForeColor = System.Drawing.Color.White;
            this.chkepSummary.Location = new System.Drawing.Point(290, 5);
            this.chkepSummary.Name = "chkepSummary";
            this.chkepSummary.Size = new System.Drawing.Size(103, 19);
            this.chkepSummary.TabIndex = 1;
            this.chkepSummary.Text = "Add To Report";
            this.chkepSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkepSummary.UseVisualStyleBackColor = false;
            // 
            // btnOpenImageFile
            // 
            this.btnOpenImageFile.Location = new System.Drawing.Point(393, 88);
            this.btnOpenImageFile.Name = "btnOpenImageFile";
            this.btnOpenImageFile.Size = new System.Drawing.Size(29, 21);
            this.btnOpenImageFile.TabIndex = 8;
            this.btnOpenImageFile.Text = "...";
            this.btnOpenImageFile.UseVisualStyleBackColor = true;
            this.btnOpenImageFile.Click += new System.EventHandler(this.btnOpenImageFile_Click);
            // 
            // txtCoverImagePath
            // 
            this.txtCoverImagePath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCoverImagePath.Location = new System.Drawing.Point(164, 89);
            this.txtCoverImagePath.Name = "txtCoverImagePath";
            this.txtCoverImagePath.Size = new System.Drawing.Size(229, 21);
            this.txtCoverImagePath.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(19, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "Cover Image/Logo:";
            // 
            // txtReportSubtitle
            // 
            this.txtReportSubtitle.Font = new System.Drawing.Font("Arial", 9F);
            this.txtReportSubtitle.Location = new System.Drawing.Point(164, 41);
            this.txtReportSubtitle.Name = "txtReportSubtitle";
            this.txtReportSubtitle.Size = new System.Drawing.Size(257, 21);
            this.txtReportSubtitle.TabIndex = 4;
            this.txtReportSubtitle.Text = "Sample subtitle for Fluke Report";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(19, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 15);
            this.label10.TabIndex = 3;
            this.label10.Text = "Report Subtitle:";
            // 
            // txtReportMainTitle
            // 
            this.txtReportMainTitle.Font = new System.Drawing.Font("Arial", 9F);
            this.txtReportMainTitle.Location = new System.Drawing.Point(164, 15);
            this.txtReportMainTitle.Name = "txtReportMainTitle";
            this.txtReportMainTitle.Size = new System.Drawing.Size(257, 21);
            this.txtReportMainTitle.TabIndex = 2;
            this.txtReportMainTitle.Text = "Sample Title for Fluke Report";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.Location = new System.Drawing.Point(19, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 15);
            this.label9.TabIndex = 1;
            this.label9.Text = "Report Main Title:";
            // 
            // btnCreateReport
            // 
            this.btnCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateReport.Font = new System.Drawing.Font("Arial", 9F);
            this.btnCreateReport.Location = new System.Drawing.Point(439, 525);
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.Size = new System.Drawing.Size(79, 30);
            this.btnCreateReport.TabIndex = 0;
            this.btnCreateReport.Text = "Generate Report";
            this.btnCreateReport.UseVisualStyleBackColor = true;
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // TabReport
            // 
            this.TabReport.AttachedControl = this.superTabControlPanel2;
            this.TabReport.GlobalItem = false;
            this.TabReport.Name = "TabReport";
            this.TabReport.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Gray};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable1;
            superTabItemStateColorTable1.Text = System.Drawing.Color.White;
            superTabColorStates1.MouseOver = superTabItemStateColorTable1;
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Gray};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable2;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Normal = superTabItemStateColorTable2;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable3.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable3;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))))};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates1.SelectedMouseOver = superTabItemStateColorTable4;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.TabReport.TabColor = superTabItemColorTable1;
            this.TabReport.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabReport.Text = "Report Management";
            // 
            // openFD
            // 
            this.openFD.Filter = "png file|*.png|All files|*.*";
            // 
            // FormDataAnalysisReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.ClientSize = new System.Drawing.Size(984, 571);
            this.Controls.Add(this.superTabControlMain);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "FormDataAnalysisReport";
            this.Text = "Data Analysis and Report Management";
            this.Load += new System.EventHandler(this.FormDataAnalysisReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlMain)).EndInit();
            this.superTabControlMain.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelDataAnalysisMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabDataAnalysis)).EndInit();
            this.superTabDataAnalysis.ResumeLayout(false);
            this.superTabControlPanelProfile.ResumeLayout(false);
            this.expandablePanelProfileData.ResumeLayout(false);
            this.panelProfileDataInfo.ResumeLayout(false);
            this.panelProfileDataInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarPerPage)).EndInit();
            this.superTabControlPanelBattery.ResumeLayout(false);
            this.epBatteryHistogram.ResumeLayout(false);
            this.epBatteryHistogram.PerformLayout();
            this.panelTrendShow.ResumeLayout(false);
            this.panelTrendShow.PerformLayout();
            this.panelChartControlTrend.ResumeLayout(false);
            this.PanelChartButtonForBattery.ResumeLayout(false);
            this.epBatteryTable.ResumeLayout(false);
            this.epBatteryTable.PerformLayout();
            this.tableLayoutPanelBatteryTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDABattery)).EndInit();
            this.tableLayoutPanelBatteryTableTopPart.ResumeLayout(false);
            this.tableLayoutPanelBatteryTableTopPart.PerformLayout();
            this.superTabControlPanelStrap.ResumeLayout(false);
            this.epStrapHistogram.ResumeLayout(false);
            this.epStrapHistogram.PerformLayout();
            this.panelChartStrap.ResumeLayout(false);
            this.epStrapTable.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDAStrap)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.superTabControlPanelAUX.ResumeLayout(false);
            this.epAuxTable.ResumeLayout(false);
            this.tableLayoutPanelAuxTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDAAux)).EndInit();
            this.tableLayoutPanelAuxTableTopPart.ResumeLayout(false);
            this.tableLayoutPanelAuxTableTopPart.PerformLayout();
            this.superTabControlPanelRipple.ResumeLayout(false);
            this.epRippleTable.ResumeLayout(false);
            this.tableLayoutPanelRippleTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDARipple)).EndInit();
            this.tableLayoutPanelRippleTableTopPart.ResumeLayout(false);
            this.tableLayoutPanelRippleTableTopPart.PerformLayout();
            this.superTabControlPanelVAC.ResumeLayout(false);
            this.epVacTable.ResumeLayout(false);
            this.tableLayoutPanelVACTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDAVac)).EndInit();
            this.tableLayoutPanelVacTableTopPart.ResumeLayout(false);
            this.tableLayoutPanelVacTableTopPart.PerformLayout();
            this.superTabControlPanelVDC.ResumeLayout(false);
            this.epVdcTable.ResumeLayout(false);
            this.tableLayoutPanelVDCTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDAVdc)).EndInit();
            this.tableLayoutPanelVDCTableTopPart.ResumeLayout(false);
            this.tableLayoutPanelVDCTableTopPart.PerformLayout();
            this.superTabControlPanelDiscVolts.ResumeLayout(false);
            this.epDiscVoltHistogram.ResumeLayout(false);
            this.epDiscVoltHistogram.PerformLayout();
            this.panelChartDischarege.ResumeLayout(false);
            this.epDiscVoltTable.ResumeLayout(false);
            this.tableLayoutPanelDischargetTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDADiscVolt)).EndInit();
            this.tableLayoutPanelDischargeTopPart.ResumeLayout(false);
            this.tableLayoutPanelDischargeTopPart.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoversize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.PanelReportContentSelection.ResumeLayout(false);
            this.eprOther.ResumeLayout(false);
            this.eprOther.PerformLayout();
            this.eprStrap.ResumeLayout(false);
            this.eprStrap.PerformLayout();
            this.eprAux.ResumeLayout(false);
            this.eprAux.PerformLayout();
            this.eprRipple.ResumeLayout(false);
            this.eprRipple.PerformLayout();
            this.eprVac.ResumeLayout(false);
            this.eprVac.PerformLayout();
            this.eprVdc.ResumeLayout(false);
            this.eprVdc.PerformLayout();
            this.eprDischarge.ResumeLayout(false);
            this.eprDischarge.PerformLayout();
            this.eprBattery.ResumeLayout(false);
            this.eprBattery.PerformLayout();
            this.eprSummary.ResumeLayout(false);
            this.eprSummary.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
