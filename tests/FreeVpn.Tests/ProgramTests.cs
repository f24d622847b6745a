using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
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
                shown.Shown += (s, e) => shown.BeginInvoke((Action)shown.Close);
                shown.Show();
                Application.Run(My.MyProject.Forms.Update);
            });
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

    public class ProxyTests
    {
        const string ayarlar = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";

        [Fact]
        public void ChangeProxyWritesServerAndEnablesAndDisableProxyTurnsItOff()
        {
            Proxy proxy = My.MyProject.Forms.Proxy;
            proxy.Show();
            try
            {
                proxy.TextBox1.Text = "127.0.0.1:8080";
                Assert.Equal(new[] { "Proxy changed." }, Ui.ClosingMessageBoxes(proxy.Button1.PerformClick));
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ayarlar))
                {
                    Assert.Equal("127.0.0.1:8080", key.GetValue("ProxyServer"));
                    Assert.Equal(1, key.GetValue("ProxyEnable"));
                }

                Assert.Equal(new[] { "Proxy disabled." }, Ui.ClosingMessageBoxes(proxy.Button2.PerformClick));
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ayarlar))
                {
                    Assert.Equal(0, key.GetValue("ProxyEnable"));
                    Assert.Equal("127.0.0.1:8080", key.GetValue("ProxyServer"));
                }
            }
            finally
            {
                proxy.Close();
            }
        }

        [Fact]
        public void ChangeProxyWithAnEmptyBoxAsksForItAndWritesNothing()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ayarlar))
            {
                key.SetValue("ProxyServer", "unchanged");
                key.SetValue("ProxyEnable", 0, RegistryValueKind.DWord);
            }
            Proxy proxy = My.MyProject.Forms.Proxy;
            proxy.Show();
            try
            {
                Assert.Equal(new[] { "Please fill all fields!" }, Ui.ClosingMessageBoxes(proxy.Button1.PerformClick));
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ayarlar))
                {
                    Assert.Equal("unchanged", key.GetValue("ProxyServer"));
                    Assert.Equal(0, key.GetValue("ProxyEnable"));
                }
            }
            finally
            {
                proxy.Close();
            }
        }
    }
}
