namespace Seltenor
{
    partial class FormSetting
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
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txtOwnerName = new System.Windows.Forms.TextBox();
            this.gbBatteryUnit = new System.Windows.Forms.GroupBox();
            this.rbMilliOhm = new System.Windows.Forms.RadioButton();
            this.rbSiemens = new System.Windows.Forms.RadioButton();
            this.gbTemperatureUnit = new System.Windows.Forms.GroupBox();
            this.rbCelsius = new System.Windows.Forms.RadioButton();
            this.rbFahrenheit = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbBatteryUnit.SuspendLayout();
            this.gbTemperatureUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSerial
            // 
            this.lblSerial.AutoEllipsis = true;
            this.lblSerial.Location = new System.Drawing.Point(12, 12);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(170, 20);
            this.lblSerial.TabIndex = 0;
            this.lblSerial.Text = "Current Meter Serial Number:";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(186, 16);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(0, 12);
            this.lblSerialNumber.TabIndex = 1;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoEllipsis = true;
            this.lblOwner.Location = new System.Drawing.Point(12, 40);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(170, 20);
            this.lblOwner.TabIndex = 2;
            this.lblOwner.Text = "Current Meter Owner Name:";
            this.lblOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Location = new System.Drawing.Point(186, 40);
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Size = new System.Drawing.Size(186, 20);
            this.txtOwnerName.TabIndex = 3;
            // 
            // gbBatteryUnit
            // 
            this.gbBatteryUnit.Controls.Add(this.rbMilliOhm);
            this.gbBatteryUnit.Controls.Add(this.rbSiemens);
            this.gbBatteryUnit.Location = new System.Drawing.Point(12, 72);
            this.gbBatteryUnit.Name = "gbBatteryUnit";
            this.gbBatteryUnit.Size = new System.Drawing.Size(176, 70);
            this.gbBatteryUnit.TabIndex = 4;
            this.gbBatteryUnit.Text = "Battery";
            // 
            // rbMilliOhm
            // 
            this.rbMilliOhm.AutoSize = true;
            this.rbMilliOhm.Location = new System.Drawing.Point(12, 20);
            this.rbMilliOhm.Name = "rbMilliOhm";
            this.rbMilliOhm.Size = new System.Drawing.Size(60, 16);
            this.rbMilliOhm.TabIndex = 0;
            this.rbMilliOhm.Text = "Resistance (mΩ)";
            this.rbMilliOhm.UseVisualStyleBackColor = true;
            // 
            // rbSiemens
            // 
            this.rbSiemens.AutoSize = true;
            this.rbSiemens.Location = new System.Drawing.Point(12, 44);
            this.rbSiemens.Name = "rbSiemens";
            this.rbSiemens.Size = new System.Drawing.Size(60, 16);
            this.rbSiemens.TabIndex = 1;
            this.rbSiemens.Text = "Conductance (S)";
            this.rbSiemens.UseVisualStyleBackColor = true;
            // 
            // gbTemperatureUnit
            // 
            this.gbTemperatureUnit.Controls.Add(this.rbCelsius);
            this.gbTemperatureUnit.Controls.Add(this.rbFahrenheit);
            this.gbTemperatureUnit.Location = new System.Drawing.Point(196, 72);
            this.gbTemperatureUnit.Name = "gbTemperatureUnit";
            this.gbTemperatureUnit.Size = new System.Drawing.Size(176, 70);
            this.gbTemperatureUnit.TabIndex = 5;
            this.gbTemperatureUnit.Text = "Temperature";
            // 
            // rbCelsius
            // 
            this.rbCelsius.AutoSize = true;
            this.rbCelsius.Location = new System.Drawing.Point(12, 20);
            this.rbCelsius.Name = "rbCelsius";
            this.rbCelsius.Size = new System.Drawing.Size(60, 16);
            this.rbCelsius.TabIndex = 0;
            this.rbCelsius.Text = "Celsius (°C)";
            this.rbCelsius.UseVisualStyleBackColor = true;
            // 
            // rbFahrenheit
            // 
            this.rbFahrenheit.AutoSize = true;
            this.rbFahrenheit.Location = new System.Drawing.Point(12, 44);
            this.rbFahrenheit.Name = "rbFahrenheit";
            this.rbFahrenheit.Size = new System.Drawing.Size(60, 16);
            this.rbFahrenheit.TabIndex = 1;
            this.rbFahrenheit.Text = "Fahrenheit (°F)";
            this.rbFahrenheit.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 191);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbTemperatureUnit);
            this.Controls.Add(this.gbBatteryUnit);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblSerial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.gbBatteryUnit.ResumeLayout(false);
            this.gbBatteryUnit.PerformLayout();
            this.gbTemperatureUnit.ResumeLayout(false);
            this.gbTemperatureUnit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.TextBox txtOwnerName;
        private System.Windows.Forms.GroupBox gbBatteryUnit;
        private System.Windows.Forms.RadioButton rbMilliOhm;
        private System.Windows.Forms.RadioButton rbSiemens;
        private System.Windows.Forms.GroupBox gbTemperatureUnit;
        private System.Windows.Forms.RadioButton rbCelsius;
        private System.Windows.Forms.RadioButton rbFahrenheit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
