using System;
using System.Windows.Forms;

namespace LANVAVO
{
    static class Program
    {
        /// <summary>
        /// Starts with the Connect dialog; it hides while Main is open and closes when Main closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Connect());
        }
    }
}
