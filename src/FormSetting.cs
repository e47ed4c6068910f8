using System;
using System.Windows.Forms;
using Seltenor.Helper;

namespace Seltenor
{
    /// <summary>
    /// The Options dialog: the display units for battery readings and temperatures, kept in the
    /// user's settings, and, while a meter is connected, its owner's name, kept in the Owners table.
    /// </summary>
    public partial class FormSetting : Form
    {
        public FormSetting()
        {
            InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            SwitchLanguage();
            bool connected = Program.CheckFlukeConnected();
            lblSerialNumber.Text = connected ? Program.FlukeSerial : Program.RM.GetString("m_145");
            txtOwnerName.Text = connected ? Program.FlukeOwnerName : "";
            txtOwnerName.Enabled = connected;
            rbSiemens.Checked = Program.BatteryDispUnit() == DB.BatteryUnit.S;
            rbMilliOhm.Checked = !rbSiemens.Checked;
            rbFahrenheit.Checked = Program.TemperatureDispUnit() == DB.TemperatureUnit.F;
            rbCelsius.Checked = !rbFahrenheit.Checked;
        }

        private void SwitchLanguage()
        {
            this.Text = Program.RM.GetString("m_152");
            lblSerial.Text = Program.RM.GetString("m_054");
            lblOwner.Text = Program.RM.GetString("m_053");
            gbBatteryUnit.Text = Program.RM.GetString("m_029");
            rbMilliOhm.Text = Program.RM.GetString("m_268");
            rbSiemens.Text = Program.RM.GetString("m_269");
            gbTemperatureUnit.Text = Program.RM.GetString("m_251");
            rbCelsius.Text = Program.RM.GetString("m_270");
            rbFahrenheit.Text = Program.RM.GetString("m_271");
            btnOK.Text = Program.RM.GetString("m_150");
            btnCancel.Text = Program.RM.GetString("m_043");
        }

        /// <summary>
        /// Saves the units, and the owner's name when a meter is connected and the name is not
        /// blank, as the owner Save on the PC tab does.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.BatteryUnit = (int)(rbSiemens.Checked ? DB.BatteryUnit.S : DB.BatteryUnit.MO);
            Properties.Settings.Default.TemperatureUnit = (int)(rbFahrenheit.Checked ? DB.TemperatureUnit.F : DB.TemperatureUnit.C);
            Properties.Settings.Default.Save();

            if (Program.CheckFlukeConnected() && txtOwnerName.Text.Trim().Length > 0)
            {
                Program.FlukeOwnerName = txtOwnerName.Text.Trim();
                SQLiteHelper.ExecuteNonQuery("update Owners set FlukeOwner=@owner where FlukeDeviceSerial=@serial",
                    "owner", Program.FlukeOwnerName, "serial", Program.FlukeSerial);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
