/*
 * Start runs Instrument.exe under mono, then waits until a TCP connect to its port succeeds. Only
 * after that does it add the socat pseudo terminal and the /dev/ttyUSB link, so socat always finds
 * a listening port. Every child goes through Run into processes, so Dispose can end them in
 * reverse start order, socat before mono. If any step throws, Start disposes the partly built unit
 * before rethrowing. Dispose checks each name for null because that partly built unit may lack
 * some names.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Support
{
    /// <summary>
    /// One stand-in unit (stubs/Instrument) for a test: `mono Instrument.exe` on a TCP port and, with
    /// serial, a socat pty reached as /dev/ttyUSB&lt;n&gt; (n from 80, the first free); linked names the ports of
    /// the units that follow its output while it is master. Dispose ends only
    /// the processes it started and removes its links.
    /// </summary>
    public sealed class StandInUnit : IDisposable
    {
        readonly List<Process> processes = new List<Process>();
        /// <summary>
        /// This is the path socat creates; it stays null unless serial was requested.
        /// </summary>
        string ptyLink;

        public int Port { get; private set; }
        public string SerialPortName { get; private set; }

        /// <summary>
        /// With port 0, a free port is found by binding a listener to port 0, reading the port it
        /// got and releasing it for the unit.
        /// </summary>
        public static StandInUnit Start(string role = "Disable", double loadOhms = 50, bool lxi = false,
                                        int port = 0, bool serial = false, string linked = null)
        {
            var unit = new StandInUnit();
            try
            {
                if (port == 0)
                {
                    var probe = new TcpListener(IPAddress.Loopback, 0);
                    probe.Start();
                    port = ((IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                }
                unit.Port = port;
                // Instrument.exe is looked up in the directory of the test assembly.
                string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandInUnit).Assembly.CodeBase).LocalPath), "Instrument.exe");
                // Invariant culture keeps the decimal point in --load. For example, loadOhms 50
                // with lxi set and linked "41001,41002" gives "--load 50 --lxi --linked
                // 41001,41002".
                Process mono = unit.Run("mono", string.Format(CultureInfo.InvariantCulture, "\"{0}\" --port {1} --role {2} --load {3}{4}{5}",
                    exe, port, role, loadOhms, lxi ? " --lxi" : "", linked != null ? " --linked " + linked : ""));
                WaitFor(() => Listens(port), mono, "the unit to listen on port " + port);
                if (serial)
                {
                    unit.ptyLink = "/tmp/standin-pty-" + port;
                    // The link name contains the port, so units started side by side get different
                    // pty paths.
                    Process socat = unit.Run("socat", string.Format("PTY,link={0},raw,echo=0 TCP:127.0.0.1:{1}", unit.ptyLink, port));
                    WaitFor(() => File.Exists(unit.ptyLink), socat, "socat to link " + unit.ptyLink);
                    // ln -s fails when the name exists, so two runs never take the same port name.
                    string[] taken = Directory.GetFiles("/dev", "ttyUSB*");
                    // The scan starts at 80 and skips names already listed in /dev. If ln fails
                    // because a name appeared after the listing, the loop moves on to the next
                    // number.
                    for (int n = 80; unit.SerialPortName == null; n++)
                    {
                        string name = "/dev/ttyUSB" + n;
                        if (taken.Contains(name)) continue;
                        Process ln = Process.Start(new ProcessStartInfo("ln", "-s " + unit.ptyLink + " " + name) { UseShellExecute = false });
                        ln.WaitForExit();
                        if (ln.ExitCode == 0) unit.SerialPortName = name;
                        else if (n > 999) throw new InvalidOperationException("no free /dev/ttyUSB<n>");
                    }
                }
                return unit;
            }
            catch
            {
                unit.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Both output streams are redirected and read asynchronously by handlers that discard each
        /// line. This keeps the pipes drained, so a chatty child cannot block on a full pipe. The
        /// process is recorded before anything else can fail.
        /// </summary>
        Process Run(string file, string args)
        {
            var info = new ProcessStartInfo(file, args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process p = Process.Start(info);
            processes.Add(p);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        /// <summary>
        /// Only SocketException counts as not listening; any other exception reaches WaitFor's
        /// caller. A successful probe connection is closed at once by using.
        /// </summary>
        static bool Listens(int port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// The condition is polled every 100 ms. A watched process that has exited fails the wait
        /// at once instead of waiting out the 30 seconds.
        /// </summary>
        static void WaitFor(Func<bool> ready, Process process, string what)
        {
            for (var watch = Stopwatch.StartNew(); !ready(); Thread.Sleep(100))
            {
                if (process.HasExited || watch.Elapsed.TotalSeconds > 30)
                    throw new InvalidOperationException("Timed out waiting for " + what);
            }
        }

        /// <summary>
        /// Walking backward ends socat before the mono unit it connects to.
        /// InvalidOperationException from a process that is already gone is ignored, so the
        /// remaining processes and links are still cleaned up. Each kill waits at most 5 seconds.
        /// </summary>
        public void Dispose()
        {
            for (int i = processes.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (!processes[i].HasExited)
                        processes[i].Kill();
                    processes[i].WaitForExit(5000);
                }
                catch (InvalidOperationException) { }
                processes[i].Dispose();
            }
            processes.Clear();
            // SerialPortName is only set once ln succeeded, so only a link this unit made is
            // deleted.
            if (SerialPortName != null) File.Delete(SerialPortName);
            if (ptyLink != null) File.Delete(ptyLink);
        }
    }
}
