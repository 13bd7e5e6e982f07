/*
 * Wraps System.IO.Ports.SerialPort for command and response exchanges. Each write discards unread
 * input and records whether it sent text or bytes. ReadBytes waits for a System.Timers.Timer,
 * ticking every ReadDelayTime ms, to either see the first bytes or give up. It then drains the
 * port until the reply looks complete. The timer thread and the reading thread share isTimerStop,
 * isReadTimeout and count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Timers;

namespace LanveTra
{
    public class BKSerialPort : ICommunication
    {

        #region Field
        private SerialPort sp = new SerialPort();
        /// <summary>
        /// Raises Elapsed on thread-pool threads. Its handler is the only place where isTimerStop
        /// and isReadTimeout become true.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Receive delay timer
        /// </summary>
        public int ReadDelayTime = 100;
        /// <summary>
        /// Read timeout
        /// </summary>
        public int ReadTimeoutTime = 500;
        /// <summary>
        /// Written by the timer thread and spun on by ReadBytes. volatile keeps that loop seeing
        /// the update.
        /// </summary>
        private volatile bool isTimerStop = false;
        private volatile bool isReadTimeout = false;
        /// <summary>
        /// Counts ticks without data in the current read. It is reset at the start of each
        /// ReadBytes and whenever the timer stops.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// True after WriteString and false after WriteBytes. It decides how ReadBytes judges that
        /// a reply is complete.
        /// </summary>
        private bool isSCPI = false;
        /// <summary>
        /// Guards timer_Elapsed against overlapping ticks, because System.Timers.Timer can raise
        /// Elapsed again on another thread before the previous handler ends.
        /// </summary>
        private bool isTimerEvent = false;
        #endregion

        #region Public Property

        public bool IsOpen
        {
            get { return sp.IsOpen; }
        }

        public int BytesToRead
        {
            get { return sp.BytesToRead; }
        }

        public string PortName
        {
            get { return sp.PortName; }
        }

        public int Baudrate
        {
            get { return sp.BaudRate; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// BKSerialPort Library
        /// </summary>
        /// <param name="portName">port on computer(ex: COM1)</param>
        /// <param name="baudrate">transmit speed</param>
        public BKSerialPort(string portName, int baudrate)
        {
            sp = new SerialPort();
            sp.PortName = portName;
            sp.BaudRate = baudrate;

            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            // The interval is copied from ReadDelayTime only in the constructors, so changing that
            // field later has no effect. UpdateReceiveDelayTime changes the interval instead.
            timer.Interval = ReadDelayTime;
        }

        /// <summary>
        /// BKSerialPort Library
        /// </summary>
        /// <param name="portName">port on computer(ex: COM1)</param>
        /// <param name="baudrate">transmit speed</param>
        /// <param name="parity">set parity</param>
        /// <param name="dataBits">set data bits</param>
        /// <param name="stopBits">set stop bits</param>
        public BKSerialPort(string portName, int baudrate,
                        Parity parity, int dataBits, StopBits stopBits)
        {
            sp = new SerialPort();
            sp.PortName = portName;
            sp.BaudRate = baudrate;
            sp.Parity = parity;
            sp.DataBits = dataBits;
            sp.StopBits = stopBits;

            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Interval = ReadDelayTime;
        }
        #endregion

        #region The function of SerialPort

        /// <summary>
        /// Open Port
        /// </summary>
        public void Open()
        {
            try
            {
                if (!sp.IsOpen)
                {
                    sp.Open();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Close Port
        /// </summary>
        public void Close()
        {
            try
            {
                if (sp.IsOpen)
                {
                    sp.Close();
                    sp.Dispose();
                    // A fresh port with the same settings, so this instance can be opened again.
                    sp = new SerialPort(sp.PortName, sp.BaudRate, sp.Parity, sp.DataBits, sp.StopBits);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Send Byte Type Message
        /// </summary>
        public void WriteBytes(byte[] data)
        {
            isSCPI = false;
            WriteBytes(data, 0, data.Length);
        }

        public void WriteBytes(byte[] data, int offset, int length)
        {
            isSCPI = false;
            try
            {
                // Discarding input first means a following ReadBytes sees only bytes that arrive
                // after this write.
                if (sp.BytesToRead > 0)
                    sp.ReadExisting();
                sp.Write(data, offset, length);
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Send String Type Message
        /// </summary>
        public void WriteString(string data)
        {
            isSCPI = true;
            try
            {
                if (sp.BytesToRead > 0)
                    sp.ReadExisting();
                sp.Write(data);
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Receive String Type Response
        /// </summary>
        public string ReadString()
        {
            byte[] readArr = ReadBytes();
            // Encoding.ASCII turns each byte above 127 into '?'.
            return (Encoding.ASCII.GetString(readArr, 0, readArr.Length));
        }

        /// <summary>
        /// Receive Byte Type Response
        /// </summary>
        public byte[] ReadBytes()
        {
            List<byte> receivedList = new List<byte>();

            // The flags and count are reset before the timer is enabled, so a stop left over from
            // the previous read cannot end this one early.
            isTimerStop = false;
            isReadTimeout = false;
            timer.Enabled = true;
            count = 0;

            // Spins without sleeping until the timer reports either data or a timeout.
            while (true)
            {
                if (isTimerStop == true)
                {
                    if (isReadTimeout == true)
                    {
                        throw new Exception("Failure: Read Data Timeout.");
                    }
                    try
                    {
                        // Counts consecutive 1 ms waits with nothing new, and restarts at 0
                        // whenever bytes arrive.
                        int idlePolls = 0;
                        while (true)
                        {
                            if (sp.BytesToRead > 0)
                            {
                                idlePolls = 0;
                                int numBytes = sp.BytesToRead;
                                byte[] recArr = new byte[numBytes];
                                sp.Read(recArr, 0, numBytes);
                                receivedList.AddRange(recArr);
                            }
                            else
                            {
                                if (this.isSCPI == true)
                                {
                                    // The timer stops only once bytes are waiting, so by the time
                                    // this runs the list normally holds data from the first pass.
                                    byte lastByte = receivedList[receivedList.Count - 1];

                                    // A text reply ends once its last byte is CR or LF and more
                                    // than two bytes have come in. Otherwise it ends after 500
                                    // idle polls, about half a second.
                                    if ((lastByte == '\r' || lastByte == '\n') && receivedList.Count > 2)
                                    {
                                        return receivedList.ToArray();
                                    }

                                    if ((++idlePolls) == 500) { return receivedList.ToArray(); }
                                }
                                else
                                {
                                    // Byte replies have no terminator, so five idle polls end
                                    // them, roughly 5 ms of silence.
                                    if ((++idlePolls) == 5) { return receivedList.ToArray(); }
                                }

                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Failure:" + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Each tick either stops the timer because bytes are waiting, or counts one more empty
        /// tick. When count reaches ReadTimeoutTime, a timeout is marked. ReadTimeoutTime counts
        /// ticks, not milliseconds: with the defaults, 500 ticks of 100 ms give about 50 s before
        /// "Read Data Timeout."
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.isTimerEvent == false)
            {
                this.isTimerEvent = true;

                if (sp.BytesToRead > 0)
                {
                    count = 0;
                    timer.Enabled = false;
                    isTimerStop = true;
                    this.isTimerEvent = false;
                }
                else if ((++count) >= ReadTimeoutTime)
                {
                    count = 0;
                    timer.Enabled = false;
                    isTimerStop = true;
                    isReadTimeout = true;
                    this.isTimerEvent = false;
                }
                else
                {
                    this.isTimerEvent = false;
                }
            }
        }

        /// <summary>
        /// Updates the receive delay time, for special versions.
        /// </summary>
        /// <param name="ms">millisecond</param>
        public void UpdateReceiveDelayTime(int ms)
        {
            // Applies from the next tick. ReadDelayTime itself is not updated.
            timer.Interval = ms;
        }

        #endregion
    }
}
