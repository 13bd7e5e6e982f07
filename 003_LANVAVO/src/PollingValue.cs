/*
 * Turns one comma-separated line of fifteen numeric readings into private fields and exposes them
 * through read-only properties, with Output also settable. Callers set CType when needed, then
 * assign Data, which overwrites every field by position. The getters return that line's values
 * until the next assignment. GetValue fetches a reading by a text name and returns 0 for names it
 * does not recognise.
 */
using System;

using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using LanveTra;

namespace LANVAVO
{
    public class PollingValue
    {
        /// <summary>
        /// All readings start at 0, so each getter returns 0 until Data is first assigned.
        /// </summary>
        double vrms = 0;
        double vdc = 0;
        double freq = 0;
        double irms = 0;
        double pwr = 0;
        double ip_p = 0;
        double ip_n = 0;
        double cf = 0;
        double pf = 0;
        double iinr = 0;
        double s = 0;
        double q = 0;
        double idc = 0;
        double theta = 0;
        double output = 0;

        public double Vrms
        {
            get { return vrms; }
        }
        public double Vdc
        {
            get { return vdc; }
        }
        public double Freq
        {
            get { return freq; }
        }
        public double Irms
        {
            get { return irms; }
        }
        public double Pwr
        {
            get { return pwr; }
        }
        public double IP_P
        {
            get { return ip_p; }
        }
        public double IP_N
        {
            get { return ip_n; }
        }
        public double CF
        {
            get { return cf; }
        }
        public double PF
        {
            get { return pf; }
        }
        public double Iinr
        {
            get { return iinr; }
        }
        public double S
        {
            get { return s; }
        }
        public double Q
        {
            get { return q; }
        }
        public double Idc
        {
            get { return idc; }
        }
        public double Theta
        {
            get { return theta; }
        }
        /// <summary>
        /// This is the only reading with a setter, yet Data overwrites it from field 14, so a value
        /// set here lasts only until the next Data assignment.
        /// </summary>
        public double Output
        {
            get { return output; }
            set { output = value;}
        }

        /// <summary>
        /// Picks the parse path in Data. DE swaps '.' for ',' before parsing, and any other
        /// value parses the fields as they arrive.
        /// </summary>
        public StringUtil.CultureType CType = StringUtil.CultureType.US;
        /// <summary>
        /// This property is write-only. After splitting on ',', positions 0 to 14 map in order to
        /// Vrms, Vdc, Freq, Irms, Pwr, IP_P, IP_N, CF, PF, Iinr, S, Q, Idc, Theta and Output.
        /// Fields past position 14 are ignored, and a null value throws at the split.
        /// </summary>
        public string Data
        {
            set
            {
                if (CType == StringUtil.CultureType.DE)
                {
                    // Since the split is on ',', no field contains a comma. Turning each '.' into
                    // ',' lets double.Parse, which uses the current culture, read the field where
                    // that culture uses a decimal comma. No field is guarded here, so a bad number
                    // or a line with fewer than 15 fields throws, and the fields parsed before it
                    // keep the new line's values.
                    string[] f = value.Split(',');
                    vrms = double.Parse(f[0].Replace('.', ','));
                    vdc = double.Parse(f[1].Replace('.', ','));
                    freq = double.Parse(f[2].Replace('.', ','));
                    irms = double.Parse(f[3].Replace('.', ','));
                    pwr = double.Parse(f[4].Replace('.', ','));
                    ip_p = double.Parse(f[5].Replace('.', ','));
                    ip_n = double.Parse(f[6].Replace('.', ','));
                    cf = double.Parse(f[7].Replace('.', ','));
                    pf = double.Parse(f[8].Replace('.', ','));
                    iinr = double.Parse(f[9].Replace('.', ','));
                    s = double.Parse(f[10].Replace('.', ','));
                    q = double.Parse(f[11].Replace('.', ','));
                    idc = double.Parse(f[12].Replace('.', ','));
                    theta = double.Parse(f[13].Replace('.', ','));
                    output = double.Parse(f[14].Replace('.', ','));
                }
                else
                {
                    // Each field is parsed in its own try block, so one failure does not stop the
                    // fields after it.
                    string[] f = value.Split(',');

                    // A field that fails to parse becomes 0 rather than keeping its old value. The
                    // same happens when the line is too short and the index is out of range. For
                    // example, under a culture whose decimal separator is '.', the line
                    // "230.5,1.2" sets Vrms to 230.5, Vdc to 1.2 and every other reading to 0.
                    try
                    {
                        vrms = double.Parse(f[0]);
                    }
                    catch
                    {
                        vrms = 0;
                    }
                    try
                    {
                        vdc = double.Parse(f[1]);
                    }
                    catch
                    {
                        vdc = 0;
                    }
                    try
                    {
                        freq = double.Parse(f[2]);
                    }
                    catch
                    {
                        freq = 0;
                    }
                    try
                    {
                        irms = double.Parse(f[3]);
                    }
                    catch
                    {
                        irms = 0;
                    }
                    try
                    {
                        pwr = double.Parse(f[4]);
                    }
                    catch
                    {
                        pwr = 0;
                    }
                    try
                    {
                        ip_p = double.Parse(f[5]);
                    }
                    catch
                    {
                        ip_p = 0;
                    }
                    try
                    {
                        ip_n = double.Parse(f[6]);
                    }
                    catch
                    {
                        ip_n = 0;
                    }
                    try
                    {
                        cf = double.Parse(f[7]);
                    }
                    catch
                    {
                        cf = 0;
                    }
                    try
                    {
                        pf = double.Parse(f[8]);
                    }
                    catch
                    {
                        pf = 0;
                    }
                    try
                    {
                        iinr = double.Parse(f[9]);
                    }
                    catch
                    {
                        iinr = 0;
                    }
                    try
                    {
                        s = double.Parse(f[10]);
                    }
                    catch
                    {
                        s = 0;
                    }
                    try
                    {
                        q = double.Parse(f[11]);
                    }
                    catch
                    {
                        q = 0;
                    }
                    try
                    {
                        idc = double.Parse(f[12]);
                    }
                    catch
                    {
                        idc = 0;
                    }
                    try
                    {
                        theta = double.Parse(f[13]);
                    }
                    catch
                    {
                        theta = 0;
                    }
                    try
                    {
                        // As with the other fields, a missing or unparsable last field sets Output
                        // to 0 and discards any value set through its setter.
                        output = double.Parse(f[14]);
                    }
                    catch
                    {
                        output = 0;
                    }
                }

            }
        }

        /// <summary>
        /// Compares the name exactly and case-sensitively against a fixed list, with "Ip+" and
        /// "Ip-" mapping to IP_P and IP_N. Output has no name in the list. An unknown name or a
        /// null txt falls through every test and returns 0, so a caller cannot tell it apart from a
        /// reading of zero.
        /// </summary>
        public double GetValue(string txt)
        {
            if (txt == "Vrms") return Vrms;
            else if (txt == "Vdc") return Vdc;
            else if (txt == "Freq") return Freq;
            else if (txt == "Irms") return Irms;
            else if (txt == "Pwr") return Pwr;
            else if (txt == "Ip+") return IP_P;
            else if (txt == "Ip-") return IP_N;
            else if (txt == "CF") return CF;
            else if (txt == "PF") return PF;
            else if (txt == "Iinr") return Iinr;
            else if (txt == "S") return S;
            else if (txt == "Q") return Q;
            else if (txt == "Idc") return Idc;
            else if (txt == "Theta") return Theta;
            else return 0;
        }
    }
}
