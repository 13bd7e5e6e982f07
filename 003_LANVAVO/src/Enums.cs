namespace LANVAVO
{
    /// <summary>
    /// How a list step's period is counted: in milliseconds (TIME) or in cycles (CYCLE).
    /// </summary>
    public enum LIST_OUTPUT_TYPE
    {
        TIME = 0,
        CYCLE = 1,
    }

    public enum INFINITE
    {
        OFF = 0,
        ON = 1,
    }

    public enum BASE
    {
        TIME = 0,
        CYCLE = 1,
    }

    public enum TRIGGER
    {
        AUTO = 0,
        MANU = 1,
    }

    public enum SYNC_SOURCE
    {
        IMMED = 0,
        PHASE = 1,
    }

    /// <summary>
    /// The screens' control mode; files store it as a number.
    /// </summary>
    public enum MODE
    {
        STANDARD = 0,
        USERDEFINED = 1,
    }

    public static class MathClass
    {
        public const double PI2 = 2 * System.Math.PI;
    }

    /// <summary>
    /// Flat-curve clipping levels, in percent of the sine's peak.
    /// </summary>
    public static class Flat_Curve_Class
    {
        public const int CLASS1 = 95;
        public const int CLASS2 = 90;
        public const int CLASS3 = 80;
    }
}
