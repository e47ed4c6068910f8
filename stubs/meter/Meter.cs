// Stand-in for the handheld battery-testing meter, which can't be had here. A console program that
// opens a pseudo-terminal, links its slave as /dev/ttyUSB<n> (so SerialPort.GetPortNames lists it)
// and answers the meter's command protocol from its own state: identity, profiles, stored readings,
// template and threshold files, and a boot loader for firmware upgrades.
// Usage: mono meter.exe [state-folder] [serial]. It prints "PORT <device>" when ready; what it
// receives (files, firmware) and its log go to the state folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace MeterStandIn
{
    static class Meter
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int getppid();

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        enum Mode { Shell, Receive, Boot }

        static int master;
        static readonly object sync = new object();
        static string stateDir, serial;
        static Mode mode = Mode.Shell;
        static bool echo = true, lastWasCR, bootWaiting, bootFirmware, upgradeArmed;
        static string receiveTarget, restartTarget, pendingRestart;
        static List<byte> received = new List<byte>();
        static int receiveIndex;
        static bool receiveBad;
        static StringBuilder line = new StringBuilder(), firmware = new StringBuilder();

        class StoredProfile { public int Id; public string Name; public DateTime Created, Modified; public byte[] Blob; }
        static List<StoredProfile> profiles = new List<StoredProfile>();
        static Dictionary<string, List<byte>> dmm = new Dictionary<string, List<byte>>();
        static Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        static void Main(string[] args)
        {
            stateDir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "meter-state");
            serial = args.Length > 1 ? args[1] : "MS2026001";
            Directory.CreateDirectory(stateDir);

            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pseudo-terminal");
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave is kept open here, so the program can close and reopen the port freely.
            int slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] tio = new byte[256];
            tcgetattr(slave, tio);
            cfmakeraw(tio);
            tcsetattr(slave, 0, tio);

            string link = null;
            for (int n = 0; link == null; n++)
            {
                string name = "/dev/ttyUSB" + n;
                // A link left by an earlier run, whose pty is gone, is taken over.
                if (!File.Exists(name))
                {
                    unlink(name);
                    if (symlink(slaveName, name) == 0)
                        link = name;
                }
            }
            AppDomain.CurrentDomain.ProcessExit += delegate { unlink(link); };
            // Ended with kill or Ctrl-C, it exits the same way and so removes its link, as an
            // unplugged meter's port goes.
            new Thread(() =>
            {
                UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) });
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
            // The stand-in lives as long as whoever started it (a test run, a shell).
            int parent = getppid();
            new Thread(() =>
            {
                while (getppid() == parent) Thread.Sleep(1000);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();

            Seed();
            Log("listening on " + link + " (" + slaveName + ")");
            Console.WriteLine("PORT " + link);
            Console.Out.Flush();

            byte[] buf = new byte[4096];
            while (true)
            {
                int n = read(master, buf, (IntPtr)buf.Length);
                if (n <= 0) { Thread.Sleep(20); continue; }
                lock (sync)
                    for (int i = 0; i < n; i++)
                        Feed((char)buf[i]);
            }
        }

        static void Log(string text)
        {
            string entry = DateTime.Now.ToString("HH:mm:ss.fff") + " " + text;
            Console.Error.WriteLine(entry);
            File.AppendAllText(Path.Combine(stateDir, "meter.log"), entry + "\n");
        }

        static void Send(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            write(master, data, (IntPtr)data.Length);
        }

        /// <summary>CR, LF and CRLF each end a line; NULs are dropped.</summary>
        static void Feed(char c)
        {
            if (c == '\0') return;
            if (c == '\n' && lastWasCR) { lastWasCR = false; return; }
            lastWasCR = c == '\r';
            if (c == '\r' || c == '\n')
            {
                string text = line.ToString();
                line.Clear();
                OnLine(text);
            }
            else
                line.Append(c);
        }

        static void OnLine(string text)
        {
            if (mode == Mode.Receive) { OnReceiveLine(text); return; }
            if (mode == Mode.Boot) { OnBootLine(text.Trim()); return; }
            if (echo) Send(text + "\r\n");
            string reply = OnCommand(text.Trim());
            if (reply != null) Send(reply);
            if (pendingRestart != null && text.Trim().StartsWith("message"))
            {
                string target = pendingRestart;
                pendingRestart = null;
                new Thread(() => Reboot(target)) { IsBackground = true }.Start();
            }
        }

        static string Ok(params string[] body) { return string.Concat(body.Select(l => l + "\r\n")) + "=>"; }
        static string Error(int code, string text) { return "Error " + code + ": " + text + "\r\n!>"; }

        static string OnCommand(string cmd)
        {
            string[] words = cmd.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string verb = words.Length > 0 ? words[0] : "";
            string arg = words.Length > 1 ? cmd.Substring(cmd.IndexOf(' ') + 1).Trim() : "";
            switch (verb)
            {
                case "":
                case "\x03":
                    return "=>";
                case "echo":
                    echo = arg != "off";
                    return "=>";
                case "remote":
                case "local":
                    Log(verb);
                    return "=>";
                case "info":
                    int used = profiles.Sum(p => p.Blob.Length) + dmm.Values.Sum(d => d.Count) + files.Values.Sum(f => f.Length);
                    return Ok("Model: Battery Meter Stand-in", "Serial: " + serial, "Firmware: 1.00.0",
                        "Language: English", "TotalMemory: 8388608", "FreeMemory: " + (8388608 - used));
                case "listprofile":
                    return Ok(profiles.Select(p => p.Id + "\t" + p.Created.ToString("MM/dd/yy HH:mm:ss") + "\t"
                        + p.Modified.ToString("MM/dd/yy HH:mm:ss") + "\t" + p.Blob.Length + "\t" + p.Name).ToArray());
                case "getprofile":
                case "delprofile":
                    StoredProfile found = profiles.FirstOrDefault(p => p.Id.ToString() == arg);
                    if (found == null) return Error(4, "no such profile");
                    if (verb == "delprofile") { profiles.Remove(found); Log("profile " + arg + " deleted"); return "=>"; }
                    return Ok(BlockLines(found.Blob));
                case "getdmm":
                case "deldmm":
                    if (!dmm.ContainsKey(arg)) return Error(3, "bad argument");
                    if (verb == "deldmm") { dmm[arg].Clear(); Log(arg + " readings deleted"); return "=>"; }
                    return dmm[arg].Count == 0 ? Error(4, "no data") : Ok(BlockLines(dmm[arg].ToArray()));
                case "gettemplate":
                    return files.ContainsKey("template.cfg") ? Ok(BlockLines(files["template.cfg"])) : Error(4, "file not found");
                case "getthreshold":
                    return Ok(BlockLines(files["threshold.cfg"]));
                case "puttemplate":
                case "putthreshold":
                case "putfile":
                    receiveTarget = verb == "puttemplate" ? "template.cfg" : verb == "putthreshold" ? "threshold.cfg" : arg;
                    mode = Mode.Receive;
                    received.Clear();
                    receiveIndex = 0;
                    receiveBad = false;
                    return null;
                case "delfile":
                    if (!files.Remove(arg)) return Error(4, "file not found");
                    Log("file " + arg + " deleted");
                    return "=>";
                case "key":
                    Log("key " + arg);
                    if (upgradeArmed && arg == "-n f1")
                    {
                        upgradeArmed = false;
                        File.WriteAllBytes(Path.Combine(stateDir, "firmware-display"), files["upgrade.bin"]);
                        Log("display firmware installed, " + files["upgrade.bin"].Length + " bytes");
                    }
                    return "=>";
                case "beep":
                case "message":
                    Log(cmd);
                    return "=>";
                case "apbt":
                case "dpbt":
                    Log(cmd + ": restart into the boot loader pending");
                    pendingRestart = verb == "apbt" ? "main" : "handle";
                    return "=>";
                case "upgrade":
                    if (!files.ContainsKey("upgrade.bin")) return Error(4, "file not found");
                    upgradeArmed = true;
                    return "=>";
                default:
                    return "?>";
            }
        }

        /// <summary>
        /// Block lines until the first empty line, which ends the transfer. Each good line is answered
        /// with the prompt: the firmware upgrade reads the port after every line, and Mono's
        /// SerialPort.ReadExisting waits until at least one byte has come.
        /// </summary>
        static void OnReceiveLine(string text)
        {
            if (text.Length == 0)
            {
                mode = Mode.Shell;
                if (receiveBad) { Send(Error(5, "transfer failed")); return; }
                files[receiveTarget] = received.ToArray();
                File.WriteAllBytes(Path.Combine(stateDir, receiveTarget), files[receiveTarget]);
                Log("received " + receiveTarget + ", " + received.Count + " bytes");
                Send("=>");
                return;
            }
            byte[] chunk = DecodeBlockLine(text.Trim(), receiveIndex);
            if (chunk == null)
            {
                receiveBad = true;
                Send(Error(5, "bad line"));
                return;
            }
            received.AddRange(chunk);
            receiveIndex++;
            Send("=>");
        }

        /// <summary>Restart after apbt/dpbt: the boot loader calls "C" until the host speaks.</summary>
        static void Reboot(string target)
        {
            Thread.Sleep(1000);
            lock (sync)
            {
                mode = Mode.Boot;
                bootWaiting = true;
                bootFirmware = false;
                restartTarget = target;
                firmware.Clear();
                Log("restarted into the boot loader (" + target + ")");
            }
            while (true)
            {
                lock (sync)
                {
                    if (!bootWaiting) return;
                    Send("C");
                }
                Thread.Sleep(500);
            }
        }

        static void OnBootLine(string text)
        {
            bootWaiting = false;
            if (bootFirmware && text != "g")
            {
                // Each firmware line is acknowledged, as each block line is in receive mode.
                firmware.Append(text).Append("\r\n");
                Send(".");
                return;
            }
            switch (text)
            {
                case "":
                case "p beef":
                case "e":
                    Send("\r\n$>");
                    break;
                case "u":
                    bootFirmware = true;
                    Send("\r\n$>");
                    break;
                case "g":
                    File.WriteAllText(Path.Combine(stateDir, "firmware-" + restartTarget), firmware.ToString());
                    Log(restartTarget + " firmware installed, " + firmware.Length + " bytes");
                    mode = Mode.Shell;
                    echo = false;
                    Send("\r\nStarting...\r\n=>");
                    break;
                default:
                    Send("?>");
                    break;
            }
        }

        /// <summary>Numbered block line: 2 hex digits of index, base64 of up to 48 bytes, 2 hex digits of check.</summary>
        static string[] BlockLines(byte[] data)
        {
            var lines = new List<string>();
            for (int i = 0, off = 0; off < data.Length; i++, off += 48)
            {
                int len = Math.Min(48, data.Length - off);
                int sum = i;
                for (int k = 0; k < len; k++) sum += data[off + k];
                lines.Add((i & 0xFF).ToString("X2") + Convert.ToBase64String(data, off, len) + (0xFF - (sum & 0xFF)).ToString("X2"));
            }
            return lines.ToArray();
        }

        /// <summary>The index prefix may have 2 to 4 digits; the one whose payload decodes and checks is taken.</summary>
        static byte[] DecodeBlockLine(string text, int index)
        {
            for (int digits = 2; digits <= 4; digits++)
            {
                int payload = text.Length - digits - 2;
                if (payload <= 0 || payload % 4 != 0) continue;
                try
                {
                    int n = Convert.ToInt32(text.Substring(0, digits), 16);
                    int check = Convert.ToInt32(text.Substring(text.Length - 2), 16);
                    byte[] chunk = Convert.FromBase64String(text.Substring(digits, payload));
                    int sum = n + chunk.Sum(b => (int)b);
                    if ((n & 0xFF) == (index & 0xFF) && check == 0xFF - (sum & 0xFF))
                        return chunk;
                }
                catch (FormatException) { }
            }
            return null;
        }

        static byte[] Reading(int value, int decimals, int unit)
        {
            return new byte[] { (byte)value, (byte)(value >> 8), (byte)decimals, (byte)unit };
        }

        static byte[] Seconds(DateTime t)
        {
            return BitConverter.GetBytes((int)(t - new DateTime(1970, 1, 1)).TotalSeconds);
        }

        static byte[] Record(DateTime t, params byte[][] readings)
        {
            return Seconds(t).Concat(readings.SelectMany(r => r)).ToArray();
        }

        static void Seed()
        {
            // The sample profile as the program's sources carry it (formMain.Templates.cs).
            string[] sample = {
                "00IfUAATI0MDA2MjAwNzE3NDIzMzM1MzIzNDMzMyAwMi8yNS8xNCAyMTowMyBjcmVh9B",
                "01dGVkIGludGVybmFsbHkAAAAAAAAIBQ1T6A0NU1VubmFtZWQgc2l0ZQAAAABVUFMA08",
                "02AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAEBIAAUFBQUZAAAAAAAAAAwGAAADF",
                "03AwAUAAwCAAAKBQ1TBgABAuwagQQKBQ1TBgABAuwagQQLBQ1TBgABAuwagQQMBQ1T5C",
                "04BgABAuwagQT7Bg1TBgABAu4agQT9Bg1TBgABAu4agQT9Bg1TBgABAu4agQT4Cg1T1C",
                "05BgABAvAagQT5Cg1TBgABAvAagQT6Cg1TBgABAvAagQQaCw1TBwABAvAagQQbCw1TC7",
                "06BwABAvAagQQcCw1TBwABAvAagQQeCw1TBwABAvAagQQtCw1TBwABAvAagQQAAAAAED",
                "07AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAF8",
                "08AAAAAAAAAAABACAACAEAADALDVMCAAMCMQsNUwEAAwIyCw1TAQADAjMLDVMBAAMC42",
                "09AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAF6",
                "0AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAF5",
                "0BAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAF4",
                "0CAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAF3",
                "0DAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAEABQADAIAAGsLDVMVAAECDE",
                "0EAgABAm0LDVMVAAECAgABAm0LDVMVAAECAgABAm4LDVMVAAECAgABAm8LDVMVAAEC1A",
                "0FAgABAnALDVMVAAECAgABAnELDVMVAAECAgABAnILDVMVAAECAgABAgAAAAAAAAAA00",
                "10AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAEF",
                "11AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAEE",
                "12AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA==ED" };
            byte[] blob = sample.Select((l, i) => DecodeBlockLine(l, i)).SelectMany(c => c).ToArray();
            DateTime epoch = new DateTime(1970, 1, 1);
            profiles.Add(new StoredProfile { Id = 1, Name = "Unnamed site", Blob = blob,
                Created = epoch.AddSeconds(BitConverter.ToInt32(blob, 68)), Modified = epoch.AddSeconds(BitConverter.ToInt32(blob, 72)) });
            profiles.Add(BuildProfile(2, "North substation", "UPS A", "VRLA 12V", 8, new DateTime(2026, 11, 3, 9, 15, 0)));
            profiles.Add(BuildProfile(3, "Data centre", "Rack 4", "AGM 12V", 12, new DateTime(2026, 11, 20, 14, 40, 0)));

            DateTime t = new DateTime(2026, 12, 1, 10, 0, 0);
            var battery = new List<byte>();
            var vdc = new List<byte>();
            var vac = new List<byte>();
            var ripple = new List<byte>();
            var aux = new List<byte>();
            for (int i = 0; i < 5; i++)
            {
                DateTime at = t.AddMinutes(i * 3);
                battery.AddRange(Record(at, Reading(412 + i * 37, 2, 1), Reading(12710 + i * 45, 3, 2), Reading(231 + i * 4, 1, 6)));
                if (i < 4) vdc.AddRange(Record(at, Reading(13520 - i * 80, 3, 2)));
                if (i < 3)
                {
                    vac.AddRange(Record(at, Reading(2301 + i * 6, 1, 2), Reading(5000 + i, 2, 4)));
                    ripple.AddRange(Record(at, Reading(152 + i * 9, 1, 2), Reading(13480 - i * 30, 3, 2)));
                    aux.AddRange(Record(at, Reading(1250 + i * 75, 2, 3), Reading(5002 - i, 2, 5)));
                }
            }
            dmm["battery"] = battery;
            dmm["vdc"] = vdc;
            dmm["vac"] = vac;
            dmm["ripple"] = ripple;
            dmm["aux"] = aux;

            // Ten default thresholds: valid, warn 20 %, fail 50 %, no lower limit, ref 3.0, lower 0, volt 2.0.
            var threshold = new List<byte>();
            for (int i = 0; i < 10; i++)
                threshold.AddRange(new byte[] { 1, 20, 50, 0 }.Concat(BitConverter.GetBytes(3.0f)).Concat(BitConverter.GetBytes(0f))
                    .Concat(BitConverter.GetBytes(2.0f)).Concat(new byte[16]));
            files["threshold.cfg"] = threshold.ToArray();
        }

        /// <summary>A profile of the meter's own, laid out as the sample: header, checksum, segments.</summary>
        static StoredProfile BuildProfile(int id, string site, string device, string type, int batteries, DateTime created)
        {
            DateTime edited = created.AddMinutes(35);
            var header = new byte[144];
            new byte[] { 0x21, 0xF5, 0x00, 0x01 }.CopyTo(header, 0);
            Encoding.ASCII.GetBytes("STANDIN" + serial + id.ToString("D4") + " " + created.ToString("MM/dd/yy HH:mm") + " created internally").CopyTo(header, 4);
            Seconds(created).CopyTo(header, 68);
            Seconds(edited).CopyTo(header, 72);
            Encoding.ASCII.GetBytes(site).CopyTo(header, 76);
            Encoding.ASCII.GetBytes(device).CopyTo(header, 92);
            Encoding.ASCII.GetBytes(type).CopyTo(header, 108);
            header[124] = (byte)id;
            header[125] = 1;
            BitConverter.GetBytes((short)batteries).CopyTo(header, 126);
            header[128] = 4; header[129] = 2; header[130] = 2; header[131] = 2;
            BitConverter.GetBytes((short)100).CopyTo(header, 132);
            BitConverter.GetBytes(header.Take(140).Sum(b => (int)b)).CopyTo(header, 140);

            var blob = new List<byte>(header);
            Action<int, int, int, Func<int, DateTime, byte[]>> segment = (kind, count, channels, record) =>
            {
                blob.AddRange(BitConverter.GetBytes((short)kind));
                blob.AddRange(BitConverter.GetBytes((short)count));
                blob.Add((byte)(4 + channels * 4));
                blob.Add((byte)channels);
                blob.AddRange(new byte[2]);
                for (int i = 0; i < count; i++)
                    blob.AddRange(record(i, created.AddSeconds(30 * i)));
            };
            // Battery: one reading with high resistance and one with low voltage, for the threshold colours.
            segment(0, batteries, 3, (i, at) => Record(at, Reading(i == 3 ? 790 : 380 + (i * 23) % 90, 2, 1),
                Reading(i == 5 ? 11650 : 12800 + (i * 37) % 200, 3, 2), Reading(240 + i % 5, 1, 6)));
            segment(1, batteries, 1, (i, at) => Record(at, Reading(12100 - (i * 53) % 400, 3, 2)));
            segment(2, 4, 1, (i, at) => Record(at, Reading(5412 + i * 3, 2, 2)));
            segment(3, 2, 2, (i, at) => Record(at, Reading(2298 + i * 5, 1, 2), Reading(5000, 2, 4)));
            segment(4, 2, 2, (i, at) => Record(at, Reading(164 + i * 7, 1, 2), Reading(13530, 3, 2)));
            segment(5, 2, 2, (i, at) => Record(at, Reading(1180 + i * 40, 2, 3), Reading(5001, 2, 5)));
            segment(6, batteries - 1, 1, (i, at) => Record(at, Reading(21 + i % 4, 2, 1)));
            return new StoredProfile { Id = id, Name = site, Created = created, Modified = edited, Blob = blob.ToArray() };
        }
    }
}
