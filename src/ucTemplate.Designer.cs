namespace Seltenor
{
    partial class ucTemplate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.chkSelect = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.txtSiteName = new System.Windows.Forms.TextBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.lblBatteryType = new System.Windows.Forms.Label();
            this.txtBatteryType = new System.Windows.Forms.TextBox();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.numCapacity = new System.Windows.Forms.NumericUpDown();
            this.lblDeviceID = new System.Windows.Forms.Label();
            this.numDeviceID = new System.Windows.Forms.NumericUpDown();
            this.lblBatterySeries = new System.Windows.Forms.Label();
            this.numBatterySeries = new System.Windows.Forms.NumericUpDown();
            this.lblBatteryNumber = new System.Windows.Forms.Label();
            this.numBatteryNumber = new System.Windows.Forms.NumericUpDown();
            this.lblBatteryStartID = new System.Windows.Forms.Label();
            this.numBatteryStartID = new System.Windows.Forms.NumericUpDown();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeviceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBatterySeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBatteryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBatteryStartID)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTitle.Controls.Add(this.chkSelect);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(540, 24);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.Click += new System.EventHandler(this.Title_Click);
            // 
            // chkSelect
            // 
            this.chkSelect.Location = new System.Drawing.Point(6, 5);
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size(15, 14);
            this.chkSelect.TabIndex = 0;
            this.chkSelect.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(26, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(40, 15);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "";
            this.lblTitle.Click += new System.EventHandler(this.Title_Click);
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoEllipsis = true;
            this.lblSiteName.Location = new System.Drawing.Point(10, 32);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(110, 20);
            this.lblSiteName.TabIndex = 1;
            this.lblSiteName.Text = "Site Name:";
            this.lblSiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteName
            // 
            this.txtSiteName.Location = new System.Drawing.Point(125, 32);
            this.txtSiteName.MaxLength = 16;
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.Size = new System.Drawing.Size(140, 20);
            this.txtSiteName.TabIndex = 2;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoEllipsis = true;
            this.lblDeviceName.Location = new System.Drawing.Point(10, 58);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(110, 20);
            this.lblDeviceName.TabIndex = 3;
            this.lblDeviceName.Text = "Device Name:";
            this.lblDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(125, 58);
            this.txtDeviceName.MaxLength = 16;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(140, 20);
            this.txtDeviceName.TabIndex = 4;
            // 
            // lblBatteryType
            // 
            this.lblBatteryType.AutoEllipsis = true;
            this.lblBatteryType.Location = new System.Drawing.Point(10, 84);
            this.lblBatteryType.Name = "lblBatteryType";
            this.lblBatteryType.Size = new System.Drawing.Size(110, 20);
            this.lblBatteryType.TabIndex = 5;
            this.lblBatteryType.Text = "Battery Type:";
            this.lblBatteryType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBatteryType
            // 
            this.txtBatteryType.Location = new System.Drawing.Point(125, 84);
            this.txtBatteryType.MaxLength = 16;
            this.txtBatteryType.Name = "txtBatteryType";
            this.txtBatteryType.Size = new System.Drawing.Size(140, 20);
            this.txtBatteryType.TabIndex = 6;
            // 
            // lblCapacity
            // 
            this.lblCapacity.AutoEllipsis = true;
            this.lblCapacity.Location = new System.Drawing.Point(10, 110);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(110, 20);
            this.lblCapacity.TabIndex = 7;
            this.lblCapacity.Text = "Capacity:";
            this.lblCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numCapacity
            // 
            this.numCapacity.Location = new System.Drawing.Point(125, 110);
            this.numCapacity.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numCapacity.Name = "numCapacity";
            this.numCapacity.Size = new System.Drawing.Size(80, 20);
            this.numCapacity.TabIndex = 8;
            // 
            // lblDeviceID
            // 
            this.lblDeviceID.AutoEllipsis = true;
            this.lblDeviceID.Location = new System.Drawing.Point(285, 32);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(110, 20);
            this.lblDeviceID.TabIndex = 9;
            this.lblDeviceID.Text = "Device ID:";
            this.lblDeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDeviceID
            // 
            this.numDeviceID.Location = new System.Drawing.Point(400, 32);
            this.numDeviceID.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numDeviceID.Name = "numDeviceID";
            this.numDeviceID.Size = new System.Drawing.Size(80, 20);
            this.numDeviceID.TabIndex = 10;
            // 
            // lblBatterySeries
            // 
            this.lblBatterySeries.AutoEllipsis = true;
            this.lblBatterySeries.Location = new System.Drawing.Point(285, 58);
            this.lblBatterySeries.Name = "lblBatterySeries";
            this.lblBatterySeries.Size = new System.Drawing.Size(110, 20);
            this.lblBatterySeries.TabIndex = 11;
            this.lblBatterySeries.Text = "Battery Series:";
            this.lblBatterySeries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numBatterySeries
            // 
            this.numBatterySeries.Location = new System.Drawing.Point(400, 58);
            this.numBatterySeries.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBatterySeries.Name = "numBatterySeries";
            this.numBatterySeries.Size = new System.Drawing.Size(80, 20);
            this.numBatterySeries.TabIndex = 12;
            // 
            // lblBatteryNumber
            // 
            this.lblBatteryNumber.AutoEllipsis = true;
            this.lblBatteryNumber.Location = new System.Drawing.Point(285, 84);
            this.lblBatteryNumber.Name = "lblBatteryNumber";
            this.lblBatteryNumber.Size = new System.Drawing.Size(110, 20);
            this.lblBatteryNumber.TabIndex = 13;
            this.lblBatteryNumber.Text = "Battery Number:";
            this.lblBatteryNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numBatteryNumber
            // 
            this.numBatteryNumber.Location = new System.Drawing.Point(400, 84);
            this.numBatteryNumber.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numBatteryNumber.Name = "numBatteryNumber";
            this.numBatteryNumber.Size = new System.Drawing.Size(80, 20);
            this.numBatteryNumber.TabIndex = 14;
            // 
            // lblBatteryStartID
            // 
            this.lblBatteryStartID.AutoEllipsis = true;
            this.lblBatteryStartID.Location = new System.Drawing.Point(285, 110);
            this.lblBatteryStartID.Name = "lblBatteryStartID";
            this.lblBatteryStartID.Size = new System.Drawing.Size(110, 20);
            this.lblBatteryStartID.TabIndex = 15;
            this.lblBatteryStartID.Text = "Battery Start ID:";
            this.lblBatteryStartID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numBatteryStartID
            // 
            this.numBatteryStartID.Location = new System.Drawing.Point(400, 110);
            this.numBatteryStartID.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numBatteryStartID.Name = "numBatteryStartID";
            this.numBatteryStartID.Size = new System.Drawing.Size(80, 20);
            this.numBatteryStartID.TabIndex = 16;
            // 
            // ucTemplate
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.numBatteryStartID);
            this.Controls.Add(this.lblBatteryStartID);
            this.Controls.Add(this.numBatteryNumber);
            this.Controls.Add(this.lblBatteryNumber);
            this.Controls.Add(this.numBatterySeries);
            this.Controls.Add(this.lblBatterySeries);
            this.Controls.Add(this.numDeviceID);
            this.Controls.Add(this.lblDeviceID);
            this.Controls.Add(this.numCapacity);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.txtBatteryType);
            this.Controls.Add(this.lblBatteryType);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.txtSiteName);
            this.Controls.Add(this.lblSiteName);
            this.Controls.Add(this.pnlTitle);
            this.Name = "ucTemplate";
            this.Size = new System.Drawing.Size(540, 138);
            ((System.ComponentModel.ISupportInitialize)(this.numCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeviceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBatterySeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBatteryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBatteryStartID)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.CheckBox chkSelect;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.TextBox txtSiteName;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label lblBatteryType;
        private System.Windows.Forms.TextBox txtBatteryType;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.NumericUpDown numCapacity;
        private System.Windows.Forms.Label lblDeviceID;
        private System.Windows.Forms.NumericUpDown numDeviceID;
        private System.Windows.Forms.Label lblBatterySeries;
        private System.Windows.Forms.NumericUpDown numBatterySeries;
        private System.Windows.Forms.Label lblBatteryNumber;
        private System.Windows.Forms.NumericUpDown numBatteryNumber;
        private System.Windows.Forms.Label lblBatteryStartID;
        private System.Windows.Forms.NumericUpDown numBatteryStartID;
    }
}
