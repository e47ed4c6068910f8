using System;
using System.Windows.Forms;
using Seltenor.DB;
using Seltenor.Helper;

namespace Seltenor
{
    /// <summary>
    /// One stored threshold as a card: a check box and title over the threshold's fields. Edit
    /// opens the fields, and Save writes them to the database: a new card is added with a fresh
    /// ThresholdID, a stored one is updated. Clicking the title bar collapses or opens the card.
    /// </summary>
    public partial class ucThreshold : UserControl
    {
        private int expandedHeight;
        private bool expanded = true;
        private bool editable;
        // Holds the fields the card does not show (Valid, the temperature limits and the ids), so
        // they go back unchanged.
        private Threshold threshold = new Threshold();

        public ucThreshold()
        {
            InitializeComponent();
            expandedHeight = this.Height;
            SwitchLanguage();
            IsEditable = false;
        }

        private void SwitchLanguage()
        {
            lblImpRef.Text = Program.RM.GetString("m_260");
            lblImpWarning.Text = Program.RM.GetString("m_261");
            lblImpFail.Text = Program.RM.GetString("m_262");
            chkImpLower.Text = Program.RM.GetString("m_264");
            lblVoltLower.Text = Program.RM.GetString("m_265");
            lblNotes.Text = Program.RM.GetString("m_148");
            btnEdit.Text = Program.RM.GetString("m_081");
            btnSave.Text = Program.RM.GetString("m_186");
        }

        /// <summary>
        /// True until the card's threshold has been saved to the database.
        /// </summary>
        public bool IsNew { get; set; }

        public string ThresholdName
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public bool Checked
        {
            get { return chkSelect.Checked; }
        }

        public bool Expended
        {
            set
            {
                expanded = value;
                this.Height = value ? expandedHeight : pnlTitle.Height + 1;
            }
        }

        /// <summary>
        /// Opens the fields and shows Save, or closes them and shows Edit.
        /// </summary>
        public bool IsEditable
        {
            get { return editable; }
            set
            {
                editable = value;
                numImpRef.Enabled = value;
                numImpWarning.Enabled = value;
                numImpFail.Enabled = value;
                chkImpLower.Enabled = value;
                numImpLower.Enabled = value && chkImpLower.Checked;
                numVoltLower.Enabled = value;
                txtNotes.ReadOnly = !value;
                btnSave.Visible = value;
                btnEdit.Visible = !value;
            }
        }

        /// <summary>
        /// The title shows the notes, or the reference and limits when there are none. A lower
        /// impedance limit that is not checked is returned as 0, as the meter's reader does.
        /// </summary>
        public Threshold ThresholdValue
        {
            get
            {
                threshold.ImpRef = (double)numImpRef.Value;
                threshold.ImpWarning = (int)numImpWarning.Value;
                threshold.ImpFail = (int)numImpFail.Value;
                threshold.ValidImpLower = chkImpLower.Checked ? 1 : 0;
                threshold.ImpLower = chkImpLower.Checked ? (double)numImpLower.Value : 0;
                threshold.VoltLower = (double)numVoltLower.Value;
                threshold.Notes = txtNotes.Text.Trim();
                return threshold;
            }
            set
            {
                threshold = value;
                numImpRef.Value = Fit(numImpRef, value.ImpRef);
                numImpWarning.Value = Fit(numImpWarning, value.ImpWarning);
                numImpFail.Value = Fit(numImpFail, value.ImpFail);
                chkImpLower.Checked = value.ValidImpLower != 0;
                numImpLower.Value = Fit(numImpLower, value.ImpLower);
                numVoltLower.Value = Fit(numVoltLower, value.VoltLower);
                txtNotes.Text = value.Notes;
                lblTitle.Text = TitleOf(value);
            }
        }

        private static string TitleOf(Threshold t)
        {
            if (!string.IsNullOrEmpty(t.Notes))
                return t.Notes;
            return string.Format("{0} mΩ  {1}% / {2}%", t.ImpRef, t.ImpWarning, t.ImpFail);
        }

        private static decimal Fit(NumericUpDown box, double value)
        {
            return Math.Max(box.Minimum, Math.Min(box.Maximum, (decimal)value));
        }

        private void chkImpLower_CheckedChanged(object sender, EventArgs e)
        {
            numImpLower.Enabled = chkImpLower.Enabled && chkImpLower.Checked;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            IsEditable = true;
            Expended = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Threshold t = ThresholdValue;
            if (IsNew)
            {
                t.ThresholdID = Guid.NewGuid().ToString();
                SQLiteHelper.AddThresholdToDB(t);
                IsNew = false;
            }
            else
            {
                SQLiteHelper.UpdateThresholdInDB(t);
            }
            IsEditable = false;
            lblTitle.Text = TitleOf(t);
        }

        private void Title_Click(object sender, EventArgs e)
        {
            Expended = !expanded;
        }
    }
}
