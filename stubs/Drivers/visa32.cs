// Stand-in for visa32 (the VISA library): only the members that LanveTra.BKVISA calls, each
// returning a status (0 = success). Resources: TCPIP0::<host>::inst0::INSTR is TCP <host>:5025;
// ASRL<x>::INSTR is the serial port whose name less its first three characters is <x>;
// GPIB<b>::<n>::INSTR is the GPIB bus stand-in (TCP 127.0.0.1:5100+n); USB0::<vid>::<pid>::
// <serial>::INSTR is that device's Linux usbtmc node. A read ends at '\n' or the buffer's length.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using NationalInstruments.NI4882;

public static class visa32
{
    public const int VI_ATTR_ASRL_BAUD = 0x3FFF0021;

    private const int VI_ERROR_INV_OBJECT = unchecked((int)0xBFFF000E);
    private const int VI_ERROR_RSRC_NFOUND = unchecked((int)0xBFFF0011);
    private const int VI_ERROR_TMO = unchecked((int)0xBFFF0015);
    private const int VI_ERROR_NSUP_ATTR = unchecked((int)0xBFFF001D);
    private const int VI_ERROR_IO = unchecked((int)0xBFFF003E);
    private const int TimeoutMs = 2000;

    private class Session
    {
        public Stream Stream;
        public IDisposable Link;
        public SerialPort Port;
    }

    private static Dictionary<int, Session> sessions = new Dictionary<int, Session>();
    private static int next = 1;

    public static int viOpenDefaultRM(out int sesn)
    {
        lock (sessions)
        {
            sesn = next++;
            sessions[sesn] = null;
        }
        return 0;
    }

    public static int viOpen(int sesn, string viDesc, int mode, int timeout, out int vi)
    {
        // The mode and open timeout are ignored in this stub; every link uses the fixed TimeoutMs
        // instead.
        vi = 0;
        Session s = new Session();
        try
        {
            Match m;
            if ((m = Regex.Match(viDesc, @"^TCPIP\d*::([^:]+)::inst0::INSTR$", RegexOptions.IgnoreCase)).Success)
                s.Link = Tcp(s, new TcpClient(m.Groups[1].Value, 5025));
            else if ((m = Regex.Match(viDesc, @"^GPIB\d*::(\d+)::INSTR$", RegexOptions.IgnoreCase)).Success)
                s.Link = Tcp(s, GpibBus.Connect(int.Parse(m.Groups[1].Value)));
            else if ((m = Regex.Match(viDesc, @"^ASRL(.+)::INSTR$", RegexOptions.IgnoreCase)).Success)
            {
                string name = Array.Find(SerialPort.GetPortNames(), p => p.Length > 3 && p.Substring(3) == m.Groups[1].Value);
                if (name == null) return VI_ERROR_RSRC_NFOUND;
                s.Link = s.Port = new SerialPort(name);
                s.Port.ReadTimeout = s.Port.WriteTimeout = TimeoutMs;
                s.Port.Open();
                s.Stream = s.Port.BaseStream;
            }
            else if ((m = Regex.Match(viDesc, @"^USB\d*::0x([0-9A-F]+)::0x([0-9A-F]+)::([^:]+)::INSTR$", RegexOptions.IgnoreCase)).Success)
            {
                string node = UsbtmcNode(Convert.ToUInt16(m.Groups[1].Value, 16), Convert.ToUInt16(m.Groups[2].Value, 16), m.Groups[3].Value);
                if (node == null) return VI_ERROR_RSRC_NFOUND;
                s.Link = s.Stream = new FileStream(node, FileMode.Open, FileAccess.ReadWrite);
            }
            else
                return VI_ERROR_RSRC_NFOUND;
        }
        catch (Exception)
        {
            return VI_ERROR_RSRC_NFOUND;
        }
        lock (sessions)
        {
            vi = next++;
            sessions[vi] = s;
        }
        return 0;
    }

    private static IDisposable Tcp(Session s, TcpClient client)
    {
        client.ReceiveTimeout = client.SendTimeout = TimeoutMs;
        s.Stream = client.GetStream();
        return client;
    }

    /// <summary>
    /// The /dev node of the usbtmc interface whose device has this vendor, product and serial.
    /// </summary>
    private static string UsbtmcNode(ushort vid, ushort pid, string serial)
    {
        foreach (string[] dev in ManagementObjectSearcher.UsbDevices("usbtmc"))
        {
            if (Convert.ToUInt16(dev[1], 16) != vid || Convert.ToUInt16(dev[2], 16) != pid || dev[3] != serial) continue;
            string dir = "/sys/bus/usb/devices/" + dev[0] + "/usbmisc";
            if (Directory.Exists(dir))
                foreach (string node in Directory.GetFileSystemEntries(dir))
                    return "/dev/" + Path.GetFileName(node);
        }
        return null;
    }

    public static int viSetAttribute(int vi, int attrName, int attrValue)
    {
        Session s;
        if (!sessions.TryGetValue(vi, out s) || s == null) return VI_ERROR_INV_OBJECT;
        // Only the serial baud rate can be set here. Other attributes, such as the time-out,
        // return VI_ERROR_NSUP_ATTR, although real VISA supports them.
        if (attrName != VI_ATTR_ASRL_BAUD || s.Port == null) return VI_ERROR_NSUP_ATTR;
        try
        {
            s.Port.BaudRate = attrValue;
        }
        catch (Exception)
        {
            return VI_ERROR_IO;
        }
        return 0;
    }

    public static int viClose(int vi)
    {
        Session s;
        lock (sessions)
        {
            if (!sessions.TryGetValue(vi, out s)) return VI_ERROR_INV_OBJECT;
            sessions.Remove(vi);
        }
        if (s != null) s.Link.Dispose();
        return 0;
    }

    public static int viWrite(int vi, byte[] buf, int count, out int retCount)
    {
        retCount = 0;
        Session s;
        if (!sessions.TryGetValue(vi, out s) || s == null) return VI_ERROR_INV_OBJECT;
        try
        {
            s.Stream.Write(buf, 0, count);
            s.Stream.Flush();
        }
        catch (Exception)
        {
            return VI_ERROR_IO;
        }
        retCount = count;
        return 0;
    }

    public static int viRead(int vi, byte[] buf, int count, out int retCount)
    {
        retCount = 0;
        Session s;
        if (!sessions.TryGetValue(vi, out s) || s == null) return VI_ERROR_INV_OBJECT;
        try
        {
            while (retCount < count)
            {
                int b = s.Stream.ReadByte();
                if (b < 0) return VI_ERROR_IO;
                buf[retCount++] = (byte)b;
                if (b == '\n') break;
            }
        }
        catch (Exception)
        {
            return VI_ERROR_TMO;
        }
        // Zero is returned here even when the read stopped because count bytes were filled. Real
        // VISA reports that case with the VI_SUCCESS_MAX_CNT status instead.
        return 0;
    }
}
