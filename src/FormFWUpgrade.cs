/*
 * Runs a firmware upgrade for a meter over the shared serial port in Program.CurrentPort. The
 * upgrade button extracts a chosen archive into Program.AppDataPath, reads the extracted control
 * file to learn the firmware type, reopens the port at 9600 8N1 and starts one of three
 * BackgroundWorkers. Each worker sends keypresses, commands and the firmware over the port. Each
 * worker reports through ReportProgress with a string whose marker picks how the UI-thread handler
 * shows it: as a percentage line, as a log-only entry or as plain text in the log box. The
 * completion handlers show the result and close the form on success, and closing reopens the port
 * with Program's own data handler attached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Seltenor
{
    public partial class FormFWUpgrade : Form
    {
        /// <summary>
        /// Paths of the extracted control and firmware files, set by btnUpgrade_Click before any
        /// worker starts. The main and handle workers read firmwareFile as text, and the display
        /// worker reads it as raw bytes.
        /// </summary>
        string controlFile = "";
        string firmwareFile = "";
        /// <summary>
        /// Markers carried in the ReportProgress user state: stateInProgress asks the handler to
        /// redraw the percentage, and a message starting with stateInLog goes only to Program.log
        /// with the marker removed. stateSuccess and stateFail are the values the workers store in
        /// e.Result.
        /// </summary>
        const string stateInProgress = "InProgress";
        const string stateSuccess = "upgradeSuccess";
        const string stateFail = "upgradeFail";
        const string stateInLog = "UpgradeLogging";
        /// <summary>
        /// Snapshot of the log box text, taken at the first percentage report. Every later
        /// percentage replaces the box text with this snapshot plus the new number, so the
        /// percentage updates in place instead of adding lines. startProgress records that the
        /// snapshot has been taken.
        /// </summary>
        string titleText = "";
        bool startProgress = false;

        public FormFWUpgrade()
        {
            InitializeComponent();
        }

        private void FormFWUpgrade_Load(object sender, EventArgs e)
        {
            SwitchLanguage();
        }

        /// <summary>
        /// Sets the title and captions from Program.RM, so the text follows the culture the
        /// resource manager resolves.
        /// </summary>
        private void SwitchLanguage()
        {
            this.Text = Program.RM.GetString("m_253");
            lblSelectFirmware.Text = Program.RM.GetString("m_257");
            btnUpgrade.Text = Program.RM.GetString("m_252");
            btnCancel.Text = Program.RM.GetString("m_043");
        }

        /// <summary>
        /// Only a confirmed dialog changes the path box; cancelling keeps the previous path.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = OFD.FileName;
            }

        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // A path that does not name an existing file ends the click silently, before the port
            // is touched.
            if (!File.Exists(this.txtFilePath.Text))
            {
                return;
            }

            // The port is closed and replaced by a new SerialPort on the same name at 9600 baud, 8
            // data bits, one stop bit and no parity. The upgrade therefore runs on a freshly
            // opened instance with no earlier DataReceived handlers attached.
            string portName = Program.CurrentPort.PortName;
            System.Threading.Thread.Sleep(200);
            Program.CurrentPort.Close();
            Program.CurrentPort = new System.IO.Ports.SerialPort();
            Program.CurrentPort.BaudRate = 9600;
            Program.CurrentPort.DataBits = 8;
            Program.CurrentPort.StopBits = System.IO.Ports.StopBits.One;
            Program.CurrentPort.Parity = System.IO.Ports.Parity.None;
            Program.CurrentPort.PortName = portName;
            Program.CurrentPort.Open();
            DB.FirmwareControl fc;
            // Earlier extracted files are removed first, so the existence check below can only
            // pass for files this extraction produced. File.Delete does not throw when the file is
            // absent.
            File.Delete(Path.Combine(Program.AppDataPath, "control"));
            File.Delete(Path.Combine(Program.AppDataPath, "firmware"));
            try
            {
                // Any exception from extraction is logged and shown as a message, and the upgrade
                // stops before the buttons are disabled.
                Seltenor.Helper.GzipHelper.ExtractTGZ(this.txtFilePath.Text.Trim(), Program.AppDataPath);
            }
            catch(Exception ex)
            {
                Program.log.WriteException(ex.ToString());
                MessageBox.Show(Program.RM.GetString("m_282"));
                return;
            }
           
            controlFile = Path.Combine(Program.AppDataPath, "control");
            firmwareFile = Path.Combine(Program.AppDataPath, "firmware");
            // The archive must yield both a file named control and one named firmware directly
            // under AppDataPath.
            if (!File.Exists(controlFile) || !File.Exists(firmwareFile))
            {

                MessageBox.Show(Program.RM.GetString("m_282"));
                return;
            }
            // Both buttons stay disabled until a worker's completion handler or the unknown-type
            // branch turns them back on. This blocks a second start, and a close through Cancel,
            // while a transfer runs.
            this.btnCancel.Enabled = false;
            this.btnUpgrade.Enabled = false;
            // Reads type, version, size and sha1sum from the control file; the first three are
            // echoed to the log.
            fc = GetFirmwareType(controlFile);
            rtbLogs.Clear();
            rtbLogs.AppendText("PLEASE DO NOT DISCONNECT THE METER! \r\n");
            rtbLogs.AppendText("Firmware Type:" + fc.FWType + "\r\n");
            rtbLogs.AppendText("Firmware Version:" + fc.FWVersion + "\r\n");
            rtbLogs.AppendText("Firmware Size:" + fc.FWSize + "\r\n");

            // The handler is attached to the port opened above, before the type is checked, so it
            // is attached even when no worker starts.
            Program.CurrentPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(MainCurrentPort_DataReceived);

            // The control file's type value picks the worker: main, the shared handle worker for
            // both handle and handlelite, or display. Any other value re-enables the buttons and
            // starts nothing.
            switch (fc.FWType)
            {
                case "main":
                    Console.WriteLine("main");
                    UpdateMain(firmwareFile);
                    break;

                case "handle":
                    Console.WriteLine("handle");
                    UpdateHandle(firmwareFile);
                    break;
                case "handlelite":
                    Console.WriteLine("handlelite");
                    UpdateHandle(firmwareFile);
                    break;
                case "display":
                    Console.WriteLine("display");
                    UpdateDisplay(firmwareFile);
                    break;
                default:
                    this.btnCancel.Enabled = true;
                    this.btnUpgrade.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Each of the three Update methods writes the start line and starts its worker.
        /// RunWorkerAsync throws if that worker is already running, which the disabled buttons
        /// prevent.
        /// </summary>
        private void UpdateDisplay(string filewarePath)
        {
            rtbLogs.AppendText("Start upgrade ... \r\n");
            bwUpdateDisplay.RunWorkerAsync();
        }

        private void UpdateHandle(string firmwarePath)
        {
            rtbLogs.AppendText("Start upgrade ... \r\n");
            bwUpdateHandle.RunWorkerAsync();
        }

        private void UpdateMain(string firmwarePath)
        {
            rtbLogs.AppendText("Start upgrade ... \r\n");
            bwUpdateMain.RunWorkerAsync();
        }

        private void MainCurrentPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Parses the control file as key=value lines. The text is split on \n with empty lines
        /// dropped, and trimming key and value removes the \r that CRLF files leave. Keys other
        /// than type, version, size and sha1sum are ignored, and a repeated key keeps its last
        /// value. Splitting on = drops empty pieces, so version=1.2=b keeps only 1.2. A line with a
        /// known key needs text after the = for index 1 to exist.
        /// </summary>
        private DB.FirmwareControl GetFirmwareType(string controlfile)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader(controlfile);
            string[] strLine = sr.ReadToEnd().Split(new string[]{"\n"}, StringSplitOptions.RemoveEmptyEntries);
            sr.Close();
           
            DB.FirmwareControl fc = new DB.FirmwareControl();
            foreach (string s in strLine)
            {
                string[] keyValue = s.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                switch(keyValue[0].Trim())
                {
                    case "type":
                        fc.FWType = keyValue[1].Trim();
                        break;
                    case "version":
                        fc.FWVersion = keyValue[1].Trim();
                        break;
                    case "size":
                        fc.FWSize = keyValue[1].Trim();
                        break;
                    case "sha1sum":
                        fc.FWSha1Sum = keyValue[1].Trim();
                        break;
                    default:
                        break;
                }
            }
            return fc;
        }

        /// <summary>
        /// Main worker, run on a background thread. It sends keypresses, then apbt and an on-meter
        /// restart message, waits for the meter to come back, sends a fixed command sequence and
        /// streams the firmware file line by line. Every return sets e.Result to stateSuccess or
        /// stateFail, which the completion handler reads.
        /// </summary>
        private void bwUpdateMain_DoWork(object sender, DoWorkEventArgs e)
        {
            // Counts 500 ms polls: 40 polls give about 20 seconds for the reboot wait.
            int timeOut = 40;
            // The key commands go out with 100 ms between them and no reply is read, so nothing
            // here checks that any key took effect.
            this.bwUpdateMain.ReportProgress(0, "Disable the Auto Power Off!");
            Program.SendData("key -n setup");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");

            // apbt follows the last key with no pause; the user is then asked, in the log and on
            // the meter, to restart it.
            Program.SendData("apbt");
            this.bwUpdateMain.ReportProgress(0, "Please Restart Meter! \r\n");
            Program.SendData("message -m \"Please Restart the Meter!\"");
            this.bwUpdateMain.ReportProgress(0, stateInLog + "Waiting for Reboot!");
            string tmpString = "";
            // Reads are appended to tmpString, so a CC split across two reads is still found. The
            // loop polls every 500 ms and fails after 40 polls without it.
            while (!(tmpString.Contains("CC")))
            {
                tmpString += Program.CurrentPort.ReadExisting();
                timeOut--;
                System.Threading.Thread.Sleep(500);
                if (timeOut == 0)
                {
                    this.bwUpdateMain.ReportProgress(0, "Time Out!");
                    this.bwUpdateMain.ReportProgress(0, stateInLog + "Time Out for Reboot!");
                    e.Result = stateFail;
                    return;
                }
            }
            // After the reboot text an empty command is sent, and a one-second pause comes before
            // prompt polling starts.
            Program.SendData("");
            System.Threading.Thread.Sleep(1000);
            this.bwUpdateMain.ReportProgress(0, stateInLog + "Waiting $> to enter next round command!");
            // Same polling with a 30-poll budget, about 15 seconds. Here $> must be the very last
            // text received, so any output after the prompt keeps the loop waiting.
            timeOut = 30;
            tmpString = "";
            while (!tmpString.EndsWith("$>"))
            {
                tmpString += Program.CurrentPort.ReadExisting();
                timeOut--;
                System.Threading.Thread.Sleep(500);
                if (timeOut == 0)
                {
                    this.bwUpdateMain.ReportProgress(0, "Time Out!");
                    this.bwUpdateMain.ReportProgress(0, stateInLog + "Time Out to enter the next round command!");
                    e.Result = stateFail;
                    return;
                }
            }
            tmpString = "";
            // The three commands are sent with fixed pauses and no reads between them. Only the
            // single read after them is checked, and it must contain a $ somewhere or the upgrade
            // fails here.
            Program.SendData("p beef");
            System.Threading.Thread.Sleep(1000);
            Program.SendData("e");
            System.Threading.Thread.Sleep(2000);
            Program.SendData("u");
            System.Threading.Thread.Sleep(2000);
            tmpString = Program.CurrentPort.ReadExisting();
            if (!tmpString.Contains("$"))
            {
                this.bwUpdateMain.ReportProgress(0, stateInLog + "Fail to Upgrade the $ sign isn't show up!");
                e.Result = stateFail;
                return;
            }
            this.bwUpdateMain.ReportProgress(0, stateInLog + tmpString);
            System.IO.StreamReader sr = new StreamReader(firmwareFile);
            // The firmware file is split on CRLF with empty lines dropped, and each remaining line
            // is sent as its own command. A file with LF-only line ends arrives as one line.
            string[] strLine = sr.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            sr.Close();
            int intCounter = 0;
            int intMax = strLine.Length;
            // After each line the worker waits 200 ms and reads what arrived; a !> or ?> anywhere
            // in that reply stops the transfer as failed. Output arriving after the read is seen
            // with the next line's reply.
            foreach (string s in strLine)
            {
                tmpString = "";
                Program.SendData(s);
                intCounter++;
                System.Threading.Thread.Sleep(200);
                tmpString = Program.CurrentPort.ReadExisting();
                if (tmpString.Contains("!>") || tmpString.Contains("?>"))
                {
                    this.bwUpdateMain.ReportProgress(0, stateInLog + "Fail to Upgrade software! with !/?> found in return!");

                    e.Result = stateFail;
                    return;
                }
                this.bwUpdateMain.ReportProgress(intCounter, stateInLog + tmpString);
                this.bwUpdateMain.ReportProgress(intCounter * 100 / intMax, stateInProgress);
            }
            // Ends with g and a carriage return, then character 3 and a beep command. The final
            // read is only logged, and the worker reports success without checking it.
            Program.SendData("g\r");
            System.Threading.Thread.Sleep(500);
            Program.SendData('\x03'.ToString());
            Program.SendData("beep -m 1 -t 1000");
            tmpString = Program.CurrentPort.ReadExisting();
            this.bwUpdateMain.ReportProgress(0, stateInLog + tmpString);
            e.Result = stateSuccess;
            return;
        }

        /// <summary>
        /// Display worker: it sends the same keypress sequence, then issues a putfile command and
        /// sends the firmware as raw file bytes turned into text lines by KCommon. There is no
        /// reboot wait. After the lines it sends a carriage return, the upgrade command and an f1
        /// key, waits five seconds and reports success.
        /// </summary>
        private void bwUpdateDisplay_DoWork(object sender, DoWorkEventArgs e)
        {
            //init the meter
            this.bwUpdateDisplay.ReportProgress(0, "Disable the Auto Power Off!");
            Program.SendData("key -n setup");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            byte[] rawData = File.ReadAllBytes(firmwareFile);
            this.bwUpdateDisplay.ReportProgress(0, stateInLog + "File Size: " + rawData.Length.ToString());
            string[] base64String = Seltenor.Helper.KCommon.GenerateFlukeBase64StringArray(rawData);
            Program.SendData("putfile upgrade.bin");
            System.Threading.Thread.Sleep(200);
            this.bwUpdateDisplay.ReportProgress(0, stateInLog + "Start Transfer File!");
        
            int currentLine = 0;
            int totalLine = base64String.Length;
            foreach (string s in base64String )
            {
                currentLine++;
                this.bwUpdateDisplay.ReportProgress(currentLine * 100 / totalLine, stateInProgress);
                Program.SendData(s);
                this.bwUpdateDisplay.ReportProgress(currentLine, stateInLog + s);
                System.Threading.Thread.Sleep(100);
                string result = Program.CurrentPort.ReadExisting();
                if (result.Contains("!>")||result.Contains("?>"))
                {
                    this.bwUpdateDisplay.ReportProgress(0, stateInLog +"Fail to Upgrade software! with !/?> found in return!");

                    e.Result = stateFail;
                    return;
                }
                this.bwUpdateDisplay.ReportProgress(currentLine, stateInLog + result);
            }
            // This report carries no marker, so the handler appends it to the log as plain text.
            Program.SendData("\r");
            this.bwUpdateDisplay.ReportProgress(100, "File upload completed! Start upgrade!");
            System.Threading.Thread.Sleep(200);
            Program.SendData(("upgrade"));
            System.Threading.Thread.Sleep(2000);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(5000);

            e.Result = stateSuccess;
            return;
        }

        /// <summary>
        /// Handle worker, used for both handle and handlelite. It follows the main worker step for
        /// step, except that dpbt replaces apbt after an extra 100 ms pause and reports go through
        /// bwUpdateHandle.
        /// </summary>
        private void bwUpdateHandle_DoWork(object sender, DoWorkEventArgs e)
        {
            int timeOut = 40;
            this.bwUpdateHandle.ReportProgress(0, "Disable the Auto Power Off!");
            Program.SendData("key -n setup");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n down");
            System.Threading.Thread.Sleep(100);
            Program.SendData("key -n f1");
            System.Threading.Thread.Sleep(100);
            Program.SendData("dpbt");
            this.bwUpdateHandle.ReportProgress(0, "Please Restart Meter! \r\n");
            Program.SendData("message -m \"Please Restart the Meter!\"");
            this.bwUpdateHandle.ReportProgress(0, stateInLog + "Waiting for Reboot!");
            string tmpString = "";
            while (!(tmpString.Contains("CC")))
            {
                tmpString += Program.CurrentPort.ReadExisting();
                timeOut--;
                System.Threading.Thread.Sleep(500);
                if (timeOut == 0)
                {
                    this.bwUpdateHandle.ReportProgress(0, "Time Out!");
                    this.bwUpdateHandle.ReportProgress(0, stateInLog + "Time Out for Reboot!");
                    e.Result = stateFail;
                    return;
                }
            }
            Program.SendData("");
            System.Threading.Thread.Sleep(1000);
            this.bwUpdateHandle.ReportProgress(0, stateInLog + "Waiting $> to enter next round command!");
            timeOut = 30;
            tmpString = "";
            while (!tmpString.EndsWith("$>"))
            {
                tmpString += Program.CurrentPort.ReadExisting();
                timeOut--;
                System.Threading.Thread.Sleep(500);
                if (timeOut == 0)
                {
                    this.bwUpdateHandle.ReportProgress(0, "Time Out!");
                    this.bwUpdateHandle.ReportProgress(0, stateInLog + "Time Out to enter the next round command!");
                    e.Result = stateFail;
                    return;
                }
            }
            tmpString = "";
            Program.SendData("p beef");
            System.Threading.Thread.Sleep(1000);
            Program.SendData("e");
            System.Threading.Thread.Sleep(2000);
            Program.SendData("u");
            System.Threading.Thread.Sleep(2000);
            tmpString = Program.CurrentPort.ReadExisting();
            if (!tmpString.Contains("$"))
            {
                this.bwUpdateHandle.ReportProgress(0, stateInLog +"Fail to Upgrade the $ sign isn't show up!");
                e.Result = stateFail;
                return;
            }
            this.bwUpdateHandle.ReportProgress(0, stateInLog + tmpString);
            System.IO.StreamReader sr = new StreamReader(firmwareFile);
            string[] strLine = sr.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            sr.Close();
            int intCounter = 0;
            int intMax = strLine.Length;
            foreach (string s in strLine)
            {
                tmpString = "";
                Program.SendData(s);
                intCounter++;
                System.Threading.Thread.Sleep(200);
                tmpString = Program.CurrentPort.ReadExisting();
                if ( tmpString.Contains("!>")||tmpString.Contains("?>"))
                {
                    this.bwUpdateHandle.ReportProgress(0, stateInLog +"Fail to Upgrade software! with !/?> found in return!");
                    e.Result = stateFail;
                    return;
                }
                this.bwUpdateHandle.ReportProgress(intCounter, stateInLog + tmpString);
                this.bwUpdateHandle.ReportProgress(intCounter * 100 / intMax, stateInProgress);
            }
            Program.SendData("g\r");
            System.Threading.Thread.Sleep(500);
            Program.SendData('\x03'.ToString());
            Program.SendData("beep -m 1 -t 1000");
            tmpString = Program.CurrentPort.ReadExisting();
            this.bwUpdateHandle.ReportProgress(0, stateInLog + tmpString);
            e.Result = stateSuccess;
            return;
        }

        /// <summary>
        /// Runs on the UI thread through ReportProgress, so it may touch rtbLogs. The marker tests
        /// run in order: a stateInProgress message redraws the percentage, and a stateInLog message
        /// goes to Program.log with its leading marker cut off, so that marker must start the
        /// string. Anything else is appended as a log line. Both tests use Contains, so a message
        /// is routed by the first marker found anywhere in it.
        /// </summary>
        private void bwUpdateMain_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState.ToString().Contains(stateInProgress))
            {
                if (!startProgress)
                {
                    this.titleText = this.rtbLogs.Text;
                    this.startProgress = true ;
                }
                // Resetting Text to the snapshot means plain lines appended after the snapshot are
                // replaced on the next percentage redraw.
                this.rtbLogs.Text = this.titleText + e.ProgressPercentage.ToString() + "%";
                return;
            }
            else if (e.UserState.ToString().Contains(stateInLog))
            {
                Program.log.WriteInfo(e.UserState.ToString().Substring(stateInLog.Length));
                return;
            }
            else
            {
                this.rtbLogs.AppendText(e.UserState.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// The &amp;&amp; keeps e.Result from being read when the worker threw, since
        /// RunWorkerCompletedEventArgs.Result throws when Error is set. On success the percentage
        /// line is set to 100%, a message box is shown and the form closes through the Cancel
        /// handler. The buttons are re-enabled in either case.
        /// </summary>
        private void bwUpdateMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result.ToString() == stateSuccess)
            {
                this.rtbLogs.Text = this.titleText + "100% \r\n";
                this.rtbLogs.AppendText("Upgrade Successfully");
                MessageBox.Show(Program.RM.GetString("m_258"));
                this.btnCancel_Click(sender, e);
            }
            else
            {
                this.rtbLogs.AppendText("Upgrade Failed!");
            }
            this.btnCancel.Enabled = true;
            this.btnUpgrade.Enabled = true;
        }

        /// <summary>
        /// Same routing as the main worker's progress handler, applied to the handle worker's
        /// reports.
        /// </summary>
        private void bwUpdateHandle_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState.ToString().Contains(stateInProgress))
            {
                if (!startProgress)
                {
                    this.titleText = this.rtbLogs.Text;
                    this.startProgress = true;
                }
                this.rtbLogs.Text = this.titleText + e.ProgressPercentage.ToString() + "%";
                return;
            }
            else if (e.UserState.ToString().Contains(stateInLog))
            {
                Program.log.WriteInfo(e.UserState.ToString().Substring(stateInLog.Length));
                return;
            }
            else
            {
                this.rtbLogs.AppendText(e.UserState.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Same completion handling as the main worker, for the handle worker.
        /// </summary>
        private void bwUpdateHandle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result.ToString() == stateSuccess)
            {
                this.rtbLogs.Text = this.titleText + "100% \r\n";
                this.rtbLogs.AppendText("Upgrade Successfully");
                MessageBox.Show(Program.RM.GetString("m_258"));
                this.btnCancel_Click(sender, e);
            }
            else
            {
                this.rtbLogs.AppendText("Upgrade Failed!");
            }
            this.btnCancel.Enabled = true;
            this.btnUpgrade.Enabled = true;
        }

        /// <summary>
        /// Same routing as the main worker's progress handler, applied to the display worker's
        /// reports.
        /// </summary>
        private void bwUpdateDisplay_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState.ToString().Contains(stateInProgress))
            {
                if (!startProgress)
                {
                    this.titleText = this.rtbLogs.Text;
                    this.startProgress = true;
                }
                this.rtbLogs.Text = this.titleText + e.ProgressPercentage.ToString() + "%";
                return;
            }
            else if (e.UserState.ToString().Contains(stateInLog))
            {
                Program.log.WriteInfo(e.UserState.ToString().Substring(stateInLog.Length));
                return;
            }
            else
            {
                this.rtbLogs.AppendText(e.UserState.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Differs from the other completion handlers only in not rewriting the log line to 100%;
        /// the display worker's last percentage report already reaches 100.
        /// </summary>
        private void bwUpdateDisplay_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result.ToString() == stateSuccess)
            {
                this.rtbLogs.AppendText("Upgrade Successfully");
                MessageBox.Show(Program.RM.GetString("m_258"));
                this.btnCancel_Click(sender, e);
            }
            else
            {
                this.rtbLogs.AppendText("Upgrade Failed!");
            }
            this.btnCancel.Enabled = true;
            this.btnUpgrade.Enabled = true;
        }

        /// <summary>
        /// While any worker is busy the close is cancelled, so the port is not swapped under a
        /// running transfer. Otherwise the port is rebuilt with the same settings as in
        /// btnUpgrade_Click, and Program.CurrentPort_DataReceived is attached to the new instance,
        /// which starts with no handlers. A failure while reopening is logged and the form still
        /// closes.
        /// </summary>
        private void FormFWUpgrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bwUpdateMain.IsBusy || bwUpdateHandle.IsBusy || bwUpdateDisplay.IsBusy)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                this.btnCancel.Enabled = false;
                string portName = Program.CurrentPort.PortName;
                System.Threading.Thread.Sleep(200);
                Program.CurrentPort.Close();
                Program.CurrentPort = new System.IO.Ports.SerialPort();
                Program.CurrentPort.BaudRate = 9600;
                Program.CurrentPort.DataBits = 8;
                Program.CurrentPort.StopBits = System.IO.Ports.StopBits.One;
                Program.CurrentPort.Parity = System.IO.Ports.Parity.None;
                Program.CurrentPort.PortName = portName;
                Program.CurrentPort.Open();
                Program.CurrentPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Program.CurrentPort_DataReceived);
            }
            catch (Exception ex)
            {
                Program.log.WriteException("Upload Closing Issue:" + ex.ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormFWUpgrade_FormClosing, which refuses while a worker runs
            // and otherwise reopens the port.
            this.Close();
        }
    }

}
