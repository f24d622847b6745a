using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeVpn.Tests
{
    static class Ui
    {
        /// <summary>Runs the action, closing each message box it opens; gives their texts.</summary>
        public static List<string> ClosingMessageBoxes(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Handles the form's messages until the condition holds (a minute at most).</summary>
        public static void PumpUntil(Func<bool> done)
        {
            DateTime giveUp = DateTime.Now.AddMinutes(1);
            while (!done() && DateTime.Now < giveUp)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Points ApplicationData (so vpn.txt) at a new temporary folder, and gives it.</summary>
        public static string NewApplicationData()
        {
            string folder = Path.Combine(Path.GetTempPath(), "freevpn-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            return folder;
        }
    }
}
