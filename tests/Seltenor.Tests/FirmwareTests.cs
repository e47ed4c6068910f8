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

                ((TextBox)MeterStandIn.Field(form, "txtFilePath")).Text = package;
                MeterStandIn.Call(form, "btnUpgrade_Click", null, EventArgs.Empty);
                for (DateTime until = DateTime.Now.AddSeconds(60); result == null && DateTime.Now < until; Thread.Sleep(50))
                    Application.DoEvents();

                Assert.Equal("upgradeSuccess", result);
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
