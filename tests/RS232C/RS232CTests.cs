/*
 * Drives RS_232C against a StandInUnit reached through its serial port name and checks how a read
 * ends. A read can end at the read end word, which stays in the reply. It can end at an entry of
 * Error_ReadCRWord, which leaves the error unset. With an empty end word, one read returns
 * whatever has arrived. Each serial test starts its own unit, connects through Open and
 * disconnects before asserting, so the error covers the whole exchange. The last test checks write
 * validation on a link that is never connected.
 */
using System.IO.Ports;
using System.Text;
using System.Threading;
using BKHandler;
using RS232_C;
using Tests.Support;
using Xunit;

namespace Tests.RS232C
{
    public class RS232CTests
    {
        /// <summary>
        /// Only the read end word varies between tests. Every link uses 19200 baud, 8 data bits,
        /// one stop bit, no parity and the same "\r\n" as its sixth argument.
        /// </summary>
        static RS_232C Open(StandInUnit unit, string readCRWord, ref ErrorHandler error)
        {
            var link = new RS_232C();
            link.Connect(unit.SerialPortName, 19200, 8, StopBits.One, Parity.None, "\r\n", readCRWord, ref error);
            return link;
        }

        [Fact]
        public void ReadEndsAtTheEndWordAndKeepsIt()
        {
            using (StandInUnit unit = StandInUnit.Start(serial: true))
            {
                var error = new ErrorHandler();
                RS_232C link = Open(unit, "\r\n", ref error);
                string first = null, second = null;
                // Both queries go out before either read, so the replies are expected to queue in
                // order. Each read must stop at the first "\r\n" rather than take both replies.
                link.WriteByteArrayData(Encoding.ASCII.GetBytes("FREQ?"), ref error);
                link.WriteStringData("PHAS?", ref error);
                link.ReadStringData(ref first, ref error);
                link.ReadStringData(ref second, ref error);
                link.Disconnect(ref error);
                Assert.False(error.IsError, error.ErrorMessage);
                Assert.Equal("50.00\r\n", first);
                Assert.Equal("0.0\r\n", second);
            }
        }

        [Fact]
        public void ErrorWordEndsTheReadWithoutAnError()
        {
            using (StandInUnit unit = StandInUnit.Start(serial: true))
            {
                var error = new ErrorHandler();
                RS_232C link = Open(unit, "END", ref error);
                // The expected reply stops right after "No error" and drops whatever the unit
                // sends after it, so the read ends on that entry before any "END".
                link.Error_ReadCRWord = new[] { "", "No error" };
                string reply = null;
                link.WriteStringData("SYST:ERR?", ref error);
                link.ReadStringData(ref reply, ref error);
                link.Disconnect(ref error);
                Assert.False(error.IsError, error.ErrorMessage);
                Assert.Equal("0,\"No error", reply);
            }
        }

        [Fact]
        public void WithoutEndWordOneReadReturnsWhatArrived()
        {
            using (StandInUnit unit = StandInUnit.Start(serial: true))
            {
                var error = new ErrorHandler();
                RS_232C link = Open(unit, "", ref error);
                string reply = null;
                link.WriteStringData("*IDN?", ref error);
                // With no end word the read waits for no terminator, so this pause lets the whole
                // reply arrive first; without it the assertions could see part of a reply.
                Thread.Sleep(500);
                link.ReadStringData(ref reply, ref error);
                link.Disconnect(ref error);
                Assert.False(error.IsError, error.ErrorMessage);
                Assert.Contains("9833", reply);
                Assert.EndsWith("\r\n", reply);
            }
        }

        [Fact]
        public void NullOrEmptyByteArrayIsAnError()
        {
            // This link never connects, so both checks are expected to happen before any port is
            // used. RemoveError clears the first message so that the second one is compared on its
            // own.
            var link = new RS_232C();
            var error = new ErrorHandler();
            link.WriteByteArrayData(null, ref error);
            Assert.Equal("Array data is null!(WriteStringData)", error.ErrorMessage);
            error.RemoveError();
            link.WriteByteArrayData(new byte[0], ref error);
            Assert.Equal("Array data is empty!(WriteStringData)", error.ErrorMessage);
        }
    }
}
