namespace Module_9833
{
    /// <summary>
    /// Switch states; the numeric value is what the unit is sent.
    /// </summary>
    public enum Off_On { OFF, ON }

    /// <summary>
    /// Phase-sync roles; the name is what the unit is sent. None means no role is known.
    /// </summary>
    public enum Phase_Ctntrol_Type { Disable, Master, Slave, None }

    /// <summary>
    /// Voltage ranges in the order of the 150 V / 300 V combo items; the name is sent and parsed.
    /// </summary>
    public enum Voltage_Range { LOW, HIGH }

    public enum Couple_Type { AC, DC, AC_DC }

    public enum Shape_Choise { A, B }

    public enum Shape_Type { SINE, SQUARE }

    public enum Power_On_Status { OFF, LAST, USER }

    public enum EXTernal_Ref { OFF, LEVEL, AMP }

    public enum Data_Path { Default_Path, User_Path }
}
