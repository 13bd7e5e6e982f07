using System;
using System.Windows.Forms;
using LanveTra;

namespace LANVAVO
{
    /// <summary>
    /// Opened by Connect once the unit answers *IDN?: maps the model into CommonLib.DUT and opens
    /// one test screen at a time, showing itself again when that screen closes.
    /// </summary>
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            CommonLib.MappingProduct(CommonLib.ExecuteCommand(true, "*IDN?"));
        }

        private void ShowScreen(Form screen)
        {
            screen.FormClosed += new FormClosedEventHandler(screen_FormClosed);
            this.Visible = false;
            screen.Show();
        }

        private void screen_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Visible = true;
        }

        private void btnFlatCurve_Click(object sender, EventArgs e)
        {
            ShowScreen(new Flat_Curve());
        }

        private void btnOverSwing_Click(object sender, EventArgs e)
        {
            ShowScreen(new Over_Swing());
        }

        private void btnIEC61000_4_11_Click(object sender, EventArgs e)
        {
            ShowScreen(new IEC61000_4_11());
        }

        private void btnVoltageDip_Click(object sender, EventArgs e)
        {
            ShowScreen(new Voltage_dip_and_short_interruption());
        }

        private void btnVoltageVariation_Click(object sender, EventArgs e)
        {
            ShowScreen(new Voltage_variation());
        }

        /// <summary>
        /// PULSEFORM starts from the unit's present AC, frequency and DC settings, read in the
        /// culture chosen in Connect.
        /// </summary>
        private void btnPulse_Click(object sender, EventArgs e)
        {
            StringUtil.CultureType type = (CommonLib.CultureType == "DE") ? StringUtil.CultureType.DE : StringUtil.CultureType.US;
            double vac = double.Parse(CommonLib.ExecuteCommand(true, "VOLT:AC?", type));
            double freq = double.Parse(CommonLib.ExecuteCommand(true, "FREQ?", type));
            double vdc = double.Parse(CommonLib.ExecuteCommand(true, "VOLT:DC?", type));
            ShowScreen(new PULSEFORM(vac, freq, vdc, type));
        }
    }
}
