/*
 * Lets the user turn the current user's Internet Settings proxy on with a typed server, or turn it
 * off again. Both buttons go through ayarla, which writes ProxyEnable, and ProxyServer when one is
 * given, under HKEY_CURRENT_USER. It then calls InternetSetOption twice so that WinINet rereads
 * its settings. The control properties attach each button's Click handler when InitializeComponent
 * assigns them, so the handlers work only once the constructor has run.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace FreeVpn
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Proxy : System.Windows.Forms.Form
    {
        public Proxy()
        {
            InitializeComponent();
        }

        [AccessedThroughProperty("TextBox1")]
        private System.Windows.Forms.TextBox _TextBox1;
        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        [AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //TextBox1
            //
            this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TextBox1.Location = new System.Drawing.Point(12, 12);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(238, 22);
            this.TextBox1.TabIndex = 0;
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(12, 49);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(238, 29);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Change Proxy";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            this.Button2.Location = new System.Drawing.Point(12, 97);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(238, 29);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "Disable Proxy";
            this.Button2.UseVisualStyleBackColor = true;
            //
            //Proxy
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 140);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Proxy";
            this.Text = "Proxy Changer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._TextBox1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._TextBox1 = value; }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._Button1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // On each set, the handler is removed from the old button and added to the new
                // one. The two delegates compare equal because they share target and method, so
                // the removal takes effect, and assigning the same button twice still leaves
                // exactly one subscription.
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

        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._Button2; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same wiring as Button1, here for Button2_Click.
                System.EventHandler handler = new System.EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler;
                }
            }
        }

        /// <summary>
        /// Relative to HKEY_CURRENT_USER, so only the current user's settings change; ProxyTests
        /// reads the same path.
        /// </summary>
        const string ayarlar = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";

        private void Button1_Click(object sender, EventArgs e)
        {
            // Only the empty string is refused; a text of spaces passes and is written as the
            // server.
            if (TextBox1.Text == "")
            {
                Interaction.MsgBox("Please fill all fields!", MsgBoxStyle.Information, null);
                return;
            }
            ayarla(1, TextBox1.Text);
            Interaction.MsgBox("Proxy changed.", MsgBoxStyle.Information);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // A null server skips the ProxyServer write, so the last server typed stays in the
            // registry, as ProxyTests checks.
            ayarla(0, null);
            Interaction.MsgBox("Proxy disabled.", MsgBoxStyle.Information);
        }

        /// <summary>
        /// Writes ProxyEnable (and ProxyServer when one is given) to the user's Internet Settings,
        /// then tells WinINet that its settings changed, as the Dns form does.
        /// </summary>
        private void ayarla(int enable, string server)
        {
            try
            {
                // CreateSubKey opens the key for writing and creates it if missing; the using
                // block closes it before the WinINet calls below.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ayarlar))
                {
                    if (server != null)
                        key.SetValue("ProxyServer", server);
                    // Written as a DWord so it reads back as the integer 1 (on) or 0 (off).
                    key.SetValue("ProxyEnable", enable, RegistryValueKind.DWord);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown here and not rethrown, so the notification calls below and
                // the caller's message box still run.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
            // SETTINGS_CHANGED first marks the stored settings as changed, and REFRESH then makes
            // WinINet reread them; the zero handle targets no particular session.
            Dns.InternetSetOption(IntPtr.Zero, Dns.INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            Dns.InternetSetOption(IntPtr.Zero, Dns.INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
        }
    }
}
