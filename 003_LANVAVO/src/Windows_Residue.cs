/*
 * A plain data holder: step sizes, a mode, a residue time and a count, plus three lists that the
 * constructor creates empty so a new instance can be filled at once.
 */
using System.Collections.Generic;

namespace LANVAVO
{
    /// <summary>
    /// 為了將視窗的data進行暫存所產出的class
    /// </summary>
    public class Windows_Residue
    {
        /// <summary>
        /// Scalar properties keep their default of zero; only the lists need creating here.
        /// </summary>
        public Windows_Residue()
        {
            Win_Start_Res = new List<double>();
            Win_End_Res = new List<double>();
            w_Step = new List<int>();
        }
        public int Peroid_Step { get; set; }
        public int CalMode { get; set; }
        public double VAC_Step { get; set; }
        public double VDC_Step { get; set; }
        public double Freq_Step { get; set; }
        public double w_Residue_time { get; set; }
        public int w_Count { get; set; }
        public List<int> w_Step { get; set; }
        public List<double> Win_Start_Res { get; set; }
        public List<double> Win_End_Res { get; set; }
    }
}
