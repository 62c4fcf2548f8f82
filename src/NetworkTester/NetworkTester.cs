/*
 * Periodically checks a list of network targets (web pages, ping hosts and file paths) and reports
 * their state in a list box, an optional log file and a tray icon. The constructor loads the XML
 * settings, infers a type for items that have none, builds the tray menu, and can start hidden and
 * start testing at once; it also launches a low-priority update check. Start runs NetworkTest on a
 * loop thread, which starts one TestItem thread per enabled item each cycle and then waits Delay
 * seconds. TestItem picks WebAccess, Ping or FileAccess by item type, retries, and reports state
 * changes through Log, which marshals to the UI thread. The shared exit flag, set by Stop and by
 * closing the form, is polled every 100 ms by both kinds of thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using LanlaTor.Utilities;
using System.Security.Principal;
using SystemTrayNotification;
using LanlaTor.VersionInfo;

namespace LanlaTor.NetworkTester
{
    /// <summary>
    /// The main form.
    /// </summary>
    public class NetworkTester : Form
    {
        #region Variable declarations etc.

        /// <summary>
        /// Shared by the UI and every test thread; replaced by the settings form's result, or by a
        /// default instance when loading fails.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// Stop flag that NetworkTest and TestItem poll while they wait; reset to false by Start.
        /// </summary>
        private bool exit;
        /// <summary>
        /// Loop thread running NetworkTest; null until Start is first run, which is why closing
        /// checks it.
        /// </summary>
        private Thread thread;

        /// <summary>
        /// Bound to the one-argument Log, so messages marshalled from worker threads are always
        /// timestamped.
        /// </summary>
        private delegate void LogDelegate(string msg);
        private LogDelegate logDelegate;

        private SystemTrayNotifyIcon sysTray;

        /// <summary>
        /// Win32 Beep: frequency in hertz, duration in milliseconds; the call blocks for the
        /// duration.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern bool Beep(UInt32 frequency, UInt32 duration);

        #endregion

        /// <summary>
        /// Initializes a new instance of the form.
        /// </summary>
        public NetworkTester()
        {
            // Must come first, because the catch path, Log and ClearItems below use the controls
            // it creates.
            InitializeComponent();
            // Read the XML settings
            try
            {
                // An exception here or while creating the log directory falls to the catch, which
                // reports it and continues with defaults.
                settings = Settings.Deserialize();

                //Create logfile directory
                if (!Directory.Exists(Path.GetDirectoryName(settings.LogFile)))
                    Directory.CreateDirectory(Path.GetDirectoryName(settings.LogFile));

                //Update to new version?
                bool changed = false;
                foreach (TestItem testItem in settings.TestItemList)
                {
                    // Items with an empty address list stay NotSet, and TestItem later logs that
                    // their target type is not set.
                    if (testItem.Type == TestItemType.NotSet && testItem.AddressList.Count > 0)
                    {
                        if (testItem.AddressList[0].Path.ToLower().Contains("http"))
                            testItem.Type = TestItemType.Web_Page;
                        else if (testItem.AddressList[0].Path.Contains("\\"))
                            testItem.Type = TestItemType.File_Path;
                        else if (testItem.AddressList[0].Path.Contains("."))
                            testItem.Type = TestItemType.IP_Address;
                        else
                            testItem.Type = TestItemType.IP_Address;

                        // A single Serialize after the loop saves all inferred types.
                        changed = true;
                    }
                }

                //Updated and serialize
                if (changed)
                    settings.Serialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed on Deserialize of \"Settings.xml\"\n\nException: " + ex.Message, "Network Tester", MessageBoxButtons.OK, MessageBoxIcon.Error);
                settings = new Settings();
            }

            //Set delegate
            logDelegate = new LogDelegate(Log);

            //Check registry if not evaluation version
            if (!Utils.CheckRegKey())
            {
                Log("Unregistered evaluation version!", false);
                // The saved delay is replaced by the default delay of a fresh Settings instance.
                settings.Delay = new Settings().Delay;
            }

            //Application notify icon in the system tray
            sysTray = new SystemTrayNotifyIcon(new Icon(GetType(), "Resources.Main16.ico"), true, "Network Tester");
            // Clicking the icon and choosing Restore from the menu both run Restore.
            sysTray.Clicked = new EventHandler(Restore);
            sysTray.AddMenuItem("Restore", new EventHandler(Restore));
            sysTray.AddMenuItem("About", new EventHandler(buttonAbout_Click));
            sysTray.AddMenuItem("Exit", new EventHandler(Exit));

            // start minimized option
            if (settings.StartMinimized)
            {
                WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                // The window stays hidden until it is restored from the tray icon.
                this.Hide();
            }

            // autostart option
            if (settings.AutoStart)
            {
                // The test item threads Invoke on the window, which is not shown yet
                CreateHandle();
                // Called with null arguments; with an empty item list this shows the message box
                // and testing does not start.
                buttonStart_Click(null, null);
            }

            #region Tool tips

            ToolTip tt = new ToolTip();
            // Delays in milliseconds: visible for 10 s, shown after 1 s, 0.5 s between controls.
            tt.AutoPopDelay = 10000;
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;
            tt.SetToolTip(buttonStart, "Start testing connections.");
            tt.SetToolTip(buttonStop, "Stop testing connections.");
            tt.SetToolTip(buttonSettings, "Shows the settings form there program settings can be changed.");
            tt.SetToolTip(buttonClear, "Clear the output window and current test state.");
            tt.SetToolTip(buttonAbout, "Shows the about form with information about this program.");
            tt.SetToolTip(buttonStatus, "Shows test status, green if ok, red if something failed.");
            tt.SetToolTip(buttonExit, "Exit program.");
            tt.SetToolTip(LogWindow, "Information window.");

            #endregion

            #region Check for update with lowest thread priority

            // CheckForUpdate reads its own copy of the settings, so it does not touch the form's
            // settings field.
            Thread updateThread = new Thread(new ThreadStart(CheckForUpdate));
            updateThread.Priority = ThreadPriority.Lowest;
            updateThread.Start();

            #endregion
        }

        /// <summary>
        /// The loop thread polls exit every 100 ms, so the join ends within about one poll after
        /// the sleep; item threads are not joined and check exit themselves.
        /// </summary>
        private void NetworkTester_FormClosing(object sender, FormClosingEventArgs e)
        {
            exit = true;
            Thread.Sleep(200);
            if (thread != null)
                thread.Join();

            sysTray.Visible = false;
            sysTray.Dispose();
        }

        #region Update checker

        /// <summary>
        /// Prompts at most once per published version: the remote version is stored in the settings
        /// file before the question is asked.
        /// </summary>
        private void CheckForUpdate()
        {
            Settings setting;
            try
            {
                setting = Settings.Deserialize();
            }
            catch
            {
                // The constructor has reported the unreadable Settings.xml
                return;
            }

            // A null result skips the check.
            LatestVersion newVersion = LatestVersion.Deserialize(About.HomePage + "Download/" + LatestVersion.xmlFilename);
            string currentVersion = Utils.AssemblyVersion;

            // The remote version must differ from the one last stored and compare positively
            // against the running assembly version.
            if (newVersion != null && newVersion.Version != setting.LatestVersion.Version && LatestVersion.CompareVersions(newVersion.Version, currentVersion) > 0)
            {
                setting.LatestVersion = newVersion;
                // Saved before asking, so answering No still suppresses the prompt for this
                // version.
                setting.Serialize();

                string msg;
                if (newVersion.Message != string.Empty)
                    msg = string.Format("New version available: {0}\n\nInfo:\n{1}\n\nOpen download web page?", newVersion.Version, newVersion.Message);
                else
                    msg = string.Format("New version available: {0}\n\nOpen download web page?", newVersion.Version);

                // Shown with no owner window because this runs on the background update thread.
                if (DialogResult.Yes == MessageBox.Show(null, msg, "New version", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    Process.Start(About.HomePage);
            }
        }

        #endregion

        #region Test methods

        /// <summary>
        /// Succeeds only when a response arrives and its whole body is read; an invalid URI, a
        /// timeout, an error status or any other exception returns false.
        /// </summary>
        bool WebAccess(Target target)
        {
            try
            {
                WebRequest req = WebRequest.Create(new System.Uri(target.Path));

                // An empty Proxy string leaves the request's default proxy in place.
                if (settings.Proxy != string.Empty)
                {
                    WebProxy proxy = new WebProxy();
                    proxy.Address = new System.Uri(settings.Proxy);
                    req.Proxy = proxy;
                }
                // Milliseconds, as WebRequest.Timeout expects; Ping uses the same value.
                req.Timeout = settings.Timeout;

                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                sr.ReadToEnd();
                sr.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        bool FileAccess(Target target)
        {
            try
            {
                // At the moment this only checks if the path exists
                FileInfo info = new FileInfo(target.Path);
                // FileInfo.Exists is true only for an existing file, so a directory path returns
                // false.
                if (info.Exists)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        bool Ping(Target target)
        {
            try
            {
                Ping ping = new Ping();
                // Any status other than Success, or an exception such as an unresolvable host
                // name, gives false.
                PingReply reply = ping.Send(target.Path, settings.Timeout);
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch { }

            return false;
        }

        #endregion

        /// <summary>
        /// Starts network testing.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (settings.TestItemList.Count == 0)
            {
                MessageBox.Show(this, "Test item list is empty", "Network Tester", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Settings stays disabled while testing, so the settings object is not replaced under
            // the running threads.
            buttonSettings.Enabled = false;
            buttonStart.Enabled = false;
            buttonStop.Enabled = true;

            // Must be reset before the thread starts, or a previous Stop would end the new loop at
            // once.
            exit = false;

            // Resets the counters so that the run's first success logs the plain "Connection OK!"
            // line.
            ClearItems();

            thread = new Thread(new ThreadStart(NetworkTest));
            thread.Priority = ThreadPriority.BelowNormal;
            thread.Start();
        }

        /// <summary>
        /// Stops network testing.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            exit = true;
            // Blocks the UI until the loop notices the flag; item threads already started finish
            // on their own.
            thread.Join();

            buttonStart.Enabled = true;
            buttonStop.Enabled = false;
            buttonSettings.Enabled = true;
        }

        /// <summary>
        /// Runs the actual network testing.
        /// </summary>
        private void NetworkTest()
        {
            while (!exit)
            {
                for (int i = 0; i < settings.TestItemList.Count; i++)
                {
                    // The limit uses the list index, so disabled items count, e.g. item 0 disabled
                    // and items 1 and 2 enabled tests only item 1.
                    if (!Utils.CheckRegKey() && i >= 2)
                        break;

                    TestItem item = settings.TestItemList[i];
                    if (!item.Enable)
                        continue;

                    // A fresh thread each cycle; TestItem returns at once if the same item's
                    // previous test is still running.
                    Thread test = new Thread(new ParameterizedThreadStart(TestItem));
                    test.Priority = ThreadPriority.BelowNormal;
                    test.Start(item);
                }

                // Seconds, measured from when the item threads were started, not from when they
                // finish.
                DateTime nextTest = System.DateTime.Now.AddSeconds(settings.Delay);
                while (DateTime.Now < nextTest)
                {
                    Thread.Sleep(100);
                    if (exit)
                        return;
                }
            }
        }

        /// <summary>
        /// Runs one test of one item on its own thread, retrying on failure, and logs only state
        /// changes unless LogSuccess is set.
        /// </summary>
        private void TestItem(object param)
        {
            TestItem item = (TestItem)param;

            if (item.Running)
                return;
            item.Running = true;

            Target testTarget = null;
            bool ok = true;

            // Counts runs, not attempts.
            item.TestCounter++;

            // Retry + 1 attempts, e.g. Retry 2 allows three attempts, with a RetryDelay-second
            // wait after each of the first two that fails.
            for (int i = 0; i < settings.Retry + 1; i++)
            {
                // Each attempt reads NextTarget afresh.
                testTarget = item.NextTarget;
                // Check what to do
                if (item.Type == TestItemType.Web_Page)
                    ok = WebAccess(testTarget);
                else if (item.Type == TestItemType.IP_Address)
                    ok = Ping(testTarget);
                else if (item.Type == TestItemType.File_Path)
                    ok = FileAccess(testTarget);
                else
                {
                    Log(string.Format("\"Target type\" not set for \"{0}\"", item.Name));
                    return;
                }

                // FailCounter grows only for failures followed by a retry, so the last failed
                // attempt of a run is not counted.
                if (!ok && i < settings.Retry)
                {
                    item.FailCounter++;
                    DateTime waitTime = DateTime.Now.AddSeconds(settings.RetryDelay);
                    while (DateTime.Now < waitTime)
                    {
                        Thread.Sleep(100);
                        if (exit)
                        {
                            item.Running = false;
                            return;
                        }
                    }
                }
                else
                    break;
            }

            // Exit?
            if (exit)
            {
                item.Running = false;
                return;
            }

            // Only the first failure after an OK state logs, beeps and turns the status red; later
            // failures stay silent until recovery.
            if (!ok)
            {
                // Test failed
                if (item.LastStateOk)
                {
                    Log(string.Format("[{0}] Connection failed!!!", item.Name));
                    item.FailTime = DateTime.Now;
                    Beep();
                    // Invoke needs the window handle, which is why the constructor creates it
                    // before an autostart.
                    Invoke(new MethodInvoker(delegate
                    {
                        buttonStatus.BackColor = Color.Red;
                        sysTray.Icon = new Icon(GetType(), "Resources.MainErr16.ico");
                    }));
                    item.LastStateOk = false;
                }
            }
            else
            {
                // Test ok
                if (item.TestCounter == 1)
                {
                    // The first run of a session logs success without touching LastStateOk or
                    // FailCounter.
                    Log(String.Format("[{0}] Connection OK!", item.Name));
                }
                else if (settings.LogSuccess || !item.LastStateOk || item.FailCounter > 0)
                {
                    // FailCounter carries over from failed runs, e.g. with Retry 2 a run failing
                    // all three attempts leaves FailCounter 2 and LastStateOk false, so the next
                    // success logs the time since FailTime.
                    if (item.FailCounter == 0)
                        Log(string.Format("[{0}] Connection OK! ({1})", item.Name, testTarget.Path));
                    else if (item.FailCounter == 1)
                        Log(string.Format("[{0}] Connection OK after {1} retry! ({2})", item.Name, item.FailCounter, item.LastTarget.Path));
                    else
                    {
                        if (item.LastStateOk)
                            Log(string.Format("[{0}] Connection OK after {1} retries!", item.Name, item.FailCounter));
                        else
                        {
                            // TotalHours is cast to int so that outages over a day show as, e.g.,
                            // 26h.
                            TimeSpan t = DateTime.Now - item.FailTime;
                            Log(string.Format("[{0}] Connection OK after {1}h {2}min {3}s!", item.Name, (int)t.TotalHours, t.Minutes, t.Seconds));
                        }
                    }

                    item.LastStateOk = true;
                    // This reset happens only in this branch.
                    item.FailCounter = 0;
                }
            }

            item.Running = false;
        }

        private void Log(string msg)
        {
            Log(msg, true);
        }

        private void Log(string msg, bool timeStamp)
        {
            // Invoke is synchronous, so the worker waits until the line is added; this path always
            // goes through the timestamping overload.
            if (LogWindow.InvokeRequired)
            {
                this.LogWindow.Invoke(logDelegate, new object[] { msg });
                return;
            }

            // The same lock is taken by Clear before it empties the list.
            lock (LogWindow)
            {
                if (timeStamp)
                    msg = string.Format("{0} {1} - {2}", System.DateTime.Now.ToShortDateString(), System.DateTime.Now.ToLongTimeString(), msg);
                LogWindow.Items.Add(msg);
                // Selecting the last item scrolls it into view; clearing the selection leaves
                // nothing highlighted.
                LogWindow.SelectedIndex = LogWindow.Items.Count - 1;
                LogWindow.SelectedIndex = -1;

                if (settings.SaveLog)
                {
                    try
                    {
                        // The directory was created in the constructor; each message is appended
                        // as its own line ending in CRLF.
                        File.AppendAllText(settings.LogFile, msg + "\r\n");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Failed to write to logile!\n\nException: " + ex.Message, "Network Tester", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void Beep()
        {
            if (settings.BeepOnFailed)
            {
                // Beeps only from 08:00 to 23:59 local time: three 2000 Hz tones of 500 ms with
                // 300 ms gaps, blocking the calling test thread about 2.1 s.
                if (System.DateTime.Now.Hour > 7)
                {
                    Beep(2000, 500);
                    Thread.Sleep(300);
                    Beep(2000, 500);
                    Thread.Sleep(300);
                    Beep(2000, 500);
                }
            }
        }

        private void Restore(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
        }

        private void Exit(object sender, EventArgs e)
        {
            Close();
        }

        private void NetworkTester_LocationChanged(object sender, EventArgs e)
        {
            // Minimizing hides the window, leaving only the tray icon to restore it.
            if (WindowState == FormWindowState.Minimized)
                Hide();
        }

        /// <summary>
        /// Shows settings form.
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            try
            {
                SettingsForm settingsForm = new SettingsForm(settings);
                settingsForm.ShowDialog(this);
                // The form's Settings property replaces the shared settings object; an exception
                // shows an error and keeps the old one.
                settings = settingsForm.Settings;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Settings error!\n\nException: " + ex.Message, "Network Tester", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows about form.
        /// </summary>
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog(this);
        }

        /// <summary>
        /// Exits program.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Resets the status colour, the tray icon and the counters before the list box is
            // emptied.
            ClearItems();

            lock (LogWindow)
            {
                LogWindow.Items.Clear();
            }
        }

        /// <summary>
        /// Running and FailTime are left as they are.
        /// </summary>
        private void ClearItems()
        {
            buttonStatus.BackColor = Color.LawnGreen;
            sysTray.Icon = new Icon(GetType(), "Resources.Main16.ico");

            for (int i = 0; i < settings.TestItemList.Count; i++)
            {
                settings.TestItemList[i].TestCounter = 0;
                settings.TestItemList[i].FailCounter = 0;
                settings.TestItemList[i].LastStateOk = true;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.ListBox LogWindow;
        private System.Windows.Forms.Button buttonStatus;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonClear;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonStop and buttonStatus start disabled, and the FormClosing and LocationChanged
        /// handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkTester));
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.LogWindow = new System.Windows.Forms.ListBox();
            this.buttonStatus = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 12);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(12, 41);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 1;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // LogWindow
            // 
            this.LogWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LogWindow.FormattingEnabled = true;
            this.LogWindow.Location = new System.Drawing.Point(93, 12);
            this.LogWindow.Name = "LogWindow";
            this.LogWindow.Size = new System.Drawing.Size(389, 264);
            this.LogWindow.TabIndex = 2;
            // 
            // buttonStatus
            // 
            this.buttonStatus.Enabled = false;
            this.buttonStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStatus.Location = new System.Drawing.Point(23, 99);
            this.buttonStatus.Name = "buttonStatus";
            this.buttonStatus.Size = new System.Drawing.Size(51, 23);
            this.buttonStatus.TabIndex = 3;
            this.buttonStatus.Text = "Status";
            this.buttonStatus.UseVisualStyleBackColor = true;
            // 
            // buttonSettings
            // 
            this.buttonSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSettings.Location = new System.Drawing.Point(12, 214);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(75, 23);
            this.buttonSettings.TabIndex = 4;
            this.buttonSettings.Text = "Settings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAbout.Location = new System.Drawing.Point(12, 185);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(75, 23);
            this.buttonAbout.TabIndex = 5;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExit.Location = new System.Drawing.Point(12, 243);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            this.buttonExit.TabIndex = 6;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 70);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 7;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // NetworkTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 278);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.buttonStatus);
            this.Controls.Add(this.LogWindow);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NetworkTester";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetworkTester_FormClosing);
            this.LocationChanged += new System.EventHandler(this.NetworkTester_LocationChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
