using System;
using System.Windows.Forms;

namespace FreeVpn
{
    /// <summary>
    /// Holds the program's message loop (Program runs it) while Main is the window the user sees.
    /// It shows no window of its own, and closes, ending the program, when Main is closed.
    /// </summary>
    public class Update : System.Windows.Forms.Form
    {
        public Update()
        {
            ShowInTaskbar = false;
            Text = "Update";
            // Close only disposes a form whose window was never made, and the message loop ends only when it is destroyed.
            CreateHandle();
            My.MyProject.Forms.Main.FormClosed += Main_FormClosed;
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }
    }
}
