/*
 * Drives the Dns form against two throwaway network-interface keys under HKEY_LOCAL_MACHINE, one
 * with a NameServer value and one without. Each test selects a service through Select and clicks a
 * button, with Ui.ClosingMessageBoxes collecting the message texts. It then reads back the
 * registry or a command log. Dispose closes the form and deletes both keys.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace FreeVpn.Tests
{
    public class DnsTests : IDisposable
    {
        const string interfaces = "SYSTEM\\CurrentControlSet\\services\\Tcpip\\Parameters\\Interfaces\\";
        // Mono's registry keeps one set of values a path as it is written: the paths end in "\\",
        // as the form writes them, so that the test reads what the form wrote.
        readonly string withNameServer = interfaces + "{" + Guid.NewGuid() + "}\\";
        /// <summary>
        /// A fresh GUID per instance keeps runs apart; this key has only a Domain value, so it
        /// stands for an interface that must still lack NameServer after a change.
        /// </summary>
        readonly string without = interfaces + "{" + Guid.NewGuid() + "}\\";
        readonly Dns dns;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with newly made keys and
        /// a newly shown form.
        /// </summary>
        public DnsTests()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(withNameServer))
                key.SetValue("NameServer", "");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(without))
                key.SetValue("Domain", "");
            dns = My.MyProject.Forms.Dns;
            dns.Show();
        }

        public void Dispose()
        {
            dns.Close();
            // Unsaved values would be saved after their key is gone, which Mono does not survive.
            Registry.LocalMachine.OpenSubKey(withNameServer, true).Flush();
            Registry.LocalMachine.DeleteSubKeyTree(withNameServer, false);
            Registry.LocalMachine.DeleteSubKeyTree(without, false);
        }

        /// <summary>
        /// Clearing first leaves exactly one item selected, so the two boxes returned hold the pair
        /// for that index alone.
        /// </summary>
        string[] Select(int index)
        {
            dns.ListView1.SelectedItems.Clear();
            dns.ListView1.Items[index].Selected = true;
            return new[] { dns.TextBox1.Text, dns.TextBox2.Text };
        }

        [Fact]
        public void SelectingAServiceFillsItsPair()
        {
            // Thirteen services, so index 12 is the last one.
            Assert.Equal(13, dns.ListView1.Items.Count);
            Assert.Equal(new[] { "8.8.8.8", "8.8.4.4" }, Select(0));
            Assert.Equal("SafeDNS", dns.ListView1.Items[7].Text);
            Assert.Equal(new[] { "195.46.39.39", "195.46.39.40" }, Select(7));
            Assert.Equal("ScrubIt", dns.ListView1.Items[12].Text);
            Assert.Equal(new[] { "67.138.54.100", "207.225.209.66" }, Select(12));
        }

        [Fact]
        public void ChangeDnsWritesNameServerWhereAnInterfaceHasIt()
        {
            Select(0);
            Assert.Equal(new[] { "Dns adresleri değiştirildi." }, Ui.ClosingMessageBoxes(dns.Button1.PerformClick));
            Assert.Equal("8.8.8.8,8.8.4.4", Registry.LocalMachine.OpenSubKey(withNameServer).GetValue("NameServer"));
            Assert.DoesNotContain("NameServer", Registry.LocalMachine.OpenSubKey(without).GetValueNames());
        }

        [Fact]
        public void ChangeDnsStartsTheRenewOnlyAfterTheReleaseHasEnded()
        {
            // A cmd.exe first on PATH that logs when each ipconfig command starts and ends; the release takes a while.
            string folder = Path.Combine(Path.GetTempPath(), "freevpn-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, "log");
            // The script logs its third argument, which the final assertion expects to be /release
            // or /renew, and sleeps two seconds on /release; a renew launched without waiting
            // would then log start /renew before end /release.
            File.WriteAllText(Path.Combine(folder, "cmd.exe"),
                "#!/bin/sh\necho \"start $3\" >> '" + log + "'\n[ \"$3\" = /release ] && sleep 2\necho \"end $3\" >> '" + log + "'\n");
            // chmod marks the script executable, so this test runs only where a POSIX shell and
            // chmod exist.
            Process.Start("chmod", "+x " + Path.Combine(folder, "cmd.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            try
            {
                Select(0);
                Ui.ClosingMessageBoxes(dns.Button1.PerformClick);
                // Waits for end /renew so the log is complete before it is read; the finally then
                // restores PATH even if the wait throws.
                Ui.PumpUntil(() => File.Exists(log) && File.ReadAllLines(log).Contains("end /renew"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Only these two lines are kept, and their order proves the renew began after the
            // release had ended.
            Assert.Equal(new[] { "end /release", "start /renew" }, File.ReadAllLines(log).Where(l => l == "end /release" || l == "start /renew"));
        }

        [Fact]
        public void UseAutomaticDnsWritesAComma()
        {
            // Button1 first writes the service pair, so the comma read back can only come from
            // Button3 overwriting it.
            Select(0);
            Ui.ClosingMessageBoxes(dns.Button1.PerformClick);
            Assert.Equal(new[] { "Dns otomatik seçim olarak ayarlandı." }, Ui.ClosingMessageBoxes(dns.Button3.PerformClick));
            Assert.Equal(",", Registry.LocalMachine.OpenSubKey(withNameServer).GetValue("NameServer"));
        }
    }
}
