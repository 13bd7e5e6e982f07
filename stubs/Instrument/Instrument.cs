// Stand-in for one AC power source unit (a device that can't be had here): a console program that
// answers the SCPI lines the project sends on TCP 127.0.0.1:<port>, computes its readings from its
// settings and a resistive load, and with --lxi answers the LXI port-mapper query on UDP 111.
// Given --linked, the unit passes each change of its output state on to those units while its role is
// Master, as linked phases follow whichever of them is master; a slave passes nothing on.
// Usage: mono Instrument.exe [--port 5025] [--role Master|Slave|Disable] [--load OHMS] [--lxi] [--linked P,P]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Instrument
{
    public static class Program
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly object Gate = new object();
        static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        // Values a setting has before its first set, inside the ranges of the controls that show them.
        static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "VOLT:AC", "120.0" }, { "VOLT:DC", "0.0" }, { "FREQ", "50.00" }, { "PHAS", "0.0" },
            { "VOLT:RANG", "HIGH" }, { "CONF:COUP", "0" }, { "FUNC:SHAP", "A" }, { "FUNC:SHAP:A", "SINE" },
            { "FUNC:SHAP:B", "SINE" }, { "SYST:POW", "0" }, { "CONF:TIM", "OFF" }, { "CONF:TIM:COUN", "0" },
            { "CONF:INH", "OFF" }, { "CONF:TRAN", "OFF" }, { "CONF:EXT", "OFF" }, { "OUTP:MOD", "0" },
            { "OUTP:LIM:CURR", "15" }, { "PULS:VOLT:AC", "10.0" }, { "PULS:VOLT:DC", "0.0" },
            { "PULS:FREQ", "50.00" }, { "PULS:DUT", "50.0" }, { "PULS:PER", "100" }, { "PULS:COUN", "1" },
            { "PULS:PHAS", "0.0" }, { "PULS:SYNC", "IMMediate" }, { "PULS:TRIG", "0" },
        };
        static readonly string[] SyncNames = { "IMMediate", "PHASe" };
        static double load = 50;
        static int port = 5025;
        static bool output;
        static uint errorBits;
        static string[] linked = new string[0];

        public static int Main(string[] args)
        {
            Settings["SYST:PHAS:ROL"] = "Disable";
            bool lxi = false;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i].ToLowerInvariant();
                if (a == "--lxi") lxi = true;
                else if (i + 1 < args.Length && a == "--port") port = int.Parse(args[++i]);
                else if (i + 1 < args.Length && a == "--role") Settings["SYST:PHAS:ROL"] = args[++i];
                else if (i + 1 < args.Length && a == "--load") load = double.Parse(args[++i], Inv);
                else if (i + 1 < args.Length && a == "--linked") linked = args[++i].Split(',');
                else { Console.Error.WriteLine("usage: Instrument.exe [--port N] [--role Master|Slave|Disable] [--load OHMS] [--lxi] [--linked P,P]"); return 2; }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            if (lxi) new Thread(PortMapper) { IsBackground = true }.Start();
            Console.WriteLine("unit listening on 127.0.0.1:{0}", port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    var line = new List<byte>();
                    var buffer = new byte[4096];
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            if (buffer[i] != '\n') { line.Add(buffer[i]); continue; }
                            string reply;
                            lock (Gate) reply = Handle(Encoding.ASCII.GetString(line.ToArray()).Trim());
                            line.Clear();
                            if (reply == null) continue;
                            byte[] data = Encoding.ASCII.GetBytes(reply + "\r\n");
                            stream.Write(data, 0, data.Length);
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
        }

        // SCPI short form: the first four characters of a node, or three when the fourth is a vowel.
        static string Node(string node)
        {
            string s = node.Length > 4 ? node.Substring(0, 4) : node;
            return s.Length == 4 && "AEIOU".IndexOf(s[3]) >= 0 ? s.Substring(0, 3) : s;
        }

        /// <summary>Runs one command line and returns the reply of a query, or null.</summary>
        public static string Handle(string text)
        {
            if (text.Length == 0) return null;
            int space = text.IndexOfAny(new[] { ' ', '\t' });
            string header = (space < 0 ? text : text.Substring(0, space)).TrimStart(':').ToUpperInvariant();
            string arg = space < 0 ? "" : text.Substring(space + 1).Trim();
            bool query = header.EndsWith("?");
            string key = string.Join(":", Array.ConvertAll(header.TrimEnd('?').Split(':'), Node));
            string reply = query ? Query(key) : null;
            bool was = output;
            if (!query) Command(key, arg);
            if (output && Measure()[3] > Number(Get("OUTP:LIM:CURR")))
            {
                // Over-current protection: flag SW_OCP and turn the output off.
                errorBits |= 0x4;
                output = false;
            }
            // Only a change is passed on, so two units set Master at once do not echo it back and forth.
            if (output != was && Get("SYST:PHAS:ROL").Equals("Master", StringComparison.OrdinalIgnoreCase))
                foreach (string unit in linked)
                    Tell(int.Parse(unit), output ? "OUTP 1" : "OUTP 0");
            return reply;
        }

        static void Command(string key, string arg)
        {
            if (key == "OUTP")
                output = arg == "1" || arg.Equals("ON", StringComparison.OrdinalIgnoreCase);
            else if (key == "OUTP:PROT:CLE")
                errorBits = 0;
            else if (key == "PULS:SYNC" && (arg == "0" || arg == "1"))
                Settings[key] = SyncNames[int.Parse(arg)];
            else if (key != "SYST:PHAS:FAUL")
                Settings[key] = arg;
        }

        static string Query(string key)
        {
            if (key == "*IDN")
                return "AC Source Stand-in,9833,SN" + port + ",1.00";
            if (key == "OUTP")
                return output ? "ON" : "OFF";
            if (key == "SYST:ERR")
                return errorBits == 0 ? "0,\"No error\",0x0"
                    : string.Format("{0},\"{1}\",0x{2:X}", errorBits, (errorBits & 0x4) != 0 ? "Over current" : "Fault", errorBits);
            if (key == "SYST:PHAS:FAUL")
                return "No Error";
            double[] m = Measure();
            if (key == "FETC:ALL")
                return string.Join(",", Array.ConvertAll(m, v => v.ToString("0.000", Inv)));
            string[] measured = { "MEAS:VOLT:AC", "", "MEAS:FREQ", "MEAS:CURR:AC", "MEAS:POW:AC:REAL", "", "", "", "", "", "MEAS:POW:AC:APP" };
            int index = Array.IndexOf(measured, key);
            if (index >= 0)
                return m[index].ToString("0.000", Inv);
            return Get(key);
        }

        static void Tell(int unitPort, string line)
        {
            try
            {
                using (var client = new TcpClient("127.0.0.1", unitPort))
                {
                    byte[] data = Encoding.ASCII.GetBytes(line + "\n");
                    client.GetStream().Write(data, 0, data.Length);
                }
            }
            catch (SocketException) { }
        }

        static string Get(string key)
        {
            string value;
            if (Settings.TryGetValue(key, out value) || Defaults.TryGetValue(key, out value)) return value;
            return "0";
        }

        static double Number(string s)
        {
            double d;
            return double.TryParse(s.Replace(',', '.'), NumberStyles.Float, Inv, out d) ? d : 0;
        }

        /// <summary>
        /// The readings in PollingValue.Data order: Vrms, Vdc, Freq, Irms, Pwr, Ip+, Ip-, CF, PF, Iinr, S,
        /// Q, Idc, Theta, Output, from the set voltages and coupling (0 AC, 1 DC, 2 AC+DC) on the load.
        /// </summary>
        static double[] Measure()
        {
            string coupling = Get("CONF:COUP").ToUpperInvariant();
            bool dcOnly = coupling == "1" || coupling == "DC";
            bool acdc = coupling == "2" || coupling == "ACDC";
            double ac = output && !dcOnly ? Number(Get("VOLT:AC")) : 0;
            double dc = output && (dcOnly || acdc) ? Number(Get("VOLT:DC")) : 0;
            double vrms = Math.Sqrt(ac * ac + dc * dc), irms = vrms / load, p = vrms * irms;
            double ipp = (dc + ac * Math.Sqrt(2)) / load, ipn = (dc - ac * Math.Sqrt(2)) / load;
            double peak = Math.Max(Math.Abs(ipp), Math.Abs(ipn));
            return new[] { vrms, dc, output && ac != 0 ? Number(Get("FREQ")) : 0, irms, p, ipp, ipn,
                irms > 0 ? peak / irms : 0, irms > 0 ? 1 : 0, peak, p, 0, dc / load, 0, output ? 1 : 0 };
        }

        // Answers the port-mapper GETPORT call (program 100000, procedure 3) for the LXI core
        // program 395183 with this unit's TCP port, all fields big-endian.
        static void PortMapper()
        {
            var udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Loopback, 111));
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] call = udp.Receive(ref from);
                if (call.Length < 56 || Word(call, 1) != 0 || Word(call, 3) != 100000 || Word(call, 5) != 3 || Word(call, 10) != 395183)
                    continue;
                var reply = new byte[28];
                Array.Copy(call, reply, 4);
                uint[] fields = { 1, 0, 0, 0, 0, (uint)port };
                for (int i = 0; i < fields.Length; i++)
                    Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)fields[i])), 0, reply, 4 + 4 * i, 4);
                udp.Send(reply, reply.Length, from);
            }
        }

        static uint Word(byte[] b, int i)
        {
            return (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(b, 4 * i));
        }
    }
}
