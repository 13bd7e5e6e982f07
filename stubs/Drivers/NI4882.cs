// Stand-in for NationalInstruments.NI4882 (the GPIB driver): only the members that
// LanveTra.BKGPIB calls. The GPIB bus stand-in: primary address n is the instrument on
// TCP 127.0.0.1:(5100 + n). A read ends at '\n'; a time-out or a lost link throws.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace NationalInstruments.NI4882
{
    public enum TimeoutValue
    {
        None, T10us, T30us, T100us, T300us, T1ms, T3ms, T10ms, T30ms, T100ms, T300ms,
        T1s, T3s, T10s, T30s, T100s, T300s, T1000s
    }

    public class Device : IDisposable
    {
        private TcpClient client;
        private TimeoutValue ioTimeout = TimeoutValue.T10s;

        public Device(int boardNumber, byte primaryAddress)
        {
            client = GpibBus.Connect(primaryAddress);
            IOTimeout = ioTimeout;
        }

        public TimeoutValue IOTimeout
        {
            get { return ioTimeout; }
            set
            {
                ioTimeout = value;
                client.ReceiveTimeout = client.SendTimeout = GpibBus.Milliseconds(value);
            }
        }

        public void Write(string data)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(data);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        public string ReadString()
        {
            return Encoding.ASCII.GetString(ReadByteArray());
        }

        public byte[] ReadByteArray()
        {
            List<byte> data = new List<byte>();
            NetworkStream stream = client.GetStream();
            int b;
            do
            {
                b = stream.ReadByte();
                if (b < 0) throw new IOException("GPIB device closed the link.");
                data.Add((byte)b);
            } while (b != '\n');
            return data.ToArray();
        }

        public void Dispose()
        {
            client.Close();
        }
    }

    /// <summary>
    /// The bus: address n is TCP 127.0.0.1:(5100 + n). Also used by visa32 for GPIB resources.
    /// </summary>
    internal static class GpibBus
    {
        public static TcpClient Connect(int primaryAddress)
        {
            return new TcpClient("127.0.0.1", 5100 + primaryAddress);
        }

        /// <summary>
        /// A step as a socket time-out in whole milliseconds (at least 1); None (0) waits without limit.
        /// </summary>
        public static int Milliseconds(TimeoutValue t)
        {
            double[] us = { 0, 10, 30, 100, 300, 1e3, 3e3, 1e4, 3e4, 1e5, 3e5, 1e6, 3e6, 1e7, 3e7, 1e8, 3e8, 1e9 };
            return (int)Math.Ceiling(us[(int)t] / 1000);
        }
    }
}
