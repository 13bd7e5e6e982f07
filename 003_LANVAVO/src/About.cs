using System.Reflection;
using System.Windows.Forms;

namespace LANVAVO
{
    /// <summary>
    /// Help → About: the program's name and version from the assembly.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Label lbAbout = new Label();
            lbAbout.Dock = DockStyle.Fill;
            lbAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbAbout.Text = name.Name + "\nVersion " + name.Version;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += (s, e) => this.Close();
            this.Controls.Add(lbAbout);
            this.Controls.Add(btnOK);
            this.ClientSize = new System.Drawing.Size(260, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
        }
    }
}
