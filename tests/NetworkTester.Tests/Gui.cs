using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share one Settings.xml and one display
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanlaTor.NetworkTester.Tests
{
    /// <summary>
    /// Writes Settings.xml, opens the program's forms and reaches their private controls.
    /// </summary>
    static class Gui
    {
        /// <summary>
        /// Tests write this file and read it back with Settings.Deserialize, so they share it and
        /// cannot run in parallel.
        /// </summary>
        public static readonly string SettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "NetworkTester\\Settings.xml");
        public static readonly string LogFile = Path.Combine(Path.GetTempPath(), "NetworkTester.Tests", "NetworkTester.log");

        public static TestItem Item(string name, TestItemType type, string path)
        {
            TestItem item = new TestItem { Name = name, Type = type };
            item.AddressList.Add(new Target { Path = path });
            return item;
        }

        /// <summary>
        /// Saves settings that retry nothing and log to LogFile, with these items.
        /// </summary>
        public static Settings SaveSettings(Action<Settings> change, params TestItem[] items)
        {
            // Starts an empty log so the file holds only this test's lines, which one test
            // compares with the log window.
            File.Delete(LogFile);
            // With no retries, a failing target is reported on its first attempt.
            Settings settings = new Settings { LogFile = LogFile, Retry = 0 };
            settings.TestItemList.AddRange(items);
            // Runs after the items are added, so change can also alter them.
            if (change != null)
                change(settings);
            settings.Serialize();
            return settings;
        }

        /// <summary>
        /// Shows the main window, runs test and closes the window as the user does.
        /// </summary>
        public static void Run(Action<NetworkTester> test)
        {
            // The program's worker threads may touch the window only through Invoke
            Control.CheckForIllegalCrossThreadCalls = true;
            NetworkTester form = new NetworkTester();
            // The update check at start reads Settings.xml, which mono does not share
            Thread.Sleep(1000);
            form.Show();
            try
            {
                test(form);
            }
            finally
            {
                // The test may already have closed the form, for example with Exit, and Close on a
                // disposed form throws.
                if (!form.IsDisposed)
                    form.Close();
            }
        }

        public static T Field<T>(object form, string name)
        {
            // An unknown name makes GetField return null and so throws here. A field of another
            // type throws InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
            // Lets messages queued by the click, such as Invoke calls from worker threads, run
            // before the test checks anything.
            Application.DoEvents();
        }

        public static string LogText(NetworkTester form)
        {
            // Joined with "\n" so a test can split it and compare it with the log file line by
            // line.
            return string.Join("\n", Field<ListBox>(form, "LogWindow").Items.Cast<string>());
        }

        /// <summary>
        /// Pumps messages until done is true; fails after 20 seconds.
        /// </summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                // The check comes before each pump, so a condition that is already true passes
                // even after the deadline.
                Assert.True(DateTime.Now < end, "Timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick an unused port. It is free again after Stop, so
            // something else could take it before the test uses it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
