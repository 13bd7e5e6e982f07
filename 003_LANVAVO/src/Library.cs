using System;
using System.IO;
using System.Windows.Forms;

namespace LANVAVO
{
    public static class Library
    {
        public static void ShowInformationMessageBox(string s)
        {
            MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Appends line to the log file of fileDate in the current directory. Once count reaches
        /// max, the next line goes to a new file: the date returned names it.
        /// </summary>
        public static DateTime Record(DateTime fileDate, string line, int max, uint count)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), "Log_" + fileDate.ToString("yyyyMMdd_HHmmss") + ".csv");
            File.AppendAllText(path, line);
            if (count >= max) return DateTime.Now;
            return fileDate;
        }
    }
}
