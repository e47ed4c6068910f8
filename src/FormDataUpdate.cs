using System;
using System.Windows.Forms;

namespace Seltenor
{
    /// <summary>
    /// Edits one value, such as an owner's name in the connection history. With IsNumber set only
    /// digits can be typed.
    /// </summary>
    public partial class FormDataUpdate : Form
    {
        private bool isNumber;

        public FormDataUpdate()
        {
            InitializeComponent();
        }

        public string DataValue
        {
            get { return txtValue.Text.Trim(); }
            set { txtValue.Text = value; }
        }

        public bool IsNumber
        {
            set { isNumber = value; }
        }

        private void FormDataUpdate_Load(object sender, EventArgs e)
        {
            this.Text = Program.RM.GetString("m_081");
            btnOK.Text = Program.RM.GetString("m_150");
            btnCancel.Text = Program.RM.GetString("m_043");
            txtValue.SelectAll();
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isNumber && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A blank value is not taken; the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DataValue.Length > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
