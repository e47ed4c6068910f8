using System;
using System.IO.Ports;
using System.Windows.Forms;
using Seltenor.DB;
using Seltenor.Helper;

namespace Seltenor
{
    /// <summary>
    /// Lists the serial ports and connects to the meter on the chosen one. OK is returned only when
    /// the port is open as Program.CurrentPort and the meter has answered "info", whose reply fills
    /// the Program.Fluke* fields. When no meter answers, the port is closed again and the dialog
    /// stays open.
    /// </summary>
    public partial class FormConnectForm : Form
    {
        public FormConnectForm()
        {
            InitializeComponent();
        }

        private void FormConnectForm_Load(object sender, EventArgs e)
        {
            SwitchLanguage();
            string[] names = SerialPort.GetPortNames();
            Array.Sort(names);
            foreach (string name in names)
            {
                cboPort.Items.Add(new PortItem(name, name));
            }
            if (cboPort.Items.Count > 0)
            {
                cboPort.SelectedIndex = 0;
            }
            btnConnect.Enabled = cboPort.Items.Count > 0;
        }

        private void SwitchLanguage()
        {
            this.Text = Program.RM.GetString("m_049");
            lblPort.Text = Program.RM.GetString("m_283");
            btnConnect.Text = Program.RM.GetString("m_049");
            btnCancel.Text = Program.RM.GetString("m_043");
        }

        /// <summary>
        /// Opens the port at 9600 8N1 with the program's reply collector attached, then asks the
        /// meter who it is. This waits on the UI thread for the reply, up to the helper's timeout.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            PortItem port = (PortItem)cboPort.SelectedItem;
            Program.log.WriteOperation("Connect to " + port.PortID);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Program.CurrentPort = new SerialPort(port.PortID, 9600, Parity.None, 8, StopBits.One);
                Program.CurrentPort.DataReceived += new SerialDataReceivedEventHandler(Program.CurrentPort_DataReceived);
                Program.CurrentPort.Open();
                // Whatever the meter sent after an earlier session was closed is not a reply to this one.
                Program.CurrentPort.DiscardInBuffer();
                string reply = KCommon.GetFlukeStringDataFromDevice("info");
                Program.log.WriteInfo("Meter info: " + reply);
                if (ReadMeterInfo(reply))
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            if (Program.CurrentPort != null)
            {
                if (Program.CurrentPort.IsOpen)
                {
                    Program.CurrentPort.Close();
                }
                Program.CurrentPort.Dispose();
                Program.CurrentPort = null;
            }
            MessageBox.Show(Program.RM.GetString("m_281"));
        }

        /// <summary>
        /// Reads the "Key: value" lines of the reply to "info" into the Program.Fluke* fields. Lines
        /// without a colon, such as the echoed command and the prompt, are passed over. Returns false
        /// and changes nothing when the reply holds no serial number.
        /// </summary>
        private static bool ReadMeterInfo(string reply)
        {
            string model = "", serial = "", firmware = "", language = "", totalMemory = "", freeMemory = "", ip = "";
            foreach (string line in reply.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    continue;
                }
                string value = line.Substring(colon + 1).Trim();
                switch (line.Substring(0, colon).Trim().ToLowerInvariant())
                {
                    case "model": model = value; break;
                    case "serial": serial = value; break;
                    case "firmware": firmware = value; break;
                    case "language": language = value; break;
                    case "totalmemory": totalMemory = value; break;
                    case "freememory": freeMemory = value; break;
                    case "ip": ip = value; break;
                }
            }
            if (serial.Length == 0)
            {
                return false;
            }
            Program.FlukeModel = model;
            Program.FlukeSerial = serial;
            Program.FlukeFirmware = firmware;
            Program.FlukeLanguage = language;
            Program.FlukeTotalMemory = totalMemory;
            Program.FlukeAvailableMemory = freeMemory;
            Program.FlukeIP = ip;
            return true;
        }
    }
}
