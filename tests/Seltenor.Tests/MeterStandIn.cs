using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Seltenor.Tests
{
    /// <summary>
    /// Runs the meter stand-in (stubs/meter) for the tests and connects the program to it through
    /// its own connect dialog, as File › Connect does. Each Start gives a new meter with its seeded
    /// state; the process is ended when the test run ends.
    /// </summary>
    static class MeterStandIn
    {
        static Process process;

        public static string Port { get; private set; }
        public static string StateFolder { get; private set; }

        /// <summary>The checkout this file was built from.</summary>
        public static string RepositoryRoot([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
        }

        /// <summary>A new data folder and database, a new meter, and the program connected to it.</summary>
        public static void Connect(string serial = "MS2026001")
        {
            Sample.NewDatabase();
            Program.Init();
            Stop();
            StateFolder = Path.Combine(Program.AppDataPath, "meter");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(RepositoryRoot(), "stubs", "meter", "bin", "meter.exe") + "\" \"" + StateFolder + "\" " + serial)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            process.ErrorDataReceived += delegate { };
            process.BeginErrorReadLine();
            Port = process.StandardOutput.ReadLine().Substring("PORT ".Length);
            AppDomain.CurrentDomain.ProcessExit += delegate { Stop(); };

            using (FormConnectForm form = new FormConnectForm())
            {
                form.Show();
                ComboBox ports = (ComboBox)Field(form, "cboPort");
                foreach (object item in ports.Items)
                    if (item.ToString() == Port)
                        ports.SelectedItem = item;
                Call(form, "btnConnect_Click", null, EventArgs.Empty);
                if (form.DialogResult != DialogResult.OK)
                    throw new InvalidOperationException("the meter stand-in did not answer on " + Port);
            }
            Program.SendData("echo off");
            System.Threading.Thread.Sleep(300);
        }

        public static void Stop()
        {
            if (Program.CurrentPort != null)
            {
                Program.CurrentPort.Close();
                Program.CurrentPort = null;
            }
            if (process != null && !process.HasExited)
            {
                process.Kill();
                // Killed, the stand-in can't remove its port link itself.
                File.Delete(Port);
            }
            process = null;
        }

        /// <summary>The meter's log: what it was sent and did.</summary>
        public static string Log
        {
            get { return File.ReadAllText(Path.Combine(StateFolder, "meter.log")); }
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Runs one of a form's private handlers or methods.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(target, args);
        }
    }
}
