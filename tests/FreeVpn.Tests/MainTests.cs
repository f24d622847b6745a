/*
 * Exercises the Main form's saved connections and its dialing. Each test gets a new
 * application-data folder with a vpn.txt path inside it. Connections are added through the four
 * boxes and Button4. Saved reads the file back, split on '*', with the user name and password
 * decrypted. The dialing tests run against the RasDialer stub and pump messages with Ui.PumpUntil
 * until IsBusy drops.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FreeVpn.Tests
{
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Saved and the plain-text test both use this code page, so the Turkish names in the
        /// assertions match only if the form reads and writes vpn.txt with it too.
        /// </summary>
        static readonly Encoding turkce = Encoding.GetEncoding(28599);
        readonly string vpn;
        Main main;

        public MainTests()
        {
            // The folder is set up before Open, since the form loads vpn.txt as it opens, which
            // the plain-text test relies on.
            vpn = Path.Combine(Ui.NewApplicationData(), "vpn.txt");
            main = Open();
        }

        public void Dispose()
        {
            main.Close();
        }

        static Main Open()
        {
            Main main = My.MyProject.Forms.Main;
            main.Show();
            return main;
        }

        void Add(string name, string server, string user, string password)
        {
            main.TextBox1.Text = name;
            main.TextBox2.Text = server;
            main.TextBox3.Text = user;
            main.TextBox4.Text = password;
            // Assert.Empty means Button4 must raise no message box, so a validation message fails
            // the test.
            Assert.Empty(Ui.ClosingMessageBoxes(main.Button4.PerformClick));
        }

        string[] Names()
        {
            return main.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>vpn.txt's lines, their user name and password decrypted for this user (DPAPI).</summary>
        string[] Saved()
        {
            return File.ReadAllLines(vpn, turkce).Select(satir => satir.Split('*'))
                .Select(f => string.Join("*", f[0], f[1], Decrypted(f[2]), Decrypted(f[3]))).ToArray();
        }

        static string Decrypted(string field)
        {
            // Unprotect with no entropy and CurrentUser scope succeeds only on data protected the
            // same way by this user; the bytes are read as UTF-8.
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(field), null, DataProtectionScope.CurrentUser));
        }

        string[] Boxes()
        {
            return new[] { main.TextBox1.Text, main.TextBox2.Text, main.TextBox3.Text, main.TextBox4.Text };
        }

        string Status()
        {
            // The status box is looked up by the name StatusTextBox among Main's direct controls.
            return main.Controls["StatusTextBox"].Text;
        }

        [Fact]
        public void AddedConnectionIsListedSavedAndLoadedBack()
        {
            Add("Ev Ağı", "vpn.örnek", "kullanıcı", "şifre");
            Add("İş", "10.0.0.1", "u", "p");
            Assert.Equal(new[] { "Ev Ağı", "İş" }, Names());
            Assert.Equal(0, main.ListView1.Items[0].ImageIndex);
            Assert.Equal(new[] { "Ev Ağı*vpn.örnek*kullanıcı*şifre", "İş*10.0.0.1*u*p" }, Saved());

            // Closing and reopening makes the form load the file again, so the names and boxes
            // must now come from vpn.txt.
            main.Close();
            main = Open();
            Assert.Equal(new[] { "Ev Ağı", "İş" }, Names());
            main.ListView1.Items[1].Selected = true;
            Assert.Equal(new[] { "İş", "10.0.0.1", "u", "p" }, Boxes());
        }

        [Fact]
        public void ConnectionSavedInPlainTextBeforeIsStillRead()
        {
            main.Close();
            // The user name and password here are plain text, not base64, so the form must fall
            // back to reading them as stored.
            File.WriteAllLines(vpn, new[] { "Eski*10.0.0.2*u*p" }, turkce);
            main = Open();
            main.ListView1.Items[0].Selected = true;
            Assert.Equal(new[] { "Eski", "10.0.0.2", "u", "p" }, Boxes());
        }

        [Fact]
        public void AddWithAnEmptyBoxAsksForAllFieldsAndChangesNothing()
        {
            Add("Ev", "vpn.example", "u", "p");
            main.TextBox1.Text = "Yeni";
            // One empty box is enough to refuse the add; Add is not used here because it asserts
            // that no message box appears.
            main.TextBox4.Text = "";
            Assert.Equal(new[] { "Please fill all fields!" }, Ui.ClosingMessageBoxes(main.Button4.PerformClick));
            Assert.Equal(new[] { "Ev" }, Names());
            Assert.Equal(new[] { "Ev*vpn.example*u*p" }, Saved());
        }

        [Fact]
        public void SelectingAConnectionFillsTheBoxesAndEnablesUpdateAndSil()
        {
            Add("Bir", "s1", "u1", "p1");
            Add("İki", "s2", "u2", "p2");
            Assert.False(main.Button5.Enabled);
            main.ListView1.Items[0].Selected = true;
            Assert.Equal(new[] { "Bir", "s1", "u1", "p1" }, Boxes());
            Assert.True(main.Button5.Enabled);
            Assert.True(main.SilToolStripMenuItem.Enabled);
        }

        [Fact]
        public void UpdateRewritesTheSelectedConnection()
        {
            Add("Bir", "s1", "u1", "p1");
            Add("İki", "s2", "u2", "p2");
            main.ListView1.Items[1].Selected = true;
            main.TextBox2.Text = "s2.yeni";
            Assert.Empty(Ui.ClosingMessageBoxes(main.Button5.PerformClick));
            Assert.Equal(new[] { "Bir*s1*u1*p1", "İki*s2.yeni*u2*p2" }, Saved());
        }

        [Fact]
        public void SilDeletesTheSelectedConnectionAndTheLastOneDeletesTheFile()
        {
            Add("Bir", "s1", "u1", "p1");
            Add("İki", "s2", "u2", "p2");
            main.ListView1.Items[0].Selected = true;
            main.SilToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "İki" }, Names());
            Assert.Equal(new[] { "İki*s2*u2*p2" }, Saved());

            main.ListView1.Items[0].Selected = true;
            // Deleting the last connection removes vpn.txt rather than leaving an empty file.
            main.SilToolStripMenuItem.PerformClick();
            Assert.Empty(Names());
            Assert.False(File.Exists(vpn));
        }

        [Fact]
        public void ConnectDialsTheSelectedServerAndDisconnectHangsUp()
        {
            // 1723 is the port the stub dialer connects to, so this listener lets the dial
            // succeed.
            var listener = new TcpListener(IPAddress.Loopback, 1723);
            listener.Start();
            try
            {
                Add("Yerel", "127.0.0.1", "u", "p");
                main.ListView1.Items[0].Selected = true;
                main.Button6.PerformClick();
                // The stub posts its state changes, and the completion that clears IsBusy, through
                // an AsyncOperation made on this thread, so they run only while messages are
                // pumped.
                Ui.PumpUntil(() => !main.Dialer.IsBusy);
                Assert.False(main.WebBrowser1.Visible);
                Assert.Contains("Connected\r\nConnection successful!", Status());
                Assert.Equal("p", main.Dialer.Credentials.Password);

                // The dial's connection waits in the listener's backlog until accepted. After
                // Button7 hangs up, a Read returning 0 means the stub closed its end. The
                // 60-second timeout turns a missing hang-up into an exception instead of a hang.
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    main.Button7.PerformClick();
                    server.ReceiveTimeout = 60000;
                    Assert.Equal(0, server.GetStream().Read(new byte[1], 0, 1));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectToAServerThatRefusesShowsTheError()
        {
            Add("Kapalı", "127.0.0.1", "u", "p");
            main.ListView1.Items[0].Selected = true;
            main.Button6.PerformClick();
            Ui.PumpUntil(() => !main.Dialer.IsBusy);
            Assert.Contains("SocketException", Status());
            Assert.DoesNotContain("Connection successful!", Status());
        }

        [Fact]
        public void ConnectWithoutASelectionAsksForOne()
        {
            Assert.Equal(new[] { "Select a service before connection" }, Ui.ClosingMessageBoxes(main.Button2.PerformClick));
            Assert.False(main.Dialer.IsBusy);
        }

        [Fact]
        public void VpnServicesConnectDialsTheShippedEntryAndDisconnectCancels()
        {
            main.ListView2.Items[0].Selected = true;
            main.Button2.PerformClick();
            Assert.Equal("NewIPVPN US", main.Dialer.EntryName);
            Assert.Equal("us.newipvpn.com", main.AdresDefteri.Entries.Single().PhoneNumber);
            Assert.Equal("YOUR_VPN_USERNAME", main.Dialer.Credentials.UserName);
            // Button7 during the dial cancels it, so the stub completes the dial as cancelled and
            // with no error.
            main.Button7.PerformClick();
            Ui.PumpUntil(() => !main.Dialer.IsBusy);
            Assert.EndsWith("Cancelled!", Status());
        }
    }
}
