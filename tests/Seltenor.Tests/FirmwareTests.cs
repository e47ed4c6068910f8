using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    /// <summary>
    /// Settings › Upgrade Firmware against the meter stand-in. The workers' own completion handlers
    /// end in a message box, so the test takes the result from the worker instead.
    /// </summary>
    [Collection("Program state")]
    public class FirmwareTests
    {
        /// <summary>A .tgz of a control file and a firmware file, made with tar as a package is.</summary>
        private static string Package(string control, string firmware)
        {
            string folder = Path.Combine(Program.AppDataPath, "package");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "control"), control);
            File.WriteAllText(Path.Combine(folder, "firmware"), firmware);
            string tgz = Path.Combine(Program.AppDataPath, "package.tgz");
            Process.Start(new ProcessStartInfo("tar", "czf \"" + tgz + "\" -C \"" + folder + "\" control firmware") { UseShellExecute = false }).WaitForExit();
            return tgz;
        }

        [Fact]
        public void MainPackageReachesTheMeterAndThePortServesAgainAfterClosing()
        {
            MeterStandIn.Connect();
            string firmware = "S00F000068656C6C6F202020202000003C\r\nS11300007C0802A6900100049421FFF07C6C1B787C\r\nS9030000FC\r\n";
            string package = Package("type=main\nversion=2.01.7\nsize=" + firmware.Length + "\n", firmware);
            using (FormFWUpgrade form = new FormFWUpgrade())
            {
                form.Show();
                BackgroundWorker worker = (BackgroundWorker)MeterStandIn.Field(form, "bwUpdateMain");
                MethodInfo completed = typeof(FormFWUpgrade).GetMethod("bwUpdateMain_RunWorkerCompleted", BindingFlags.Instance | BindingFlags.NonPublic);
                worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), form, completed);
                object result = null;
                worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e) { result = e.Result; };

                TextBox path = (TextBox)MeterStandIn.Field(form, "txtFilePath");
                path.Text = package;
                MeterStandIn.Call(form, "btnUpgrade_Click", null, EventArgs.Empty);
                // While it runs, the window doesn't close and its port stays.
                System.IO.Ports.SerialPort port = Program.CurrentPort;
                form.Close();
                Assert.True(form.Visible);
                Assert.Same(port, Program.CurrentPort);
                for (DateTime until = DateTime.Now.AddSeconds(60); result == null && DateTime.Now < until; Thread.Sleep(50))
                    Application.DoEvents();

                Assert.Equal("upgradeSuccess", result);

                // A package of an unknown type, and one whose firmware goes before it is read,
                // leave the buttons on for another try.
                Button upgrade = (Button)MeterStandIn.Field(form, "btnUpgrade");
                path.Text = Package("type=keyboard\n", firmware);
                MeterStandIn.Call(form, "btnUpgrade_Click", null, EventArgs.Empty);
                Assert.True(upgrade.Enabled);
                path.Text = Package("type=display\n", firmware);
                MeterStandIn.Call(form, "btnUpgrade_Click", null, EventArgs.Empty);
                File.Delete(Path.Combine(Program.AppDataPath, "firmware"));
                for (DateTime until = DateTime.Now.AddSeconds(30); !upgrade.Enabled && DateTime.Now < until; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.EndsWith("Upgrade Failed!", ((RichTextBox)MeterStandIn.Field(form, "rtbLogs")).Text);
                form.Close();
            }
            Assert.Equal(firmware, File.ReadAllText(Path.Combine(MeterStandIn.StateFolder, "firmware-main")));
            // The meter's answers to the upgrade's last commands come in after it ends; they are
            // let in before the next request, so they are not taken as its reply.
            for (string seen = null; seen != Program.latestReading; Thread.Sleep(500))
                seen = Program.latestReading;
            Assert.Contains("\tUnnamed site\r\n", KCommon.GetFlukeStringDataFromDevice("listprofile"));
        }
    }
}
