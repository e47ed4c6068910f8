#pragma warning disable 1591

namespace Seltenor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    partial class formMain : global::System.Windows.Forms.Form
    {
        #region InitializeComponentPart5
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle formMainDataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgDAVac.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDAVac.RowHeadersVisible = false;
            formMainDataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            this.dgDAVac.RowsDefaultCellStyle = formMainDataGridViewCellStyle1;
            this.dgDAVac.Size = new System.Drawing.Size(266, 0);
            this.dgDAVac.TabIndex = 16;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "readingid";
            this.dataGridViewTextBoxColumn7.FillWeight = 1F;
            this.dataGridViewTextBoxColumn7.HeaderText = "readingID";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn8.FillWeight = 10F;
            this.dataGridViewTextBoxColumn8.HeaderText = "No.";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
                // 
                // VACDIS
                // 
                this.VACDIS.DataPropertyName = "MainReadingDisplay";
                this.VACDIS.FillWeight = 20F;
                this.VACDIS.HeaderText = "VAC";
                this.VACDIS.Name = "VACDIS";
                this.VACDIS.ReadOnly = true;
                // 
                // dataGridViewTextBoxColumn9
                // 
                this.dataGridViewTextBoxColumn9.DataPropertyName = "VAC";
                formMainDataGridViewCellStyle2.NullValue = "-";
                this.dataGridViewTextBoxColumn9.DefaultCellStyle = formMainDataGridViewCellStyle2;
                this.dataGridViewTextBoxColumn9.FillWeight = 20F;
                this.dataGridViewTextBoxColumn9.HeaderText = "VAC";
                this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
                this.dataGridViewTextBoxColumn9.ReadOnly = true;
                this.dataGridViewTextBoxColumn9.Visible = false;
                // 
                // HZDIS
                // 
                this.HZDIS.DataPropertyName = "SecondReadingDisplay";
                this.HZDIS.FillWeight = 20F;
                this.HZDIS.HeaderText = "Hz";
                this.HZDIS.Name = "HZDIS";
                this.HZDIS.ReadOnly = true;
                // 
                // dataGridViewTextBoxColumn10
                // 
                this.dataGridViewTextBoxColumn10.DataPropertyName = "Hz";
                formMainDataGridViewCellStyle3.NullValue = "-";
                this.dataGridViewTextBoxColumn10.DefaultCellStyle = formMainDataGridViewCellStyle3;
                this.dataGridViewTextBoxColumn10.FillWeight = 20F;
                this.dataGridViewTextBoxColumn10.HeaderText = "Hz";
                this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
                this.dataGridViewTextBoxColumn10.ReadOnly = true;
                this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "time";
            this.dataGridViewTextBoxColumn11.FillWeight = 20F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Time";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // epPDVdc
            // 
            this.epPDVdc.ButtonImageCollapse = global::Seltenor.Properties.Resources.CloseCloseCopy;
            this.epPDVdc.ButtonImageExpand = global::Seltenor.Properties.Resources.OpenopenCopy;
            this.epPDVdc.CanvasColor = System.Drawing.SystemColors.Control;
            this.epPDVdc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epPDVdc.Controls.Add(this.dgDAVdc);
            this.epPDVdc.Dock = System.Windows.Forms.DockStyle.Top;
            this.epPDVdc.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epPDVdc.Expanded = false;
            this.epPDVdc.ExpandedBounds = new System.Drawing.Rectangle(0, 41, 266, 65);
            this.epPDVdc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.epPDVdc.Location = new System.Drawing.Point(0, 41);
            this.epPDVdc.Margin = new System.Windows.Forms.Padding(0);
            this.epPDVdc.Name = "epPDVdc";
            this.epPDVdc.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.epPDVdc.Size = new System.Drawing.Size(266, 20);
            this.epPDVdc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epPDVdc.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epPDVdc.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epPDVdc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epPDVdc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epPDVdc.Style.GradientAngle = 90;
            this.epPDVdc.TabIndex = 13;
            this.epPDVdc.TitleHeight = 19;
            this.epPDVdc.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(144)))), ((int)(((byte)(148)))));
            this.epPDVdc.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(144)))), ((int)(((byte)(148)))));
            this.epPDVdc.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epPDVdc.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epPDVdc.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.epPDVdc.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epPDVdc.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epPDVdc.TitleStyle.GradientAngle = 90;
            this.epPDVdc.TitleStyle.TextTrimming = System.Drawing.StringTrimming.None;
            this.epPDVdc.TitleText = "VDC /m228";
            this.epPDVdc.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epPDVdc_ExpandedChanged);
            // 
            // dgDAVdc
            // 
            this.dgDAVdc.AllowUserToAddRows = false;
            this.dgDAVdc.AllowUserToDeleteRows = false;
            this.dgDAVdc.AllowUserToOrderColumns = true;
            this.dgDAVdc.AllowUserToResizeRows = false;
            formMainDataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            formMainDataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F);
            formMainDataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgDAVdc.AlternatingRowsDefaultCellStyle = formMainDataGridViewCellStyle4;
            this.dgDAVdc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDAVdc.BackgroundColor = System.Drawing.Color.White;
            this.dgDAVdc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDAVdc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDAVdc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            formMainDataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            formMainDataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(218)))));
            formMainDataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            formMainDataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            formMainDataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            formMainDataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            formMainDataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDAVdc.ColumnHeadersDefaultCellStyle = formMainDataGridViewCellStyle5;
            this.dgDAVdc.ColumnHeadersHeight = 30;
            this.dgDAVdc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dgDAVdc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
                this.VDCDIS,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            formMainDataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            formMainDataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            formMainDataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            formMainDataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            formMainDataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            formMainDataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            formMainDataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDAVdc.DefaultCellStyle = formMainDataGridViewCellStyle6;
            this.dgDAVdc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDAVdc.EnableHeadersVisualStyles = false;
            this.dgDAVdc.GridColor = System.Drawing.Color.White;
            this.dgDAVdc.Location = new System.Drawing.Point(0, 20);
            this.dgDAVdc.Name = "dgDAVdc";
            this.dgDAVdc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDAVdc.RowHeadersVisible = false;
            formMainDataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F);
            this.dgDAVdc.RowsDefaultCellStyle = formMainDataGridViewCellStyle7;
            this.dgDAVdc.Size = new System.Drawing.Size(266, 0);
            this.dgDAVdc.TabIndex = 16;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "readingid";
            this.dataGridViewTextBoxColumn13.FillWeight = 1F;
            this.dataGridViewTextBoxColumn13.HeaderText = "readingID";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn14.FillWeight = 10F;
            this.dataGridViewTextBoxColumn14.HeaderText = "No.";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
                // 
                // VDCDIS
                // 
                this.VDCDIS.DataPropertyName = "MainReadingDisplay";
                this.VDCDIS.FillWeight = 30F;
                this.VDCDIS.HeaderText = "VDC";
                this.VDCDIS.Name = "VDCDIS";
                this.VDCDIS.ReadOnly = true;
                // 
                // dataGridViewTextBoxColumn16
                // 
                this.dataGridViewTextBoxColumn16.DataPropertyName = "VDC";
                formMainDataGridViewCellStyle8.NullValue = "-";
                this.dataGridViewTextBoxColumn16.DefaultCellStyle = formMainDataGridViewCellStyle8;
                this.dataGridViewTextBoxColumn16.FillWeight = 30F;
                this.dataGridViewTextBoxColumn16.HeaderText = "VDC";
                this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
                this.dataGridViewTextBoxColumn16.ReadOnly = true;
                this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "time";
            this.dataGridViewTextBoxColumn17.FillWeight = 30F;
            this.dataGridViewTextBoxColumn17.HeaderText = "Time";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // epPDDischarge
            // 
            this.epPDDischarge.ButtonImageCollapse = global::Seltenor.Properties.Resources.CloseCloseCopy;
            this.epPDDischarge.ButtonImageExpand = global::Seltenor.Properties.Resources.OpenopenCopy;
            this.epPDDischarge.CanvasColor = System.Drawing.SystemColors.Control;
            this.epPDDischarge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epPDDischarge.Controls.Add(this.dgDADiscVolt);
            this.epPDDischarge.Dock = System.Windows.Forms.DockStyle.Top;
            this.epPDDischarge.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epPDDischarge.Expanded = false;
            this.epPDDischarge.ExpandedBounds = new System.Drawing.Rectangle(0, 70, 266, 64);
            this.epPDDischarge.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.epPDDischarge.Location = new System.Drawing.Point(0, 21);
            this.epPDDischarge.Margin = new System.Windows.Forms.Padding(0);
            this.epPDDischarge.Name = "epPDDischarge";
            this.epPDDischarge.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.epPDDischarge.Size = new System.Drawing.Size(266, 20);
            this.epPDDischarge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epPDDischarge.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epPDDischarge.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epPDDischarge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epPDDischarge.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epPDDischarge.Style.GradientAngle = 90;
            this.epPDDischarge.TabIndex = 12;
            this.epPDDischarge.TitleHeight = 19;
            this.epPDDischarge.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(144)))), ((int)(((byte)(148)))));
            this.epPDDischarge.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(144)))), ((int)(((byte)(148)))));
            this.epPDDischarge.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epPDDischarge.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epPDDischarge.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.epPDDischarge.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epPDDischarge.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epPDDischarge.TitleStyle.GradientAngle = 90;
            this.epPDDischarge.TitleStyle.TextTrimming = System.Drawing.StringTrimming.None;
            this.epPDDischarge.TitleText = "Discharge /m074";
            this.epPDDischarge.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epPDDischarge_ExpandedChanged);
            // 
            // dgDADiscVolt
            // 
            this.dgDADiscVolt.AllowUserToAddRows = false;
            this.dgDADiscVolt.AllowUserToDeleteRows = false;
            this.dgDADiscVolt.AllowUserToOrderColumns = true;
            this.dgDADiscVolt.AllowUserToResizeRows = false;
            formMainDataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            formMainDataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F);
            formMainDataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgDADiscVolt.AlternatingRowsDefaultCellStyle = formMainDataGridViewCellStyle9;
            this.dgDADiscVolt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgDADiscVolt.BackgroundColor = System.Drawing.Color.White;
            this.dgDADiscVolt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDADiscVolt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDADiscVolt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            formMainDataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            formMainDataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(218)))));
            formMainDataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            formMainDataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            formMainDataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            formMainDataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            formMainDataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDADiscVolt.ColumnHeadersDefaultCellStyle = formMainDataGridViewCellStyle10;
            this.dgDADiscVolt.ColumnHeadersHeight = 30;
            this.dgDADiscVolt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dgDADiscVolt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.T1, 
                this.TR1, 
                this.Time1,
            this.T2, 
                this.TR2, 
                this.Time2,
            this.T3, 
                this.TR3, 
                this.Time3,
            this.T4, 
                this.TR4, 
                this.Time4,
            this.T5, 
                this.TR5, 
                this.Time5, 
            this.T6, 
                this.TR6, 
                this.Time6, 
            this.T7, 
                this.TR7, 
                this.Time7, 
            this.T8, 
                this.TR8, 
                this.Time8 });
            formMainDataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            formMainDataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            formMainDataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            formMainDataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            formMainDataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            formMainDataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            formMainDataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDADiscVolt.DefaultCellStyle = formMainDataGridViewCellStyle11;
            this.dgDADiscVolt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDADiscVolt.EnableHeadersVisualStyles = false;
            this.dgDADiscVolt.GridColor = System.Drawing.Color.White;
            this.dgDADiscVolt.Location = new System.Drawing.Point(0, 20);
            this.dgDADiscVolt.Name = "dgDADiscVolt";
            this.dgDADiscVolt.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDADiscVolt.RowHeadersVisible = false;
            formMainDataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9F);
            this.dgDADiscVolt.RowsDefaultCellStyle = formMainDataGridViewCellStyle12;
            this.dgDADiscVolt.Size = new System.Drawing.Size(266, 0);
            this.dgDADiscVolt.TabIndex = 17;
            // 
                // dataGridViewTextBoxColumn19
                // 
                this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                this.dataGridViewTextBoxColumn19.DataPropertyName = "id";
                this.dataGridViewTextBoxColumn19.FillWeight = 4F;
                this.dataGridViewTextBoxColumn19.Frozen = true;
                this.dataGridViewTextBoxColumn19.HeaderText = "No.";
                this.dataGridViewTextBoxColumn19.MinimumWidth = 2;
                this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
                this.dataGridViewTextBoxColumn19.ReadOnly = true;
                this.dataGridViewTextBoxColumn19.Width = 28;
                // 
                // T1
                // 
                this.T1.DataPropertyName = "T1";
                formMainDataGridViewCellStyle13.NullValue = "-";
                this.T1.DefaultCellStyle = formMainDataGridViewCellStyle13;
                this.T1.FillWeight = 6F;
                this.T1.HeaderText = "T1";
                this.T1.Name = "T1";
                this.T1.ReadOnly = true;
                this.T1.Visible = false;
                this.T1.Width = 44;
                // 
                // TR1
            // 
                this.TR1.DataPropertyName = "TR1";
                this.TR1.FillWeight = 6F;
                this.TR1.HeaderText = "T1";
                this.TR1.Name = "TR1";
                this.TR1.ReadOnly = true;
            this.TR1.Width = 42;
                // 
                // Time1
                // 
                this.Time1.DataPropertyName = "Time1";
                this.Time1.FillWeight = 6F;
                this.Time1.HeaderText = "Time1";
                this.Time1.Name = "Time1";
                this.Time1.Visible = false;
                this.Time1.Width = 60;
            // 
            // T2
            // 
            this.T2.DataPropertyName = "T2";
            formMainDataGridViewCellStyle14.NullValue = "-";
            this.T2.DefaultCellStyle = formMainDataGridViewCellStyle14;
            this.T2.FillWeight = 6F;
            this.T2.HeaderText = "T2";
            this.T2.Name = "T2";
            this.T2.ReadOnly = true;
            this.T2.Visible = false;
                this.T2.Width = 44;
                // 
                // TR2
                // 
                this.TR2.DataPropertyName = "TR2";
                this.TR2.FillWeight = 6F;
                this.TR2.HeaderText = "T2";
                this.TR2.Name = "TR2";
                this.TR2.ReadOnly = true;
            this.TR2.Width = 42;
                // 
                // Time2
                // 
                this.Time2.DataPropertyName = "Time2";
                this.Time2.FillWeight = 6F;
                this.Time2.HeaderText = "Time2";
                this.Time2.Name = "Time2";
                this.Time2.Visible = false;
                this.Time2.Width = 60;
            // 
            // T3
            // 
            this.T3.DataPropertyName = "T3";
            formMainDataGridViewCellStyle15.NullValue = "-";
            this.T3.DefaultCellStyle = formMainDataGridViewCellStyle15;
            this.T3.FillWeight = 6F;
            this.T3.HeaderText = "T3";
            this.T3.Name = "T3";
            this.T3.ReadOnly = true;
            this.T3.Visible = false;
                this.T3.Width = 44;
                // 
                // TR3
                // 
                this.TR3.DataPropertyName = "TR3";
                this.TR3.FillWeight = 6F;
                this.TR3.HeaderText = "T3";
                this.TR3.Name = "TR3";
                this.TR3.ReadOnly = true;
            this.TR3.Width = 42;
                // 
                // Time3
                // 
                this.Time3.DataPropertyName = "Time3";
                this.Time3.FillWeight = 6F;
                this.Time3.HeaderText = "Time3";
                this.Time3.Name = "Time3";
                this.Time3.Visible = false;
                this.Time3.Width = 60;
            // 
            // T4
            // 
            this.T4.DataPropertyName = "T4";
            formMainDataGridViewCellStyle16.NullValue = "-";
            this.T4.DefaultCellStyle = formMainDataGridViewCellStyle16;
            this.T4.FillWeight = 6F;
            this.T4.HeaderText = "T4";
            this.T4.Name = "T4";
            this.T4.ReadOnly = true;
            this.T4.Visible = false;
                this.T4.Width = 44;
                // 
                // TR4
                // 
                this.TR4.DataPropertyName = "TR4";
                this.TR4.FillWeight = 6F;
                this.TR4.HeaderText = "T4";
                this.TR4.Name = "TR4";
                this.TR4.ReadOnly = true;
            this.TR4.Width = 42;
                // 
                // Time4
                // 
                this.Time4.DataPropertyName = "Time4";
                this.Time4.FillWeight = 6F;
                this.Time4.HeaderText = "Time4";
                this.Time4.Name = "Time4";
                this.Time4.Visible = false;
                this.Time4.Width = 60;
            // 
            // T5
            // 
            this.T5.DataPropertyName = "T5";
            formMainDataGridViewCellStyle17.NullValue = "-";
            this.T5.DefaultCellStyle = formMainDataGridViewCellStyle17;
            this.T5.FillWeight = 6F;
            this.T5.HeaderText = "T5";
            this.T5.Name = "T5";
            this.T5.ReadOnly = true;
            this.T5.Visible = false;
                this.T5.Width = 44;
                // 
                // TR5
                // 
                this.TR5.DataPropertyName = "TR5";
                this.TR5.FillWeight = 6F;
                this.TR5.HeaderText = "T5";
                this.TR5.Name = "TR5";
                this.TR5.ReadOnly = true;
            this.TR5.Width = 42;
                // 
                // Time5
                // 
                this.Time5.DataPropertyName = "Time5";
                this.Time5.FillWeight = 6F;
                this.Time5.HeaderText = "Time5";
                this.Time5.Name = "Time5";
                this.Time5.Visible = false;
                this.Time5.Width = 60;
            // 
            // T6
            // 
            this.T6.DataPropertyName = "T6";
            formMainDataGridViewCellStyle18.NullValue = "-";
            this.T6.DefaultCellStyle = formMainDataGridViewCellStyle18;
            this.T6.FillWeight = 6F;
            this.T6.HeaderText = "T6";
            this.T6.Name = "T6";
            this.T6.ReadOnly = true;
            this.T6.Visible = false;
                this.T6.Width = 44;
                // 
                // TR6
                // 
                this.TR6.DataPropertyName = "TR6";
                this.TR6.FillWeight = 6F;
                this.TR6.HeaderText = "T6";
                this.TR6.Name = "TR6";
                this.TR6.ReadOnly = true;
            this.TR6.Width = 42;
                // 
                // Time6
                // 
                this.Time6.DataPropertyName = "Time6";
                this.Time6.FillWeight = 6F;
                this.Time6.HeaderText = "Time6";
                this.Time6.Name = "Time6";
                this.Time6.Visible = false;
                this.Time6.Width = 60;
            // 
            // T7
            // 
            this.T7.DataPropertyName = "T7";
            formMainDataGridViewCellStyle19.NullValue = "-";
            this.T7.DefaultCellStyle = formMainDataGridViewCellStyle19;
            this.T7.FillWeight = 6F;
            this.T7.HeaderText = "T7";
            this.T7.Name = "T7";
            this.T7.ReadOnly = true;
            this.T7.Visible = false;
                this.T7.Width = 44;
                // 
                // TR7
                // 
                this.TR7.DataPropertyName = "TR7";
                this.TR7.FillWeight = 6F;
                this.TR7.HeaderText = "T7";
                this.TR7.Name = "TR7";
                this.TR7.ReadOnly = true;
            this.TR7.Width = 42;
                // 
                // Time7
                // 
                this.Time7.DataPropertyName = "Time7";
                this.Time7.FillWeight = 6F;
                this.Time7.HeaderText = "Time7";
                this.Time7.Name = "Time7";
                this.Time7.Visible = false;
                this.Time7.Width = 60;
            // 
            // T8
            // 
            this.T8.DataPropertyName = "T8";
            formMainDataGridViewCellStyle20.NullValue = "-";
            this.T8.DefaultCellStyle = formMainDataGridViewCellStyle20;
            this.T8.FillWeight = 6F;
            this.T8.HeaderText = "T8";
            this.T8.Name = "T8";
            this.T8.ReadOnly = true;
            this.T8.Visible = false;
                this.T8.Width = 44;
                // 
                // TR8
                // 
                this.TR8.DataPropertyName = "TR8";
                this.TR8.FillWeight = 6F;
                this.TR8.HeaderText = "T8";
                this.TR8.Name = "TR8";
                this.TR8.ReadOnly = true;
            this.TR8.Width = 42;
                // 
                // Time8
                // 
                this.Time8.DataPropertyName = "Time8";
                this.Time8.FillWeight = 6F;
                this.Time8.HeaderText = "Time8";
                this.Time8.Name = "Time8";
                this.Time8.Visible = false;
                this.Time8.Width = 60;
            // 
            // epPDBattery
            // 
            this.epPDBattery.ButtonImageCollapse = global::Seltenor.Properties.Resources.CloseCloseCopy;
            this.epPDBattery.ButtonImageExpand = global::Seltenor.Properties.Resources.OpenopenCopy;
            this.epPDBattery.CanvasColor = System.Drawing.SystemColors.Control;
            this.epPDBattery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epPDBattery.Controls.Add(this.dgDABattery);
            this.epPDBattery.Dock = System.Windows.Forms.DockStyle.Top;
            this.epPDBattery.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.epPDBattery.Expanded = false;
            this.epPDBattery.ExpandedBounds = new System.Drawing.Rectangle(0, 2, 266, 68);
            this.epPDBattery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.epPDBattery.Location = new System.Drawing.Point(0, 2);
            this.epPDBattery.Margin = new System.Windows.Forms.Padding(0);
            this.epPDBattery.Name = "epPDBattery";
            this.epPDBattery.Size = new System.Drawing.Size(266, 19);
        this.epPDBattery.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.epPDBattery.Style.BackColor1.Color = System.Drawing.Color.White;
        this.epPDBattery.Style.BackColor2.Color = System.Drawing.Color.White;
            this.epPDBattery.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epPDBattery.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epPDBattery.Style.GradientAngle = 90;
            this.epPDBattery.TabIndex = 11;
            this.epPDBattery.TitleHeight = 19;
        this.epPDBattery.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(144)))), ((int)(((byte)(148)))));
        this.epPDBattery.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(144)))), ((int)(((byte)(148)))));
            this.epPDBattery.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epPDBattery.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epPDBattery.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.epPDBattery.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epPDBattery.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epPDBattery.TitleStyle.GradientAngle = 90;
            this.epPDBattery.TitleStyle.TextTrimming = System.Drawing.StringTrimming.None;
        this.epPDBattery.TitleText = "Battery /m128";
            this.epPDBattery.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epPDBattery_ExpandedChanged);
            // 
            // dgDABattery
            // 
            this.dgDABattery.AllowUserToAddRows = false;
            this.dgDABattery.AllowUserToDeleteRows = false;
            this.dgDABattery.AllowUserToOrderColumns = true;
            this.dgDABattery.AllowUserToResizeRows = false;
            formMainDataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            formMainDataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formMainDataGridViewCellStyle22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgDABattery.AlternatingRowsDefaultCellStyle = formMainDataGridViewCellStyle22;
            this.dgDABattery.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDABattery.BackgroundColor = System.Drawing.Color.White;
            this.dgDABattery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDABattery.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDABattery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            formMainDataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            formMainDataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(218)))));
            formMainDataGridViewCellStyle23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            formMainDataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            formMainDataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            formMainDataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            formMainDataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDABattery.ColumnHeadersDefaultCellStyle = formMainDataGridViewCellStyle23;
            this.dgDABattery.ColumnHeadersHeight = 30;
            this.dgDABattery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dgDABattery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.mainReadingDis,
            this.SecondReadingDis,
            this.ThirdReadingDis,
            this.mΩ,
            this.dataGridViewTextBoxColumn25,
            this.temperature,
            this.dataGridViewTextBoxColumn26});
            formMainDataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            formMainDataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            formMainDataGridViewCellStyle24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            formMainDataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            formMainDataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            formMainDataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            formMainDataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDABattery.DefaultCellStyle = formMainDataGridViewCellStyle24;
            this.dgDABattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDABattery.EnableHeadersVisualStyles = false;
            this.dgDABattery.GridColor = System.Drawing.Color.White;
            this.dgDABattery.Location = new System.Drawing.Point(0, 19);
            this.dgDABattery.Name = "dgDABattery";
            this.dgDABattery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDABattery.RowHeadersVisible = false;
            formMainDataGridViewCellStyle25.Font = new System.Drawing.Font("Arial", 9F);
        this.dgDABattery.RowsDefaultCellStyle = formMainDataGridViewCellStyle25;
            this.dgDABattery.Size = new System.Drawing.Size(266, 0);
            this.dgDABattery.TabIndex = 17;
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
        // dataGridViewTextBoxColumn24
        // 
        this.dataGridViewTextBoxColumn24.DataPropertyName = "id";
        this.dataGridViewTextBoxColumn24.FillWeight = 10F;
        this.dataGridViewTextBoxColumn24.HeaderText = "No.";
        this.dataGridViewTextBoxColumn24.MinimumWidth = 2;
        this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
        this.dataGridViewTextBoxColumn24.ReadOnly = true;
        // 
            // mainReadingDis
            // 
            this.mainReadingDis.DataPropertyName = "mainreadingdisplay";
            this.mainReadingDis.FillWeight = 20F;
            this.mainReadingDis.HeaderText = "mΩ";
            this.mainReadingDis.Name = "mainReadingDis";
            this.mainReadingDis.ReadOnly = true;
            // 
            // SecondReadingDis
            // 
            this.SecondReadingDis.DataPropertyName = "secondreadingdisplay";
            this.SecondReadingDis.FillWeight = 20F;
            this.SecondReadingDis.HeaderText = "VDC";
            this.SecondReadingDis.Name = "SecondReadingDis";
            this.SecondReadingDis.ReadOnly = true;
            // 
            // ThirdReadingDis
            // 
            this.ThirdReadingDis.DataPropertyName = "thirdreadingdisplay";
            this.ThirdReadingDis.FillWeight = 20F;
            this.ThirdReadingDis.HeaderText = "°C/F";
            this.ThirdReadingDis.Name = "ThirdReadingDis";
            this.ThirdReadingDis.ReadOnly = true;
            // 
            // mΩ
            // 
            this.mΩ.DataPropertyName = "mΩ";
            formMainDataGridViewCellStyle26.NullValue = "-";
            this.mΩ.DefaultCellStyle = formMainDataGridViewCellStyle26;
            this.mΩ.FillWeight = 20F;
            this.mΩ.HeaderText = "mΩ";
            this.mΩ.Name = "mΩ";
            this.mΩ.ReadOnly = true;
            this.mΩ.Visible = false;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "VDC";
            formMainDataGridViewCellStyle27.NullValue = "-";
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = formMainDataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn25.FillWeight = 20F;
            this.dataGridViewTextBoxColumn25.HeaderText = "VDC";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Visible = false;
            // 
            // temperature
            // 
            this.temperature.DataPropertyName = "Temperature";
            this.temperature.FillWeight = 20F;
            this.temperature.HeaderText = "°C/F";
            this.temperature.Name = "temperature";
            this.temperature.ReadOnly = true;
            this.temperature.Visible = false;
            // 
        // dataGridViewTextBoxColumn26
        // 
        this.dataGridViewTextBoxColumn26.DataPropertyName = "time";
            this.dataGridViewTextBoxColumn26.FillWeight = 30F;
        this.dataGridViewTextBoxColumn26.HeaderText = "Time";
        this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
        this.dataGridViewTextBoxColumn26.ReadOnly = true;
        // 
        // splitterDataRight
        // 
            this.splitterDataRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(72)))), ((int)(((byte)(77)))));
        this.splitterDataRight.Location = new System.Drawing.Point(516, 0);
        this.splitterDataRight.Name = "splitterDataRight";
        this.splitterDataRight.Size = new System.Drawing.Size(2, 0);
        this.splitterDataRight.TabIndex = 15;
        this.splitterDataRight.TabStop = false;
        // 
        // panelPCDataProfileMain
        // 
        this.panelPCDataProfileMain.BackColor = System.Drawing.Color.White;
        this.panelPCDataProfileMain.Controls.Add(this.panelPCDataNotes);
        this.panelPCDataProfileMain.Controls.Add(this.lblCustom5);
        this.panelPCDataProfileMain.Controls.Add(this.btnPIEditProfileCancel);
        this.panelPCDataProfileMain.Controls.Add(this.btnPIEditProfileSave);
        this.panelPCDataProfileMain.Controls.Add(this.lblCustom4);
        this.panelPCDataProfileMain.Controls.Add(this.lblCustom3);
        this.panelPCDataProfileMain.Controls.Add(this.lblCustom2);
        this.panelPCDataProfileMain.Controls.Add(this.lblCustom1);
        this.panelPCDataProfileMain.Controls.Add(this.txtPICustName5);
        this.panelPCDataProfileMain.Controls.Add(this.txtPICustName4);
        this.panelPCDataProfileMain.Controls.Add(this.txtPICustName3);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIBatteryStartID);
        this.panelPCDataProfileMain.Controls.Add(this.lbPIBatteryStartID);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIProfileID);
        this.panelPCDataProfileMain.Controls.Add(this.txtPICustName2);
        this.panelPCDataProfileMain.Controls.Add(this.txtPICustName1);
        this.panelPCDataProfileMain.Controls.Add(this.txtPITimeCreated);
        this.panelPCDataProfileMain.Controls.Add(this.txtPICapacity);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIBatteryType);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIBatteryNumber);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIBatterySeries);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIDeviceID);
        this.panelPCDataProfileMain.Controls.Add(this.txtPIDeviceName);
        this.panelPCDataProfileMain.Controls.Add(this.txtPISiteName);
        this.panelPCDataProfileMain.Controls.Add(this.lbPITimeCreated);
        this.panelPCDataProfileMain.Controls.Add(this.lbPICapacity);
        this.panelPCDataProfileMain.Controls.Add(this.lbPIBatteryType);
        this.panelPCDataProfileMain.Controls.Add(this.lbPIBatteryNumber);
        this.panelPCDataProfileMain.Controls.Add(this.lbPIBatterySeries);
        this.panelPCDataProfileMain.Controls.Add(this.lbPIDeviceID);
        this.panelPCDataProfileMain.Controls.Add(this.lbPIDeviceName);
        this.panelPCDataProfileMain.Controls.Add(this.lblPISite);
        this.panelPCDataProfileMain.Controls.Add(this.tvStyleTemplate);
        this.panelPCDataProfileMain.Controls.Add(this.panel6);
        this.panelPCDataProfileMain.Dock = System.Windows.Forms.DockStyle.Left;
        this.panelPCDataProfileMain.Location = new System.Drawing.Point(212, 0);
        this.panelPCDataProfileMain.MinimumSize = new System.Drawing.Size(260, 0);
        this.panelPCDataProfileMain.Name = "panelPCDataProfileMain";
        this.panelPCDataProfileMain.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
        this.panelPCDataProfileMain.Size = new System.Drawing.Size(304, 0);
        this.panelPCDataProfileMain.TabIndex = 12;
        // 
        // panelPCDataNotes
        // 
            this.panelPCDataNotes.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.panelPCDataNotes.Controls.Add(this.lblProfileInfoNoteDescription);
        this.panelPCDataNotes.Controls.Add(this.lblProfileInfoNote);
        this.panelPCDataNotes.Location = new System.Drawing.Point(0, 24);
        this.panelPCDataNotes.Name = "panelPCDataNotes";
        this.panelPCDataNotes.Size = new System.Drawing.Size(298, 377);
        this.panelPCDataNotes.TabIndex = 40;
        // 
        // lblProfileInfoNoteDescription
        // 
        this.lblProfileInfoNoteDescription.AutoSize = true;
        this.lblProfileInfoNoteDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblProfileInfoNoteDescription.Location = new System.Drawing.Point(25, 36);
        this.lblProfileInfoNoteDescription.Name = "lblProfileInfoNoteDescription";
        this.lblProfileInfoNoteDescription.Size = new System.Drawing.Size(22, 15);
        this.lblProfileInfoNoteDescription.TabIndex = 1;
        this.lblProfileInfoNoteDescription.Text = "xxx";
        // 
        // lblProfileInfoNote
        // 
        this.lblProfileInfoNote.AutoSize = true;
        this.lblProfileInfoNote.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblProfileInfoNote.Location = new System.Drawing.Point(6, 15);
        this.lblProfileInfoNote.Name = "lblProfileInfoNote";
        this.lblProfileInfoNote.Size = new System.Drawing.Size(40, 15);
        this.lblProfileInfoNote.TabIndex = 0;
        this.lblProfileInfoNote.Text = "Notes";
        // 
        // lblCustom5
        // 
        this.lblCustom5.AutoSize = true;
        this.lblCustom5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblCustom5.Location = new System.Drawing.Point(16, 344);
        this.lblCustom5.Name = "lblCustom5";
        this.lblCustom5.Size = new System.Drawing.Size(64, 15);
        this.lblCustom5.TabIndex = 48;
        this.lblCustom5.Text = "Custom 5:";
        // 
        // btnPIEditProfileCancel
        // 
        this.btnPIEditProfileCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnPIEditProfileCancel.BackColor = System.Drawing.Color.White;
        this.btnPIEditProfileCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnPIEditProfileCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
        this.btnPIEditProfileCancel.FocusCuesEnabled = false;
        this.btnPIEditProfileCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.btnPIEditProfileCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
        this.btnPIEditProfileCancel.HoverImage = global::Seltenor.Properties.Resources.a_cancel_2;
        this.btnPIEditProfileCancel.Image = global::Seltenor.Properties.Resources.a_cancel_1;
        this.btnPIEditProfileCancel.Location = new System.Drawing.Point(146, 371);
        this.btnPIEditProfileCancel.Margin = new System.Windows.Forms.Padding(0);
        this.btnPIEditProfileCancel.Name = "btnPIEditProfileCancel";
        this.btnPIEditProfileCancel.Size = new System.Drawing.Size(95, 22);
        this.btnPIEditProfileCancel.TabIndex = 34;
        this.btnPIEditProfileCancel.Text = "Cancel";
        this.btnPIEditProfileCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnPIEditProfileCancel.Visible = false;
        this.btnPIEditProfileCancel.Click += new System.EventHandler(this.btnPIEditDeviceName_Click);
        // 
        // btnPIEditProfileSave
        // 
        this.btnPIEditProfileSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnPIEditProfileSave.BackColor = System.Drawing.Color.White;
        this.btnPIEditProfileSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnPIEditProfileSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
        this.btnPIEditProfileSave.FocusCuesEnabled = false;
        this.btnPIEditProfileSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.btnPIEditProfileSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
        this.btnPIEditProfileSave.HoverImage = global::Seltenor.Properties.Resources.a_save_2;
        this.btnPIEditProfileSave.Image = global::Seltenor.Properties.Resources.a_save_1;
        this.btnPIEditProfileSave.Location = new System.Drawing.Point(38, 371);
        this.btnPIEditProfileSave.Margin = new System.Windows.Forms.Padding(0);
        this.btnPIEditProfileSave.Name = "btnPIEditProfileSave";
        this.btnPIEditProfileSave.Size = new System.Drawing.Size(95, 22);
        this.btnPIEditProfileSave.TabIndex = 33;
        this.btnPIEditProfileSave.Text = "Save";
        this.btnPIEditProfileSave.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnPIEditProfileSave.Visible = false;
        this.btnPIEditProfileSave.Click += new System.EventHandler(this.btnPIEditSiteName_Click);
        // 
        // lblCustom4
        // 
        this.lblCustom4.AutoSize = true;
        this.lblCustom4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblCustom4.Location = new System.Drawing.Point(16, 320);
        this.lblCustom4.Name = "lblCustom4";
        this.lblCustom4.Size = new System.Drawing.Size(64, 15);
        this.lblCustom4.TabIndex = 47;
        this.lblCustom4.Text = "Custom 4:";
        // 
        // lblCustom3
        // 
        this.lblCustom3.AutoSize = true;
        this.lblCustom3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblCustom3.Location = new System.Drawing.Point(16, 296);
        this.lblCustom3.Name = "lblCustom3";
        this.lblCustom3.Size = new System.Drawing.Size(64, 15);
        this.lblCustom3.TabIndex = 46;
        this.lblCustom3.Text = "Custom 3:";
        // 
        // lblCustom2
        // 
        this.lblCustom2.AutoSize = true;
        this.lblCustom2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblCustom2.Location = new System.Drawing.Point(16, 272);
        this.lblCustom2.Name = "lblCustom2";
        this.lblCustom2.Size = new System.Drawing.Size(64, 15);
        this.lblCustom2.TabIndex = 45;
        this.lblCustom2.Text = "Custom 2:";
        // 
        // lblCustom1
        // 
        this.lblCustom1.AutoSize = true;
        this.lblCustom1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblCustom1.Location = new System.Drawing.Point(16, 248);
        this.lblCustom1.Name = "lblCustom1";
        this.lblCustom1.Size = new System.Drawing.Size(64, 15);
        this.lblCustom1.TabIndex = 44;
        this.lblCustom1.Text = "Custom 1:";
        // 
        // txtPICustName5
        // 
            this.txtPICustName5.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPICustName5.BackColor = System.Drawing.Color.White;
        this.txtPICustName5.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPICustName5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPICustName5.Location = new System.Drawing.Point(157, 345);
        this.txtPICustName5.Name = "txtPICustName5";
        this.txtPICustName5.Size = new System.Drawing.Size(119, 14);
        this.txtPICustName5.TabIndex = 43;
        // 
        // txtPICustName4
        // 
            this.txtPICustName4.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPICustName4.BackColor = System.Drawing.Color.White;
        this.txtPICustName4.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPICustName4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPICustName4.Location = new System.Drawing.Point(157, 321);
        this.txtPICustName4.Name = "txtPICustName4";
        this.txtPICustName4.Size = new System.Drawing.Size(119, 14);
        this.txtPICustName4.TabIndex = 42;
        // 
        // txtPICustName3
        // 
            this.txtPICustName3.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPICustName3.BackColor = System.Drawing.Color.White;
        this.txtPICustName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPICustName3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPICustName3.Location = new System.Drawing.Point(157, 297);
        this.txtPICustName3.Name = "txtPICustName3";
        this.txtPICustName3.Size = new System.Drawing.Size(119, 14);
        this.txtPICustName3.TabIndex = 41;
        // 
        // txtPIBatteryStartID
        // 
            this.txtPIBatteryStartID.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPIBatteryStartID.BackColor = System.Drawing.Color.White;
        this.txtPIBatteryStartID.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPIBatteryStartID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPIBatteryStartID.Location = new System.Drawing.Point(157, 153);
        this.txtPIBatteryStartID.Name = "txtPIBatteryStartID";
        this.txtPIBatteryStartID.ReadOnly = true;
        this.txtPIBatteryStartID.Size = new System.Drawing.Size(119, 14);
        this.txtPIBatteryStartID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
        this.txtPIBatteryStartID.TabIndex = 39;
        this.txtPIBatteryStartID.TabStop = false;
        // 
        // lbPIBatteryStartID
        // 
        this.lbPIBatteryStartID.AutoSize = true;
        this.lbPIBatteryStartID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lbPIBatteryStartID.Location = new System.Drawing.Point(15, 152);
        this.lbPIBatteryStartID.Name = "lbPIBatteryStartID";
        this.lbPIBatteryStartID.Size = new System.Drawing.Size(90, 15);
        this.lbPIBatteryStartID.TabIndex = 38;
        this.lbPIBatteryStartID.Text = "Battery Start ID:";
        // 
        // txtPIProfileID
        // 
            this.txtPIProfileID.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.txtPIProfileID.AutoSize = true;
        this.txtPIProfileID.Location = new System.Drawing.Point(15, 13);
        this.txtPIProfileID.Name = "txtPIProfileID";
        this.txtPIProfileID.Size = new System.Drawing.Size(69, 14);
        this.txtPIProfileID.TabIndex = 37;
        this.txtPIProfileID.Text = "txtPIfprofileid";
        this.txtPIProfileID.Visible = false;
        // 
        // txtPICustName2
        // 
            this.txtPICustName2.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPICustName2.BackColor = System.Drawing.Color.White;
        this.txtPICustName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPICustName2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPICustName2.Location = new System.Drawing.Point(157, 273);
        this.txtPICustName2.Name = "txtPICustName2";
        this.txtPICustName2.Size = new System.Drawing.Size(119, 14);
        this.txtPICustName2.TabIndex = 31;
        // 
        // txtPICustName1
        // 
            this.txtPICustName1.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPICustName1.BackColor = System.Drawing.Color.White;
        this.txtPICustName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPICustName1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPICustName1.Location = new System.Drawing.Point(157, 249);
        this.txtPICustName1.Name = "txtPICustName1";
        this.txtPICustName1.Size = new System.Drawing.Size(119, 14);
        this.txtPICustName1.TabIndex = 26;
        // 
        // txtPITimeCreated
        // 
            this.txtPITimeCreated.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPITimeCreated.BackColor = System.Drawing.Color.White;
        this.txtPITimeCreated.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPITimeCreated.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPITimeCreated.Location = new System.Drawing.Point(157, 225);
        this.txtPITimeCreated.Name = "txtPITimeCreated";
        this.txtPITimeCreated.ReadOnly = true;
        this.txtPITimeCreated.Size = new System.Drawing.Size(119, 14);
        this.txtPITimeCreated.TabIndex = 25;
        this.txtPITimeCreated.TabStop = false;
        // 
        // txtPICapacity
        // 
            this.txtPICapacity.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPICapacity.BackColor = System.Drawing.Color.White;
        this.txtPICapacity.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPICapacity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPICapacity.Location = new System.Drawing.Point(157, 201);
        this.txtPICapacity.Name = "txtPICapacity";
        this.txtPICapacity.ReadOnly = true;
        this.txtPICapacity.Size = new System.Drawing.Size(119, 14);
        this.txtPICapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
        this.txtPICapacity.TabIndex = 24;
        this.txtPICapacity.TabStop = false;
        // 
        // txtPIBatteryType
        // 
            this.txtPIBatteryType.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPIBatteryType.BackColor = System.Drawing.Color.White;
        this.txtPIBatteryType.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPIBatteryType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPIBatteryType.Location = new System.Drawing.Point(157, 177);
        this.txtPIBatteryType.Name = "txtPIBatteryType";
        this.txtPIBatteryType.ReadOnly = true;
        this.txtPIBatteryType.Size = new System.Drawing.Size(119, 14);
        this.txtPIBatteryType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIDeviceName_KeyPress);
        this.txtPIBatteryType.TabIndex = 23;
        this.txtPIBatteryType.TabStop = false;
        // 
        // txtPIBatteryNumber
        // 
            this.txtPIBatteryNumber.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPIBatteryNumber.BackColor = System.Drawing.Color.White;
        this.txtPIBatteryNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPIBatteryNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPIBatteryNumber.Location = new System.Drawing.Point(157, 129);
        this.txtPIBatteryNumber.Name = "txtPIBatteryNumber";
        this.txtPIBatteryNumber.ReadOnly = true;
        this.txtPIBatteryNumber.Size = new System.Drawing.Size(119, 14);
        this.txtPIBatteryNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
        this.txtPIBatteryNumber.TabIndex = 22;
        this.txtPIBatteryNumber.TabStop = false;
        // 
        // txtPIBatterySeries
        // 
            this.txtPIBatterySeries.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPIBatterySeries.BackColor = System.Drawing.Color.White;
        this.txtPIBatterySeries.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPIBatterySeries.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPIBatterySeries.Location = new System.Drawing.Point(157, 105);
        this.txtPIBatterySeries.Name = "txtPIBatterySeries";
        this.txtPIBatterySeries.ReadOnly = true;
        this.txtPIBatterySeries.Size = new System.Drawing.Size(119, 14);
        this.txtPIBatterySeries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
        this.txtPIBatterySeries.TabIndex = 21;
        this.txtPIBatterySeries.TabStop = false;
        // 
        // txtPIDeviceID
        // 
            this.txtPIDeviceID.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPIDeviceID.BackColor = System.Drawing.Color.White;
        this.txtPIDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPIDeviceID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPIDeviceID.Location = new System.Drawing.Point(157, 81);
        this.txtPIDeviceID.MaxLength = 5;
        this.txtPIDeviceID.Name = "txtPIDeviceID";
        this.txtPIDeviceID.ReadOnly = true;
        this.txtPIDeviceID.Size = new System.Drawing.Size(119, 14);
        this.txtPIDeviceID.TabIndex = 20;
        this.txtPIDeviceID.TabStop = false;
        this.txtPIDeviceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
        this.txtPIDeviceID.Validated += new System.EventHandler(this.txtPIDeviceID_Validated);
        // 
        // txtPIDeviceName
        // 
            this.txtPIDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPIDeviceName.BackColor = System.Drawing.Color.White;
        this.txtPIDeviceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPIDeviceName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPIDeviceName.Location = new System.Drawing.Point(157, 57);
        this.txtPIDeviceName.MaxLength = 15;
        this.txtPIDeviceName.Name = "txtPIDeviceName";
        this.txtPIDeviceName.ReadOnly = true;
        this.txtPIDeviceName.Size = new System.Drawing.Size(119, 14);
        this.txtPIDeviceName.TabIndex = 19;
        this.txtPIDeviceName.TabStop = false;
        this.txtPIDeviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIDeviceName_KeyPress);
        // 
        // txtPISiteName
        // 
            this.txtPISiteName.Anchor = System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
        this.txtPISiteName.BackColor = System.Drawing.Color.White;
        this.txtPISiteName.BorderStyle = System.Windows.Forms.BorderStyle.None;
    }
    #endregion
    }
}

#pragma warning restore 1591
