/*
 * Shows Main, then runs the message loop on the Update form, so closing that form, not Main, ends
 * the program.
 */
using System;
using System.Windows.Forms;
namespace FreeVpn
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana giriş noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            My.MyProject.Forms.Main.Show();
            Application.Run(My.MyProject.Forms.Update);
        }
    }
}
