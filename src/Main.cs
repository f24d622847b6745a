/*
 * Keeps two lists of VPN services and dials the chosen one through DotRas as a PPTP entry. The
 * user's own services live in baglanti and in a text file under the roaming application data
 * folder, one name*server*user*password line each, with user and password encrypted by Sakla. The
 * ready services come from vpnservices.txt beside the program into baglanti2. Each Collection is
 * 1-based and kept in the same order as its ListView, so a ListView index plus one picks the
 * matching line. Connecting clears the phonebook, adds one entry, points the dialer at it and
 * dials asynchronously, and dialer events write progress into StatusTextBox.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;

namespace FreeVpn
{
    public partial class Main

    {

        /// <summary>
        /// Load is raised only when the form is first shown, after InitializeComponent, so the
        /// controls Main_Load fills exist by then.
        /// </summary>
        public Main()
        {
            this.Click += Main_Click;
            Load += Main_Load;
            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// Saved services in ListView1 order; VB Collection indexes start at 1.
        /// </summary>
        Collection baglanti = new Collection();
        /// <summary>
        /// Ready services from vpnservices.txt, kept as read, in ListView2 order.
        /// </summary>
        Collection baglanti2 = new Collection();
        public const string EntryName = "VPN Baglanti Deneme";
        /// <summary>
        /// Every add, update and delete rewrites this whole file from baglanti.
        /// </summary>
        readonly string dosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\vpn.txt";
        /// <summary>
        /// Handle of the last dial started here, used by Button7_Click to find that connection and
        /// hang it up.
        /// </summary>
        private DotRas.RasHandle connectionHandle;

        void Main_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The saved file is optional, but vpnservices.txt is read without an existence check, so
        /// the program expects it beside the executable.
        /// </summary>
        void Main_Load(object sender, EventArgs e)
        {
            if (File.Exists(dosya))
            {
                // Read with the same code page the writers use, so lines come back as they were
                // written.
                foreach (string satir in File.ReadAllLines(dosya, Encoding.GetEncoding(28599)))
                {
                    baglanti.Add(satir);
                    // Only the name is shown; image 0 of ImageList1 is the row icon.
                    ListView1.Items.Add(Alanlar(satir)[0], 0);
                }
            }

            // The ready VPN services ship beside the program, one a line: name*server*user*password.
            foreach (string satir in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vpnservices.txt"), Encoding.GetEncoding(28599)))
            {
                baglanti2.Add(satir);
                // Split at every asterisk, so a ready service's name cannot hold one, unlike a
                // saved name read through Alanlar.
                ListView2.Items.Add(satir.Split('*')[0], 0);
            }
        }
        /// <summary>
        /// A line of vpn.txt is name*server*user*password. The fields are taken from the end, so a
        /// name may hold asterisks; the user name and password come back as stored, for Ac to
        /// decrypt where they are used.
        /// </summary>
        static string[] Alanlar(string satir)
        {
            // Example: "a*b*srv*u*p" splits into 5 parts, ad = 2, giving name "a*b", server "srv",
            // user "u", password "p". A line needs at least three asterisks for these indexes to
            // exist.
            string[] bol = satir.Split('*');
            int ad = bol.Length - 3;
            return new[] { string.Join("*", bol, 0, ad), bol[ad], bol[ad + 1], bol[ad + 2] };
        }

        /// <summary>Encrypts the text for the current Windows user (DPAPI), as Base64, which holds no asterisk.</summary>
        static string Sakla(string metin)
        {
            // No extra entropy is passed, and the CurrentUser scope ties the result to this
            // Windows account, so under another account Unprotect fails and Ac hands back the
            // Base64 text.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(metin), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>Decrypts what Sakla wrote; a field saved in plain text before is given as it is.</summary>
        static string Ac(string saklanan)
        {
            try
            {
                // Plain text that is not Base64 fails at FromBase64String, and Base64 not made by
                // Sakla fails at Unprotect; both fall back to the stored text.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saklanan), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return saklanan;
            }
            catch (CryptographicException)
            {
                return saklanan;
            }
        }

        void Dialer_StateChanged(object sender, DotRas.StateChangedEventArgs e)
        {
            // One line per state the dialer reports, giving a running log of the dial.
            StatusTextBox.AppendText(e.State.ToString() + "\r\n");

        }

        void Button1_Click(object sender, EventArgs e)
        {

            AdresDefteri.Open();

            // Create a new VPN entry.
            DotRas.RasEntry entry = DotRas.RasEntry.CreateVpnEntry(EntryName, "us.newipvpn.com", DotRas.RasVpnStrategy.Default, DotRas.RasDevice.GetDeviceByName("(PPTP)", DotRas.RasDeviceType.Vpn));

            // Add the entry to the phonebook.
            AdresDefteri.Entries.Add(entry);

        }

        void Button2_Click(object sender, EventArgs e)
        {
            StatusTextBox.Clear();
            // Setup dialer to put connection in the correct phonebook
            Dialer.EntryName = EntryName;
            Dialer.PhoneBookPath = DotRas.RasPhoneBook.GetPhoneBookPath(DotRas.RasPhoneBookType.AllUsers);
            try
            {
                // Setup credentials to be passed in
                Dialer.Credentials = new System.Net.NetworkCredential("YOUR_VPN_USERNAME", "YOUR_VPN_PASSWORD");

                // Asynchronously initiate the dial process with no callback
                connectionHandle = Dialer.DialAsync();
            }    // Write out the fail message
            catch (Exception ex)
            {
                StatusTextBox.AppendText(ex.ToString());
            }
        }

        void Button7_Click(object sender, EventArgs e)
        {
            // While a dial is still in progress there is no connection to hang up yet, so the
            // attempt is cancelled instead.
            if (Dialer.IsBusy)
            {
                // Cancel the dial attempt
                Dialer.DialAsyncCancel();
            }
            else
            {
                DotRas.RasConnection connection = DotRas.RasConnection.GetActiveConnectionByHandle(connectionHandle);
                // A null result means no active connection has that handle, so there is nothing to
                // hang up.
                if (connection != null)
                {
                    // Hang up the connection using the new handle
                    connection.HangUp();
                }
            }

        }

        /// <summary>
        /// Checked in order cancelled, timed out, error, connected; only the first that holds is
        /// reported.
        /// </summary>
        private void Dialer_DialCompleted(object sender, DotRas.DialCompletedEventArgs e)
        {
            // If the dialer was cancelled, indicate it to the user
            if (e.Cancelled)
            {
                StatusTextBox.AppendText("Cancelled!");
            }
            else if (e.TimedOut)
            {
                // If the dialer timed out, indicate it to the user
                StatusTextBox.AppendText("Connection attempt timed out!");
            }
            else if (e.Error != null)
            {
                // If there was an error, display it to the user
                StatusTextBox.AppendText(e.Error.ToString());
            }
            else if (e.Connected)
            {
                // The dialer connected successfully
                StatusTextBox.AppendText("Connection successful!");
            }
        }
        void Button3_Click_1(object sender, EventArgs e)
        {
            AdresDefteri.Open();

            // Create a new VPN entry.
            DotRas.RasEntry entry = DotRas.RasEntry.CreateVpnEntry(EntryName, "us.newipvpn.com", DotRas.RasVpnStrategy.Default, DotRas.RasDevice.GetDeviceByName("(PPTP)", DotRas.RasDeviceType.Vpn));

            // Remove all entries from the phonebook.
            AdresDefteri.Entries.Clear();
        }

        void Button4_Click(object sender, EventArgs e)
        {
            // Any empty field stops the add and nothing is written.
            if (TextBox1.Text == "" || TextBox2.Text == "" || TextBox3.Text == "" || TextBox4.Text == "")
            {
                Interaction.MsgBox("Please fill all fields!", MsgBoxStyle.Information, null);
            }
            else
            {
                // The ListView item and the baglanti line are appended together so their indexes
                // stay aligned.
                ListView1.Items.Add(TextBox1.Text, 0);
                // Name and server stay plain so Main_Load can list names without decrypting;
                // Sakla's Base64 adds no asterisk, so the last three fields split cleanly.
                baglanti.Add(TextBox1.Text + "*" + TextBox2.Text + "*" + Sakla(TextBox3.Text) + "*" + Sakla(TextBox4.Text));
                // FileMode.Create truncates, so the file is rebuilt from the full list each time.
                FileStream fs = new FileStream(dosya, FileMode.Create);
                StreamWriter w = new StreamWriter(fs, Encoding.GetEncoding(28599));
                foreach (object eleman in baglanti)
                {
                    w.WriteLine(eleman);
                }

                // Closing the writer flushes it and closes fs as well.
                w.Close();
            }
        }

        void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                // Once a row is selected, delete and update stay enabled; the handlers recheck the
                // selection themselves.
                SilToolStripMenuItem.Enabled = true;
                Button5.Enabled = true;
                // SelectedIndices is 0-based and baglanti 1-based, hence +1: the first row reads
                // baglanti[1].
                string[] bol = Alanlar(Conversions.ToString(baglanti[ListView1.SelectedIndices[0] + 1]));
                TextBox1.Text = bol[0];
                TextBox2.Text = bol[1];
                // Decrypted into the boxes so Button5 can re-encrypt whatever is shown.
                TextBox3.Text = Ac(bol[2]);
                TextBox4.Text = Ac(bol[3]);
            }
        }

        void Button5_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                if (TextBox1.Text == "" || TextBox2.Text == "" || TextBox3.Text == "" || TextBox4.Text == "")
                {
                    Interaction.MsgBox("Please fill all fields!", MsgBoxStyle.Information, null);
                    return;
                }

                // 1-based position of the line being replaced.
                int secilen = ListView1.SelectedIndices[0] + 1;
                // Rebuilds baglanti through a copy, replacing only the line at secilen so order
                // and indexes stay as they were.
                Collection coll = new Collection();
                foreach (object s in baglanti)
                    coll.Add(s);
                baglanti.Clear();
                for (int i = 1; i <= coll.Count; i++)
                {
                    if (i == secilen)
                    {
                        baglanti.Add(TextBox1.Text + "*" + TextBox2.Text + "*" + Sakla(TextBox3.Text) + "*" + Sakla(TextBox4.Text));
                    }
                    else
                    {
                        baglanti.Add(coll[i]);
                    }
                }
                // Only the shown name changes; the row keeps its index.
                ListView1.Items[secilen - 1].Text = TextBox1.Text;
                FileStream fs = new FileStream(dosya, FileMode.Create);
                StreamWriter w = new StreamWriter(fs, Encoding.GetEncoding(28599));
                foreach (object eleman in baglanti)
                {
                    w.WriteLine(eleman);
                }

                w.Close();
            }
        }

        void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        void SilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                int secilen = ListView1.SelectedIndices[0] + 1;
                // Removing by 1-based index shifts later lines down by one, matching RemoveAt on
                // the 0-based row below, so both lists stay aligned.
                baglanti.Remove(secilen);
                ListView1.Items.RemoveAt(ListView1.SelectedIndices[0]);
                // With nothing left the file is deleted rather than written empty, so Main_Load
                // finds no file next time.
                if (baglanti.Count == 0)
                {
                    File.Delete(dosya);
                    return;
                }

                FileStream fs = new FileStream(dosya, FileMode.Create);
                StreamWriter w = new StreamWriter(fs, Encoding.GetEncoding(28599));
                foreach (object eleman in baglanti)
                {
                    w.WriteLine(eleman);
                }

                w.Close();
            }
        }
        void Button6_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                // WebBrowser1 sits over StatusTextBox, so hiding it shows the status log.
                WebBrowser1.Visible = false;
                // Clearing first leaves the phonebook holding only the selected service's entry.
                AdresDefteri.Open();

                // Remove existing entries from the phonebook.
                AdresDefteri.Entries.Clear();
                // Create a VPN entry for the selected service and add it to the phonebook.
                string[] net = Alanlar(Conversions.ToString(baglanti[ListView1.SelectedIndices[0] + 1]));
                DotRas.RasEntry entry = DotRas.RasEntry.CreateVpnEntry(net[0], net[1], DotRas.RasVpnStrategy.Default, DotRas.RasDevice.GetDeviceByName("(PPTP)", DotRas.RasDeviceType.Vpn));
                AdresDefteri.Entries.Add(entry);
                StatusTextBox.Clear();
                // Setup dialer to put connection in the correct phonebook
                Dialer.EntryName = net[0];
                // The dialer looks the entry up by net[0] in the all-users phonebook, so
                // AdresDefteri must be that same phonebook for the new entry to be found.
                Dialer.PhoneBookPath = DotRas.RasPhoneBook.GetPhoneBookPath(DotRas.RasPhoneBookType.AllUsers);
                try
                {
                    // Setup credentials to be passed in
                    Dialer.Credentials = new System.Net.NetworkCredential(Ac(net[2]), Ac(net[3]));

                    // Asynchronously initiate the dial process with no callback
                    connectionHandle = Dialer.DialAsync();
                }
                // Write out the fail message
                catch (Exception ex)
                {
                    // Only a failure to start the dial lands here; later failures come through
                    // DialCompleted.
                    StatusTextBox.AppendText(ex.ToString());
                }
            }
            else
            {
                Interaction.MsgBox("Select a service before connection", MsgBoxStyle.Information, null);
            }
        }

        void ÇıkışToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form, since Program runs the message loop
            // on another form.
            ProjectData.EndApp();
        }

        /// <summary>
        /// Same steps as Button6_Click but for a ready service: the line is split at every asterisk
        /// and its user and password are used as stored, with no Ac.
        /// </summary>
        void Button2_Click_1(object sender, EventArgs e)
        {

            if (ListView2.SelectedItems.Count > 0)
            {
                WebBrowser1.Visible = false;
                AdresDefteri.Open();

                // Remove existing entries from the phonebook.
                AdresDefteri.Entries.Clear();
                // Create a VPN entry for the selected service and add it to the phonebook.
                string[] net = Conversions.ToString(baglanti2[ListView2.SelectedIndices[0] + 1]).Split('*');
                DotRas.RasEntry entry = DotRas.RasEntry.CreateVpnEntry(net[0], net[1], DotRas.RasVpnStrategy.Default, DotRas.RasDevice.GetDeviceByName("(PPTP)", DotRas.RasDeviceType.Vpn));
                AdresDefteri.Entries.Add(entry);
                StatusTextBox.Clear();
                // Setup dialer to put connection in the correct phonebook
                Dialer.EntryName = net[0];
                Dialer.PhoneBookPath = DotRas.RasPhoneBook.GetPhoneBookPath(DotRas.RasPhoneBookType.AllUsers);
                try
                {
                    // Setup credentials to be passed in
                    Dialer.Credentials = new System.Net.NetworkCredential(net[2], net[3]);

                    // Asynchronously initiate the dial process with no callback
                    connectionHandle = Dialer.DialAsync();
                }
                // Write out the fail message
                catch (Exception ex)
                {
                    StatusTextBox.AppendText(ex.ToString());
                }
            }
            else
            {
                Interaction.MsgBox("Select a service before connection", MsgBoxStyle.Information, null);
            }

        }

        void DnsDeğiştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown non-modally, so Main stays usable while it is open.
            My.MyProject.Forms.Dns.Show();
        }

        void ProxyChangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Proxy.Show();
        }

        void AnaSayfaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the address with the shell's default handler.
            Process.Start("http://homepage.example");
        }
    }
}
