/*
 * Talks to an instrument over a TCP connection given as "host:port". Open connects once and keeps
 * the stream. WriteBytes and WriteString first drain any unread input, so the next read sees only
 * the new reply. ReadBytes waits for the first bytes, waits again until the pending amount stops
 * changing, then reads all of it at once. Every failure is rethrown as an exception whose message
 * starts with "Failure: ".
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace LanveTra
{
    public class BKEthernet : ICommunication
    {
        #region Fields
        private string myIP = String.Empty;
        private string myPort = String.Empty;
        private NetworkStream myNetworkStream;
        private TcpClient myTcpClient;

        #endregion

        #region Constructors

        /// <summary>
        /// Expects text of the form "host:port". Text without a colon makes the index [1] throw.
        /// </summary>
        public BKEthernet(string IP)
        {
            this.myIP = IP.Split(':')[0];
            this.myPort = IP.Split(':')[1];
        }
        #endregion

        #region The function of telnet IP

        /// <summary>
        /// Open Port
        /// </summary>
        public void Open()
        {
            try
            {
                // A second Open on a connected instance does nothing.
                if (myTcpClient == null)
                {
                    myTcpClient = new System.Net.Sockets.TcpClient();
                    myTcpClient.Connect(myIP, Convert.ToInt32(myPort));
                    myNetworkStream = myTcpClient.GetStream();
                }
            }
            catch (Exception e)
            {
                // A client that failed to connect is released, so the next Open connects anew.
                myTcpClient?.Close();
                myTcpClient = null;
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
                // Calling Close before Open throws on the null client, and that comes back as a
                // "Failure: " exception.
                myTcpClient.Close();
                myNetworkStream.Close();
                myTcpClient = null;
                myNetworkStream = null;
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
            WriteBytes(data, 0, data.Length);
        }
        public void WriteBytes(byte[] data, int offset, int length)
        {
            try
            {
                // Leftover bytes, such as a late reply to an earlier command, are read and thrown
                // away before sending.
                if (myTcpClient.Available > 0)
                {
                    byte[] dump = new byte[myTcpClient.Available];
                    myNetworkStream.Read(dump, 0, dump.Length);
                }
                myNetworkStream.Write(data, offset, length);
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        public void WriteString(string data)
        {
            try
            {
                // Encoding.Default depends on the machine's code page and matches the decode in
                // ReadString.
                byte[] sendData = System.Text.Encoding.Default.GetBytes(data);

                WriteBytes(sendData, 0, sendData.Length);
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        public string ReadString()
        {
            try
            {
                byte[] readData = ReadBytes();
                return (System.Text.Encoding.Default.GetString(readData));
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        public byte[] ReadBytes()
        {
            try
            {
                byte[] readData = null;
                // If no byte arrives within the wait in CheckReceiveStatus, this returns null.
                // ReadString's decode then throws, so string callers get a "Failure: " exception
                // rather than an empty string.
                if (CheckReceiveStatus() == true)
                {
                    int readSize = myTcpClient.Available;

                    // Whenever the pending count changes, iLoop restarts. Reading therefore begins
                    // only after the count has stayed the same over consecutive 1 ms checks.
                    for (int iLoop = 0; iLoop < 5; iLoop++)
                    {
                        System.Threading.Thread.Sleep(1);
                        if (readSize != myTcpClient.Available)
                        {
                            readSize = myTcpClient.Available;
                            iLoop = 0;
                        }
                    }

                    readData = new byte[myTcpClient.Available];
                    myNetworkStream.Read(readData, 0, readData.Length);
                }
                return (readData);
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// The number of 1 ms sleeps CheckReceiveStatus allows before giving up. The default of 50
        /// means roughly 50 ms plus sleep granularity.
        /// </summary>
        public int TimeoutCount = 50;


        private bool CheckReceiveStatus()
        {
            int count = 1;

            while (myTcpClient.Available == 0)
            {

                System.Threading.Thread.Sleep(1);

                // count starts at 1, so with TimeoutCount 50 the loop sleeps 50 times before
                // returning false. A value below 1 is never matched, and the wait then lasts until
                // data arrives.
                if (count == TimeoutCount) return false;
                count++;
            }
            return true;
        }

        #endregion


        public string ReturnIP()
        {
            return myIP;
        }
    }
}
