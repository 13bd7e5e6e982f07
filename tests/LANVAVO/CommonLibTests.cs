/*
 * Tests CommonLib's shared helpers and PollingValue directly. The two tests that set the static
 * CommonLib.VISA session reset it to null in a finally block, so no later test inherits one. The
 * cases cover a session that was never opened, culture conversion of sent and read numbers against
 * a unit on port 5025, reading the comma-separated polled fields by name, and sample values from
 * the wave generators for a mapped model.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using LanveTra;
using LANVAVO;
using Tests.Support;
using Xunit;

namespace Tests.LANVAVO
{
    /// <summary>
    /// The rules the screens rest on: command errors, the decimal culture, the polled fields and the
    /// wave generators.
    /// </summary>
    public class CommonLibTests
    {
        [Fact]
        public void ExecuteCommandReportsFailOnADeadSession()
        {
            CommonLib.VISA = new BKVISA("TCPIP0::127.0.0.1::inst0::INSTR");
            try
            {
                // The session was never opened, so the command is expected to come back as text
                // beginning with "Fail: " rather than as an exception.
                Assert.StartsWith("Fail: ", CommonLib.ExecuteCommand(true, "*IDN?"));
                // Polling it reads zeros, in either culture.
                Assert.Equal(0, CommonLib.GetPollingValue(StringUtil.CultureType.US).Vrms);
                Assert.Equal(0, CommonLib.GetPollingValue(StringUtil.CultureType.DE).Output);
            }
            finally
            {
                CommonLib.VISA = null;
            }
        }

        [Fact]
        public void CultureOverloadSendsDotsAndReadsCommasForDE()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
            {
                CommonLib.VISA = new BKVISA("TCPIP0::127.0.0.1::inst0::INSTR");
                CommonLib.VISA.Open();
                try
                {
                    // A comma is given to the US overload, and the unit is expected to hold the
                    // value with a dot. The DE overload is expected to turn the dot back into a
                    // comma on reading.
                    CommonLib.ExecuteCommand(false, "VOLT:AC 1,5", StringUtil.CultureType.US);
                    Assert.Equal("1.5", Ui.Ask(unit.Port, "VOLT:AC?"));
                    Assert.Equal("1,5", CommonLib.ExecuteCommand(true, "VOLT:AC?", StringUtil.CultureType.DE));
                }
                finally
                {
                    CommonLib.VISA.Close();
                    CommonLib.VISA = null;
                }
            }
        }

        [Fact]
        public void PollingValueReadsFieldsInOrderAndZeroesWhatIsMissing()
        {
            var pv = new PollingValue();
            // Fifteen fields in the fixed order. GetValue looks a field up by name, and an unknown
            // name reads 0.
            pv.Data = "230.5,1,50,2,460,3,-3,1.41,0.99,4,470,5,0.1,30,1";
            Assert.Equal(230.5, pv.GetValue("Vrms"));
            Assert.Equal(-3, pv.GetValue("Ip-"));
            Assert.Equal(30, pv.GetValue("Theta"));
            Assert.Equal(1, pv.Output);
            Assert.Equal(0, pv.GetValue("Nothing"));
            // With only two fields, Vdc is the second, and Freq, the third, is missing and reads
            // 0.
            pv.Data = "1,2";
            Assert.Equal(2, pv.Vdc);
            Assert.Equal(0, pv.Freq);

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under a de-DE thread culture, a DE-typed value still reads the dotted 230.5
            // correctly. The thread's own culture is restored afterwards.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var de = new PollingValue { CType = StringUtil.CultureType.DE };
                de.Data = "230.5,1,50,2,460,3,-3,1.41,0.99,4,470,5,0.1,30,1";
                Assert.Equal(230.5, de.Vrms);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void WaveGeneratorsDrawKnownShapes()
        {
            CommonLib.MappingProduct("9833");
            double peak = 10 * Math.Sqrt(2);
            // FreqMin (43 Hz) spans the buffer: a 43 Hz sine peaks a quarter in.
            Assert.Equal(peak, CommonLib.CalculatorSinWave(43, 10, 0, 0)[256], 6);
            // Clipped at 80 % of the peak, and no RMS loss without clipping.
            Assert.Equal(0.8 * peak, CommonLib.CalculatorCSINWaveICE(43, 10, 0, 0, 80).Max(), 6);
            Assert.Equal(10, CommonLib.CalculatorCSINVrmsICE(50, 10, 100), 6);
            Assert.True(CommonLib.CalculatorCSINVrmsICE(50, 10, 80) < 10);
            // One 50 Hz cycle as 20 ms (TIME) or as 1 cycle (CYCLE), on a 5 V offset.
            foreach (double[] w in new[] {
                CommonLib.CalculatorListWave(LIST_OUTPUT_TYPE.TIME, 10, 10, 5, 5, 50, 50, 20),
                CommonLib.CalculatorListWave(LIST_OUTPUT_TYPE.CYCLE, 10, 10, 5, 5, 50, 50, 1) })
            {
                // One cycle fills 1025 points. Index 256 is a quarter in, the crest at 5 + 10√2,
                // and index 1024 closes the cycle back at the 5 V offset.
                Assert.Equal(1025, w.Length);
                Assert.Equal(5 + peak, w[256], 6);
                Assert.Equal(5, w[1024], 6);
            }
        }
    }
}
