/*
 * Tests the LanveTra transports (serial port, Ethernet, VISA over TCP/IP and serial, GPIB, CAN
 * bus, LXI discovery and USBTMC) and StringUtil's number conversion, most of them against a unit
 * from StandInUnit.Start. The talking tests go through AssertTalks, which opens an ICommunication,
 * checks *IDN? and a FREQ write and read-back through Query, and closes it in a finally.
 * FreeGpibAddress finds an address n whose loopback port 5100 + n is free. GpibTalks starts the
 * unit on that port, while the two no-answer tests use it as a place where nobody listens. The
 * failure tests pin the exact exception messages the transports throw.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using LanveTra;
using Tests.Support;
using Xunit;

namespace Tests.LanveTra
{
    public class TransportTests
    {
        /// <summary>
        /// Each command gets a trailing newline, and the reply is trimmed, so line endings such as
        /// \r\n never reach the comparisons.
        /// </summary>
        private static string Query(ICommunication com, string command)
        {
            com.WriteString(command + "\n");
            return com.ReadString().Trim();
        }

        /// <summary>
        /// *IDN? answers, and a frequency written reads back the same.
        /// </summary>
        private static void AssertTalks(ICommunication com)
        {
            // The helper does its own Open, so SerialPortTalks can call it twice on one object and
            // show that Close followed by Open works.
            com.Open();
            try
            {
                // "9833" only has to appear somewhere in the identity reply.
                Assert.Contains("9833", Query(com, "*IDN?"));
                com.WriteString("FREQ 55.5\n");
                // Parsing with InvariantCulture reads "55.5" the same way on any machine, so a
                // comma-decimal locale can't fail the test.
                Assert.Equal(55.5, double.Parse(Query(com, "FREQ?"), CultureInfo.InvariantCulture));
            }
            finally
            {
                // Closing in finally frees the port or socket even when an assert fails, so the
                // next test can open it.
                com.Close();
            }
        }

        /// <summary>
        /// Counts n down from 30 to 1 and returns the first n whose loopback port 5100 + n can be
        /// bound. For example, if 5130 is taken and 5129 is free, it returns 29. A SocketException
        /// means the port is in use and the loop moves on; with all 30 taken it throws.
        /// </summary>
        private static int FreeGpibAddress()
        {
            for (int n = 30; n > 0; n--)
            {
                try
                {
                    TcpListener l = new TcpListener(IPAddress.Loopback, 5100 + n);
                    l.Start();
                    // The listener is stopped at once, because only binding is tested and the port
                    // must be free for whoever uses it next.
                    l.Stop();
                    return n;
                }
                catch (SocketException) { }
            }
            throw new InvalidOperationException("No free GPIB address.");
        }

        [Fact]
        public void SerialPortTalks()
        {
            using (StandInUnit unit = StandInUnit.Start(serial: true))
            {
                // Closed and opened again, the same port still talks.
                BKSerialPort port = new BKSerialPort(unit.SerialPortName, 9600);
                AssertTalks(port);
                AssertTalks(port);
            }
        }

        [Fact]
        public void EthernetTalks()
        {
            using (StandInUnit unit = StandInUnit.Start())
                AssertTalks(new BKEthernet("127.0.0.1:" + unit.Port) { TimeoutCount = 2000 });
        }

        [Fact]
        public void EthernetTakesAReplyThatArrivesInTwoPieces()
        {
            // Port 0 lets the OS choose a free port, and the chosen one is read back from
            // LocalEndpoint for the address string.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BKEthernet eth = new BKEthernet("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            // Open runs before AcceptTcpClient, so the connection is already waiting in the
            // listener's backlog when the accept runs.
            eth.Open();
            try
            {
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    // NoDelay turns off Nagle's algorithm, so the two 2-byte writes are not merged
                    // into one segment, which would spoil the split.
                    peer.NoDelay = true;
                    eth.WriteString("*IDN?\n");
                    // The reply comes from a second thread, so ReadString is already waiting when
                    // "AB" arrives and "C\n" follows 3 ms later. The assert needs ReadString to
                    // keep reading up to the newline and to return "ABC\n" untrimmed.
                    var answer = new System.Threading.Thread(() =>
                    {
                        peer.GetStream().Write(new byte[] { (byte)'A', (byte)'B' }, 0, 2);
                        System.Threading.Thread.Sleep(3);
                        peer.GetStream().Write(new byte[] { (byte)'C', (byte)'\n' }, 0, 2);
                    });
                    answer.Start();
                    Assert.Equal("ABC\n", eth.ReadString());
                    // Join runs before peer is disposed, so the second write isn't cut off by a
                    // closed socket.
                    answer.Join();
                }
            }
            finally
            {
                eth.Close();
                listener.Stop();
            }
        }

        [Fact]
        public void VisaTcpipTalks()
        {
            // Port 5025 is fixed because the resource string names no port, so the test relies on
            // BKVISA connecting there.
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                AssertTalks(new BKVISA("TCPIP0::127.0.0.1::inst0::INSTR"));
        }

        [Fact]
        public void VisaSerialTalks()
        {
            using (StandInUnit unit = StandInUnit.Start(serial: true))
            {
                // Built as the Connect dialog builds it from a port name.
                BKVISA visa = new BKVISA("ASRL" + unit.SerialPortName.Substring(3) + "::INSTR");
                // The baud rate is set before AssertTalks calls Open.
                visa.SetBaudrate(19200);
                AssertTalks(visa);
            }
        }

        [Fact]
        public void GpibTalks()
        {
            // The unit listens on 5100 + n, the port found free for address n, and BKGPIB gets n
            // as a byte after its first argument 0.
            int n = FreeGpibAddress();
            using (StandInUnit unit = StandInUnit.Start(port: 5100 + n))
                AssertTalks(new BKGPIB(0, (byte)n));
        }

        [Fact]
        public void CanBusModuleSetsAndReadsBack()
        {
            // No unit is started here, so the replies depend only on what BKCANBUS reaches for
            // "USB0".
            BKCANBUS can = new BKCANBUS("USB0", 500);
            can.Open();
            try
            {
                Assert.StartsWith("USB-CAN", Query(can, "*IDN?"));
                can.WriteString("DO 1,3,1");
                Assert.Equal("ON", Query(can, "DO?1,3"));
                // With DO 1,3 on, AD?1,3 must read something other than "0". After DO 1,3,0 it
                // must read exactly "0".
                Assert.NotEqual("0", Query(can, "AD?1,3"));
                can.WriteString("DO 1,3,0");
                Assert.Equal("OFF", Query(can, "DO?1,3"));
                Assert.Equal("0", Query(can, "AD?1,3"));
            }
            finally
            {
                can.Close();
            }
        }

        [Fact]
        public void LxiDiscoveryFindsUnitWithItsPort()
        {
            using (StandInUnit unit = StandInUnit.Start(lxi: true))
            {
                // DiscoveryAddress is static, so the finally puts Broadcast back to keep later
                // tests from inheriting loopback.
                BKLXI.DiscoveryAddress = IPAddress.Loopback;
                try
                {
                    IPEndPoint[] found = BKLXI.GetLXIs();
                    // The endpoint found must carry the unit's own port, not just its address.
                    Assert.Contains(new IPEndPoint(IPAddress.Loopback, unit.Port), found);
                }
                finally
                {
                    BKLXI.DiscoveryAddress = IPAddress.Broadcast;
                }
            }
        }

        [Fact]
        public void UsbtmcWithNoDeviceIsNull()
        {
            Assert.Null(USBTMC.AllUSBTMCDevices());
        }

        [Fact]
        public void StringUtilConvertsBothWays()
        {
            // DE turns "." into "," and US turns "," into ".". For an array, "1.5,2,3.25" is split
            // on the commas and each piece is converted, giving "1,5", "2" and "3,25" for DE.
            Assert.Equal("1,23", StringUtil.ConvertCultureNumber("1.23", StringUtil.CultureType.DE));
            Assert.Equal("1.23", StringUtil.ConvertCultureNumber("1,23", StringUtil.CultureType.US));
            Assert.Equal(new[] { "1,5", "2", "3,25" },
                StringUtil.ConvertCultureNumberArray("1.5,2,3.25", StringUtil.CultureType.DE));
            Assert.Equal(new[] { "1.5", "2" }, StringUtil.ConvertCultureNumberArray("1.5,2", StringUtil.CultureType.US));
        }

        [Fact]
        public void VisaOpenWithNoAnswerFails()
        {
            BKVISA visa = new BKVISA("GPIB0::" + FreeGpibAddress() + "::INSTR");
            // Nothing answers at the free address, so Open must throw a plain Exception with
            // exactly this message.
            Exception e = Assert.Throws<Exception>(() => visa.Open());
            Assert.Equal("VISA Error: Open fail.", e.Message);
        }

        [Fact]
        public void EthernetOnClosedPortFails()
        {
            int port = 5100 + FreeGpibAddress();
            BKEthernet eth = new BKEthernet("127.0.0.1:" + port) { TimeoutCount = 2000 };
            Exception e = Assert.Throws<Exception>(() => eth.Open());
            // Only the "Failure: " prefix is checked, and the same eth object is then opened again
            // by AssertTalks.
            Assert.StartsWith("Failure: ", e.Message);
            // Once the unit answers on that port, opening again connects.
            using (StandInUnit unit = StandInUnit.Start(port: port))
                AssertTalks(eth);
        }

        [Fact]
        public void CanBusReportsAdapterErrors()
        {
            // Unopened, a send fails with the adapter's error.
            Assert.Equal("DEV_PortNotOpen_Err", Assert.Throws<Exception>(() => new BKCANBUS("USB0", 500).WriteString("MODEL?1")).Message);

            // No adapter on port 1: the open failure is what *IDN? answers.
            BKCANBUS missing = new BKCANBUS("USB1", 500);
            missing.Open();
            Assert.Equal("DEV_PortNotExist_Err", Query(missing, "*IDN?"));

            // No module at node 9: five empty receives end in the adapter's error text.
            BKCANBUS can = new BKCANBUS("USB0", 500);
            can.Open();
            try
            {
                Assert.Equal("Fail: CAN_RxBufEmpty", Query(can, "MODEL?9"));
            }
            finally
            {
                can.Close();
            }
        }
    }
}
