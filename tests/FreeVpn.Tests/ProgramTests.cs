/*
 * Checks Main's layout and Program menu, that the message loop ends once Main closes, and that the
 * menu reopens the Proxy and Dns forms after they were closed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FreeVpn.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainOpensWithItsListsButtonsAndProgramMenu()
        {
            Ui.NewApplicationData();
            Main main = My.MyProject.Forms.Main;
            Update update = My.MyProject.Forms.Update;
            main.Show();
            try
            {
                Assert.Equal("Free Vpn Access", main.Text);
                Assert.Equal("My Vpn Services", main.ListView1.Columns[0].Text);
                Assert.Equal(new[] { "NewIPVPN US" }, main.ListView2.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Connect", "Disconnect", "Connect", "Add Connection" }, new[] { main.Button6.Text, main.Button7.Text, main.Button2.Text, main.Button4.Text });
                Assert.Equal(new[] { "Dns Changer", "Proxy Changer", "HomePage", "Exit" },
                    main.ProgramToolStripMenuItem.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Update is created by the lookup above but must stay hidden while Main is open.
                Assert.False(update.Visible);
            }
            finally
            {
                main.Close();
            }

            // As Program.Main starts it: Main shown and the loop run on Update; closing Main at once ends the loop.
            var program = new Thread(() =>
            {
                Main shown = My.MyProject.Forms.Main;
                // BeginInvoke queues the Close so it runs inside the loop that Application.Run
                // starts, not during Show.
                shown.Shown += (s, e) => shown.BeginInvoke((Action)shown.Close);
                shown.Show();
                Application.Run(My.MyProject.Forms.Update);
            });
            // Windows Forms needs a single-threaded apartment. As a background thread, a loop that
            // never ends does not keep the test process alive, and the Join fails after a minute
            // instead.
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            Assert.True(program.Join(TimeSpan.FromMinutes(1)), "the message loop still runs after Main was closed");
        }

        [Fact]
        public void ProgramMenuOpensDnsAndProxyChangerAgainAfterClosing()
        {
            Ui.NewApplicationData();
            Main main = My.MyProject.Forms.Main;
            main.Show();
            try
            {
                main.ProxyChangerToolStripMenuItem.PerformClick();
                Proxy first = My.MyProject.Forms.Proxy;
                Assert.True(first.Visible);
                first.Close();
                main.ProxyChangerToolStripMenuItem.PerformClick();
                // A closed form is disposed, so the menu must show a new Proxy instance rather
                // than the old one.
                Assert.NotSame(first, My.MyProject.Forms.Proxy);
                Assert.True(My.MyProject.Forms.Proxy.Visible);
                My.MyProject.Forms.Proxy.Close();

                main.DnsDeğiştirToolStripMenuItem.PerformClick();
                Assert.Equal("DNS Changer", My.MyProject.Forms.Dns.Text);
                My.MyProject.Forms.Dns.Close();
            }
            finally
            {
                main.Close();
            }
        }
    }
}
