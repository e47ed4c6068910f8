using System;
using System.IO;

namespace Seltenor
{
    /// <summary>
    /// The program's text log, Seltenor.log in Program.AppDataPath: one line per entry with its
    /// time and kind, appended across runs. Logging never throws; an entry that cannot be written
    /// is dropped.
    /// </summary>
    public class LogSys
    {
        private readonly object sync = new object();

        private string LogPath
        {
            get { return Path.Combine(Program.AppDataPath, "Seltenor.log"); }
        }

        /// <summary>
        /// Marks the start of a run in the log.
        /// </summary>
        public void Create()
        {
            Append("Start", "---------- " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ----------");
        }

        public void Write(string text)
        {
            Append("Trace", text);
        }

        public void WriteException(string text)
        {
            Append("Exception", text);
        }

        public void WriteInfo(string text)
        {
            Append("Info", text);
        }

        public void WriteOperation(string text)
        {
            Append("Operation", text);
        }

        public void WriteWarning(string text)
        {
            Append("Warning", text);
        }

        private void Append(string kind, string text)
        {
            try
            {
                lock (sync)
                {
                    Directory.CreateDirectory(Program.AppDataPath);
                    File.AppendAllText(LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + kind + "] " + text + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
