namespace Seltenor
{
    partial class FormFWUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFWUpgrade));
            this.lblSelectFirmware = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.rtbLogs = new System.Windows.Forms.RichTextBox();
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.bwUpdateMain = new System.ComponentModel.BackgroundWorker();
            this.bwUpdateHandle = new System.ComponentModel.BackgroundWorker();
            this.bwUpdateDisplay = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblSelectFirmware
            // 
            this.lblSelectFirmware.AutoSize = true;
            this.lblSelectFirmware.Location = new System.Drawing.Point(12, 18);
            this.lblSelectFirmware.Name = "lblSelectFirmware";
            this.lblSelectFirmware.Size = new System.Drawing.Size(89, 12);
            this.lblSelectFirmware.TabIndex = 0;
            this.lblSelectFirmware.Text = "Select FW /257";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Location = new System.Drawing.Point(227, 15);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(311, 21);
            this.txtFilePath.TabIndex = 1;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(73, 50);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(125, 23);
            this.btnUpgrade.TabIndex = 2;
            this.btnUpgrade.Text = "Upgrade /";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(413, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel /";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFile.Location = new System.Drawing.Point(544, 14);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(27, 20);
            this.btnSelectFile.TabIndex = 4;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // rtbLogs
            // 
            this.rtbLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbLogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbLogs.Location = new System.Drawing.Point(12, 90);
            this.rtbLogs.Name = "rtbLogs";
            this.rtbLogs.ReadOnly = true;
            this.rtbLogs.Size = new System.Drawing.Size(559, 227);
            this.rtbLogs.TabIndex = 5;
            this.rtbLogs.Text = "";
            // 
            // OFD
            // 
            this.OFD.Filter = "*.tgz|*.tgz";
            // 
            // bwUpdateMain
            // 
            this.bwUpdateMain.WorkerReportsProgress = true;
            this.bwUpdateMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUpdateMain_DoWork);
            this.bwUpdateMain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwUpdateMain_ProgressChanged);
            this.bwUpdateMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUpdateMain_RunWorkerCompleted);
            // 
            // bwUpdateHandle
            // 
            this.bwUpdateHandle.WorkerReportsProgress = true;
            this.bwUpdateHandle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUpdateHandle_DoWork);
            this.bwUpdateHandle.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwUpdateHandle_ProgressChanged);
            this.bwUpdateHandle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUpdateHandle_RunWorkerCompleted);
            // 
            // bwUpdateDisplay
            // 
            this.bwUpdateDisplay.WorkerReportsProgress = true;
            this.bwUpdateDisplay.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUpdateDisplay_DoWork);
            this.bwUpdateDisplay.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwUpdateDisplay_ProgressChanged);
            this.bwUpdateDisplay.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUpdateDisplay_RunWorkerCompleted);
            // 
            // FormFWUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 330);
            this.Controls.Add(this.rtbLogs);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblSelectFirmware);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFWUpgrade";
            this.ShowInTaskbar = false;
            this.Text = "FormFWUpgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFWUpgrade_FormClosing);
            this.Load += new System.EventHandler(this.FormFWUpgrade_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblSelectFirmware;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.RichTextBox rtbLogs;
        private System.Windows.Forms.OpenFileDialog OFD;
        private System.ComponentModel.BackgroundWorker bwUpdateMain;
        private System.ComponentModel.BackgroundWorker bwUpdateHandle;
        private System.ComponentModel.BackgroundWorker bwUpdateDisplay;
    }
}
