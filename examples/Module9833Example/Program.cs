using System;
using System.Windows.Forms;
using BKHandler;
using Module_9833;
using N_Phase_AC_Power_9833;
using Three_Phase_AC_Power_9833;

namespace Module9833Example
{
    /// <summary>
    /// Hosts the panels of the 9833 driver library, one tab each: one unit (both of its panels),
    /// N-phase and three-phase.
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
            FlowLayoutPanel one = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            one.Controls.Add(unit.UserControl_Module98331);
            one.Controls.Add(unit.UserControl_Module_9833_2_1);
            one.Controls.Add(read);

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(Page("One unit", one));
            tabs.TabPages.Add(Page("N-phase", nPhase.UserControl_NPhaseACPower9833_1));
            tabs.TabPages.Add(Page("Three-phase", threePhase.UserControl_ThreePhaseACPower_9833_1));

            Form form = new Form { Text = "9833 driver library example", Width = 1250, Height = 800 };
            form.Controls.Add(tabs);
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

        static TabPage Page(string text, Control control)
        {
            TabPage page = new TabPage(text) { AutoScroll = true };
            page.Controls.Add(control);
            return page;
        }
    }
}
