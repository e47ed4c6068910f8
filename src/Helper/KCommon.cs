using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Seltenor.Helper
{
    /// <summary>
    /// Shared helpers for talking to the meter: the numbered base64 block lines that carry every
    /// binary transfer, fixed-width ASCII fields and the unit conversions.
    /// </summary>
    public static class KCommon
    {
        /// <summary>
        /// Bytes carried by one block line; a multiple of 3, so the payloads of consecutive lines
        /// join into one valid base64 string.
        /// </summary>
        private const int blockLength = 48;

        /// <summary>
        /// A block line: two hex digits of line index, the base64 payload, two hex digits of check.
        /// </summary>
        private static readonly Regex blockLine = new Regex("^([0-9A-F]{2})((?:[A-Za-z0-9+/]{4})*(?:[A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{2}==|[A-Za-z0-9+/]{3}=))([0-9A-F]{2})$");

        /// <summary>
        /// Sends a command and waits for the whole reply, which the port handler collects into
        /// Program.latestReading and marks complete with Program.DataFullLoaded. Gives up waiting
        /// after about 10 seconds and returns whatever arrived; returns "" when no meter is
        /// connected.
        /// </summary>
        public static string GetFlukeStringDataFromDevice(string command)
        {
            // Both values are reset before the command is sent, so a reply left over from an
            // earlier request is not taken as this one.
            Program.latestReading = string.Empty;
            Program.DataFullLoaded = false;
            DateTime dt = DateTime.Now;

            if (!Program.CheckFlukeConnected())
                return Program.latestReading;

            Program.SendData(command);
            while (!Program.DataFullLoaded)
            {
                Thread.Sleep(200);
                if ((DateTime.Now - dt).TotalSeconds > 10)
                    break;
            }

            return Program.latestReading;
        }

        /// <summary>
        /// Splits data into block lines of 48 bytes (the last one shorter), each written as
        /// "NN" + base64 + "CC": NN is the line index and CC is 0xFF minus the low byte of
        /// (index + the sum of the line's bytes), both as two upper-case hex digits.
        /// </summary>
        public static string[] GenerateFlukeBase64StringArray(byte[] data)
        {
            List<string> lines = new List<string>();
            for (int index = 0; index * blockLength < data.Length; index++)
            {
                int offset = index * blockLength;
                int count = Math.Min(blockLength, data.Length - offset);
                int sum = index;
                for (int i = offset; i < offset + count; i++)
                {
                    sum += data[i];
                }

                // The index has two digits, so it counts modulo 256.
                lines.Add((index % 256).ToString("X2") + Convert.ToBase64String(data, offset, count) + (0xFF - sum % 256).ToString("X2"));
            }

            return lines.ToArray();
        }

        /// <summary>
        /// Takes the block lines out of a meter reply, checks each against its check digits and
        /// returns their payloads joined into one base64 string. Other lines, such as the prompt,
        /// are skipped. A reply with no block line is returned unchanged, so an error text such as
        /// "Error 4: ..." reaches the caller; a reply with a line that fails its check gives "",
        /// which decodes to no data.
        /// </summary>
        public static string ConvertToBase64String(string reply)
        {
            StringBuilder payload = new StringBuilder();
            bool found = false;
            foreach (string line in reply.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = blockLine.Match(line.Trim());
                if (!m.Success)
                    continue;

                found = true;
                int sum = int.Parse(m.Groups[1].Value, NumberStyles.HexNumber);
                foreach (byte b in Convert.FromBase64String(m.Groups[2].Value))
                {
                    sum += b;
                }

                if (0xFF - sum % 256 != int.Parse(m.Groups[3].Value, NumberStyles.HexNumber))
                {
                    Program.log.WriteWarning("Reply refused, wrong check on line: " + line.Trim());
                    return string.Empty;
                }

                payload.Append(m.Groups[2].Value);
            }

            return found ? payload.ToString() : reply;
        }

        /// <summary>
        /// ASCII bytes of s in a field of exactly length bytes: cut when longer, NUL-padded when
        /// shorter.
        /// </summary>
        public static byte[] ConvertStringToBytes(string s, int length)
        {
            byte[] b = new byte[length];
            byte[] text = Encoding.ASCII.GetBytes(s);
            Array.Copy(text, b, Math.Min(length, text.Length));
            return b;
        }

        /// <summary>
        /// Ends a string read from a fixed byte field at its first NUL, as a C string ends, and
        /// trims it.
        /// </summary>
        public static string ClearStringWhichConvertedFromByteArray(string s)
        {
            int end = s.IndexOf('\0');
            if (end >= 0)
                s = s.Substring(0, end);
            return s.Trim();
        }

        /// <summary>
        /// Conductance in Siemens from a resistance in milliohms (1000 / mΩ), to 3 decimals. Zero
        /// gives infinity.
        /// </summary>
        public static double CalcSFromOhmo(double milliOhm)
        {
            return Math.Round(1000 / milliOhm, 3);
        }

        /// <summary>
        /// Degrees Fahrenheit from degrees Celsius, to 3 decimals.
        /// </summary>
        public static double CalcFFromC(double celsius)
        {
            return Math.Round(celsius * 9 / 5 + 32, 3);
        }
    }
}
