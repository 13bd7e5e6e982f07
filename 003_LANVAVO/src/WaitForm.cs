using System.Windows.Forms;

namespace LANVAVO
{
    /// <summary>
    /// Modal "please wait" box shown while a screen's worker thread talks to the unit; the worker
    /// closes it through Invoke.
    /// </summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            Label lbWait = new Label();
            lbWait.Dock = DockStyle.Fill;
            lbWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbWait.Font = new System.Drawing.Font("Arial", 12F);
            lbWait.Text = "Please wait...";
            this.Controls.Add(lbWait);
            this.ClientSize = new System.Drawing.Size(260, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Wait";
        }
    }
}
