using System;
using System.Windows.Forms;
using Seltenor.DB;
using Seltenor.Helper;

namespace Seltenor
{
    /// <summary>
    /// One meter template as a card: a check box and title over the template's fields. The fields
    /// stay editable, and TemplateValue is read back from them, so Upload sends what is shown.
    /// Clicking the title bar collapses the card to the bar or opens it again.
    /// </summary>
    public partial class ucTemplate : UserControl
    {
        private int expandedHeight;
        private bool expanded = true;

        public ucTemplate()
        {
            InitializeComponent();
            expandedHeight = this.Height;
            SwitchLanguage();
        }

        private void SwitchLanguage()
        {
            lblSiteName.Text = Program.RM.GetString("m_193");
            lblDeviceName.Text = Program.RM.GetString("m_072");
            lblBatteryType.Text = Program.RM.GetString("m_040");
            lblCapacity.Text = Program.RM.GetString("m_045");
            lblDeviceID.Text = Program.RM.GetString("m_065");
            lblBatterySeries.Text = Program.RM.GetString("m_036");
            lblBatteryNumber.Text = Program.RM.GetString("m_032");
            lblBatteryStartID.Text = Program.RM.GetString("m_038");
        }

        /// <summary>
        /// True for a card made by New that the meter does not hold yet.
        /// </summary>
        public bool IsNew { get; set; }

        public string TitleText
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
        /// Numbers outside the record's field sizes cannot be entered; a value read from the meter
        /// outside them is shown at the nearest limit.
        /// </summary>
        public Template TemplateValue
        {
            get
            {
                return TemplateHelper.CreateTemplate(txtSiteName.Text.Trim(), txtDeviceName.Text.Trim(), txtBatteryType.Text.Trim(),
                    (int)numCapacity.Value, (int)numDeviceID.Value, (int)numBatterySeries.Value, (int)numBatteryNumber.Value, (int)numBatteryStartID.Value);
            }
            set
            {
                txtSiteName.Text = value.SiteName;
                txtDeviceName.Text = value.DeviceName;
                txtBatteryType.Text = value.BatteryTypeName;
                numCapacity.Value = Fit(numCapacity, value.Capacity);
                numDeviceID.Value = Fit(numDeviceID, value.DeviceId);
                numBatterySeries.Value = Fit(numBatterySeries, value.BatterySeries);
                numBatteryNumber.Value = Fit(numBatteryNumber, value.BatteryNum);
                numBatteryStartID.Value = Fit(numBatteryStartID, value.BatteryStartID);
            }
        }

        private static decimal Fit(NumericUpDown box, decimal value)
        {
            return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private void Title_Click(object sender, EventArgs e)
        {
            Expended = !expanded;
        }
    }
}
