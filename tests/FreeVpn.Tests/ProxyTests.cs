/*
 * Checks what the Proxy form leaves in the current user's Internet Settings key. Change Proxy
 * writes the server and enables it, Disable Proxy only clears ProxyEnable, and an empty box writes
 * nothing.
 */
using Microsoft.Win32;
using Xunit;

namespace FreeVpn.Tests
{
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
                    // ProxyEnable is written as a DWord, so GetValue returns the boxed int 1.
                    Assert.Equal(1, key.GetValue("ProxyEnable"));
                }

                Assert.Equal(new[] { "Proxy disabled." }, Ui.ClosingMessageBoxes(proxy.Button2.PerformClick));
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ayarlar))
                {
                    Assert.Equal(0, key.GetValue("ProxyEnable"));
                    // Disable passes no server, so the one written before stays.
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
            // Known values are written first, so any write by the refused click would show in the
            // assertions below.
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
