using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Seltenor.Helper;

namespace Seltenor
{
    /// <summary>
    /// Start-up, the shared paths and settings, and the one serial connection to the meter.
    /// </summary>
    public static class Program
    {
        public static string AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Seltenor");
        public static string ReportPath = Path.Combine(AppDataPath, "Report");
        public static string ImagePath = Path.Combine(AppDataPath, "Images");
        public static string TargetDataBasePath = Path.Combine(AppDataPath, "Seltenor.db");
        public static string FontPath = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        public static string Pdf2PNGTool = Path.Combine(Application.StartupPath, "pdftopng");

        public static LogSys log = new LogSys();
        public static ResourceManager RM { get; set; }
        public static string CultureName { get; set; }

        public static SerialPort CurrentPort { get; set; }
        public static string latestReading = string.Empty;
        public static bool DataFullLoaded;

        public static string FlukeModel = string.Empty;
        public static string FlukeSerial = string.Empty;
        public static string FlukeFirmware = string.Empty;
        public static string FlukeLanguage = string.Empty;
        public static string FlukeTotalMemory = string.Empty;
        public static string FlukeAvailableMemory = string.Empty;
        public static string FlukeIP = string.Empty;
        public static string FlukeOwnerName { get; set; }
        static Thread pump;

        [STAThread]
        static void Main()
        {
            Init();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As the framework's own exception dialog does, an error in a handler is shown and the
            // program goes on; here it is also logged. (Opening a folder, for one, fails under Mono.)
            Application.ThreadException += delegate (object sender, ThreadExceptionEventArgs e)
            {
                log.WriteException(e.Exception.ToString());
                MessageBox.Show(e.Exception.Message);
            };
            Application.Run(new formMain());
        }

        /// <summary>
        /// Makes the folders, creates the database schema and loads the saved language. Runs before
        /// the main window, whose constructor already queries the database.
        /// </summary>
        public static void Init()
        {
            Directory.CreateDirectory(AppDataPath);
            Directory.CreateDirectory(ReportPath);
            Directory.CreateDirectory(ImagePath);
            // The report preview shows line.png while it builds; its artwork is not in the sources.
            string placeholder = Path.Combine(ImagePath, "line.png");
            if (!File.Exists(placeholder))
            {
                using (Bitmap blank = new Bitmap(530, 500))
                    blank.Save(placeholder, ImageFormat.Png);
            }
            SQLiteHelper.CreateDB(TargetDataBasePath);
            CultureName = Properties.Settings.Default.CurrentLanguage;
            RM = new ResourceManager("Seltenor.Resources." + CultureName, Assembly.GetExecutingAssembly());
            if (pump == null && Type.GetType("Mono.Runtime") != null)
            {
                pump = new Thread(PumpPort) { IsBackground = true };
                pump.Start();
            }
        }

        public static DB.BatteryUnit BatteryDispUnit()
        {
            return (DB.BatteryUnit)Properties.Settings.Default.BatteryUnit;
        }

        public static bool BatteryDispUnitIsOhm()
        {
            return BatteryDispUnit() == DB.BatteryUnit.MO;
        }

        public static DB.TemperatureUnit TemperatureDispUnit()
        {
            return (DB.TemperatureUnit)Properties.Settings.Default.TemperatureUnit;
        }

        public static bool CheckFlukeConnected()
        {
            return CurrentPort != null && CurrentPort.IsOpen;
        }

        /// <summary>
        /// Sends one command line; the meter takes CR, LF or CRLF as its end.
        /// </summary>
        public static bool SendData(string data)
        {
            try
            {
                if (!CheckFlukeConnected())
                    return false;
                CurrentPort.Write(data + "\n");
                log.WriteOperation("Send: " + data);
                return true;
            }
            catch (Exception ex)
            {
                log.WriteException("SendData: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Collects a reply into latestReading. The meter ends each reply with a prompt:
        /// "=>" done, "!>" error, "?>" unknown command.
        /// </summary>
        public static void CurrentPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort port = (SerialPort)sender;
            latestReading += port.ReadExisting();
            string tail = latestReading.TrimEnd();
            if (tail.EndsWith("=>") || tail.EndsWith("!>") || tail.EndsWith("?>"))
                DataFullLoaded = true;
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived on Linux, so this thread raises the event of
        /// the current port whenever bytes wait, for whichever handlers are attached to it.
        /// </summary>
        static void PumpPort()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo args = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(SerialData) }, null);
            while (true)
            {
                SerialPort port = CurrentPort;
                try
                {
                    if (port != null && port.IsOpen && port.BytesToRead > 0)
                        raise.Invoke(port, new object[] { args.Invoke(new object[] { SerialData.Chars }) });
                }
                catch (Exception) { }
                Thread.Sleep(20);
            }
        }
    }
}
