/*
 * Shows a Windows Forms window where the user picks a preset pair of DNS servers or types two
 * addresses, then writes them into the NameServer value of the TCP/IP interface keys under the
 * machine registry. On load, a hidden list box supplies 26 addresses, which are copied in order
 * into a 1-based collection, and the 13 names added to the left list each select one consecutive
 * pair from it by position. Each button handler writes the registry, reads back the DNS addresses
 * of every interface that is up into the right list, signals WinINet that settings changed, and
 * then runs ipconfig. Event handlers are attached by the control properties that
 * InitializeComponent assigns, not in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FreeVpn
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Dns : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds a weak reference to every Dns instance passed to __ENCAddToList, so the list never
        /// keeps a closed form alive. Dead entries are pruned only when the list is full.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        /// <summary>
        /// Load is wired before InitializeComponent, and dns is created before the form can load.
        /// Dns_Load relies on dns existing.
        /// </summary>
        public Dns()
        {
            Load += Dns_Load;
            __ENCAddToList(this);
            dns = new Collection();
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                // Compaction runs only when the next Add would make the list grow. Live references
                // are moved forward in their original order, and dead ones are overwritten. For
                // example, with capacity 4 and the second of four entries dead, entries 1, 3 and 4
                // land in slots 0 to 2, and the tail is removed.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int NewIndex = 0;
                    int LastIndex = __ENCList.Count-1;
                    for (int i = 0; i <= LastIndex; i++)
                    {
                        WeakReference wf = __ENCList[i];
                        if (wf.IsAlive)
                        {
                            if (i != NewIndex)
                            {
                                __ENCList[NewIndex] = __ENCList[i];
                            }
                            NewIndex += 1;
                        }
                    }
                    __ENCList.RemoveRange(NewIndex, __ENCList.Count - NewIndex);
                    // Trimming capacity to the live count means the Add below doubles it. Three
                    // live entries become capacity 6, so the next compaction waits until six
                    // entries are held. If none are alive, capacity drops to 0 and the Add
                    // restarts it at 4.
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(value));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit Dispose, not from the finalizer path.
                // The finally makes sure the base Form is disposed even if that call throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each backing field is reached through the property of the same name. For controls with
        /// an event, the property setter is where the handler is attached and detached.
        /// </summary>
        [AccessedThroughProperty("ListView1")]
        private System.Windows.Forms.ListView _ListView1;
        [AccessedThroughProperty("ColumnHeader1")]
        private System.Windows.Forms.ColumnHeader _ColumnHeader1;
        [AccessedThroughProperty("TextBox1")]
        private System.Windows.Forms.TextBox _TextBox1;
        [AccessedThroughProperty("TextBox2")]
        private System.Windows.Forms.TextBox _TextBox2;
        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        [AccessedThroughProperty("Button3")]
        private System.Windows.Forms.Button _Button3;
        [AccessedThroughProperty("ListBox1")]
        private System.Windows.Forms.ListBox _ListBox1;
        [AccessedThroughProperty("ListView2")]
        private System.Windows.Forms.ListView _ListView2;
        [AccessedThroughProperty("ColumnHeader2")]
        private System.Windows.Forms.ColumnHeader _ColumnHeader2;
        [AccessedThroughProperty("WebBrowser1")]
        private System.Windows.Forms.WebBrowser _WebBrowser1;
        [AccessedThroughProperty("MenuStrip1")]
        private System.Windows.Forms.MenuStrip _MenuStrip1;
        [AccessedThroughProperty("ProgramToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _ProgramToolStripMenuItem;
        [AccessedThroughProperty("ÇıkışToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _ÇıkışToolStripMenuItem;
        [AccessedThroughProperty("AnaSayfaToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _AnaSayfaToolStripMenuItem;

        /// <summary>
        /// WinINet option codes passed to InternetSetOption after a DNS change: first settings
        /// changed, then refresh, in that order.
        /// </summary>
        public const int INTERNET_OPTION_SETTINGS_CHANGED = 39;
        public const int INTERNET_OPTION_REFRESH = 37;
        /// <summary>
        /// Receive the boolean results of the two most recent InternetSetOption calls made by
        /// either button handler.
        /// </summary>
        static bool settingsReturn;
        static bool refreshReturn;

        /// <summary>
        /// Called with a zero handle, a zero buffer and a length of 0, so it only sends the option
        /// notification and carries no data.
        /// </summary>
        [DllImport("wininet")]
        public extern static bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

        /// <summary>
        /// Assigning through the properties, rather than the backing fields, is what wires the
        /// click, text and selection handlers. Both the left list's name order and the hidden list
        /// box's address order feed the pairing in ListView1_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Dns));
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.ListView2 = new System.Windows.Forms.ListView();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ÇıkışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnaSayfaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            //ListView1
            //
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ColumnHeader1 });
            this.ListView1.Location = new System.Drawing.Point(12, 40);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(381, 272);
            this.ListView1.TabIndex = 0;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            //
            //ColumnHeader1
            //
            this.ColumnHeader1.Text = "Dns Services";
            this.ColumnHeader1.Width = 243;
            //
            //TextBox1
            //
            this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TextBox1.Location = new System.Drawing.Point(658, 40);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(238, 22);
            this.TextBox1.TabIndex = 1;
            //
            //TextBox2
            //
            this.TextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TextBox2.Location = new System.Drawing.Point(658, 66);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(238, 22);
            this.TextBox2.TabIndex = 2;
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(658, 103);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(238, 29);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Change DNS";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Button3
            //
            this.Button3.Location = new System.Drawing.Point(658, 151);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(238, 29);
            this.Button3.TabIndex = 5;
            this.Button3.Text = "Use Automatic DNS";
            this.Button3.UseVisualStyleBackColor = true;
            //
            //ListBox1
            //
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.Items.AddRange(new object[] { "8.8.8.8", "8.8.4.4", "8.26.56.26", "8.20.247.20", "77.88.8.8", "77.88.8.1", "199.85.126.10", "199.85.127.10", "216.87.84.211", "23.90.4.6", "89.233.43.71", "89.104.194.142", "199.5.157.131", "208.71.35.137", "195.46.39.39", "195.46.39.40", "198.153.192.1", "198.153.194.1", "62.248.80.161", "62.248.80.162", "156.154.70.1",
			"156.154.71.1", "208.67.222.222", "208.67.220.220", "67.138.54.100", "207.225.209.66" });
            this.ListBox1.Location = new System.Drawing.Point(1048, 473);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(27, 17);
            this.ListBox1.TabIndex = 6;
            this.ListBox1.Visible = false;
            //
            //ListView2
            //
            this.ListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ColumnHeader2 });
            this.ListView2.Location = new System.Drawing.Point(399, 40);
            this.ListView2.Name = "ListView2";
            this.ListView2.Size = new System.Drawing.Size(228, 272);
            this.ListView2.TabIndex = 8;
            this.ListView2.UseCompatibleStateImageBehavior = false;
            this.ListView2.View = System.Windows.Forms.View.Details;
            //
            //ColumnHeader2
            //
            this.ColumnHeader2.Text = "Current Dns Address";
            this.ColumnHeader2.Width = 186;
            //
            //WebBrowser1
            //
            this.WebBrowser1.Location = new System.Drawing.Point(14, 336);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.ScriptErrorsSuppressed = true;
            this.WebBrowser1.Size = new System.Drawing.Size(922, 163);
            this.WebBrowser1.TabIndex = 9;
            //
            //MenuStrip1
            //
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ProgramToolStripMenuItem });
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(948, 24);
            this.MenuStrip1.TabIndex = 10;
            this.MenuStrip1.Text = "MenuStrip1";
            //
            //ProgramToolStripMenuItem
            //
            this.ProgramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AnaSayfaToolStripMenuItem, this.ÇıkışToolStripMenuItem });
            this.ProgramToolStripMenuItem.Name = "ProgramToolStripMenuItem";
            this.ProgramToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ProgramToolStripMenuItem.Text = "Program";
            //
            //ÇıkışToolStripMenuItem
            //
            this.ÇıkışToolStripMenuItem.Name = "ÇıkışToolStripMenuItem";
            this.ÇıkışToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ÇıkışToolStripMenuItem.Text = "Exit";
            //
            //AnaSayfaToolStripMenuItem
            //
            this.AnaSayfaToolStripMenuItem.Name = "AnaSayfaToolStripMenuItem";
            this.AnaSayfaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AnaSayfaToolStripMenuItem.Text = "HomePage";
            //
            //Dns
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 514);
            this.Controls.Add(this.WebBrowser1);
            this.Controls.Add(this.ListView2);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.MenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.Name = "Dns";
            this.Text = "DNS Changer";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.ListView ListView1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ListView1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal to the one added
                // earlier, so the -= below removes the old subscription. Each control instance is
                // subscribed at most once.
                System.EventHandler handler = new System.EventHandler(this.ListView1_SelectedIndexChanged);
                // On the first assignment the field is still null, so only the attach step runs.
                // Assigning null detaches the handler and leaves nothing attached.
                if (this._ListView1 != null)
                {
                    this._ListView1.SelectedIndexChanged -= handler;
                }
                this._ListView1 = value;
                if (this._ListView1 != null)
                {
                    this._ListView1.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ColumnHeader1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader1 = value; }
        }

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._TextBox1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // TextBox1_TextChanged has an empty body. The typed text is only read when Button1
                // is clicked.
                System.EventHandler handler = new System.EventHandler(this.TextBox1_TextChanged);
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged -= handler;
                }
                this._TextBox1 = value;
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._TextBox2; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.TextBox2_TextChanged);
                if (this._TextBox2 != null)
                {
                    this._TextBox2.TextChanged -= handler;
                }
                this._TextBox2 = value;
                if (this._TextBox2 != null)
                {
                    this._TextBox2.TextChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._Button1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Button1 writes the two text box values. Button3, wired the same way below,
                // writes a lone comma instead.
                System.EventHandler handler = new System.EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._Button3; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.Button3_Click);
                if (this._Button3 != null)
                {
                    this._Button3.Click -= handler;
                }
                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ListBox ListBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ListBox1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ListBox1 = value; }
        }

        internal virtual System.Windows.Forms.ListView ListView2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ListView2; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ListView2 = value; }
        }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ColumnHeader2; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader2 = value; }
        }

        internal virtual System.Windows.Forms.WebBrowser WebBrowser1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._WebBrowser1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._WebBrowser1 = value; }
        }

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._MenuStrip1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._MenuStrip1 = value; }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ProgramToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ProgramToolStripMenuItem; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ProgramToolStripMenuItem = value; }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ÇıkışToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._ÇıkışToolStripMenuItem; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The Exit item ends the whole application, not only this form.
                System.EventHandler handler = new System.EventHandler(this.ÇıkışToolStripMenuItem_Click);
                if (this._ÇıkışToolStripMenuItem != null)
                {
                    this._ÇıkışToolStripMenuItem.Click -= handler;
                }
                this._ÇıkışToolStripMenuItem = value;
                if (this._ÇıkışToolStripMenuItem != null)
                {
                    this._ÇıkışToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem AnaSayfaToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._AnaSayfaToolStripMenuItem; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(this.AnaSayfaToolStripMenuItem_Click);
                if (this._AnaSayfaToolStripMenuItem != null)
                {
                    this._AnaSayfaToolStripMenuItem.Click -= handler;
                }
                this._AnaSayfaToolStripMenuItem = value;
                if (this._AnaSayfaToolStripMenuItem != null)
                {
                    this._AnaSayfaToolStripMenuItem.Click += handler;
                }
            }
        }

        /// <summary>
        /// Created in the constructor and filled in Dns_Load. It is a Visual Basic Collection, so
        /// it is indexed from 1. Positions 2n-1 and 2n hold the primary and secondary address for
        /// the nth name in ListView1.
        /// </summary>
        Collection dns;

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when a selection is cleared. With nothing selected,
            // the text boxes keep their last values.
            if (ListView1.SelectedItems.Count > 0)
            {
                int index = ListView1.SelectedIndices[0] + 1;
                TextBox1.Text = Conversions.ToString(dns[index * 2 - 1]);
                TextBox2.Text = Conversions.ToString(dns[index * 2]);
            }
        }

        private void Dns_Load(object sender, EventArgs e)
        {
            // Copies the 26 hidden list box entries in order, so collection positions match the
            // pair arithmetic. Adding or removing an address here shifts every pair after it.
            foreach (object item in ListBox1.Items)
                dns.Add(item);
            // The 13 names must stay in the same order as the address pairs and must number
            // exactly half of them. A name added without a pair would index past item 26 and
            // throw.
            ListView1.Items.Add("Google");
            ListView1.Items.Add("Comodo");
            ListView1.Items.Add("Yandex");
            ListView1.Items.Add("NortonSafe");
            ListView1.Items.Add("OpenNic");
            ListView1.Items.Add("CensurfriDNS");
            ListView1.Items.Add("Public Root");
            ListView1.Items.Add("SafeDNS");
            ListView1.Items.Add("Norton");
            ListView1.Items.Add("Uydunet");
            ListView1.Items.Add("Dnsadvantage");
            ListView1.Items.Add("OpenDns");
            ListView1.Items.Add("ScrubIt");
            WebBrowser1.Navigate("http://softwareblog.example");
            // Fills the right-hand list with the DNS servers each up interface reports. The same
            // loop is repeated after each button writes the registry.
            ListView2.Items.Clear();
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        System.Net.NetworkInformation.IPAddressCollection dnsServers = ni.GetIPProperties().DnsAddresses;
                        foreach (System.Net.IPAddress dnsAddress in dnsServers)
                        {
                            // Skips any address whose text contains "fec", such as the fec0:: IPv6
                            // site-local entries. Because this is a substring test, any other
                            // address containing those letters is also hidden.
                            if (!dnsAddress.ToString().Contains("fec"))
                                ListView2.Items.Add(dnsAddress.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while reading interfaces only shows its message. The form still loads
                // with whatever was added to the list before the failure.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare to walk through _all_ the network cards on the computer
                string basekey = "SYSTEM\\CurrentControlSet\\services\\Tcpip\\Parameters\\Interfaces\\";
                // Each interface subkey is opened writable, once, and closed when it is done with.
                // Opening it writable needs rights to change HKLM, and without them the call
                // throws into the catch below.
                using (Microsoft.Win32.RegistryKey interfaces = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(basekey, true))
                {
                    // Subkeys are changed one at a time. An exception partway through leaves the
                    // earlier interfaces already rewritten and the later ones untouched.
                    foreach (string kname in interfaces.GetSubKeyNames())
                    {
                        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(basekey + kname + "\\", true))
                        {
                            foreach (string val in key.GetValueNames())
                            {
                                // The last argument false makes the name match case-sensitive, so
                                // only a value named exactly NameServer is replaced.
                                if (Operators.CompareString(val, "NameServer", false) == 0)
                                    key.SetValue(val, TextBox1.Text + "," + TextBox2.Text);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here shows its message and ends the click, so the refresh, the
                // notification and the success message below do not run.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                return;
            }
            // Reads back what the interfaces now report. This runs before yenile, so the list
            // shows addresses as they stand before the flush, release and renew.
            ListView2.Items.Clear();
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        System.Net.NetworkInformation.IPAddressCollection dnsServers = ni.GetIPProperties().DnsAddresses;
                        foreach (System.Net.IPAddress dnsAddress in dnsServers)
                        {
                            if (!dnsAddress.ToString().Contains("fec"))
                                ListView2.Items.Add(dnsAddress.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike a registry failure, an error here does not end the click. The
                // notifications, the ipconfig commands and the success message still run.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
            // Both results are stored but do not affect the rest of the handler. The success
            // message is shown whatever they return.
            settingsReturn = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            refreshReturn = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
            // yenile blocks this handler until the release command has exited, so the success
            // message appears only after that.
            yenile();
            Interaction.MsgBox("Dns adresleri değiştirildi.", MsgBoxStyle.Information);
        }

        /// <summary>
        /// Follows the same steps as Button1_Click, but replaces each matching NameServer value
        /// with a lone comma, ignoring both text boxes.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare to walk through _all_ the network cards on the computer
                string basekey = "SYSTEM\\CurrentControlSet\\services\\Tcpip\\Parameters\\Interfaces\\";
                using (Microsoft.Win32.RegistryKey interfaces = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(basekey, true))
                {
                    foreach (string kname in interfaces.GetSubKeyNames())
                    {
                        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(basekey + kname + "\\", true))
                        {
                            foreach (string val in key.GetValueNames())
                            {
                                // Only the exact name NameServer matches, as in Button1_Click. The
                                // stored comma is the same string Button1 would write with both
                                // boxes empty.
                                if (Operators.CompareString(val, "NameServer", false) == 0)
                                    key.SetValue(val, ",");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                // Returning here skips the list refresh, the WinINet calls, yenile and the
                // confirmation message.
                return;
            }
            ListView2.Items.Clear();
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        System.Net.NetworkInformation.IPAddressCollection dnsServers = ni.GetIPProperties().DnsAddresses;
                        foreach (System.Net.IPAddress dnsAddress in dnsServers)
                        {
                            if (!dnsAddress.ToString().Contains("fec"))
                                ListView2.Items.Add(dnsAddress.ToString());
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
            // The same pair of notifications as in Button1_Click, in the same order: settings
            // changed, then refresh.
            settingsReturn = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            refreshReturn = InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
            yenile();
            Interaction.MsgBox("Dns otomatik seçim olarak ayarlandı.", MsgBoxStyle.Information);
        }

        /// <summary>
        /// Has an empty body. It is attached through the TextBox2 property, so removing it means
        /// changing that setter too.
        /// </summary>
        private void TextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts three ipconfig commands through cmd.exe with hidden windows: flush the resolver
        /// cache, release, then renew. Process.Start does not wait for a command to exit; the
        /// renew is started only once the release has exited.
        /// </summary>
        public void yenile()
        {
            // One Process object and one ProcessStartInfo are reused for all three commands. Each
            // step overwrites the arguments and starts p again.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo();
            ps.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            ps.FileName = "cmd.exe";
            ps.Arguments = "/C ipconfig /flushdns";
            p.StartInfo = ps;
            // The flush is not waited for, so it can still be running when the release starts.
            p.Start();
            ps.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            ps.FileName = "cmd.exe";
            ps.Arguments = "/C ipconfig /release";
            p.StartInfo = ps;
            p.Start();
            // This runs on the UI thread from a button click, so the form stops responding until
            // the release command exits.
            p.WaitForExit();
            ps.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            ps.FileName = "cmd.exe";
            ps.Arguments = "/C ipconfig /renew";
            p.StartInfo = ps;
            p.Start();
            // Releases the handle of the last command; the command itself runs on.
            p.Dispose();
        }

        private void AnaSayfaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the address through the shell, which passes it to whatever program is
            // registered for web links.
            System.Diagnostics.Process.Start("http://tr.softwareblog.example");
        }

        private void ÇıkışToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the application at once, closing every form without running the normal close
            // sequence of this one.
            ProjectData.EndApp();
        }
    }
}
