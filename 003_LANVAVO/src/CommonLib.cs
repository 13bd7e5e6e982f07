/*
 * Static helpers for the application: they send text commands to the instrument through the shared
 * VISA session, show MessageBox dialogs, fill a fixed product limit table in DUT, and build sample
 * arrays for sine, square, clipped sine, harmonic, swept, pulse and stepped waveforms. DUT and
 * VISA are static state shared by every caller. VISA must be assigned before ExecuteCommand is
 * used, and MappingProduct must run before the fixed-length generators, which take their time step
 * from DUT.FreqMin. Most generators treat amplitude as RMS and multiply it by √2 for the peak. The
 * multi-segment generators carry each segment's leftover phase into the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LanveTra;

namespace LANVAVO
{
    /// <summary>
    /// Holds only static members, so DUT and VISA are process-wide: whatever one caller assigns is
    /// what every other caller sees.
    /// </summary>
    class CommonLib
    {
        /// <summary>
        /// Product limits filled by MappingProduct. It stays null until that runs, and the
        /// generators that read DUT.FreqMin would throw NullReferenceException if called first.
        /// </summary>
        public static ProductClass DUT = null;
        /// <summary>
        /// Instrument session used by every ExecuteCommand overload. It must be assigned before the
        /// first command, because SetReceiveDataLen is called on it outside any try block.
        /// </summary>
        public static BKVISA VISA = null;
        public static string CultureType = string.Empty;

        /// <summary>
        /// Forwards to the length-taking overload with a receive length of 256 and rewrites no
        /// decimal separators.
        /// </summary>
        public static string ExecuteCommand(bool isRead, string Command)
        {
            return ExecuteCommand(isRead, Command, 256);
        }
        /// <summary>
        /// Culture DE uses a comma decimal separator: replies have dots turned into commas, while
        /// other cultures have commas in the command turned into dots before sending.
        /// </summary>
        public static string ExecuteCommand(bool isRead, string Command, StringUtil.CultureType Type)
        {
            // For DE only the reply is converted, and for other cultures only the command. For
            // example, a DE reply "12.5" comes back as "12,5", and "VOLT 1,5" under another
            // culture is sent as "VOLT 1.5". Under DE a "Fail: " message also has its dots turned
            // into commas.
            if (Type == StringUtil.CultureType.DE)
                return ExecuteCommand(isRead, Command, 256).Replace('.', ',');
            else
                return ExecuteCommand(isRead, Command.Replace(',', '.'), 256);
        }
        /// <summary>
        /// Sets the receive length, writes the command, and for queries waits and reads one reply.
        /// Exceptions from the write or the read are returned as a string starting with "Fail: "
        /// instead of being thrown, so callers must test that prefix. A write-only call returns an
        /// empty string on success.
        /// </summary>
        public static string ExecuteCommand(bool isRead, string Command, int dataLen)
        {
            // This length governs the read below. It is reset to 256 only after a successful read,
            // so with isRead false, or when the read throws, the value given here remains set on
            // VISA.
            VISA.SetReceiveDataLen(dataLen);
            string reply = string.Empty;

            try
            {
                // The newline appended here ends each command, so callers pass the bare command
                // text.
                VISA.WriteString(Command + "\n");
            }
            catch (Exception ex)
            {
                return "Fail: " + ex.Message;
            }

            if (isRead)
            {
                try
                {
                    // A 10 ms pause between write and read gives the instrument time to answer
                    // before ReadString runs, so every query costs at least this delay.
                    Thread.Sleep(10);
                    reply = VISA.ReadString();
                    VISA.SetReceiveDataLen(256);
                }
                catch (Exception ex)
                {
                    return "Fail: " + ex.Message;
                }
            }

            // Trim removes the trailing terminator and spaces from the reply. The "Fail: " returns
            // above leave before this line and are not trimmed.
            return reply.Trim();
        }

        /// <summary>
        /// These helpers are modal MessageBox wrappers with fixed captions and icons. Each one
        /// blocks the calling thread until the dialog is closed.
        /// </summary>
        public static void ErrorMessage(string s)
        {
            MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void WarningMessage(string s)
        {
            MessageBox.Show(s, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The only helper that returns the user's choice, as DialogResult.Yes or DialogResult.No
        /// from its Yes/No buttons.
        /// </summary>
        public static DialogResult QuestionMessage(string s)
        {
            return MessageBox.Show(s, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void InformationMessage(string s)
        {
            MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Replaces DUT with a new ProductClass holding fixed limits: frequency, AC and DC voltage
        /// pairs with _S and _P suffixes, and separate _Limit values. The earlier DUT object is
        /// dropped, so any reference taken from it before this call keeps the old values.
        /// </summary>
        public static void MappingProduct(string model)
        {
            DUT = new ProductClass();
            DUT.Model = "9833";

            DUT.FreqMax = 1200;
            // FreqMin also sets the time base of the fixed-length generators below. They divide
            // 1/FreqMin into their sample count.
            DUT.FreqMin = 43;

            DUT.ACMax_S = 300;
            DUT.ACMin_S = 0;
            DUT.ACMax_P = 150;
            DUT.ACMin_P = 0;

            DUT.DCMax_S = 424;
            DUT.DCMin_S = -424;
            DUT.DCMax_P = 212.1;
            DUT.DCMin_P = -212.1;

            // The _Limit values sit outside the matching _S ranges: DC 438 against 424, and AC 310
            // against 300.
            DUT.DCMax_Limit = 438;
            DUT.DCMin_Limit = -438;

            DUT.ACMax_Limit = 310;
            DUT.ACMin_Limit = 0;

            // Current, power and current-limit fields are filled only in this branch. For any
            // other Model text, DUT is set back to null and the method returns, leaving no product
            // mapped.
            if (DUT.Model == "9833")
            {
                DUT.ACCMax_S = 15;
                DUT.ACCMin_S = 0;
                DUT.ACCMax_P = 30;
                DUT.ACCMin_P = 0;

                DUT.DCCMax_S = 7.5;
                DUT.DCCMin_S = 0;
                DUT.DCCMax_P = 15;
                DUT.DCCMin_P = 0;

                DUT.PwrMax = 3300;

                DUT.CurrLimitMax = 33;
                DUT.CurrLimitDelayMax = 10000;
            }
            else
            {
                DUT = null;
                return;
            }
        }

        /// <summary>
        /// Blocks the calling thread for the given number of milliseconds. On the UI thread the
        /// window stops responding for that time.
        /// </summary>
        public static void DelayTime(int time)
        {
            Thread.Sleep(time);
        }

        /// <summary>
        /// Sends the fetch query twice; the returned value holds only the first reply, and the
        /// second is parsed only to read its third field. A "Fail: " reply is parsed in neither
        /// case, so a failed read leaves every reading at 0.
        /// </summary>
        public static PollingValue GetPollingValue(StringUtil.CultureType Type)
        {
            PollingValue PV = new PollingValue();
            // CType is stored on the result next to the raw reply text.
            PV.CType = Type;
            string reply = CommonLib.ExecuteCommand(true, "FETC:ALL?").Trim();
            if (!reply.StartsWith("Fail: ")) PV.Data = reply;

            double freq;
            string secondReply = CommonLib.ExecuteCommand(true, "FETC:ALL?").Trim();
            // The split runs before the failure check, but indexing waits until the reply is known
            // to be good. A good reply with fewer than three comma-separated fields makes
            // fields[2] throw IndexOutOfRangeException, and double.Parse reads the field using the
            // current thread culture.
            string[] fields = secondReply.Split(',');
            if (!secondReply.StartsWith("Fail: ")) freq = double.Parse(fields[2]);

            return PV;
        }

        /// <summary>
        /// Culture-free variant: one query and no failure check, so a "Fail: " message is stored in
        /// Data like a normal reply.
        /// </summary>
        public static PollingValue GetPollingValue()
        {
            PollingValue PV = new PollingValue();
            PV.Data = CommonLib.ExecuteCommand(true, "FETC:ALL?").Trim();
            return PV;
        }

        /// <summary>
        /// Returns 1024 samples of a sine whose RMS is amplitude, plus dcOffset. The peak is
        /// amplitude·√2, so amplitude 100 gives peaks of about ±141.42. Sample i sits at time
        /// i·TValue, so the buffer spans 1/DUT.FreqMin of time.
        /// </summary>
        public static double[] CalculatorSinWave(double frequency, double amplitude, double shiftTheta, double dcOffset)
        {
            int Resolution = 1024;
            double[] rlist = new double[Resolution];
            // DUT must be mapped before this line. The step is 1/FreqMin cut into Resolution equal
            // pieces.
            double TValue = 1 / CommonLib.DUT.FreqMin / Resolution;
            // The shift is given in degrees and converted with π/180. At i = 0 the time term is
            // zero, so a shift of 90 starts the buffer at the positive peak.
            for (int i = 0; i < rlist.Length; i++)
                rlist[i] = amplitude * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * frequency * i * TValue + (shiftTheta) * Math.PI / 180)) + dcOffset;

            return rlist;
        }
        /// <summary>
        /// Same sine as CalculatorSinWave with a sample count chosen by the caller. The buffer
        /// still covers 1/DUT.FreqMin, so a larger iresolution only makes the step finer. An
        /// iresolution of 0 returns an empty array, and a negative one throws when the array is
        /// allocated.
        /// </summary>
        public static double[] CalculatorSinWaveResolution(double frequency, double amplitude, double shiftTheta, double dcOffset, int iresolution)
        {
            int Resolution = iresolution;
            double[] rlist = new double[Resolution];
            double TValue = 1 / CommonLib.DUT.FreqMin / Resolution;
            for (int i = 0; i < rlist.Length; i++)
                rlist[i] = amplitude * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * frequency * i * TValue + (shiftTheta) * Math.PI / 180)) + dcOffset;

            return rlist;
        }

        /// <summary>
        /// Square wave driven by the sign of the same sine phase that CalculatorSinWave uses.
        /// Samples where the sine is zero or positive get amplitude + dcOffset, the rest get
        /// -amplitude + dcOffset. No √2 factor is applied, so amplitude is both the peak and the
        /// RMS of the square.
        /// </summary>
        public static double[] CalculatorSQUWave(double frequency, double amplitude, double shiftTheta, double dcOffset)
        {
            int Resolution = 1024;
            double[] rlist = new double[Resolution];
            double TValue = 1 / CommonLib.DUT.FreqMin / Resolution;
            for (int i = 0; i < rlist.Length; i++)
                if ((Math.Sin(MathClass.PI2 * frequency * i * TValue + (shiftTheta) * Math.PI / 180)) >= 0)
                    rlist[i] = amplitude + dcOffset;
                else
                    rlist[i] = -amplitude + dcOffset;

            return rlist;
        }

        /// <summary>
        /// Clipped sine rescaled to keep the RMS of a plain sine. amp is the clip level in percent:
        /// the sine is divided by amp/100 and held to ±1. So amp 50 doubles the sine and flattens
        /// it wherever |sin| ≥ 0.5, while amp 100 leaves the sine unchanged.
        /// </summary>
        public static double[] CalculatorCSINWave(double frequency, double amplitude, double shiftTheta, double dcOffset, double amp)
        {
            int Resolution = 1024;
            double k1 = 0, k2 = 0;
            // First pass over Resolution phase steps of MathClass.PI2/Resolution. k1 sums the
            // squares of the plain sine and k2 the squares of the clipped, rescaled sine, so k1/k2
            // is the power ratio between the two.
            for (int i = 0; i < Resolution; i++)
            {
                double v1 = Math.Sin(MathClass.PI2 / Resolution * i);
                k1 += (v1 * v1);

                double v3 = Math.Sin(MathClass.PI2 / Resolution * i) / (amp / 100d);
                if (v3 > 1)
                    v3 = 1;
                else if (v3 < -1)
                    v3 = -1;

                k2 += (v3 * v3);
            }
            // Multiplying each squared clipped sample by this ratio makes the output's mean square
            // over the reference pass equal the plain sine's. An amp of 0 divides zero by zero at
            // the first step, which makes k2 NaN and so every output sample NaN.
            double offsetratio = k1 / k2;


            double[] rlist = new double[Resolution];
            double TValue = 1 / CommonLib.DUT.FreqMin / Resolution;
            for (int i = 0; i < rlist.Length; i++)
            {
                // The output uses the same time base and degree shift as CalculatorSinWave, and
                // each sample is clipped exactly as in the first pass.
                double v1 = (Math.Sin(MathClass.PI2 * frequency * i * TValue + (shiftTheta) * Math.PI / 180)) / (amp / 100d);
                if (v1 > 1)
                    v1 = 1;
                else if (v1 < -1)
                    v1 = -1;

                // √(v1²·ratio) equals |v1|·√ratio, which loses the sign, so the branch puts the
                // sign back.
                if (v1 >= 0)
                    rlist[i] = amplitude * Math.Sqrt(2) * Math.Sqrt(v1 * v1 * offsetratio);
                else
                    rlist[i] = -amplitude * Math.Sqrt(2) * Math.Sqrt(v1 * v1 * offsetratio);

                rlist[i] = rlist[i] + dcOffset;
            }

            return rlist;
        }

        /// <summary>
        /// A different clipped form: wherever the rescaled sine would pass ±1, the sine is held at
        /// ±amp/100, and no RMS correction is applied. With amplitude 100 and amp 80, the peak of
        /// 141.42 is flattened to ±113.14. With amp of 100 or more nothing is clipped.
        /// </summary>
        public static double[] CalculatorCSINWaveICE(double frequency, double amplitude, double shiftTheta, double dcOffset, double amp)
        {
            int Resolution = 1024;

            double Vpeak = amplitude * Math.Sqrt(2); //Vrms to peak voltage
            double[] rlist = new double[Resolution];
            double TValue = 1 / CommonLib.DUT.FreqMin / Resolution;
            for (int i = 0; i < rlist.Length; i++)
            {
                double v1 = (Math.Sin(MathClass.PI2 * frequency * i * TValue + (shiftTheta) * Math.PI / 180)) / (amp / 100d);
                double v2 = (Math.Sin(MathClass.PI2 * frequency * i * TValue + (shiftTheta) * Math.PI / 180));

                // Only the test uses v1. The stored value v2 is either the original sine or the
                // clip level, so an amp of 0 sets every sample to 0 and the output collapses to
                // dcOffset.
                if (v1 > 1)
                    v2 = amp / 100d;
                else if (v1 < -1)
                    v2 = -(amp / 100d);

                // Vpeak·√(v2²) is Vpeak·|v2|, and the branch restores the sign.
                if (v2 >= 0)
                    rlist[i] = Vpeak * Math.Sqrt(v2 * v2);
                else
                    rlist[i] = -Vpeak * Math.Sqrt(v2 * v2);

                rlist[i] = rlist[i] + dcOffset;
            }

            return rlist;
        }

        /// <summary>
        /// Returns the RMS of the clipped wave that CalculatorCSINWaveICE builds for the same
        /// amplitude and amp. It is computed over Resolution phase steps of
        /// MathClass.PI2/Resolution, and neither DC offset nor phase shift enters it.
        /// </summary>
        public static double CalculatorCSINVrmsICE(double frequency, double amplitude, double amp)
        {
            int Resolution = 1024;
            double sumSquares = 0;
            double Vpeak = amplitude * Math.Sqrt(2); //Vrms to peak voltage
            for (int i = 0; i < Resolution; i++)
            {
                double va1 = (Math.Sin(MathClass.PI2 / Resolution * i)) / (amp / 100d);
                double va2 = (Math.Sin(MathClass.PI2 / Resolution * i));

                if (va1 > 1)
                    va2 = amp / 100d;
                else if (va1 < -1)
                    va2 = -(amp / 100d);

                // Each clipped sample scaled to Vpeak is squared and summed. Dividing by
                // Resolution and taking the root below gives the root mean square.
                sumSquares = sumSquares + (va2 * Vpeak * (va2 * Vpeak));
            }

            return Math.Sqrt(sumSquares / Resolution);
        }

        /// <summary>
        /// Fundamental plus harmonics. For each sample, the weights from GetInternalWave(thdIndex)
        /// scale sines at Order × frequency, each multiplied by amplitude·√2, and dcOffset is added
        /// once. The degree shift is not multiplied by the order, so every harmonic is offset by
        /// shiftTheta itself. An index without a profile yields only the fundamental, the same
        /// waveform as CalculatorSinWave.
        /// </summary>
        public static double[] CalculatorTHDWave(double frequency, double amplitude, double shiftTheta, double dcOffset, int thdIndex)
        {
            int Resolution = 1024;
            double[] rlist = new double[Resolution];
            double TValue = 1 / CommonLib.DUT.FreqMin / Resolution;
            List<HarmonicClass> wavelist = GetInternalWave(thdIndex);

            for (int i = 0; i < Resolution; i++)
            {
                double sum = 0;
                for (int j = 0; j < wavelist.Count; j++)
                {
                    double sinwave = Math.Sin(MathClass.PI2 * frequency * wavelist[j].Order * i * TValue + (shiftTheta) * Math.PI / 180);
                    sum += (amplitude * Math.Sqrt(2) * wavelist[j].Weight * sinwave);
                }

                rlist[i] = sum + dcOffset;
            }

            return rlist;
        }

        /// <summary>
        /// Linear sweep of 1025 samples, indexes 0 to 1024 inclusive. Each step adds one 1024th of
        /// the difference, so the first sample uses acs and dcs and the last reaches ace and dce
        /// exactly. The phase is freqs·t + ½·k·t², the integral of a frequency rising linearly from
        /// freqs to freqe, so the frequency changes smoothly without jumps.
        /// </summary>
        public static double[] CalculatorListWave(LIST_OUTPUT_TYPE type, double acs, double ace, double dcs, double dce, double freqs, double freqe, double period)
        {
            double dltAmp = (ace - acs) / 1024;
            double dltdc = (dce - dcs) / 1024;
            double[] rlist = new double[1025];

            // For TIME, period is a duration in milliseconds. With period 1000, freqs 50 and freqe
            // 60, the sweep rate is 10 Hz per second and samples are about 0.977 ms apart.
            if (type == LIST_OUTPUT_TYPE.TIME)
            {
                double dltFreq = (freqe - freqs) / (period / 1000);
                for (int i = 0; i < rlist.Length; i++)
                {
                    double ct = ((period / 1000) / 1024) * i;
                    rlist[i] = (acs + dltAmp * i) * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * (freqs * ct + 0.5 * dltFreq * ct * ct))) + (dcs + dltdc * i);
                }
            }
            else
            {
                // Otherwise period is a cycle count, and dividing it by the mean frequency (freqs
                // + freqe)/2 gives the duration. For freqs 50, freqe 70 and period 6, ct is 0.1 s
                // and the sweep rate is 200 Hz per second.
                double ct = 2 / (freqs + freqe) * period;
                double dltFreq = (freqe - freqs) / ct;
                for (int i = 0; i < rlist.Length; i++)
                {
                    double ttx = (ct / 1024) * i;
                    rlist[i] = (acs + dltAmp * i) * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * (freqs * ttx + 0.5 * dltFreq * ttx * ttx))) + (dcs + dltdc * i);
                }
            }

            return rlist;
        }
        /// <summary>
        /// CalculatorListWave with Resolution steps, returning Resolution + 1 samples. AngleShift
        /// is added straight to the Math.Sin argument, so it is in radians. AngleEnd reports the
        /// unwrapped argument at the final sample. Passing AngleEnd as the next call's AngleShift
        /// starts that segment on the phase where this one ended.
        /// </summary>
        public static double[] CalculatorListWaveResolution(LIST_OUTPUT_TYPE type, double acs, double ace, double dcs, double dce, double freqs, double freqe, double period, out double AngleEnd, double AngleShift, int Resolution)
        {
            double dltAmp = (ace - acs) / Resolution;
            double dltdc = (dce - dcs) / Resolution;
            double[] rlist = new double[Resolution + 1];
            // An out parameter must be assigned on every path. The loop overwrites this value at
            // its last index.
            AngleEnd = 0;

            if (type == LIST_OUTPUT_TYPE.TIME)
            {
                double dltFreq = (freqe - freqs) / (period / 1000);
                for (int i = 0; i < rlist.Length; i++)
                {
                    double ct = (period / 1000 / Resolution) * i;
                    rlist[i] = (acs + dltAmp * i) * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * (freqs * ct + 0.5 * dltFreq * ct * ct) + AngleShift)) + (dcs + dltdc * i);
                    // Only the last index sets AngleEnd, using the same expression as the sample,
                    // so the two agree.
                    if (rlist.Length - 1 == i)
                        AngleEnd = (MathClass.PI2 * (freqs * ct + 0.5 * dltFreq * ct * ct) + AngleShift);
                }
            }
            else
            {
                double ct = 2 / (freqs + freqe) * period;
                double dltFreq = (freqe - freqs) / ct;
                for (int i = 0; i < rlist.Length; i++)
                {
                    double ttx = (ct / Resolution) * i;
                    rlist[i] = (acs + dltAmp * i) * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * (freqs * ttx + 0.5 * dltFreq * ttx * ttx) + AngleShift)) + (dcs + dltdc * i);
                    if (rlist.Length - 1 == i)
                        AngleEnd = (MathClass.PI2 * (freqs * ttx + 0.5 * dltFreq * ttx * ttx) + AngleShift);
                }
            }

            return rlist;
        }
        /// <summary>
        /// Builds cnt pulses of msec milliseconds each. Each pulse is split by duty percent into an
        /// on part (pac, pdc, pfreq) and an off part (nac, ndc, nfreq). theta is in degrees and is
        /// carried across parts: at each switch it advances by the leftover fraction of a cycle
        /// from the part just finished.
        /// </summary>
        public static double[] CalculatorPulseWave(double pac, double pdc, double pfreq, double nac, double ndc, double nfreq, double theta, double duty, double msec, int cnt)
        {
            List<double> result = new List<double>();
            // Integer division keeps the total at or below 20000 samples. cnt 3 gives 6666 per
            // pulse and 19998 in all, and cnt 0 throws DivideByZeroException.
            int intResoltion = 20000 / cnt;
            double TOnTime = msec * (duty / 100);
            double TOffTime = msec - TOnTime;
            double TOnTime_S = TOnTime * 0.001;
            double TOffTime_S = TOffTime * 0.001;
            // Seconds per sample. With msec 100 and cnt 2 there are 10000 samples per pulse and
            // the step is 10 µs. With duty 25, about the first 2500 samples fall in the on part.
            double TValue = msec / intResoltion * 0.001;
            double period = 0;
            double periodc = 0;
            double tA1 = 0;
            double tA2 = 0;
            for (int i = 0; i < cnt; i++)
            {
                // Reset for each pulse so the on-to-off phase update runs once, at the first off
                // sample. With duty 100 no sample is off, and only the end-of-pulse update runs.
                bool OnFlag = true;
                for (int j = 0; j < intResoltion; j++)
                {
                    if (TValue * j < TOnTime_S)
                    {
                        result.Add(pac * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * pfreq * TValue * j + ((theta % 360) * Math.PI / 180))) + pdc);
                    }
                    else
                    {
                        if (OnFlag)
                        {
                            OnFlag = false;
                            // Leftover phase of the on part: period is in ms, periodc in cycles,
                            // tA1 is the unfinished part in ms, and tA2 is that part in degrees.
                            // For pfreq 60 and a 25 ms on time: period ≈ 16.667 ms, periodc 1.5,
                            // tA1 ≈ 8.333 ms and tA2 180, so the off part starts half a cycle on.
                            period = 1 / pfreq * 1000;
                            periodc = TOnTime / period;
                            tA1 = (periodc - Math.Truncate(periodc)) * period;
                            tA2 = 360 / period * tA1;
                            theta = theta + tA2;
                        }

                        // Off samples measure time from the end of the on part, so the advanced
                        // theta alone supplies the phase reached at the switch.
                        result.Add(nac * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * nfreq * (TValue * j - TOnTime_S) + ((theta % 360) * Math.PI / 180))) + ndc);
                    }
                }
                // After the off part, theta advances by the leftover of nfreq over the off time.
                // The next pulse's time restarts at 0 from that phase.
                period = 1 / nfreq * 1000;
                periodc = TOffTime / period;
                tA1 = (periodc - Math.Truncate(periodc)) * period;
                tA2 = 360 / period * tA1;
                theta = theta + tA2;
            }
            return result.ToArray();
        }

        /// <summary>
        /// Stepped sine of cnt segments, each time milliseconds long. The first segment uses ac, f
        /// and dc, and each later one adds dac, df and ddc. Samples per step come from 20000 / cnt
        /// with integer division, as in CalculatorPulseWave.
        /// </summary>
        public static double[] CalculatorStepWave(double ac, double dac, double f, double df, double dc, double ddc, double theta, double time, int cnt)
        {
            List<double> result = new List<double>();
            int intResoltion = 20000 / cnt;
            for (int i = 0; i < cnt; i++)
            {
                double TValue = time / intResoltion * 0.001;
                for (int j = 0; j < intResoltion; j++)
                    result.Add(ac * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * f * TValue * j + theta * Math.PI / 180)) + dc);

                // Degree phase carried into the next step. For f 50 and time 30, the period is 20
                // ms, 1.5 cycles fit, 10 ms are left over, and theta grows by 180. The frequency
                // change is applied afterwards, so the leftover is measured at the step's own
                // frequency.
                double period = 1 / f * 1000d;
                double periodc = time / period;
                double tA1 = (periodc - Math.Truncate(periodc)) * period;
                double tA2 = 360 / period * tA1;
                theta = theta + tA2;
                ac = ac + dac;
                dc = dc + ddc;
                f = f + df;
            }
            return result.ToArray();
        }


        /// <summary>
        /// CalculatorStepWave with ac, f and dc clamped to their ranges at the start of every step.
        /// The increment is added to the clamped value and clamped again on the next step, so a
        /// ramp saturates at the bound. For example, ac 100, dac 50 and acMax 180 give steps at
        /// 100, 150, 180, 180 and so on.
        /// </summary>
        public static double[] CalculatorStepWaveLimit(double ac, double dac, double f, double df, double dc, double ddc, double theta, double time, int cnt, double acMax, double acMin, double dcMax, double dcMin, double fMax, double fMin)
        {
            List<double> result = new List<double>();
            int intResoltion = 20000 / cnt;
            for (int i = 0; i < cnt; i++)
            {
                ac = ac > acMax ? acMax : ac;
                ac = ac < acMin ? acMin : ac;
                f = f > fMax ? fMax : f;
                f = f < fMin ? fMin : f;
                dc = dc > dcMax ? dcMax : dc;
                dc = dc < dcMin ? dcMin : dc;

                double TValue = time / intResoltion * 0.001;
                for (int j = 0; j < intResoltion; j++)
                    result.Add(ac * Math.Sqrt(2) * (Math.Sin(MathClass.PI2 * f * TValue * j + theta * Math.PI / 180)) + dc);

                double period = 1 / f * 1000d;
                double periodc = time / period;
                double tA1 = (periodc - Math.Truncate(periodc)) * period;
                double tA2 = 360 / period * tA1;
                theta = theta + tA2;
                ac = ac + dac;
                dc = dc + ddc;
                f = f + df;
            }
            return result.ToArray();
        }

        /// <summary>
        /// Runs the same per-step phase update as CalculatorStepWave without producing samples. It
        /// returns the degree phase a following segment would start from after cnt steps. The
        /// result is not wrapped to 0–360, and an f of 0 makes period infinite, which turns theta
        /// into NaN.
        /// </summary>
        public static double CalculatorEndWaveDegree(double f, double df, double theta, double dtime, int cnt)
        {
            for (int i = 0; i < cnt; i++)
            {
                double period = 1 / f * 1000d;
                double periodc = dtime / period;
                double tA1 = (periodc - Math.Truncate(periodc)) * period;
                double tA2 = 360 / period * tA1;
                theta = theta + tA2;
                f = f + df;
            }
            return theta;
        }
        /// <summary>
        /// CalculatorEndWaveDegree with f clamped to fMin–fMax before each step, matching the
        /// frequencies CalculatorStepWaveLimit uses for its samples.
        /// </summary>
        public static double CalculatorEndWaveDegreeLimit(double f, double df, double theta, double dtime, int cnt, double fMax, double fMin)
        {
            for (int i = 0; i < cnt; i++)
            {
                f = f > fMax ? fMax : f;
                f = f < fMin ? fMin : f;

                double period = 1 / f * 1000d;
                double periodc = dtime / period;
                double tA1 = (periodc - Math.Truncate(periodc)) * period;
                double tA2 = 360 / period * tA1;
                theta = theta + tA2;
                f = f + df;
            }
            return theta;
        }
        /// <summary>
        /// Radian form of CalculatorEndWaveDegree: each step's degree increment is scaled by
        /// MathClass.PI2/360 before it is added. The starting theta is added to unchanged, so it
        /// must already be in that unit; CalculatorDegreeToRadian does that conversion.
        /// </summary>
        public static double CalculatorEndWaveRadian(double f, double df, double theta, double dtime, int cnt)
        {
            for (int i = 0; i < cnt; i++)
            {
                double period = 1 / f * 1000d;
                double periodc = dtime / period;
                double tA1 = (periodc - Math.Truncate(periodc)) * period;
                double tA2 = 360 / period * tA1;
                theta = theta + (tA2 / 360) * MathClass.PI2;
                f = f + df;
            }
            return theta;
        }
        /// <summary>
        /// Radian counterpart of CalculatorEndWaveDegreeLimit, clamping f to fMin–fMax before each
        /// step.
        /// </summary>
        public static double CalculatorEndWaveRadianLimit(double f, double df, double theta, double dtime, int cnt, double fMax, double fMin)
        {
            for (int i = 0; i < cnt; i++)
            {
                f = f > fMax ? fMax : f;
                f = f < fMin ? fMin : f;

                double period = 1 / f * 1000d;
                double periodc = dtime / period;
                double tA1 = (periodc - Math.Truncate(periodc)) * period;
                double tA2 = 360 / period * tA1;
                theta = theta + (tA2 / 360) * MathClass.PI2;
                f = f + df;
            }
            return theta;
        }
        /// <summary>
        /// Divides by 360 and multiplies by MathClass.PI2, so 180 becomes MathClass.PI2 / 2.
        /// </summary>
        public static double CalculatorDegreeToRadian(double theta)
        {
            theta = (theta / 360) * MathClass.PI2;
            return theta;
        }
        /// <summary>
        /// Returns the harmonic profile for an index. The fundamental (Order 1, Weight 1) always
        /// comes first, and indexes 0 to 29 each append a fixed set of orders with weights relative
        /// to it. Any other index, including negative ones, leaves only the fundamental. A new list
        /// is built on every call, so a caller can change it without affecting later calls.
        /// </summary>
        public static List<HarmonicClass> GetInternalWave(int index)
        {
            List<HarmonicClass> wavelist = new List<HarmonicClass>();
            wavelist.Add(new HarmonicClass() { Order = 1, Weight = 1 });

            if (index == 0)
            {
                wavelist.Add(new HarmonicClass() { Order = 2, Weight = 0.0207 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.098 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.158 });
                wavelist.Add(new HarmonicClass() { Order = 8, Weight = 0.0216 });
            }
            else if (index == 1)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.015 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.015 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.02 });
            }
            else if (index == 2)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.02 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.02 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 31, Weight = 0.01 });
            }
            else if (index == 3)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.025 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.019 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.025 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.019 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.011 });
                wavelist.Add(new HarmonicClass() { Order = 31, Weight = 0.015 });
                wavelist.Add(new HarmonicClass() { Order = 33, Weight = 0.011 });
            }
            else if (index == 4)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.011 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.028 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.023 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.015 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.019 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.011 });
                wavelist.Add(new HarmonicClass() { Order = 31, Weight = 0.015 });
                wavelist.Add(new HarmonicClass() { Order = 33, Weight = 0.011 });
            }
            else if (index == 5)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0165 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.042 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0345 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.0105 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.030 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.019 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.011 });
                wavelist.Add(new HarmonicClass() { Order = 31, Weight = 0.015 });
                wavelist.Add(new HarmonicClass() { Order = 33, Weight = 0.011 });
            }
            else if (index == 6)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.022 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.056 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.028 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.046 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.03 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.01 });
            }
            else if (index == 7)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.049 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.016 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.027 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.046 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 17, Weight = 0.011 });
            }
            else if (index == 8)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0735 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.024 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0405 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.021 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.0105 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.030 });
                wavelist.Add(new HarmonicClass() { Order = 17, Weight = 0.0165 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.0105 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.0105 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.012 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.0105 });
            }
            else if (index == 9)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.098 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.032 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.054 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.012 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.028 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.040 });
                wavelist.Add(new HarmonicClass() { Order = 17, Weight = 0.022 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.016 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.014 });
            }
            else if (index == 10)
            {
                // Profiles 10 to 12 add only a third harmonic, at 0.1775, 0.2125 and 0.245 of the
                // fundamental.
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.1775 });
            }
            else if (index == 11)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.2125 });
            }
            else if (index == 12)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.245 });
            }
            else if (index == 13)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.023 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.098 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.158 });
                wavelist.Add(new HarmonicClass() { Order = 8, Weight = 0.025 });
            }
            else if (index == 14)
            {
                // Every weight in this profile is half the matching weight in profile 13.
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0115 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.049 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.079 });
                wavelist.Add(new HarmonicClass() { Order = 8, Weight = 0.0125 });
            }
            else if (index == 15)
            {
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0245 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0395 });
            }
            else if (index == 16)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.110 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0405 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.013 });
            }
            else if (index == 17)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0811 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0348 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.010 });
            }
            else if (index == 18)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0717 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0342 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.008 });
            }
            else if (index == 19)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0938 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0344 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.0115 });
            }
            else if (index == 20)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.018 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.016 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.0123 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.009 });
            }
            else if (index == 21)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.03 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0275 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.024 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.014 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.008 });
            }
            else if (index == 22)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0415 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0380 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0324 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.026 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.0125 });
            }
            else if (index == 23)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0563 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0513 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0442 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.0356 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.0263 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.0125 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.0079 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.0104 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.0127 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.0132 });
                wavelist.Add(new HarmonicClass() { Order = 27, Weight = 0.012 });
                wavelist.Add(new HarmonicClass() { Order = 29, Weight = 0.095 });
            }
            else if (index == 24)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.0728 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.063 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0571 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.0461 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.0342 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.0219 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.0104 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.0132 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.0163 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.0169 });
                wavelist.Add(new HarmonicClass() { Order = 27, Weight = 0.0154 });
                wavelist.Add(new HarmonicClass() { Order = 29, Weight = 0.0122 });
            }
            else if (index == 25)
            {
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = 0.0354 });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.0268 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.0887 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.0786 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.0104 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.0411 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.0413 });
                wavelist.Add(new HarmonicClass() { Order = 35, Weight = 0.0261 });
                wavelist.Add(new HarmonicClass() { Order = 37, Weight = 0.0282 });
            }
            else if (index == 26)
            {
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.0138 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.0539 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.0229 });
            }
            else if (index == 27)
            {
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.333333 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = (1d / 5d) });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.138 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.108 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.085 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.072 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.060 });
                wavelist.Add(new HarmonicClass() { Order = 17, Weight = 0.050 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.050 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.045 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.040 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.035 });
                wavelist.Add(new HarmonicClass() { Order = 27, Weight = 0.0295 });
                wavelist.Add(new HarmonicClass() { Order = 29, Weight = 0.025 });
                wavelist.Add(new HarmonicClass() { Order = 31, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 33, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 35, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 37, Weight = 0.020 });
                wavelist.Add(new HarmonicClass() { Order = 39, Weight = 0.020 });
            }
            else if (index == 28)
            {
                // Profile 28 matches profile 27 up to order 23 and uses 0.010 from order 25 on.
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.333333 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = (1d / 5d) });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.138 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.108 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.085 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.072 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.060 });
                wavelist.Add(new HarmonicClass() { Order = 17, Weight = 0.050 });
                wavelist.Add(new HarmonicClass() { Order = 19, Weight = 0.050 });
                wavelist.Add(new HarmonicClass() { Order = 21, Weight = 0.045 });
                wavelist.Add(new HarmonicClass() { Order = 23, Weight = 0.040 });
                wavelist.Add(new HarmonicClass() { Order = 25, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 27, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 29, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 31, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 33, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 35, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 37, Weight = 0.010 });
                wavelist.Add(new HarmonicClass() { Order = 39, Weight = 0.010 });
            }
            else if (index == 29)
            {
                // Profile 29 repeats the first six orders of profiles 27 and 28 and ends at order
                // 15 with weight 0.055.
                wavelist.Add(new HarmonicClass() { Order = 3, Weight = 0.333333 });
                wavelist.Add(new HarmonicClass() { Order = 5, Weight = (1d / 5d) });
                wavelist.Add(new HarmonicClass() { Order = 7, Weight = 0.138 });
                wavelist.Add(new HarmonicClass() { Order = 9, Weight = 0.108 });
                wavelist.Add(new HarmonicClass() { Order = 11, Weight = 0.085 });
                wavelist.Add(new HarmonicClass() { Order = 13, Weight = 0.072 });
                wavelist.Add(new HarmonicClass() { Order = 15, Weight = 0.055 });
            }

            return wavelist;
        }
    }
}
