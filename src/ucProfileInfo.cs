using System;
using System.Windows.Forms;
using Seltenor.Helper;

namespace Seltenor
{
    /// <summary>
    /// One profile held by the meter as a card: a check box and the profile's name over its details.
    /// Site name, device name, device ID and battery series can be changed; Save writes them to the
    /// profile list and, once the profile is downloaded, to its stored copy, then raises
    /// ButtonSaveClick. Clicking the title bar collapses or opens the card.
    /// </summary>
    public partial class ucProfileInfo : UserControl
    {
        private int expandedHeight;
        private bool expanded = true;

        public event EventHandler ButtonSaveClick;

        public ucProfileInfo()
        {
            InitializeComponent();
            expandedHeight = this.Height;
            SwitchLanguage();
        }

        private void SwitchLanguage()
        {
            lblProfileIDInDevice.Text = Program.RM.GetString("m_106");
            lblProfileSize.Text = Program.RM.GetString("m_167");
            lblTimeCreated.Text = Program.RM.GetString("m_214");
            lblTimeModified.Text = Program.RM.GetString("m_216");
            lblBatteryType.Text = Program.RM.GetString("m_040");
            lblCapacity.Text = Program.RM.GetString("m_045");
            lblSiteName.Text = Program.RM.GetString("m_193");
            lblDeviceName.Text = Program.RM.GetString("m_072");
            lblDeviceID.Text = Program.RM.GetString("m_065");
            lblBatterySeries.Text = Program.RM.GetString("m_036");
            lblBatteryNumber.Text = Program.RM.GetString("m_032");
            lblBatteryStartID.Text = Program.RM.GetString("m_038");
            btnSave.Text = Program.RM.GetString("m_186");
        }

        /// <summary>
        /// The id of the stored copy in the PC database; null while the profile is not downloaded.
        /// </summary>
        public string DBProfileID { get; set; }

        public bool Checked
        {
            get { return chkSelect.Checked; }
        }

        public bool Expanded
        {
            set
            {
                expanded = value;
                this.Height = value ? expandedHeight : pnlTitle.Height + 1;
            }
        }

        public string ProfileName
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string ProfileIDInDevice
        {
            get { return txtProfileIDInDevice.Text; }
            set { txtProfileIDInDevice.Text = value; }
        }

        public string ProfileSize
        {
            get { return txtProfileSize.Text; }
            set { txtProfileSize.Text = value; }
        }

        public string TimeCreated
        {
            get { return txtTimeCreated.Text; }
            set { txtTimeCreated.Text = value; }
        }

        public string TimeModified
        {
            get { return txtTimeModified.Text; }
            set { txtTimeModified.Text = value; }
        }

        public string BatteryType
        {
            get { return txtBatteryType.Text; }
            set { txtBatteryType.Text = value; }
        }

        public string SiteName
        {
            get { return txtSiteName.Text.Trim(); }
            set { txtSiteName.Text = value; }
        }

        public string DeviceName
        {
            get { return txtDeviceName.Text.Trim(); }
            set { txtDeviceName.Text = value; }
        }

        /// <summary>
        /// The number fields are blank until a value is set, for a profile never downloaded; a
        /// blank field reads as 0.
        /// </summary>
        public int DeviceID
        {
            get { return ToNumber(txtDeviceID.Text); }
            set { txtDeviceID.Text = value.ToString(); }
        }

        public int BatterySeries
        {
            get { return ToNumber(txtBatterySeries.Text); }
            set { txtBatterySeries.Text = value.ToString(); }
        }

        public int BatteryNumber
        {
            get { return ToNumber(txtBatteryNumber.Text); }
            set { txtBatteryNumber.Text = value.ToString(); }
        }

        public int Capacity
        {
            get { return ToNumber(txtCapacity.Text); }
            set { txtCapacity.Text = value.ToString(); }
        }

        public int BatteryStartID
        {
            get { return ToNumber(txtBatteryStartID.Text); }
            set { txtBatteryStartID.Text = value.ToString(); }
        }

        private static int ToNumber(string text)
        {
            int number;
            int.TryParse(text, out number);
            return number;
        }

        private void txtNumberOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DBProfileID != null)
            {
                SQLiteHelper.UpdateProfileInstrumentTable(SiteName, DeviceName, DeviceID.ToString(), BatterySeries.ToString(), DBProfileID);
            }
            SQLiteHelper.UpdateTempProfileList(SiteName, DeviceName, DeviceID.ToString(), BatterySeries.ToString(), ProfileIDInDevice);
            if (ButtonSaveClick != null)
            {
                ButtonSaveClick(this, e);
            }
        }

        private void Title_Click(object sender, EventArgs e)
        {
            Expanded = !expanded;
        }
    }
}
