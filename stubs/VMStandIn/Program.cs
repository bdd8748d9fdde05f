// Stand-in for the VM, the engine monitor that JalroVan configures: a device, so it is not
// rebuilt here. This console program sits on one end of a pty pair made by socat and answers the
// commands frmConfig sends. It holds one config file: "$CD" serves it, and "$CU" stores what is
// uploaded back into that file, so an upload then a download gives back the same bytes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace VMStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono VMStandIn.exe <pty end> <config file>");
                return 1;
            }
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                new Vm(port, args[1]).Run();
            }
            return 0;
        }
    }

    class Vm
    {
        const string END_OF_CONFIG = "end_of_syscfg\r\n";
        const string CANCEL = "$CQ\r";

        private readonly Stream port;
        private readonly string configFile;
        private readonly List<byte> line = new List<byte>();
        /// <summary>Not null while an upload comes in.</summary>
        private List<byte> upload;
        private int leadingCR;

        public Vm(Stream port, string configFile)
        {
            this.port = port;
            this.configFile = configFile;
        }

        public void Run()
        {
            byte[] buf = new byte[4096];
            int n;
            while ((n = port.Read(buf, 0, buf.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    Take(buf[i]);
                }
            }
        }

        private void Take(byte b)
        {
            if (upload != null)
            {
                // The upload starts with "\r\r", then the config text follows.
                if (upload.Count == 0 && b == 13 && leadingCR < 2)
                {
                    leadingCR++;
                    return;
                }
                upload.Add(b);
                if (EndsWith(upload, END_OF_CONFIG))
                {
                    File.WriteAllBytes(configFile, upload.ToArray());
                    upload = null;
                    Log("stored " + configFile);
                    Send("import succeeded");
                }
                else if (EndsWith(upload, CANCEL))
                {
                    upload = null;
                    Log("upload cancelled");
                }
                return;
            }
            if (b != 13)
            {
                line.Add(b);
                return;
            }
            string cmd = Encoding.ASCII.GetString(line.ToArray());
            line.Clear();
            Log("<- " + cmd);
            DateTime clock;
            if (cmd == "")
            {
                Send("\r");
            }
            else if (cmd.StartsWith("$DBP") && cmd.Length == 5)
            {
                char rate = cmd[4];
                Send((rate >= 'A' && rate <= 'H' ? "$DBA" : "$DBN") + rate);
            }
            else if (cmd == "$CD")
            {
                Send(File.ReadAllBytes(configFile));
            }
            else if (cmd == "$CU")
            {
                upload = new List<byte>();
                leadingCR = 0;
                Send("OK");
            }
            else if (cmd.StartsWith("$T") && DateTime.TryParseExact(cmd.Substring(2), "MMddyyHHmmss",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
            {
                Send(clock.ToString("MM/dd/yy HH:mm:ss", CultureInfo.InvariantCulture));
            }
            // "$M", "$CQ" and anything else get no reply.
        }

        private static bool EndsWith(List<byte> data, string tail)
        {
            if (data.Count < tail.Length)
                return false;
            for (int i = 0; i < tail.Length; i++)
            {
                if (data[data.Count - tail.Length + i] != tail[i])
                    return false;
            }
            return true;
        }

        private void Send(string text)
        {
            Send(Encoding.ASCII.GetBytes(text));
        }

        private void Send(byte[] data)
        {
            port.Write(data, 0, data.Length);
            port.Flush();
            Log("-> " + data.Length + " bytes");
        }

        private static void Log(string text)
        {
            Console.Error.WriteLine("VM " + text);
        }
    }
}
