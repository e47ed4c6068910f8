namespace Seltenor
{
    partial class ucThreshold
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
            this.lblImpRef = new System.Windows.Forms.Label();
            this.numImpRef = new System.Windows.Forms.NumericUpDown();
            this.lblImpWarning = new System.Windows.Forms.Label();
            this.numImpWarning = new System.Windows.Forms.NumericUpDown();
            this.lblImpFail = new System.Windows.Forms.Label();
            this.numImpFail = new System.Windows.Forms.NumericUpDown();
            this.chkImpLower = new System.Windows.Forms.CheckBox();
            this.numImpLower = new System.Windows.Forms.NumericUpDown();
            this.lblVoltLower = new System.Windows.Forms.Label();
            this.numVoltLower = new System.Windows.Forms.NumericUpDown();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImpRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImpWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImpFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImpLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltLower)).BeginInit();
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
            // lblImpRef
            // 
            this.lblImpRef.AutoEllipsis = true;
            this.lblImpRef.Location = new System.Drawing.Point(10, 32);
            this.lblImpRef.Name = "lblImpRef";
            this.lblImpRef.Size = new System.Drawing.Size(175, 20);
            this.lblImpRef.TabIndex = 1;
            this.lblImpRef.Text = "Reference Impedance (mΩ):";
            this.lblImpRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numImpRef
            // 
            this.numImpRef.DecimalPlaces = 2;
            this.numImpRef.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numImpRef.Location = new System.Drawing.Point(190, 32);
            this.numImpRef.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numImpRef.Name = "numImpRef";
            this.numImpRef.Size = new System.Drawing.Size(80, 20);
            this.numImpRef.TabIndex = 2;
            // 
            // lblImpWarning
            // 
            this.lblImpWarning.AutoEllipsis = true;
            this.lblImpWarning.Location = new System.Drawing.Point(10, 58);
            this.lblImpWarning.Name = "lblImpWarning";
            this.lblImpWarning.Size = new System.Drawing.Size(175, 20);
            this.lblImpWarning.TabIndex = 3;
            this.lblImpWarning.Text = "Impedance Warning (%):";
            this.lblImpWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numImpWarning
            // 
            this.numImpWarning.Location = new System.Drawing.Point(190, 58);
            this.numImpWarning.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numImpWarning.Name = "numImpWarning";
            this.numImpWarning.Size = new System.Drawing.Size(80, 20);
            this.numImpWarning.TabIndex = 4;
            // 
            // lblImpFail
            // 
            this.lblImpFail.AutoEllipsis = true;
            this.lblImpFail.Location = new System.Drawing.Point(10, 84);
            this.lblImpFail.Name = "lblImpFail";
            this.lblImpFail.Size = new System.Drawing.Size(175, 20);
            this.lblImpFail.TabIndex = 5;
            this.lblImpFail.Text = "Impedance Fail (%):";
            this.lblImpFail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numImpFail
            // 
            this.numImpFail.Location = new System.Drawing.Point(190, 84);
            this.numImpFail.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numImpFail.Name = "numImpFail";
            this.numImpFail.Size = new System.Drawing.Size(80, 20);
            this.numImpFail.TabIndex = 6;
            // 
            // chkImpLower
            // 
            this.chkImpLower.Location = new System.Drawing.Point(290, 32);
            this.chkImpLower.Name = "chkImpLower";
            this.chkImpLower.Size = new System.Drawing.Size(178, 20);
            this.chkImpLower.TabIndex = 7;
            this.chkImpLower.Text = "Impedance Low Limit (mΩ):";
            this.chkImpLower.UseVisualStyleBackColor = true;
            this.chkImpLower.CheckedChanged += new System.EventHandler(this.chkImpLower_CheckedChanged);
            // 
            // numImpLower
            // 
            this.numImpLower.DecimalPlaces = 2;
            this.numImpLower.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numImpLower.Location = new System.Drawing.Point(470, 32);
            this.numImpLower.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numImpLower.Name = "numImpLower";
            this.numImpLower.Size = new System.Drawing.Size(80, 20);
            this.numImpLower.TabIndex = 8;
            // 
            // lblVoltLower
            // 
            this.lblVoltLower.AutoEllipsis = true;
            this.lblVoltLower.Location = new System.Drawing.Point(290, 58);
            this.lblVoltLower.Name = "lblVoltLower";
            this.lblVoltLower.Size = new System.Drawing.Size(175, 20);
            this.lblVoltLower.TabIndex = 9;
            this.lblVoltLower.Text = "Voltage Low Limit (V):";
            this.lblVoltLower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVoltLower
            // 
            this.numVoltLower.DecimalPlaces = 2;
            this.numVoltLower.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVoltLower.Location = new System.Drawing.Point(470, 58);
            this.numVoltLower.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numVoltLower.Name = "numVoltLower";
            this.numVoltLower.Size = new System.Drawing.Size(80, 20);
            this.numVoltLower.TabIndex = 10;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoEllipsis = true;
            this.lblNotes.Location = new System.Drawing.Point(290, 84);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(175, 20);
            this.lblNotes.TabIndex = 11;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(470, 84);
            this.txtNotes.MaxLength = 16;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(120, 20);
            this.txtNotes.TabIndex = 12;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(515, 110);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 13;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(515, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ucThreshold
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.numVoltLower);
            this.Controls.Add(this.lblVoltLower);
            this.Controls.Add(this.numImpLower);
            this.Controls.Add(this.chkImpLower);
            this.Controls.Add(this.numImpFail);
            this.Controls.Add(this.lblImpFail);
            this.Controls.Add(this.numImpWarning);
            this.Controls.Add(this.lblImpWarning);
            this.Controls.Add(this.numImpRef);
            this.Controls.Add(this.lblImpRef);
            this.Controls.Add(this.pnlTitle);
            this.Name = "ucThreshold";
            this.Size = new System.Drawing.Size(600, 142);
            ((System.ComponentModel.ISupportInitialize)(this.numImpRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImpWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImpFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImpLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltLower)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.CheckBox chkSelect;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblImpRef;
        private System.Windows.Forms.NumericUpDown numImpRef;
        private System.Windows.Forms.Label lblImpWarning;
        private System.Windows.Forms.NumericUpDown numImpWarning;
        private System.Windows.Forms.Label lblImpFail;
        private System.Windows.Forms.NumericUpDown numImpFail;
        private System.Windows.Forms.CheckBox chkImpLower;
        private System.Windows.Forms.NumericUpDown numImpLower;
        private System.Windows.Forms.Label lblVoltLower;
        private System.Windows.Forms.NumericUpDown numVoltLower;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
    }
}
