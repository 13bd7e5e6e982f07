using System.Collections.Generic;

namespace LANVAVO
{
    /// <summary>
    /// 單一 Tab 的單一 list 物件
    /// </summary>
    public class ListClass
    {
        /// <summary>
        /// 建構子，將未設值的參數設為預設值
        /// </summary>
        public ListClass()
        {
            // UseSteps is taken from the empty list, so it starts at 0 and is not updated when
            // steps are added later.
            StepList = new List<StepDetail>();
            UseSteps = StepList.Count;
            // 預設Normal的設定
            Infinite = INFINITE.OFF;
            // Repeat 0 with Infinite OFF is the default Normal setting, applied before any user
            // value.
            Repeat = 0;
            Base = BASE.TIME;
            Trigger = TRIGGER.AUTO;
            SyncSource = SYNC_SOURCE.IMMED;
            Phase = 0;
        }

        /// <summary>
        ///  目前List所在的index
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 需要用到的steps數
        /// </summary>
        public int UseSteps { get; set; }

        /// <summary>
        /// 規格書指定
        /// </summary>
        public INFINITE Infinite { get; set; }

        /// <summary>
        /// 規格書指定
        /// </summary>
        public int Repeat { get; set; }

        /// <summary>
        /// 規格書指定
        /// </summary>
        public BASE Base { get; set; }

        /// <summary>
        /// 規格書指定
        /// </summary>
        public TRIGGER Trigger { get; set; }

        /// <summary>
        /// 規格書指定
        /// </summary>
        public SYNC_SOURCE SyncSource { get; set; }

        /// <summary>
        /// 規格書指定
        /// </summary>
        public double Phase { get; set; }

        /// <summary>
        /// 每個sequence內又包含一個steplist
        /// </summary>
        public List<StepDetail> StepList { get; set; }
    }
    /// <summary>
    /// 各個List裡面包含的各個step，由list內的steplist指定
    /// </summary> 
    public class StepDetail
    {
        /// <summary>
        /// These initial values match the setter floors, so the fields never hold a value below the
        /// minimum.
        /// </summary>
        private int period = 1;
        private int stepCount = 2;

        public StepDetail()
        {
            Index = 0;
            VACS = 0;
            VACE = 0;
            VDCS = 0;
            VDCE = 0;
            // 由CommonLib得到DUT可量測的 min
            FREQS = CommonLib.DUT.FreqMin;
            FREQE = CommonLib.DUT.FreqMin;
            // Assigning through the setters keeps the minimum rules in one place.
            Period = 1;
            StepCount = 2;
        }

        /// <summary>
        /// 指定要更改的list的index
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 由User指定起始與結束的輸入電壓(AC)
        /// </summary>
        public double VACS { get; set; }

        /// <summary>
        /// 由User指定起始與結束的輸入電壓(AC)
        /// </summary>
        public double VACE { get; set; }

        /// <summary>
        /// 由User指定起始與結束的輸入電壓(DC)
        /// </summary>
        public double VDCS { get; set; }

        /// <summary>
        /// 由User指定起始與結束的輸入電壓(DC)
        /// </summary>
        public double VDCE { get; set; }

        /// <summary>
        /// 由User指定起始與結束的頻率(FREQ)
        /// </summary>
        public double FREQS { get; set; }

        /// <summary>
        /// 由User指定起始與結束的頻率(FREQ)
        /// </summary>
        public double FREQE { get; set; }

        /// <summary>
        /// 完成一次Step所需要的時間 最小值 1
        /// </summary>
        public int Period
        {
            get { return period; }
            set
            {
                // Values below 1 are raised to 1 instead of being rejected, so 0 or -5 both become
                // 1.
                if (value < 1)
                    period = 1;
                else
                    period = value;
            }
        }

        /// <summary>
        /// 相鄰兩個start的點數 最小值 2
        /// </summary>
        public int StepCount
        {
            get { return stepCount; }
            set
            {
                // At least two points are needed, so 1, 0 or negative values are stored as 2.
                if (value < 2)
                    stepCount = 2;
                else
                    stepCount = value;
            }
        }

    }
}
