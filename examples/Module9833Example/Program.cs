using System;
using System.Windows.Forms;
using BKHandler;
using Module_9833;
using N_Phase_AC_Power_9833;
using Three_Phase_AC_Power_9833;

namespace Module9833Example
{
    /// <summary>
    /// Hosts the panels of the 9833 driver library in one scrolling window: one unit (both of its
    /// panels), N-phase and three-phase. They all stay visible, so a panel's own timer can switch
    /// its output off while another is scrolled into view.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Module9833 unit = new Module9833();
            NPhaseACPower9833 nPhase = new NPhaseACPower9833();
            ThreePhaseACPower_9833 threePhase = new ThreePhaseACPower_9833();

            // Panel 2 has no read button; the host reads its values.
            Button read = new Button { Text = "Read all", AutoSize = true };
            read.Click += (s, e) =>
            {
                ErrorHandler errorHandler = new ErrorHandler();
                unit.UserControl_Module_9833_2_1.Read_All_Param(ref errorHandler);
            };
            FlowLayoutPanel one = new FlowLayoutPanel { AutoSize = true };
            one.Controls.Add(unit.UserControl_Module98331);
            one.Controls.Add(unit.UserControl_Module_9833_2_1);
            one.Controls.Add(read);

            FlowLayoutPanel panels = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            panels.Controls.Add(one);
            panels.Controls.Add(nPhase.UserControl_NPhaseACPower9833_1);
            panels.Controls.Add(threePhase.UserControl_ThreePhaseACPower_9833_1);

            Form form = new Form { Text = "9833 driver library example", Width = 1250, Height = 800 };
            form.Controls.Add(panels);
            form.FormClosing += (s, e) =>
            {
                nPhase.UserControl_NPhaseACPower9833_1.Close_BackgroundWorker();
                ErrorHandler errorHandler = new ErrorHandler();
                unit.Disconnect(ref errorHandler);
                nPhase.Disconnect(ref errorHandler);
                threePhase.Disconnect(ref errorHandler);
            };
            Application.Run(form);
        }
    }
}
