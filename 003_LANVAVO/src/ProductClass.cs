/*
 * Holds one product model's name and its numeric limits as settable properties, with no checks or
 * logic of its own.
 */
namespace LANVAVO
{
    /// <summary>
    /// Each numeric property defaults to 0 and Model defaults to null until assigned, so an unset
    /// limit cannot be told apart from a real zero.
    /// </summary>
    public class ProductClass
    {
        public string Model{ get; set; }
        public double FreqMax{ get; set; }
        public double FreqMin{ get; set; }
        public double PwrMax{ get; set; }
        public double CurrLimitMax{ get; set; }
        public double CurrLimitDelayMax { get; set; }
        public double ACMax_S{ get; set; }
        public double ACMin_S{ get; set; }
        public double ACMax_P{ get; set; }
        public double ACMin_P{ get; set; }
        public double ACCMax_S{ get; set; }
        public double ACCMin_S{ get; set; }
        public double ACCMax_P{ get; set; }
        public double ACCMin_P{ get; set; }
        public double DCMax_S{ get; set; }
        public double DCMin_S{ get; set; }
        public double DCMax_P{ get; set; }
        public double DCMin_P { get; set; }
        public double DCCMax_S{ get; set; }
        public double DCCMin_S { get; set; }
        public double DCCMax_P{ get; set; }
        public double DCCMin_P{ get; set; }
        /// <summary>
        /// The _Limit values are stored apart from the _S and _P pairs, and nothing here keeps any
        /// Min at or below its Max.
        /// </summary>
        public double DCMax_Limit { get; set; }
        public double DCMin_Limit { get; set; }
        public double ACMax_Limit { get; set; }
        public double ACMin_Limit { get; set; }
    }
}
