/*
 * Dialog that edits a Settings object in place and saves it to disk when OK is pressed. The
 * constructor copies each option into a control and loads test items into a sorted checked list,
 * capped at Settings.UnRegLimit entries when Utils.CheckRegKey returns false. The same check
 * blocks adding items past the cap and resets the loop delay to its default. OK checks the log
 * folder, copies the controls back, rebuilds TestItemList from the list box and calls Serialize.
 * Test items are edited through TestItemForm, and selecting one lists its targets by Path.
 */
#region

using System;
using System.IO;
using System.Windows.Forms;
using LanlaTor.Utilities;

#endregion

namespace LanlaTor.NetworkTester
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Same instance the caller passed in, so values copied back by OK are visible to the
        /// caller after the dialog closes.
        /// </summary>
        public Settings Settings;

        public SettingsForm(Settings settings)
        {
            InitializeComponent();
            Settings = settings;

            textBoxLog.Text = Settings.LogFile;
            checkBoxLog.Checked = Settings.SaveLog;
            checkBoxLogSuccess.Checked = Settings.LogSuccess;
            checkBoxAutoStart.Checked = Settings.AutoStart;
            checkBoxStartMini.Checked = Settings.StartMinimized;
            checkBoxBeep.Checked = Settings.BeepOnFailed;

            // InitializeComponent has already attached ValueChanged, so this assignment runs
            // numericDelay_ValueChanged and may show the unregistered message and reset the value.
            // Each Value must lie within its control's Minimum and Maximum or the assignment
            // throws; delay and timeout allow up to 10000, while the retry controls keep the
            // NumericUpDown default range of 0 to 100.
            numericDelay.Value = Settings.Delay;
            numericRetryTimes.Value = Settings.Retry;
            numericRetryDelay.Value = Settings.RetryDelay;
            numericTimeout.Value = Settings.Timeout;

            listBoxTargetAddress.DisplayMember = "Path";

            clbTestItems.DisplayMember = "Name";
            for (var x = 0; x < Settings.TestItemList.Count; x++)
            {
                // Example: with five stored items and the check failing, only indices 0 and 1 are
                // added; the rest stay in TestItemList but are not shown.
                if (Utils.CheckRegKey() || x < Settings.UnRegLimit)
                {
                    var item = settings.TestItemList[x];
                    // The list box is sorted, so an item's position in it need not match its index
                    // in TestItemList.
                    clbTestItems.Items.Add(item, item.Enable);
                }
            }

            #region Tool Tip

            var toolTip = new ToolTip {AutoPopDelay = 20000, InitialDelay = 2000, ReshowDelay = 500, ShowAlways = true};
            toolTip.SetToolTip(buttonDeleteTestItem, "Delete selected test item from list.");
            toolTip.SetToolTip(buttonNewTestItem, "Add new test item to list.");
            toolTip.SetToolTip(buttonEditTestItem, "Edit selected test item.");
            toolTip.SetToolTip(buttonOk, "Close and save changes.");
            toolTip.SetToolTip(buttonCancel, "Close without saving changes.");
            toolTip.SetToolTip(textBoxLog, "Path to log file.");
            toolTip.SetToolTip(buttonBrowse, "Opens a file dialog to browse for log file location.");
            toolTip.SetToolTip(clbTestItems, "List of test items. Each item can be enabled or disabled.");
            toolTip.SetToolTip(listBoxTargetAddress,
                               "Target address/path list belonging to a specific test item." + "\n" +
                               "If there are more than 1 target in the list," + "\n" +
                               "the program will cycle the list and use the next target for every test.");
            toolTip.SetToolTip(checkBoxAutoStart, "Enable/Disable auto start logging when program starts.");
            toolTip.SetToolTip(checkBoxBeep, "Enable/Disable BEEP if a test item fails.");
            toolTip.SetToolTip(checkBoxStartMini, "Enable/Disable start program minimized to tray.");
            toolTip.SetToolTip(checkBoxLog, "Enable/Disable logging to file.");
            toolTip.SetToolTip(checkBoxLogSuccess,
                               "Enable/Disable log of successful tests. If disabled, only fails are logged.");
            toolTip.SetToolTip(numericDelay, "Delay in secconds between each test.");
            toolTip.SetToolTip(numericRetryDelay, "Delay in secconds before retry.");
            toolTip.SetToolTip(numericRetryTimes, "Number of times to retry if fails before failing test item.");
            toolTip.SetToolTip(numericTimeout, "Timeout time in ms for web and IP operations.");
            toolTip.SetToolTip(labelTestItem,
                               "A test item is what the program should check." + "\n" +
                               "Can be a web page, IP to ping or a file to check.");

            #endregion
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while reading or creating the folder, such as one from a malformed
                // path, keeps the dialog open and leaves Settings unchanged.
                if (!Directory.Exists(Path.GetDirectoryName(textBoxLog.Text)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(textBoxLog.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Invalid log file path!" + "\n" + "Error: " + ex.Message, "Log file path",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxLog.Focus();
                return;
            }

            Settings.LogFile = textBoxLog.Text;
            Settings.SaveLog = checkBoxLog.Checked;
            Settings.LogSuccess = checkBoxLogSuccess.Checked;
            Settings.AutoStart = checkBoxAutoStart.Checked;
            Settings.StartMinimized = checkBoxStartMini.Checked;
            Settings.BeepOnFailed = checkBoxBeep.Checked;

            Settings.Delay = (int) numericDelay.Value;
            Settings.Retry = (int) numericRetryTimes.Value;
            Settings.RetryDelay = (int) numericRetryDelay.Value;
            Settings.Timeout = (int) numericTimeout.Value;

            // TestItemList is rebuilt from the list box in sorted order, so items that were not
            // loaded because of the item cap are not written back.
            Settings.TestItemList.Clear();
            foreach (TestItem item in clbTestItems.Items)
            {
                Settings.TestItemList.Add(item);
            }

            // Saving happens only here, so Cancel never writes the file.
            Settings.Serialize();

            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is copied back. However, toggling a test item's check box has already
            // changed Enable on the shared TestItem object.
            Close();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            // An empty path falls back to a relative file name; otherwise the dialog opens in the
            // current file's folder.
            if (textBoxLog.Text == string.Empty)
            {
                dialog.FileName = ".\\NetworkTester.log";
            }
            else
            {
                dialog.FileName = Path.GetFileName(textBoxLog.Text);
                dialog.InitialDirectory = Path.GetDirectoryName(textBoxLog.Text);
            }
            dialog.Title = "Log File";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                textBoxLog.Text = dialog.FileName;
            }
        }

        private void clbTestItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so the target list ends up empty when no item is selected.
            listBoxTargetAddress.Items.Clear();

            if (clbTestItems.SelectedIndex == -1) return;

            var item = (TestItem) clbTestItems.Items[clbTestItems.SelectedIndex];
            foreach (Target address in item.AddressList)
            {
                listBoxTargetAddress.Items.Add(address);
            }
        }

        private void clbTestItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so the new state comes from
            // e.NewValue rather than from the list box.
            if (e.Index == -1) return;

            var item = (TestItem) clbTestItems.Items[e.Index];
            item.Enable = (e.NewValue == CheckState.Checked);
        }

        private void numericDelay_ValueChanged(object sender, EventArgs e)
        {
            // A new Settings supplies the default delay of 60 seconds; building it also makes sure
            // the settings folder exists.
            var defsettings = new Settings();
            if (!Utils.CheckRegKey() && numericDelay.Value != defsettings.Delay)
            {
                MessageBox.Show(this, "Unregistered version!" + "\n\n" + "Please register to get full version!",
                                "Register!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting the default raises ValueChanged again, but the value now equals the
                // default, so no further message appears.
                numericDelay.Value = defsettings.Delay;
            }
        }

        private void buttonNewTestItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Counts the items currently in the box: with two items and the check failing, the
                // new-item form is not opened.
                if (!Utils.CheckRegKey() && clbTestItems.Items.Count >= Settings.UnRegLimit)
                {
                    MessageBox.Show(this,
                                    "Unregistered version!" + "\n" + "Can not add more than " + Settings.UnRegLimit +
                                    " test items!" + "\n\n" + "Please register to get full version!",
                                    "Register!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                var form = new TestItemForm();
                form.ShowDialog(this);
                // A null Item means there is nothing to add.
                if (form.Item != null)
                {
                    clbTestItems.Items.Add(form.Item, form.Item.Enable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error in Test item form:" + "\n" + ex.Message, "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void buttonEditTestItem_Click(object sender, EventArgs e)
        {
            try
            {
                var pos = clbTestItems.SelectedIndex;
                if (pos == -1) return;

                var form = new TestItemForm();
                form.Item = (TestItem) clbTestItems.Items[pos];
                form.ShowDialog(this);
                if (form.Item != null)
                {
                    // The edited item is removed and added again, so the sorted box places it anew
                    // and re-applies its Enable state as the check mark.
                    clbTestItems.Items.RemoveAt(pos);
                    clbTestItems.Items.Add(form.Item, form.Item.Enable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error in Test item form:" + "\n" + ex.Message, "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void buttonDeleteTestItem_Click(object sender, EventArgs e)
        {
            // Only the list box changes here; TestItemList changes only when OK rebuilds it.
            if (clbTestItems.SelectedIndex == -1) return;

            clbTestItems.Items.RemoveAt(clbTestItems.SelectedIndex);
        }
    }
}
