using System;
using System.Windows.Forms;

namespace Seltenor
{
    /// <summary>
    /// Asks for the owner's name the first time a meter's serial number is seen. The box starts
    /// with the default owner name that is also kept when the dialog is cancelled.
    /// </summary>
    public partial class FormNewOwnercs : Form
    {
        public FormNewOwnercs()
        {
            InitializeComponent();
        }

        public string OwnerName
        {
            get { return txtOwnerName.Text.Trim(); }
        }

        private void FormNewOwnercs_Load(object sender, EventArgs e)
        {
            SwitchLanguage();
            lblSerialNumber.Text = Program.FlukeSerial;
            txtOwnerName.Text = Program.RM.GetString("m_133");
            txtOwnerName.SelectAll();
        }

        private void SwitchLanguage()
        {
            this.Text = Program.RM.GetString("m_153");
            lblSerial.Text = Program.RM.GetString("m_054");
            lblOwner.Text = Program.RM.GetString("m_053");
            btnOK.Text = Program.RM.GetString("m_150");
            btnCancel.Text = Program.RM.GetString("m_043");
        }

        /// <summary>
        /// A blank name is not taken; the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (OwnerName.Length > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
