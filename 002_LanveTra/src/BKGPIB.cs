/*
 * Sends and receives text with a GPIB instrument through the NationalInstruments.NI4882 Device
 * class. Open uses the board number and primary address given to the constructor to create the
 * Device with a 1 s I/O timeout. WriteString, ReadString and ReadBytes go through that Device and
 * rewrap its exceptions as "Failure: " messages. UpdateTimeout maps the class's own Timeout enum
 * onto the library's TimeoutValue while a Device exists.
 */
using System;
using NationalInstruments.NI4882;

namespace LanveTra
{
    public class BKGPIB : ICommunication
    {
        /// <summary>
        /// UpdateTimeout translates each member except None to the TimeoutValue of the same name.
        /// None falls to the default branch and leaves the current timeout in place.
        /// </summary>
        public enum Timeout
        {
            None,
            /// <summary>
            /// 10us
            /// </summary>
            T10us,
            /// <summary>
            /// 30us
            /// </summary>
            T30us,
            /// <summary>
            /// 100us
            /// </summary>
            T100us,
            /// <summary>
            /// 300us
            /// </summary>
            T300us,
            /// <summary>
            /// 1ms
            /// </summary>
            T1ms,
            /// <summary>
            /// 3ms
            /// </summary>
            T3ms,
            /// <summary>
            /// 10ms
            /// </summary>
            T10ms,
            /// <summary>
            /// 30ms
            /// </summary>
            T30ms,
            /// <summary>
            /// 100ms
            /// </summary>
            T100ms,
            /// <summary>
            /// 300ms
            /// </summary>
            T300ms,
            /// <summary>
            /// 1s
            /// </summary>
            T1s,
            /// <summary>
            /// 3s
            /// </summary>
            T3s,
            /// <summary>
            /// 10s
            /// </summary>
            T10s,
            /// <summary>
            /// 30s
            /// </summary>
            T30s,
            /// <summary>
            /// 100s
            /// </summary>
            T100s,
            /// <summary>
            /// 300s
            /// </summary>
            T300s,
            /// <summary>
            /// 1000s
            /// </summary>
            T1000s
        }

        #region Fields

        /// <summary>
        /// Board and address are fixed at construction. The properties below expose them read-only.
        /// </summary>
        private int boardID;
        /// <summary>
        /// boardID
        /// </summary>
        public int BoardID
        {
            get { return boardID; }
        }

        private byte primaryAddress;
        /// <summary>
        /// primaryAddress
        /// </summary>
        public byte PrimaryAddress
        {
            get { return primaryAddress; }
        }

        /// <summary>
        /// Created by Open and disposed by Close, and null in between. I/O calls made before Open
        /// or after Close fail on it and come back as "Failure: " exceptions.
        /// </summary>
        private Device dev = null;
        #endregion

        #region Constructors

        public BKGPIB(int boardID, byte primaryAddress)
        {
            try
            {
                this.boardID = boardID;
                this.primaryAddress = primaryAddress;
            }
            catch (Exception e)
            {

                throw new Exception("Faiiure: " + e.Message);
            }
        }
        #endregion

        #region The function of GPIB

        /// <summary>
        /// Open Port
        /// </summary>
        public void Open()
        {
            // A second Open keeps the existing Device and its current timeout.
            if (dev == null)
            {
                dev = new Device(this.boardID, this.primaryAddress);
                // Every new Device starts at 1 s. A timeout set with UpdateTimeout is therefore
                // lost after Close and Open, and must be set again.
                dev.IOTimeout = TimeoutValue.T1s;
            }
        }

        /// <summary>
        /// Close Port
        /// </summary>
        public void Close()
        {
            // Close without a prior Open throws NullReferenceException directly, because this path
            // has no wrapping try.
            dev.Dispose();
            dev = null;
        }

        /// <summary>
        /// Send Byte Type Message
        /// </summary>
        public void WriteBytes(byte[] data)
        {
            throw new System.NotSupportedException();
        }

        public void WriteBytes(byte[] data, int offset, int length)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Send String Type Message
        /// </summary>
        public void WriteString(string data)
        {
            try
            {
                dev.Write(data);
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
            try
            {
                // Any library exception from the read, such as a timeout, is rethrown with the
                // "Failure: " prefix.
                return dev.ReadString();
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Receive Byte Type Response
        /// </summary>
        public byte[] ReadBytes()
        {
            try
            {
                return dev.ReadByteArray();
            }
            catch (Exception e)
            {
                throw new Exception("Failure: " + e.Message);
            }
        }

        /// <summary>
        /// Does nothing before Open, because dev is null then. Call it after Open for the setting
        /// to take effect.
        /// </summary>
        public void UpdateTimeout(BKGPIB.Timeout t)
        {
            if (dev != null)
            {
                // Each case copies the value with the same name, so Timeout.T3s sets
                // TimeoutValue.T3s.
                switch (t)
                {
                    case Timeout.T10us:
                        dev.IOTimeout = TimeoutValue.T10us;
                        break;
                    case Timeout.T30us:
                        dev.IOTimeout = TimeoutValue.T30us;
                        break;
                    case Timeout.T100us:
                        dev.IOTimeout = TimeoutValue.T100us;
                        break;
                    case Timeout.T300us:
                        dev.IOTimeout = TimeoutValue.T300us;
                        break;
                    case Timeout.T1ms:
                        dev.IOTimeout = TimeoutValue.T1ms;
                        break;
                    case Timeout.T3ms:
                        dev.IOTimeout = TimeoutValue.T3ms;
                        break;
                    case Timeout.T10ms:
                        dev.IOTimeout = TimeoutValue.T10ms;
                        break;
                    case Timeout.T30ms:
                        dev.IOTimeout = TimeoutValue.T30ms;
                        break;
                    case Timeout.T100ms:
                        dev.IOTimeout = TimeoutValue.T100ms;
                        break;
                    case Timeout.T300ms:
                        dev.IOTimeout = TimeoutValue.T300ms;
                        break;
                    case Timeout.T1s:
                        dev.IOTimeout = TimeoutValue.T1s;
                        break;
                    case Timeout.T3s:
                        dev.IOTimeout = TimeoutValue.T3s;
                        break;
                    case Timeout.T10s:
                        dev.IOTimeout = TimeoutValue.T10s;
                        break;
                    case Timeout.T30s:
                        dev.IOTimeout = TimeoutValue.T30s;
                        break;
                    case Timeout.T100s:
                        dev.IOTimeout = TimeoutValue.T100s;
                        break;
                    case Timeout.T300s:
                        dev.IOTimeout = TimeoutValue.T300s;
                        break;
                    case Timeout.T1000s:
                        dev.IOTimeout = TimeoutValue.T1000s;
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

    }
}
