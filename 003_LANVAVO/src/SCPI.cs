using System;
using System.Collections.Generic;

namespace LANVAVO
{
    /// <summary>
    /// Holds the fixed command text sent to the power source; W_ names are settings and Q_ names
    /// are queries that end in '?' and expect a reply. Constants ending in a space are prefixes
    /// that need a value appended, so "VOLT:AC " plus "220.0" gives "VOLT:AC 220.0". Constants with
    /// no trailing space are sent as they stand. Several names carry the same text, such as the
    /// separate "OUTP 1" constants for output, list, pulse and step, so editing one leaves the
    /// others unchanged. The class has no access modifier, so it is internal to its assembly.
    /// </summary>
    class SCPI
    {
        //0.SIMPLE CONTROLMENT

        #region "1.크기, 위상 설정 명령어"

        #region "1-1.Common Command"

        // *IDN?                                                            : Query for Name, Serial Number
        public const string Q_IDN = "*IDN?";

        #endregion

        #region "1-2.Voltage, Frequency, Phase Setting"

        // "OREL 1"                                                         : Set Output relay State = ON (0=OFF, 1=ON)
        public const string W_OUTPUTRELAY_ON = "OREL 1";

        // "OREL 0"                                                         : Set Output relay State = OFF (0=OFF, 1=ON)
        public const string W_OUTPUTRELAY_OFF = "OREL 0";

        // "OUTP 1"                                                         : Set Output = ON (0=OFF, 1=ON)
        public const string W_OUTPUT_ON = "OUTP 1";

        //* "OUTP 0"                                                        : Set Output = OFF (0=OFF, 1=ON)
        public const string W_OUTPUT_OFF = "OUTP 0";


        //* "OREL?"                                                         : Query for Output relay State (0=OFF, 1=ON)
        public const string Q_OUTPUTRELAY = "OREL?";

        //* "OUTP?"                                                     : Query for Output State (0=OFF, 1=ON)
        public const string Q_OUTPUT = "OUTP?";
        // "VOLT:AC xxx.x"                                                  : Set Target voltage(AC) --> VOLTage = xxx.x : 0 ~ 300V
        public const string W_VAC = "VOLT:AC ";

        // "VOLT:DC xxx.x"                                                  : Set Target voltage(DC) --> VOLTage = xxx.x : 0 ~ 450V
        public const string W_VDC = "VOLT:DC ";

        // "FREQ xxx.x"                                                     : Set Target frequency --> FREQence = xxx.x : 0 ~2000Hz
        public const string W_FREQ = "FREQ ";

        // "PHAS xxx.x"                                                     : Set Target phase --> PHAS = xxx.x : 
        public const string W_PHASE = "PHAS ";

        //* "SYNC 0"                                                        : Set Syncrhronization mode to IMMEDIATE (0 = IMM, 1 = PHASE, 2 = TRIGGER)
        public const string W_SYNCSOURCE_IMM = "SYNC 0";

        // "SYNC 1"                                                         : Set Syncrhronization mode to PHASE (0 = IMM, 1 = PHASE, 2 = TRIGGER)
        public const string W_SYNCSOURCE_PHASE = "SYNC 1";

        // "VOLT:AC?"                                                       : Query for Target voltage(AC) --> VOLTage = xxx.x : 0 ~ 300V
        public const string Q_VAC = "VOLT:AC?";

        // "VOLT:DC?"                                                       : Query for Target voltage(DC) --> VOLTage = xxx.x : 0 ~ 450V
        public const string Q_VDC = "VOLT:DC?";

        // "FREQ?"                                                          : Query for Target frequency --> FREQence = xxx.x : 0 ~2000Hz
        public const string Q_FREQ = "FREQ?";

        // "PHAS?"                                                          : Query for Target phase --> PHAS = xxx.x :
        public const string Q_PHASE = "PHAS?";

        // "SYNC?"                                                          : Query for Syncrhronization mode (0 = IMM, 1 = PHASE, 2 = TRIGGER)
        public const string Q_SYNCSOURCE = "SYNC?";

        #endregion

        #region "1-3.Range, Fetch, Display"

        // "RANG 1"                                                         : Set Voltage range to HIGH(0=LOW, 1=HIGH)
        public const string W_RANGE_HI = "RANG 1";

        // "RANG 0"                                                         : Set Voltage range to LOW(0=LOW, 1=HIGH)
        public const string W_RANGE_LO = "RANG 0";

        // "RANG?"                                                          : Query for Voltage range(0=LOW, 1=HIGH)
        public const string Q_RANGE = "RANG?";

        // "FETC:ALL?"                                                      : Query for measured parameters(Vac, Vdc, Freq, Phase, RMS Current, DC Current, RMS Power, Peak Current, Peak Indicator, Crest Factor(=Vrms/Vmax))
        public const string Q_FETCH_ALL = "FETC:ALL?";

        // "DISP 1"                                                         : Change Display to Error list mode  [CAUTION : NOT USE THIS COMMAND --> NEVER EXIT TO MENU]
        public const string W_DISP_1 = "DISP 1";

        // "DISP 2"                                                         : Change Display to Basic scpi control mode
        public const string W_DISP_2 = "DISP 2";

        // "DISP 3"                                                         : Change Display to Normal mode
        public const string W_DISP_3 = "DISP 3";

        #endregion

        #region "1-4.Filter, Wave Setting"

        // "CONF:COUP 0"                                                    : Set Filter to AC
        public const string W_CONFCOUP_AC = "CONF:COUP 0";

        // "CONF:COUP 1"                                                    : Set Filter to DC
        public const string W_CONFCOUP_DC = "CONF:COUP 1";

        // "CONF:COUP 2"                                                    : Set Filter to ACDC
        public const string W_CONFCOUP_ACDC = "CONF:COUP 2";

        // "CONF:COUP?"                                                     : Query for Filter(0=AC, 1=DC, 2=ACDC)
        public const string Q_CONFCOUP = "CONF:COUP?";

        // "FUNC:SHAP A"                                                    : Set Current wave = WAVE_A
        public const string W_CONFWAVE_A = "FUNC:SHAP A";

        // "FUNC:SHAP B"                                                    : Set Current wave = WAVE_B
        public const string W_CONFWAVE_B = "FUNC:SHAP B";

        // "FUNC:SHAP:A xxx"                                                : Set SIN shape for WAVE A (SIN/CLIP SIN/ USER)
        // ex) "FUNC:SHAP:A SIN"
        public const string W_WAVE_A = "FUNC:SHAP:A ";

        // "FUNC:SHAP:B xxx"                                                : Set SIN shape for WAVE B (SIN/CLIP SIN/ USER)
        // ex) "FUNC:SHAP:B SIN"
        public const string W_WAVE_B = "FUNC:SHAP:B ";

        // "FUNC:SHAP:A [THD,] xx.x(THD-Factor)"                            : Set CLIPPED SIN shape of CAL_WAVE_A as THD-Factor
        public const string W_WAVE_A_THD = "FUNC:SHAP:A THD,";

        // "FUNC:SHAP:A [USR,] xx(index_num of WAVE_A)"                     : Set CLIPPED SIN shape of CAL_WAVE_A as user-defined
        public const string W_WAVE_A_USER = "FUNC:SHAP:A USR,";

        // "FUNC:SHAP:A [CSIN,] xx.x(Overdrive-Factor) [,xx.x (Offset)]"    : Set CLIPPED SIN shape of CAL_WAVE_A(Overdrive-Factor)
        public const string W_WAVE_A_AMP = "FUNC:SHAP:A CSIN,";

        // "FUNC:SHAP:B [THD,] xx.x(THD-Factor)"                            : Set CLIPPED SIN shape of CAL_WAVE_B as THD-Factor
        public const string W_WAVE_B_THD = "FUNC:SHAP:B THD,";

        // "FUNC:SHAP:B [USR,] xx(index_num of WAVE_B)") "                  : Set CLIPPED SIN shape of CAL_WAVE_B as user-defined
        public const string W_WAVE_B_USER = "FUNC:SHAP:B USR,";

        // "FUNC:SHAP:B [CSIN,] xx.x(Overdrive-Factor) [,xx.x (Offset)]")"  : Set CLIPPED SIN shape of CAL_WAVE_B(Overdrive-Factor)
        public const string W_WAVE_B_AMP = "FUNC:SHAP:B CSIN,";

        // "FUNC:SHAP?"                                                     : Query for current wave shape(WAVE_A/WAVE_B)
        public const string Q_CONFWAVE = "FUNC:SHAP?";

        // "FUNC:SHAP:A?"                                                   : Query for CAL_WAVE_A
        public const string Q_WAVEA = "FUNC:SHAP:A?";

        // "FUNC:SHAP:B?"                                                   : Query for CAL_WAVE_B
        public const string Q_WAVEB = "FUNC:SHAP:B?";

        // "FUNC:SHAP:A?"                                                  : Query for calculated WAVE_A as THD-Factor
        public const string Q_WAVE_A_THD = "FUNC:SHAP:A?";

        // "FUNC:SHAP:A?"                                                  : Query for calculated WAVE_A as User-defined
        public const string Q_WAVE_A_USER = "FUNC:SHAP:A?";

        // "FUNC:SHAP:A?"                                                  : Query for calculated WAVE_A as Overdrive-Factor
        public const string Q_WAVE_A_AMP = "FUNC:SHAP:A?";

        // "FUNC:SHAP:B?"                                                  : Query for calculated WAVE_B as THD-Factor
        public const string Q_WAVE_B_THD = "FUNC:SHAP:B?";

        // "FUNC:SHAP:B?"                                                  : Query for calculated WAVE_B as User-defined
        public const string Q_WAVE_B_USER = "FUNC:SHAP:B?";

        // "FUNC:SHAP:B?"                                                  : Query for calculated WAVE_B as Overdrive-Factor
        public const string Q_WAVE_B_AMP = "FUNC:SHAP:B?";


        /// <summary>
        /// Prefix ends in a space, so the caller appends the limit number, as in "OUTP:LIM:VOLT:AC
        /// 250.0". The same pattern holds for the limit setters that follow.
        /// </summary>
        public const string W_VACLIMIT = "OUTP:LIM:VOLT:AC ";                //! "OUTP:LIM:VOLT:AC xxx.x"                 ! : Set VAC Limit Value
        /// <summary>
        /// The positive and negative DC limits are separate commands, so both must be sent to bound
        /// the DC output in each direction.
        /// </summary>
        public const string W_VDCPLIMIT = "OUTP:LIM:VOLT:DC:POS ";                //! "OUTP:LIM:VOLT:DC:POS xxx.x"              ! : Set VDC+ Limit Value
        public const string W_VDCNLIMIT = "OUTP:LIM:VOLT:DC:NEG ";                //! "OUTP:LIM:VOLT:DC:NEG xxx.x"              ! : Set VDC- Limit Value
        /// <summary>
        /// Sets the RMS current limit; the delay set on the next line is a separate command.
        /// </summary>
        public const string W_CURRLIMIT = "OUTP:LIM:CURR ";                        //! "OUTP:LIM:CURR  xxx.x"                    ! : Set IRMS Limit Value
        /// <summary>
        /// This text is what goes on the wire, so the string literal decides what the instrument
        /// receives, not the comment on this line.
        /// </summary>
        public const string W_CURRDELAYLIMIT = "OUTP:LIM:CURR:DEL ";                        //!  "OUTP:LIM:CURR:DELA xxx.x"                ! : Set IRMS Delay Time
        public const string W_POWLIMIT = "OUTP:LIM:POW ";                        //! "OUTP:LIM:POW xxx.x"              ! : Set Power Limit Value


        /// <summary>
        /// Limit queries carry no value; each ends in '?' and the instrument replies with the
        /// current setting.
        /// </summary>
        public const string Q_VACLIMIT = "OUTP:LIM:VOLT:AC?";                //! "OUTP:LIM:VOLT:AC?"               ! : Query for VAC Limit Value
        public const string Q_VDCPLIMIT = "OUTP:LIM:VOLT:DC:POS?";                //! "OUTP:LIM:VOLT:DC:POS?"               ! : Query for VDC+ Limit Value
        public const string Q_VDCNLIMIT = "OUTP:LIM:VOLT:DC:NEG?";                //! "OUTP:LIM:VOLT:DC:NEG?"               ! : Query for VDC- Limit Value
        public const string Q_CURRLIMIT = "OUTP:LIM:CURR?";                        //! "OUTP:LIM:CURR?"                      ! : Query for IRMS Limit Value
        /// <summary>
        /// Reads back the delay set through W_CURRDELAYLIMIT and uses the same "CURR:DEL" stem.
        /// </summary>
        public const string Q_CURRDELAYLIMIT = "OUTP:LIM:CURR:DEL?";                        //! "OUTP:LIM:CURR:DELA?"                 ! : Query for IRMS Delay Time
        public const string Q_POWLIMIT = "OUTP:LIM:POW?";                   //! "OUTP:LIM:POW?"                       ! : Query for Power Limit Value

        #endregion

        #region "1-5.Timer, External, Inhibit, Transient Setting"

        /// <summary>
        /// The timer is switched on and off here, apart from its length, so setting a count alone
        /// does not enable it.
        /// </summary>
        public const string W_OUTPUTTIME_ON = "CONF:TIM ON";                //~ "CONF:TIM ON"                    ~ : Set timer as ON
        public const string W_OUTPUTTIME_OFF = "CONF:TIM OFF";                //~ "CONF:TIM OFF"                   ~ : Set timer as OFF
        /// <summary>
        /// Prefix: the caller appends the time in seconds, as in "CONF:TIM:COUN 10.0" for ten
        /// seconds.
        /// </summary>
        public const string W_OUTPUTTIME = "CONF:TIM:COUN ";                //~ "CONF:TIM COUN xxx.x"            ~ : Set timer Value as xxx.x (sec)
        /// <summary>
        /// Returns only the on/off state, 0 or 1; the configured seconds come from
        /// Q_OUTPUTTIME_DATA.
        /// </summary>
        public const string Q_OUTPUTTIME = "CONF:TIM?";                    //~ "CONF:TIM?"                      ~ : Query for timer State(0=OFF, 1=ON)
        public const string Q_OUTPUTTIME_DATA = "CONF:TIM:COUN?";             //~ "CONF:TIM:COUN?"                 ~ : Query for timer Value (sec)

        /// <summary>
        /// External signal mode takes the words OFF, LEVEL or AMP, unlike the numeric 0/1 arguments
        /// used by most other settings here.
        /// </summary>
        public const string W_EXTERNAL_LEVEL = "CONF:EXT LEVEL";                //! "CONF:EXT LEVEL"                  ! : Set Ext. signal mode as LEVEL (OFF/LEVEL/AMP)
        public const string W_EXTERNAL_AMP = "CONF:EXT AMP";                //! "CONF:EXT AMP"                    ! : Set Ext. signal mode as AMP (OFF/LEVEL/AMP)
        public const string W_EXTERNAL_OFF = "CONF:EXT OFF";                //! "CONF:EXT OFF"                    ! : Set Ext. signal mode as OFF (OFF/LEVEL/AMP)
        /// <summary>
        /// Replies with the external mode as one of OFF, LEVEL or AMP.
        /// </summary>
        public const string Q_EXTERNAL = "CONF:EXT?";                     //! "CONF:EXT?"                       ! : Query for Ext. signal mode (OFF/LEVEL/AMP)

        /// <summary>
        /// Inhibit takes ON or OFF as words, not 0 or 1.
        /// </summary>
        public const string W_INHIBIT_ON = "CONF:INH ON";                 //! "CONF:INH ON"                     ! : Set Inhibit signal as ON
        public const string W_INHIBIT_OFF = "CONF:INH OFF";                //! "CONF:INH OFF"                    ! : Set Inhibit signal as OFF
        /// <summary>
        /// Replies with the inhibit state, OFF or ON.
        /// </summary>
        public const string Q_INHIBIT = "CONF:INH?";                      //! "CONF:INH?"                       ! : Query for Inhibit signal (OFF/ON)

        /// <summary>
        /// Transient takes ON or OFF as words when written, but the query on Q_TRANSIENT reports it
        /// as 0 or 1.
        /// </summary>
        public const string W_TRANSIENT_ON = "CONF:TRANS ON";                //~ "CONF:TRANS ON"                  ~ : Set transient signal as ON
        public const string W_TRANSIENT_OFF = "CONF:TRANS OFF";                //~ "CONF:TRANS OFF"                  ~ : Set transient signal as OFF
        /// <summary>
        /// Reply is 0 for off and 1 for on.
        /// </summary>
        public const string Q_TRANSIENT = "CONF:TRANS?";                    //~ "CONF:TRANS?"                     ~ : Query for transient signal (0=OFF, 1=ON)

        #endregion

        #endregion

        #region "2.List명령어"

        #region "2-1.List, List-SYN Setting"

        // "OUTP:MOD 3"                                                     : Change the programmable mode to Pulse mode(0=Normal, 1=Step, 2=List, 3=Pulse)
        public const string W_PROG_MODE_PULSE = "OUTP:MOD 3";

        // "OUTP:MOD 2"                                                     : Change the programmable mode to List mode(0=Normal, 1=Step, 2=List, 3=Pulse)
        public const string W_PROG_MODE_LIST = "OUTP:MOD 2";

        // "OUTP:MOD 1"                                                     : Change the programmable mode to Step mode(0=Normal, 1=Step, 2=List, 3=Pulse)
        public const string W_PROG_MODE_STEP = "OUTP:MOD 1";

        // "OUTP:MOD 0"                                                     : Change the mode to Normal mode(0=Normal, 1=Step, 2=List, 3=Pulse)
        public const string W_PROG_MODE_NORM = "OUTP:MOD 0";

        // "LIST:NUM xxx"                                                   :
        public const string W_LIST_INDEX = "LIST:NUM ";

        // "LIST:NUM?"                                                      :
        public const string Q_LIST_INDEX = "LIST:NUM?";

        // "LIST:CONF:INFI 1"                                               : Set the infinite 1
        public const string W_LIST_INFINITE_ON = "LIST:CONF:INFI 1";

        // "LIST:CONF:INFI 0"                                               : Set the infinite 0
        public const string W_LIST_INFINITE_OFF = "LIST:CONF:INFI 0";

        // "LIST:CONF:INFI?"                                                : Query for the infinite
        public const string Q_LIST_INFINITE = "LIST:CONF:INFI?";

        // "LIST:CONF:REP xxx"                                              : Set the REPEAT value
        public const string W_LIST_REPEAT = "LIST:CONF:REP ";

        // "LIST:CONF:REP?"                                                 : Query for the REPEAT value
        public const string Q_LIST_REPEAT = "LIST:CONF:REP?";

        // "LIST:BASE 0"                                                    : Set Base as Time
        public const string W_LIST_BASE_TIME = "LIST:BASE 0";

        // "LIST:BASE 1"                                                    : Set Base as Cycle
        public const string W_LIST_BASE_CYCLE = "LIST:BASE 1";

        // "LIST:BASE?"                                                     : Query for Base value
        public const string Q_LIST_BASE = "LIST:BASE?";

        // "LIST:CONF:TRIG 0"                                               : 
        public const string W_LIST_TRIG_AUTO = "LIST:CONF:TRIG 0";

        // "LIST:CONF:TRIG 1"                                               : 
        public const string W_LIST_TRIG_MANU = "LIST:CONF:TRIG 1";

        // "LIST:CONF:TRIG?"                                                : 
        public const string Q_LIST_TRIG = "LIST:CONF:TRIG?";

        // "LIST:SYNC 0"                                                    :
        public const string W_LIST_SYN_IMME = "LIST:SYNC 0";

        // "LIST:SYNC 1"                                                    :
        public const string W_LIST_SYN_PHAS = "LIST:SYNC 1";

        // "LIST:SYNC?"                                                     :
        public const string Q_LIST_SYN = "LIST:SYNC?";

        // "LIST:PHAS xxx.x"                                                : Set the Phase Value
        public const string W_LIST_PHASE = "LIST:PHAS ";

        // "LIST:CONF:PHAS?"                                                : Query for the Phase Value
        public const string Q_LIST_PHASE = "LIST:CONF:PHAS?";

        // "LIST:CLE xxx"                                                   :
        public const string W_LIST_CLEAR = "LIST:CLE  ";

        // "LIST:CLE 255"                                                   :
        public const string W_LIST_CLEARALL = "LIST:CLE 255";

        // "LIST:CONF:STEP?"                                                : Query for Number of steps
        public const string Q_LIST_STEP = "LIST:CONF:STEP?";

        // "LIST:CONF:WRITE xxx,xxx,xxx"                                    : Set the Settings (Repeat, Base, Sync)
        public const string W_LIST_CONF_DATA = "LIST:CONF:WRITE ";

        // "LIST:CONF:READ?"                                                : Query for the Settings
        public const string Q_LIST_CONF_DATA = "LIST:CONF:READ?";

        #endregion

        #region "2-2.List-Run, List-Rule Setting"

        // "LIST:NUM 255"                                                   : Open the Rule Mode at List
        public const string W_OPEN_RULE_MODE = "LIST:NUM 255";

        // "LIST:NUM 254"                                                   : Close the Rule Mode at List
        public const string W_CLOSE_RULE_MODE = "LIST:NUM 254";

        // "LIST:START:QUERY"                                               : Start List
        public const string W_LIST_START_QUERY = "LIST:START:QUERY";

        // "LIST:WRITE xxx,xxx,xxx,xxx,xxx,xxx,"                            : write the Step (index, V, F, T, phase, Transient) To the List
        public const string W_LIST_STEP_DATA = "LIST:WRITE ";

        // "LIST:READ xxx"                                                  : query for the Step information Value (index_number)
        public const string Q_LIST_STEP_DATA = "LIST:READ?";

        #endregion

        #region "2-3.List-User Command"

        // "TEST 0"                                                         :
        public const string W_TEST_OFF = "TEST 0";

        // "TEST 1"                                                         :
        public const string W_TEST_ON = "TEST 1";

        // "CONF:EXT 0"                                                     :
        public const string W_EXT_REF_OFF = "CONF:EXT 0";

        // "OUTP 1"                                                         :
        public const string W_LIST_OUTPUT_ON = "OUTP 1";

        // "OUTP 0"                                                         :
        public const string W_LIST_OUTPUT_OFF = "OUTP 0";

        #endregion

        #endregion

        #region "3.Pulse mode 명령어"

        #region "3-1.Pulse-Normal, Pulse-Default"

        // "PULS:VOLT:AC xxx.x"                                             : 
        public const string W_PULSE_NORM_VAC = "PULS:VOLT:AC ";

        // "PULS:FREQ xxx.x"                                                :
        public const string W_PULSE_NORM_FREQ = "PULS:FREQ ";

        // "PULS:VOLT:DC xxx.x"                                             :
        public const string W_PULSE_NORM_VDC = "PULS:VOLT:DC ";

        // "PULS:DUT xxx.x"                                                 :
        public const string W_PULSE_DUTY = "PULS:DUT ";

        // "PULS:PHAS xxx.x"                                                :
        public const string W_PULSE_PHASE = "PULS:PHAS ";

        // "PULS:PERIO xxx.x"                                               :
        public const string W_PULSE_PERIOD = "PULS:PERIO ";

        // "PULS:COUN xxx.x"                                                :
        public const string W_PULSE_COUNT = "PULS:COUN ";

        // "PULS:TRIG 0"                                                    : 
        public const string W_PULSE_TRIG_AUTO = "PULS:TRIG 0";

        // "PULS:TRIG 1"                                                    :
        public const string W_PULSE_TRIG_MANU = "PULS:TRIG 1";
       
        // "PULS:SYNC 0"                                                    :
        public const string W_PULSE_SYN_IMME = "PULS:SYNC 0";

        // "PULS:SYNC 1"                                                    :
        public const string W_PULSE_SYN_PHAS = "PULS:SYNC 1";

        // "PULS:VOLT:AC?"                                                  :
        public const string Q_PULSE_NORM_VAC = "PULS:VOLT:AC?";

        // "PULS:FREQ?"                                                     :
        public const string Q_PULSE_NORM_FREQ = "PULS:FREQ?";

        // "PULS:VOLT:DC?"                                                  :
        public const string Q_PULSE_NORM_VDC = "PULS:VOLT:DC?";

        // "PULS:DUT?"                                                      :
        public const string Q_PULSE_DUTY = "PULS:DUT?";

        // "PULS:PHAS?"                                                     :
        public const string Q_PULSE_PHASE = "PULS:PHAS?";

        // "PULS:PERIO?"                                                    :
        public const string Q_PULSE_PERIOD = "PULS:PERIO?";

        // "PULS:COUN?"                                                     :
        public const string Q_PULSE_COUNT = "PULS:COUN?";

        // "PULS:TRIG?"                                                     :
        public const string Q_PULSE_TRIG = "PULS:TRIG?";

        // "PULS:SYNC?"                                                     :
        public const string Q_PULSE_SYN = "PULS:SYNC?";

        #endregion

        #region "3-2.Pulse-User Command"

        // "OUTP 1"                                                         :
        public const string W_PULSE_OUTPUT_ON = "OUTP 1";

        // "OUTP 0"                                                         :
        public const string W_PULSE_OUTPUT_OFF = "OUTP 0";

        #endregion

        #region "2-1.Step, Step-SYN Setting"

        // "STEP:VOLT:AC  xxx.x"                                            : 
        public const string W_STEP_VAC = "STEP:VOLT:AC  ";

        // "STEP:DVOL:AC xxx.x"                                             :
        public const string W_STEP_DELTA_VAC = "STEP:DVOL:AC ";

        // "STEP:VOLT:DC xxx.x"
        public const string W_STEP_VDC = "STEP:VOLT:DC ";

        // "STEP:DVOL:DC  xxx.x"
        public const string W_STEP_DELTA_VDC = "STEP:DVOL:DC  ";

        // "STEP:FREQ xxx.x"
        public const string W_STEP_FREQ = "STEP:FREQ ";

        // "STEP:DFREQ xxx.x"
        public const string W_STEP_DELTA_FREQ = "STEP:DFREQ ";

        // "STEP:TIM xxx.x"
        public const string W_STEP_TIME = "STEP:TIM ";

        // "STEP:COUN xxx.x"
        public const string W_STEP_COUNT = "STEP:COUN ";

        // "STEP:PHAS xxx.x"
        public const string W_STEP_PHASE = "STEP:PHAS ";

        // "STEP:TRIG 0"
        public const string W_STEP_TRIG_AUTO = "STEP:TRIG 0";

        // "STEP:TRIG 1"
        public const string W_STEP_TRIG_MANU = "STEP:TRIG 1";

        // "STEP:SYNC 0"
        public const string W_STEP_SYN_IMME = "STEP:SYNC 0";

        // "STEP:SYNC 1"
        public const string W_STEP_SYN_PHAS = "STEP:SYNC 1";

        // "STEP:VOLT:AC?"
        public const string Q_STEP_VAC = "STEP:VOLT:AC?";
        
        // "STEP:DVOL:AC?"
        public const string Q_STEP_DELTA_VAC = "STEP:DVOL:AC?";

        // "STEP:VOLT:DC?"
        public const string Q_STEP_VDC = "STEP:VOLT:DC?";

        // "STEP:DVOL:DC?"
        public const string Q_STEP_DELTA_VDC = "STEP:DVOL:DC?";

        // "STEP:FREQ?"
        public const string Q_STEP_FREQ = "STEP:FREQ?";

        // "STEP:DFREQ?"
        public const string Q_STEP_DELTA_FREQ = "STEP:DFREQ?";

        // "STEP:TIM?"
        public const string Q_STEP_TIME = "STEP:TIM?";

        // "STEP:COUN?"
        public const string Q_STEP_COUNT = "STEP:COUN?";

        // "STEP:PHAS?"
        public const string Q_STEP_PHASE = "STEP:PHAS?";

        // "STEP:TRIG?"
        public const string Q_STEP_TRIG = "STEP:TRIG?";

        // "STEP:SYNC?"
        public const string Q_STEP_SYN = "STEP:SYNC?";

        #endregion

        #region "3-3.Step-User Command"

        // "OUTP 1"
        public const string W_STEP_OUTPUT_ON = "OUTP 1";

        // "OUTP 0"
        public const string W_STEP_OUTPUT_OFF = "OUTP 0";

        #endregion

        #endregion

        #region "User_Wave_Table명령어"

        #region "User_Wave_Table-02-03.User Wave Setting"

        /// <summary>
        /// Selects which user waveform table the following data and read commands act on, so it
        /// should be sent before them. The caller appends the table number after the trailing
        /// space.
        /// </summary>
        public const string W_USERTABLENUM = "FUNC:SHAP:USER:TABL:NUM  ";          //! :FUNCtion:SHAPe:USER:TABLe:NUM               ! : Waveform Select
        /// <summary>
        /// Prefix for writing waveform data into the table chosen through W_USERTABLENUM; the
        /// caller appends the data after the trailing space.
        /// </summary>
        public const string W_USERTABLEDATA = "FUNC:SHAP:USER:TABL:DATA ";          //! :FUNCtion:SHAPe:USER:TABLe:DATA              ! : Waveform Write
        /// <summary>
        /// Prefix ending in a space, so an argument is appended before sending.
        /// </summary>
        public const string W_USERTABLESTARTREAD = "FUNC:SHAP:USER:TABL:READ ";          //! :FUNCtion:SHAPe:USER:TABLe:READ              ! : Waveform Write Start

        /// <summary>
        /// Reads back waveform data after a table has been chosen.
        /// </summary>
        public const string Q_USERTABLEDATA = "FUNC:SHAP:USER:TABL:DATA?";         //! :FUNCtion:SHAPe:USER:TABLe:DATA?             ! : Waveform Write Query

        #endregion
        #endregion

        #region "User_Error_Control 명령어"

        #region "User_Error_Control-02.01.Error Command"

        /// <summary>
        /// Reads the instrument error queue.
        /// </summary>
        public const string Q_ERROR_LIST = "SYStem:ERRor?";                  //! ":SYStem:ERRor?"                     ! : Query for Error List
        /// <summary>
        /// Clears the protection state; it is kept beside the error-list query because it is used
        /// to reset after errors are read.
        /// </summary>
        public const string W_ERROR_LIST = "OUTPut:PROTection:CLEar";  //! ":OUTPut:PROTection:CLEar"           ! : Error List Clear

        #endregion

        #endregion


    }
}
