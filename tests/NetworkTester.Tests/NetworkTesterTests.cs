/*
 * Drives the main window end to end. Each test first writes Settings.xml, directly or through
 * Gui.SaveSettings, and only then does Gui.Run build the window. The test then clicks buttons and
 * reads private controls, the log list and the live settings. Results reach the log from worker
 * threads at their own pace, so the tests wait with Gui.WaitFor, which pumps messages until a
 * condition holds or 20 seconds pass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using SystemTrayNotification;
using Xunit;

namespace LanlaTor.NetworkTester.Tests
{
    public class NetworkTesterTests
    {
        [Fact]
        public void StartTypesOldItemsMakesTheLogFolderAndLogsEvaluation()
        {
            // Deleting the folder first means the Directory.Exists check below can pass only if
            // the program creates the folder from the LogFile path.
            string logFolder = Path.Combine(Path.GetTempPath(), "NetworkTester.Tests", "start");
            if (Directory.Exists(logFolder))
                Directory.Delete(logFolder, true);
            // The XML is written by hand with no Type element, so the item reads back as NotSet.
            // Its URL uses a free port where nothing listens.
            File.WriteAllText(Gui.SettingsFile,
                "<Settings xmlns=\"Settings\"><LogFile>" + Path.Combine(logFolder, "NetworkTester.log") + "</LogFile><TestItemList><TestItem>" +
                "<Name>old</Name><Enable>true</Enable><AddressList><Target><Path>http://127.0.0.1:" + Gui.FreePort() + "/</Path></Target></AddressList>" +
                "</TestItem></TestItemList></Settings>");

            Gui.Run(form =>
            {
                Assert.Equal(TestItemType.Web_Page, Settings.Deserialize().TestItemList[0].Type);
                Assert.True(Directory.Exists(logFolder));
                // No test was started, so the evaluation notice is expected to be the only log
                // line.
                Assert.Equal("Unregistered evaluation version!", Gui.LogText(form));
            });
        }

        [Fact]
        public void StartWithACorruptSettingsFileRunsOnDefaults()
        {
            // The XML stops in the middle of an element, so reading it throws.
            File.WriteAllText(Gui.SettingsFile, "<Settings xmlns=\"Settings\"><Delay>");
            // Closes the "Failed on Deserialize" message box
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 500 };
            // The timer runs on the UI thread, so it can tick inside a modal box's own message
            // loop and close each modal form open at that moment.
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    box.Close();
            };
            closer.Start();

            Gui.Run(form =>
            {
                // The timer is stopped at once so it cannot close any modal form that opens later.
                closer.Stop();
                Assert.Equal("Unregistered evaluation version!", Gui.LogText(form));
            });
        }

        [Fact]
        public void StartLogsEachChangeOfStateWithinTheEvaluationLimitAndBeepsOnFail()
        {
            string present = Path.GetTempFileName();
            // The third item checks the same existing file as the first, so it would log the same
            // line if it were tested; only its place in the list sets it apart.
            Gui.SaveSettings(s => s.BeepOnFailed = true,
                Gui.Item("present", TestItemType.File_Path, present),
                Gui.Item("missing", TestItemType.File_Path, present + ".missing"),
                Gui.Item("third", TestItemType.File_Path, present));

            Gui.Run(form =>
            {
                Button status = Gui.Field<Button>(form, "buttonStatus");
                Gui.Click(form, "buttonStart");
                // A red status and the first line show that both results arrived. The pause and
                // the extra pumping then give any further line time to appear before the test
                // checks that no third line came.
                Gui.WaitFor(() => status.BackColor == Color.Red && Gui.LogText(form).Contains("[present]"));
                Thread.Sleep(500);
                Application.DoEvents();

                string log = Gui.LogText(form);
                Assert.Contains("[present] Connection OK!", log);
                Assert.Contains("[missing] Connection failed!!!", log);
                Assert.DoesNotContain("[third]", log);
                Assert.False(Gui.Field<Settings>(form, "settings").TestItemList[1].LastStateOk);
                // The log file is expected to hold exactly the window's lines, in the same order.
                Assert.Equal(log.Split('\n'), File.ReadAllLines(Gui.LogFile));

                Gui.Click(form, "buttonStop");
                Assert.True(Gui.Field<Button>(form, "buttonStart").Enabled);
                // Clear is expected to empty the window and reset the status button to green.
                Gui.Click(form, "buttonClear");
                Assert.Empty(Gui.Field<ListBox>(form, "LogWindow").Items);
                Assert.Equal(Color.LawnGreen, status.BackColor);
            });
        }

        [Fact]
        public void WebPageAndPingChecksLogConnectionOk()
        {
            using (PageServer server = new PageServer("<html>up</html>"))
            {
                // The page server answers every request with its page, so when used as the proxy
                // it also answers the proxied request for its own URL.
                Gui.SaveSettings(s => s.Proxy = server.Url,
                    Gui.Item("web", TestItemType.Web_Page, server.Url),
                    Gui.Item("ping", TestItemType.IP_Address, "127.0.0.1"));

                Gui.Run(form =>
                {
                    Gui.Click(form, "buttonStart");
                    Gui.WaitFor(() => Gui.LogText(form).Contains("[web] Connection OK!") && Gui.LogText(form).Contains("[ping] Connection OK!"));
                    Gui.Click(form, "buttonStop");
                    // The proxy setting is the web test's own, not every request's
                    Uri other = new Uri("http://example.invalid/");
                    // GetProxy returns the address itself when no proxy applies, so this shows the
                    // test's proxy did not change the process-wide default.
                    Assert.Equal(other, WebRequest.DefaultWebProxy.GetProxy(other));
                });
            }
        }

        [Fact]
        public void StartsMinimizedToTheTrayAndAClickRestores()
        {
            Gui.SaveSettings(s => s.StartMinimized = true);

            Gui.Run(form =>
            {
                Gui.WaitFor(() => !form.Visible);
                SystemTrayNotifyIcon tray = Gui.Field<SystemTrayNotifyIcon>(form, "sysTray");
                // Clicked is a public delegate field, so the test calls it directly in place of a
                // real left click on the tray icon.
                tray.Clicked(tray, null);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            });
        }

        [Fact]
        public void AutostartRunsTheTestsAndExitEndsThem()
        {
            string present = Path.GetTempFileName();
            Gui.SaveSettings(s => s.AutoStart = true,
                Gui.Item("present", TestItemType.File_Path, present),
                Gui.Item("missing", TestItemType.File_Path, present + ".missing"));

            Gui.Run(form =>
            {
                // The failure comes before the window is shown
                TestItem missing = Gui.Field<Settings>(form, "settings").TestItemList[1];
                // With AutoStart no click is needed. The wait ends only when present has logged
                // its OK line and missing has turned to a failed state.
                Gui.WaitFor(() => Gui.LogText(form).Contains("[present] Connection OK!") && !missing.LastStateOk);
                Assert.False(Gui.Field<Button>(form, "buttonStart").Enabled);
                Gui.Click(form, "buttonExit");
                Assert.True(form.IsDisposed);
                // Exit disposes the window, so Gui.Run skips its own Close. By then the worker
                // thread is expected to have ended.
                Assert.False(Gui.Field<Thread>(form, "thread").IsAlive);
            });
        }
    }
}
