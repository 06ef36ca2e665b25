using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SendHTTPtool.Tests
{
    /// <summary>
    /// Reaches Form1's private controls and methods, and sends as the Send button does.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string settingsFolder = Path.Combine(Path.GetTempPath(), "SendHTTPtool.Tests.settings");

        static FormDriver()
        {
            // Mono keeps user settings under XDG_DATA_HOME, so the tests' settings stay in a folder of their own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settingsFolder);
        }

        /// <summary>
        /// A shown main window as at the program's first start, with no settings saved yet.
        /// </summary>
        public static Form1 NewForm()
        {
            if (Directory.Exists(settingsFolder))
                Directory.Delete(settingsFolder, true);
            Properties.Settings.Default.Reload();
            SettingNoRestore.Default.Reload();
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(this Form form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static object Call(this Form form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, Private).Invoke(form, args);
        }

        /// <summary>
        /// Runs answer on the dialog of type T once it is open, from a timer of the dialog's
        /// message loop, so that the call that opens the dialog returns.
        /// </summary>
        public static void WhenOpen<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is T && open.Visible)
                    {
                        timer.Dispose();
                        answer((T)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Pumps the window's messages, and so its timers, until the send has finished.
        /// </summary>
        public static void WaitForSend(this Form1 form)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (form.Get<Timer>("timer3").Enabled)
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "the send did not finish");
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Clicks Send and waits for the response to be shown; returns the status text.
        /// </summary>
        public static string Send(this Form1 form)
        {
            form.Get<Button>("BTNsendRequest").PerformClick();
            form.WaitForSend();
            return form.Get<RichTextBox>("lbstatusCode").Text;
        }
    }
}
