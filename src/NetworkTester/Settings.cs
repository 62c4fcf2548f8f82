/*
 * Holds the program's options and test item list, and saves them as XML in a folder shared by all
 * users. Deserialize is the entry point: it writes a default file when none exists, reads the file
 * back, and rewrites it when the stored version string differs from the running assembly's.
 * Serialize stamps the current assembly version before writing. The constructor makes sure the
 * settings folder exists, and XmlSerializer also builds objects through it while reading.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using LanlaTor.VersionInfo;

#endregion

namespace LanlaTor.NetworkTester
{
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Item cap that SettingsForm applies when Utils.CheckRegKey returns false: only this many
        /// test items are loaded into the list and no more can be added.
        /// </summary>
        internal const int UnRegLimit = 2;
        /// <summary>
        /// Shared location for all users; the constructor creates the NetworkTester subfolder
        /// before any write.
        /// </summary>
        static readonly String settingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "NetworkTester\\Settings.xml");
        List<TestItem> _testItemList = new List<TestItem>();
        int _delay = 60;
        int retryDelay;
        String _logFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "NetworkTester\\NetworkTester.log");
        bool logSuccess;
        bool saveLog = true;
        bool beepOnFailed;
        bool startMinimized;
        bool autoStart;
        /// <summary>
        /// Starts as the running assembly version; after deserialization it holds the value stored
        /// in the file, which Deserialize then compares.
        /// </summary>
        string _version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        
        /// <summary>
        /// A new file or a file without these elements gets three retries and a 7000 ms timeout.
        /// </summary>
        Int32 _retry = 3;
        Int32 _timeOut = 7000;
        String _proxy = String.Empty;

        public Settings()
        {
            string settingDir = Path.GetDirectoryName(settingsFile);
            if (!Directory.Exists(settingDir))
            {
                Directory.CreateDirectory(settingDir);
            }
        }

        public String Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public List<TestItem> TestItemList
        {
            get { return _testItemList; }
            set { _testItemList = value; }
        }

        public String Proxy
        {
            get { return _proxy; }
            set { _proxy = value; }
        }

        public String LogFile
        {
            get { return _logFile; }
            set { _logFile = value; }
        }

        public bool AutoStart
        {
            get { return autoStart; }
            set { autoStart = value; }
        }

        public bool StartMinimized
        {
            get { return startMinimized; }
            set { startMinimized = value; }
        }

        public int Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        public int Retry
        {
            get { return _retry; }
            set { _retry = value; }
        }

        public int RetryDelay
        {
            get { return retryDelay; }
            set { retryDelay = value; }
        }

        public int Timeout
        {
            get { return _timeOut; }
            set { _timeOut = value; }
        }

        public bool LogSuccess
        {
            get { return logSuccess; }
            set { logSuccess = value; }
        }

        public bool SaveLog
        {
            get { return saveLog; }
            set { saveLog = value; }
        }

        public bool BeepOnFailed
        {
            get { return beepOnFailed; }
            set { beepOnFailed = value; }
        }

        public LatestVersion LatestVersion { get; set; } = new LatestVersion();

        /// <summary>
        /// File.Create always overwrites the file. The version is refreshed first, so the next
        /// Deserialize under the same build finds matching versions and does not write again.
        /// </summary>
        public void Serialize()
        {
            _version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            using (FileStream fs = File.Create(settingsFile))
            {
                var xs = new XmlSerializer(typeof(Settings), "Settings");
                xs.Serialize(fs, this);
            }
        }

        public static Settings Deserialize()
        {
            Settings settings;
            if (!File.Exists(settingsFile))
            {
                settings = new Settings();
                // Writing first lets the single read below serve both the new-file and
                // existing-file cases; the object built here is then replaced by the one read
                // back.
                settings.Serialize();
            }
            using (FileStream fs = File.Open(settingsFile, FileMode.Open))
            {
                var xs = new XmlSerializer(typeof(Settings), "Settings");
                settings = (Settings)xs.Deserialize(fs);
            }

            if (settings._version != Assembly.GetExecutingAssembly().GetName().Version.ToString())
            {
                settings.Serialize();
            }
            return settings;
        }
    }
}
