namespace Seltenor
{
    partial class ucProfileInfo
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
            this.lblProfileIDInDevice = new System.Windows.Forms.Label();
            this.txtProfileIDInDevice = new System.Windows.Forms.TextBox();
            this.lblProfileSize = new System.Windows.Forms.Label();
            this.txtProfileSize = new System.Windows.Forms.TextBox();
            this.lblTimeCreated = new System.Windows.Forms.Label();
            this.txtTimeCreated = new System.Windows.Forms.TextBox();
            this.lblTimeModified = new System.Windows.Forms.Label();
            this.txtTimeModified = new System.Windows.Forms.TextBox();
            this.lblBatteryType = new System.Windows.Forms.Label();
            this.txtBatteryType = new System.Windows.Forms.TextBox();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.txtCapacity = new System.Windows.Forms.TextBox();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.txtSiteName = new System.Windows.Forms.TextBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.lblDeviceID = new System.Windows.Forms.Label();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.lblBatterySeries = new System.Windows.Forms.Label();
            this.txtBatterySeries = new System.Windows.Forms.TextBox();
            this.lblBatteryNumber = new System.Windows.Forms.Label();
            this.txtBatteryNumber = new System.Windows.Forms.TextBox();
            this.lblBatteryStartID = new System.Windows.Forms.Label();
            this.txtBatteryStartID = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlTitle.SuspendLayout();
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
            // lblProfileIDInDevice
            // 
            this.lblProfileIDInDevice.AutoEllipsis = true;
            this.lblProfileIDInDevice.Location = new System.Drawing.Point(10, 30);
            this.lblProfileIDInDevice.Name = "lblProfileIDInDevice";
            this.lblProfileIDInDevice.Size = new System.Drawing.Size(100, 20);
            this.lblProfileIDInDevice.TabIndex = 1;
            this.lblProfileIDInDevice.Text = "ID";
            this.lblProfileIDInDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProfileIDInDevice
            // 
            this.txtProfileIDInDevice.Location = new System.Drawing.Point(112, 30);
            this.txtProfileIDInDevice.Name = "txtProfileIDInDevice";
            this.txtProfileIDInDevice.ReadOnly = true;
            this.txtProfileIDInDevice.Size = new System.Drawing.Size(150, 20);
            this.txtProfileIDInDevice.TabIndex = 2;
            // 
            // lblProfileSize
            // 
            this.lblProfileSize.AutoEllipsis = true;
            this.lblProfileSize.Location = new System.Drawing.Point(10, 55);
            this.lblProfileSize.Name = "lblProfileSize";
            this.lblProfileSize.Size = new System.Drawing.Size(100, 20);
            this.lblProfileSize.TabIndex = 3;
            this.lblProfileSize.Text = "Profile Size";
            this.lblProfileSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProfileSize
            // 
            this.txtProfileSize.Location = new System.Drawing.Point(112, 55);
            this.txtProfileSize.Name = "txtProfileSize";
            this.txtProfileSize.ReadOnly = true;
            this.txtProfileSize.Size = new System.Drawing.Size(150, 20);
            this.txtProfileSize.TabIndex = 4;
            // 
            // lblTimeCreated
            // 
            this.lblTimeCreated.AutoEllipsis = true;
            this.lblTimeCreated.Location = new System.Drawing.Point(10, 80);
            this.lblTimeCreated.Name = "lblTimeCreated";
            this.lblTimeCreated.Size = new System.Drawing.Size(100, 20);
            this.lblTimeCreated.TabIndex = 5;
            this.lblTimeCreated.Text = "Time Created:";
            this.lblTimeCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTimeCreated
            // 
            this.txtTimeCreated.Location = new System.Drawing.Point(112, 80);
            this.txtTimeCreated.Name = "txtTimeCreated";
            this.txtTimeCreated.ReadOnly = true;
            this.txtTimeCreated.Size = new System.Drawing.Size(150, 20);
            this.txtTimeCreated.TabIndex = 6;
            // 
            // lblTimeModified
            // 
            this.lblTimeModified.AutoEllipsis = true;
            this.lblTimeModified.Location = new System.Drawing.Point(10, 105);
            this.lblTimeModified.Name = "lblTimeModified";
            this.lblTimeModified.Size = new System.Drawing.Size(100, 20);
            this.lblTimeModified.TabIndex = 7;
            this.lblTimeModified.Text = "Time Modified:";
            this.lblTimeModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTimeModified
            // 
            this.txtTimeModified.Location = new System.Drawing.Point(112, 105);
            this.txtTimeModified.Name = "txtTimeModified";
            this.txtTimeModified.ReadOnly = true;
            this.txtTimeModified.Size = new System.Drawing.Size(150, 20);
            this.txtTimeModified.TabIndex = 8;
            // 
            // lblBatteryType
            // 
            this.lblBatteryType.AutoEllipsis = true;
            this.lblBatteryType.Location = new System.Drawing.Point(10, 130);
            this.lblBatteryType.Name = "lblBatteryType";
            this.lblBatteryType.Size = new System.Drawing.Size(100, 20);
            this.lblBatteryType.TabIndex = 9;
            this.lblBatteryType.Text = "Battery Type:";
            this.lblBatteryType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBatteryType
            // 
            this.txtBatteryType.Location = new System.Drawing.Point(112, 130);
            this.txtBatteryType.Name = "txtBatteryType";
            this.txtBatteryType.ReadOnly = true;
            this.txtBatteryType.Size = new System.Drawing.Size(150, 20);
            this.txtBatteryType.TabIndex = 10;
            // 
            // lblCapacity
            // 
            this.lblCapacity.AutoEllipsis = true;
            this.lblCapacity.Location = new System.Drawing.Point(10, 155);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(100, 20);
            this.lblCapacity.TabIndex = 11;
            this.lblCapacity.Text = "Capacity:";
            this.lblCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCapacity
            // 
            this.txtCapacity.Location = new System.Drawing.Point(112, 155);
            this.txtCapacity.Name = "txtCapacity";
            this.txtCapacity.ReadOnly = true;
            this.txtCapacity.Size = new System.Drawing.Size(150, 20);
            this.txtCapacity.TabIndex = 12;
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoEllipsis = true;
            this.lblSiteName.Location = new System.Drawing.Point(272, 30);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(100, 20);
            this.lblSiteName.TabIndex = 13;
            this.lblSiteName.Text = "Site Name:";
            this.lblSiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteName
            // 
            this.txtSiteName.Location = new System.Drawing.Point(374, 30);
            this.txtSiteName.MaxLength = 16;
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.Size = new System.Drawing.Size(150, 20);
            this.txtSiteName.TabIndex = 14;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoEllipsis = true;
            this.lblDeviceName.Location = new System.Drawing.Point(272, 55);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(100, 20);
            this.lblDeviceName.TabIndex = 15;
            this.lblDeviceName.Text = "Device Name:";
            this.lblDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(374, 55);
            this.txtDeviceName.MaxLength = 16;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(150, 20);
            this.txtDeviceName.TabIndex = 16;
            // 
            // lblDeviceID
            // 
            this.lblDeviceID.AutoEllipsis = true;
            this.lblDeviceID.Location = new System.Drawing.Point(272, 80);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(100, 20);
            this.lblDeviceID.TabIndex = 17;
            this.lblDeviceID.Text = "Device ID:";
            this.lblDeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Location = new System.Drawing.Point(374, 80);
            this.txtDeviceID.MaxLength = 3;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(150, 20);
            this.txtDeviceID.TabIndex = 18;
            this.txtDeviceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
            // 
            // lblBatterySeries
            // 
            this.lblBatterySeries.AutoEllipsis = true;
            this.lblBatterySeries.Location = new System.Drawing.Point(272, 105);
            this.lblBatterySeries.Name = "lblBatterySeries";
            this.lblBatterySeries.Size = new System.Drawing.Size(100, 20);
            this.lblBatterySeries.TabIndex = 19;
            this.lblBatterySeries.Text = "Battery Series:";
            this.lblBatterySeries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBatterySeries
            // 
            this.txtBatterySeries.Location = new System.Drawing.Point(374, 105);
            this.txtBatterySeries.MaxLength = 3;
            this.txtBatterySeries.Name = "txtBatterySeries";
            this.txtBatterySeries.Size = new System.Drawing.Size(150, 20);
            this.txtBatterySeries.TabIndex = 20;
            this.txtBatterySeries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOnly_KeyPress);
            // 
            // lblBatteryNumber
            // 
            this.lblBatteryNumber.AutoEllipsis = true;
            this.lblBatteryNumber.Location = new System.Drawing.Point(272, 130);
            this.lblBatteryNumber.Name = "lblBatteryNumber";
            this.lblBatteryNumber.Size = new System.Drawing.Size(100, 20);
            this.lblBatteryNumber.TabIndex = 21;
            this.lblBatteryNumber.Text = "Battery Number:";
            this.lblBatteryNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBatteryNumber
            // 
            this.txtBatteryNumber.Location = new System.Drawing.Point(374, 130);
            this.txtBatteryNumber.Name = "txtBatteryNumber";
            this.txtBatteryNumber.ReadOnly = true;
            this.txtBatteryNumber.Size = new System.Drawing.Size(150, 20);
            this.txtBatteryNumber.TabIndex = 22;
            // 
            // lblBatteryStartID
            // 
            this.lblBatteryStartID.AutoEllipsis = true;
            this.lblBatteryStartID.Location = new System.Drawing.Point(272, 155);
            this.lblBatteryStartID.Name = "lblBatteryStartID";
            this.lblBatteryStartID.Size = new System.Drawing.Size(100, 20);
            this.lblBatteryStartID.TabIndex = 23;
            this.lblBatteryStartID.Text = "Battery Start ID:";
            this.lblBatteryStartID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBatteryStartID
            // 
            this.txtBatteryStartID.Location = new System.Drawing.Point(374, 155);
            this.txtBatteryStartID.Name = "txtBatteryStartID";
            this.txtBatteryStartID.ReadOnly = true;
            this.txtBatteryStartID.Size = new System.Drawing.Size(150, 20);
            this.txtBatteryStartID.TabIndex = 24;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(449, 182);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ucProfileInfo
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBatteryStartID);
            this.Controls.Add(this.lblBatteryStartID);
            this.Controls.Add(this.txtBatteryNumber);
            this.Controls.Add(this.lblBatteryNumber);
            this.Controls.Add(this.txtBatterySeries);
            this.Controls.Add(this.lblBatterySeries);
            this.Controls.Add(this.txtDeviceID);
            this.Controls.Add(this.lblDeviceID);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.txtSiteName);
            this.Controls.Add(this.lblSiteName);
            this.Controls.Add(this.txtCapacity);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.txtBatteryType);
            this.Controls.Add(this.lblBatteryType);
            this.Controls.Add(this.txtTimeModified);
            this.Controls.Add(this.lblTimeModified);
            this.Controls.Add(this.txtTimeCreated);
            this.Controls.Add(this.lblTimeCreated);
            this.Controls.Add(this.txtProfileSize);
            this.Controls.Add(this.lblProfileSize);
            this.Controls.Add(this.txtProfileIDInDevice);
            this.Controls.Add(this.lblProfileIDInDevice);
            this.Controls.Add(this.pnlTitle);
            this.Name = "ucProfileInfo";
            this.Size = new System.Drawing.Size(540, 212);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.CheckBox chkSelect;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblProfileIDInDevice;
        private System.Windows.Forms.TextBox txtProfileIDInDevice;
        private System.Windows.Forms.Label lblProfileSize;
        private System.Windows.Forms.TextBox txtProfileSize;
        private System.Windows.Forms.Label lblTimeCreated;
        private System.Windows.Forms.TextBox txtTimeCreated;
        private System.Windows.Forms.Label lblTimeModified;
        private System.Windows.Forms.TextBox txtTimeModified;
        private System.Windows.Forms.Label lblBatteryType;
        private System.Windows.Forms.TextBox txtBatteryType;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.TextBox txtCapacity;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.TextBox txtSiteName;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label lblDeviceID;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.Label lblBatterySeries;
        private System.Windows.Forms.TextBox txtBatterySeries;
        private System.Windows.Forms.Label lblBatteryNumber;
        private System.Windows.Forms.TextBox txtBatteryNumber;
        private System.Windows.Forms.Label lblBatteryStartID;
        private System.Windows.Forms.TextBox txtBatteryStartID;
        private System.Windows.Forms.Button btnSave;
    }
}
