using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FreeVpn
{
    [DesignerGenerated()]
    public partial class Main : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private DotRas.RasPhoneBook _AdresDefteri;
        private DotRas.RasDialer _Dialer;
        private TextBox _StatusTextBox;
        private DotRas.RasPhoneBookDialog _RasPhoneBookDialog1;
        private TextBox _TextBox1;
        private TextBox _TextBox2;
        private TextBox _TextBox3;
        private Label _Label3;
        private Label _Label4;
        private TextBox _TextBox4;
        private Label _Label5;
        private ListView _ListView1;
        private ColumnHeader _ColumnHeader1;
        private Button _Button4;
        private Button _Button5;
        private Button _Button6;
        private ContextMenuStrip _ContextMenuStrip1;
        private ToolStripMenuItem _SilToolStripMenuItem;
        private Button _Button7;
        private ImageList _ImageList1;
        private Button _Button2;
        private ListView _ListView2;
        private ColumnHeader _ColumnHeader2;
        private Label _Label1;
        private MenuStrip _MenuStrip1;
        private ToolStripMenuItem _ProgramToolStripMenuItem;
        private ToolStripMenuItem _ÇıkışToolStripMenuItem;
        private RichTextBox _RichTextBox1;
        private ToolStripMenuItem _DnsDeğiştirToolStripMenuItem;
        private ToolStripMenuItem _ProxyChangerToolStripMenuItem;
        private WebBrowser _WebBrowser1;
        private ToolStripMenuItem _AnaSayfaToolStripMenuItem;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.StatusTextBox = new System.Windows.Forms.TextBox();
            this.AdresDefteri = new DotRas.RasPhoneBook(this.components);
            this.Dialer = new DotRas.RasDialer(this.components);
            this.RasPhoneBookDialog1 = new DotRas.RasPhoneBookDialog();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Button4 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.Button7 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.ListView2 = new System.Windows.Forms.ListView();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Label1 = new System.Windows.Forms.Label();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DnsDeğiştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProxyChangerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnaSayfaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ÇıkışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.ContextMenuStrip1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusTextBox
            // 
            this.StatusTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.StatusTextBox.Location = new System.Drawing.Point(12, 429);
            this.StatusTextBox.Multiline = true;
            this.StatusTextBox.Name = "StatusTextBox";
            this.StatusTextBox.ScrollBars = ScrollBars.Vertical;
            this.StatusTextBox.Size = new System.Drawing.Size(1011, 133);
            this.StatusTextBox.TabIndex = 4;
            // 
            // Dialer
            // 
            this.Dialer.Credentials = null;
            this.Dialer.EapOptions = new DotRas.RasEapOptions(false, false, false);
            this.Dialer.Options = new DotRas.RasDialOptions(false, false, false, false, false, false, false, false, false, false, false);
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(749, 80);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(222, 20);
            this.TextBox1.TabIndex = 8;
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(749, 140);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(222, 20);
            this.TextBox2.TabIndex = 9;
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(749, 210);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(222, 20);
            this.TextBox3.TabIndex = 10;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(746, 115);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(79, 13);
            this.Label3.TabIndex = 13;
            this.Label3.Text = "Server Address";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(746, 184);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(60, 13);
            this.Label4.TabIndex = 14;
            this.Label4.Text = "User Name";
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new System.Drawing.Point(749, 276);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(222, 20);
            this.TextBox4.TabIndex = 15;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(746, 252);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(53, 13);
            this.Label5.TabIndex = 16;
            this.Label5.Text = "Password";
            // 
            // ListView1
            // 
            this.ListView1.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1 });
            this.ListView1.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListView1.Location = new System.Drawing.Point(406, 72);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(241, 226);
            this.ListView1.SmallImageList = this.ImageList1;
            this.ListView1.TabIndex = 17;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "My Vpn Services";
            this.ColumnHeader1.Width = 137;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.SilToolStripMenuItem });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(87, 26);
            // 
            // SilToolStripMenuItem
            // 
            this.SilToolStripMenuItem.Enabled = false;
            this.SilToolStripMenuItem.Name = "SilToolStripMenuItem";
            this.SilToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.SilToolStripMenuItem.Text = "Sil";
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "network.png");
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(749, 318);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(106, 29);
            this.Button4.TabIndex = 18;
            this.Button4.Text = "Add Connection";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Enabled = false;
            this.Button5.Location = new System.Drawing.Point(865, 318);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(106, 29);
            this.Button5.TabIndex = 19;
            this.Button5.Text = "Update";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(406, 318);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(115, 30);
            this.Button6.TabIndex = 20;
            this.Button6.Text = "Connect";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            this.Button7.Location = new System.Drawing.Point(527, 318);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(120, 30);
            this.Button7.TabIndex = 21;
            this.Button7.Text = "Disconnect";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(56, 319);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(241, 30);
            this.Button2.TabIndex = 23;
            this.Button2.Text = "Connect";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // ListView2
            // 
            this.ListView2.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader2 });
            this.ListView2.Location = new System.Drawing.Point(56, 72);
            this.ListView2.Name = "ListView2";
            this.ListView2.Size = new System.Drawing.Size(241, 226);
            this.ListView2.SmallImageList = this.ImageList1;
            this.ListView2.TabIndex = 22;
            this.ListView2.UseCompatibleStateImageBehavior = false;
            this.ListView2.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Vpn Services";
            this.ColumnHeader2.Width = 108;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(747, 51);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(92, 13);
            this.Label1.TabIndex = 25;
            this.Label1.Text = "Connection Name";
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.ProgramToolStripMenuItem });
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(1040, 24);
            this.MenuStrip1.TabIndex = 26;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // ProgramToolStripMenuItem
            // 
            this.ProgramToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.DnsDeğiştirToolStripMenuItem, this.ProxyChangerToolStripMenuItem, this.AnaSayfaToolStripMenuItem, this.ÇıkışToolStripMenuItem });
            this.ProgramToolStripMenuItem.Name = "ProgramToolStripMenuItem";
            this.ProgramToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ProgramToolStripMenuItem.Text = "Program";
            // 
            // DnsDeğiştirToolStripMenuItem
            // 
            this.DnsDeğiştirToolStripMenuItem.Name = "DnsDeğiştirToolStripMenuItem";
            this.DnsDeğiştirToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.DnsDeğiştirToolStripMenuItem.Text = "Dns Changer";
            // 
            // ProxyChangerToolStripMenuItem
            // 
            this.ProxyChangerToolStripMenuItem.Name = "ProxyChangerToolStripMenuItem";
            this.ProxyChangerToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.ProxyChangerToolStripMenuItem.Text = "Proxy Changer";
            // 
            // AnaSayfaToolStripMenuItem
            // 
            this.AnaSayfaToolStripMenuItem.Name = "AnaSayfaToolStripMenuItem";
            this.AnaSayfaToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.AnaSayfaToolStripMenuItem.Text = "HomePage";
            // 
            // ÇıkışToolStripMenuItem
            // 
            this.ÇıkışToolStripMenuItem.Name = "ÇıkışToolStripMenuItem";
            this.ÇıkışToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.ÇıkışToolStripMenuItem.Text = "Exit";
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.Location = new System.Drawing.Point(865, 429);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(30, 29);
            this.RichTextBox1.TabIndex = 27;
            this.RichTextBox1.Text = "";
            this.RichTextBox1.Visible = false;
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Location = new System.Drawing.Point(12, 429);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.ScriptErrorsSuppressed = true;
            this.WebBrowser1.Size = new System.Drawing.Size(1011, 144);
            this.WebBrowser1.TabIndex = 28;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 596);
            this.Controls.Add(this.WebBrowser1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.ListView2);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.StatusTextBox);
            this.Controls.Add(this.RichTextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Text = "Free Vpn Access";
            this.ContextMenuStrip1.ResumeLayout(false);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual DotRas.RasPhoneBook AdresDefteri
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AdresDefteri;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _AdresDefteri = value;
            }
        }

        internal virtual DotRas.RasDialer Dialer
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Dialer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler<DotRas.DialCompletedEventArgs> dialCompleted = Dialer_DialCompleted;
                EventHandler<DotRas.StateChangedEventArgs> stateChanged = Dialer_StateChanged;
                if (_Dialer != null)
                {
                    _Dialer.DialCompleted -= dialCompleted;
                    _Dialer.StateChanged -= stateChanged;
                }

                _Dialer = value;
                if (_Dialer != null)
                {
                    _Dialer.DialCompleted += dialCompleted;
                    _Dialer.StateChanged += stateChanged;
                }
            }
        }

        private TextBox StatusTextBox
        {
            [DebuggerNonUserCode()]
            get
            {
                return _StatusTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _StatusTextBox = value;
            }
        }

        internal virtual DotRas.RasPhoneBookDialog RasPhoneBookDialog1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RasPhoneBookDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RasPhoneBookDialog1 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual TextBox TextBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox3 = value;
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual TextBox TextBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox4 = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual ListView ListView1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ListView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.ListView1_SelectedIndexChanged;
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged -= handler;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        internal virtual Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= handler;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += handler;
                }
            }
        }

        internal virtual Button Button5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button5_Click;
                if (_Button5 != null)
                {
                    _Button5.Click -= handler;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += handler;
                }
            }
        }

        internal virtual Button Button6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button6_Click;
                if (_Button6 != null)
                {
                    _Button6.Click -= handler;
                }

                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += handler;
                }
            }
        }

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ContextMenuStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                CancelEventHandler handler = this.ContextMenuStrip1_Opening;
                if (_ContextMenuStrip1 != null)
                {
                    _ContextMenuStrip1.Opening -= handler;
                }

                _ContextMenuStrip1 = value;
                if (_ContextMenuStrip1 != null)
                {
                    _ContextMenuStrip1.Opening += handler;
                }
            }
        }

        internal virtual ToolStripMenuItem SilToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SilToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.SilToolStripMenuItem_Click;
                if (_SilToolStripMenuItem != null)
                {
                    _SilToolStripMenuItem.Click -= handler;
                }

                _SilToolStripMenuItem = value;
                if (_SilToolStripMenuItem != null)
                {
                    _SilToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual Button Button7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button7_Click;
                if (_Button7 != null)
                {
                    _Button7.Click -= handler;
                }

                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += handler;
                }
            }
        }

        internal virtual ImageList ImageList1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ImageList1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ImageList1 = value;
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button2_Click_1;
                if (_Button2 != null)
                {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += handler;
                }
            }
        }

        internal virtual ListView ListView2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ListView2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ListView2 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ColumnHeader2 = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual MenuStrip MenuStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _MenuStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _MenuStrip1 = value;
            }
        }

        internal virtual ToolStripMenuItem ProgramToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ProgramToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ProgramToolStripMenuItem = value;
            }
        }

        internal virtual ToolStripMenuItem ÇıkışToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ÇıkışToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.ÇıkışToolStripMenuItem_Click;
                if (_ÇıkışToolStripMenuItem != null)
                {
                    _ÇıkışToolStripMenuItem.Click -= handler;
                }

                _ÇıkışToolStripMenuItem = value;
                if (_ÇıkışToolStripMenuItem != null)
                {
                    _ÇıkışToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual RichTextBox RichTextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RichTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RichTextBox1 = value;
            }
        }

        internal virtual ToolStripMenuItem DnsDeğiştirToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DnsDeğiştirToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.DnsDeğiştirToolStripMenuItem_Click;
                if (_DnsDeğiştirToolStripMenuItem != null)
                {
                    _DnsDeğiştirToolStripMenuItem.Click -= handler;
                }

                _DnsDeğiştirToolStripMenuItem = value;
                if (_DnsDeğiştirToolStripMenuItem != null)
                {
                    _DnsDeğiştirToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual ToolStripMenuItem ProxyChangerToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ProxyChangerToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.ProxyChangerToolStripMenuItem_Click;
                if (_ProxyChangerToolStripMenuItem != null)
                {
                    _ProxyChangerToolStripMenuItem.Click -= handler;
                }

                _ProxyChangerToolStripMenuItem = value;
                if (_ProxyChangerToolStripMenuItem != null)
                {
                    _ProxyChangerToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual WebBrowser WebBrowser1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _WebBrowser1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _WebBrowser1 = value;
            }
        }

        internal virtual ToolStripMenuItem AnaSayfaToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AnaSayfaToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.AnaSayfaToolStripMenuItem_Click;
                if (_AnaSayfaToolStripMenuItem != null)
                {
                    _AnaSayfaToolStripMenuItem.Click -= handler;
                }

                _AnaSayfaToolStripMenuItem = value;
                if (_AnaSayfaToolStripMenuItem != null)
                {
                    _AnaSayfaToolStripMenuItem.Click += handler;
                }
            }
        }
    }
}
