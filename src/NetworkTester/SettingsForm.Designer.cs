#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanlaTor.NetworkTester.Properties;

#endregion

namespace LanlaTor.NetworkTester
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private Button buttonOk;
        private Button buttonCancel;
        private CheckBox checkBoxLog;
        private CheckBox checkBoxLogSuccess;
        private TextBox textBoxLog;
        private Button buttonBrowse;
        private NumericUpDown numericDelay;
        private Label label1;
        private Label label2;
        private NumericUpDown numericRetryTimes;
        private Label label3;
        private NumericUpDown numericRetryDelay;
        private Label label4;
        private NumericUpDown numericTimeout;
        private CheckBox checkBoxAutoStart;
        private CheckBox checkBoxStartMini;
        private CheckBox checkBoxBeep;
        private Label label5;
        private Label labelTestItem;
        private CheckedListBox clbTestItems;
        private Button buttonNewTestItem;
        private Button buttonDeleteTestItem;
        private Button buttonEditTestItem;
        private ListBox listBoxTargetAddress;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (SettingsForm));
            buttonOk = new Button();
            buttonCancel = new Button();
            checkBoxLog = new CheckBox();
            checkBoxLogSuccess = new CheckBox();
            textBoxLog = new TextBox();
            buttonBrowse = new Button();
            numericDelay = new NumericUpDown();
            label1 = new Label();
            label2 = new Label();
            numericRetryTimes = new NumericUpDown();
            label3 = new Label();
            numericRetryDelay = new NumericUpDown();
            label4 = new Label();
            numericTimeout = new NumericUpDown();
            checkBoxAutoStart = new CheckBox();
            checkBoxStartMini = new CheckBox();
            checkBoxBeep = new CheckBox();
            label5 = new Label();
            labelTestItem = new Label();
            clbTestItems = new CheckedListBox();
            buttonNewTestItem = new Button();
            buttonDeleteTestItem = new Button();
            buttonEditTestItem = new Button();
            listBoxTargetAddress = new ListBox();
            ((ISupportInitialize) (numericDelay)).BeginInit();
            ((ISupportInitialize) (numericRetryTimes)).BeginInit();
            ((ISupportInitialize) (numericRetryDelay)).BeginInit();
            ((ISupportInitialize) (numericTimeout)).BeginInit();
            SuspendLayout();
            // 
            // buttonOk
            // 
            buttonOk.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left));
            buttonOk.Location = new Point(12, 355);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 0;
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new System.EventHandler(buttonOk_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right));
            buttonCancel.Location = new Point(270, 355);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // checkBoxLog
            // 
            checkBoxLog.AutoSize = true;
            checkBoxLog.Location = new Point(12, 12);
            checkBoxLog.Name = "checkBoxLog";
            checkBoxLog.Size = new Size(72, 17);
            checkBoxLog.TabIndex = 2;
            checkBoxLog.Text = "Log to file";
            checkBoxLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogSuccess
            // 
            checkBoxLogSuccess.AutoSize = true;
            checkBoxLogSuccess.Location = new Point(90, 12);
            checkBoxLogSuccess.Name = "checkBoxLogSuccess";
            checkBoxLogSuccess.Size = new Size(97, 17);
            checkBoxLogSuccess.TabIndex = 3;
            checkBoxLogSuccess.Text = "Log successful";
            checkBoxLogSuccess.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            textBoxLog.Location = new Point(12, 35);
            textBoxLog.Name = "textBoxLog";
            textBoxLog.Size = new Size(273, 20);
            textBoxLog.TabIndex = 4;
            // 
            // buttonBrowse
            // 
            buttonBrowse.Location = new Point(291, 33);
            buttonBrowse.Name = "buttonBrowse";
            buttonBrowse.Size = new Size(54, 23);
            buttonBrowse.TabIndex = 5;
            buttonBrowse.Text = "Browse";
            buttonBrowse.UseVisualStyleBackColor = true;
            buttonBrowse.Click += new System.EventHandler(buttonBrowse_Click);
            // 
            // numericDelay
            // 
            numericDelay.Location = new Point(12, 61);
            numericDelay.Maximum = new decimal(new[] {10000, 0, 0, 0});
            numericDelay.Name = "numericDelay";
            numericDelay.Size = new Size(59, 20);
            numericDelay.TabIndex = 6;
            numericDelay.ValueChanged += new System.EventHandler(numericDelay_ValueChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(77, 63);
            label1.Name = "label1";
            label1.Size = new Size(73, 13);
            label1.TabIndex = 7;
            label1.Text = "Loop delay (s)";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(77, 90);
            label2.Name = "label2";
            label2.Size = new Size(122, 13);
            label2.TabIndex = 9;
            label2.Text = "Retry times before failing";
            // 
            // numericRetryTimes
            // 
            numericRetryTimes.Location = new Point(12, 88);
            numericRetryTimes.Name = "numericRetryTimes";
            numericRetryTimes.Size = new Size(59, 20);
            numericRetryTimes.TabIndex = 8;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(77, 116);
            label3.Name = "label3";
            label3.Size = new Size(74, 13);
            label3.TabIndex = 11;
            label3.Text = "Retry delay (s)";
            // 
            // numericRetryDelay
            // 
            numericRetryDelay.Location = new Point(12, 114);
            numericRetryDelay.Name = "numericRetryDelay";
            numericRetryDelay.Size = new Size(59, 20);
            numericRetryDelay.TabIndex = 10;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(77, 142);
            label4.Name = "label4";
            label4.Size = new Size(89, 13);
            label4.TabIndex = 13;
            label4.Text = "Timeout time (ms)";
            // 
            // numericTimeout
            // 
            numericTimeout.Location = new Point(12, 140);
            numericTimeout.Maximum = new decimal(new[] {10000, 0, 0, 0});
            numericTimeout.Name = "numericTimeout";
            numericTimeout.Size = new Size(59, 20);
            numericTimeout.TabIndex = 12;
            // 
            // checkBoxAutoStart
            // 
            checkBoxAutoStart.AutoSize = true;
            checkBoxAutoStart.Location = new Point(12, 166);
            checkBoxAutoStart.Name = "checkBoxAutoStart";
            checkBoxAutoStart.Size = new Size(68, 17);
            checkBoxAutoStart.TabIndex = 14;
            checkBoxAutoStart.Text = "Autostart";
            checkBoxAutoStart.UseVisualStyleBackColor = true;
            // 
            // checkBoxStartMini
            // 
            checkBoxStartMini.AutoSize = true;
            checkBoxStartMini.Location = new Point(174, 166);
            checkBoxStartMini.Name = "checkBoxStartMini";
            checkBoxStartMini.Size = new Size(96, 17);
            checkBoxStartMini.TabIndex = 15;
            checkBoxStartMini.Text = "Start minimized";
            checkBoxStartMini.UseVisualStyleBackColor = true;
            // 
            // checkBoxBeep
            // 
            checkBoxBeep.AutoSize = true;
            checkBoxBeep.Location = new Point(86, 166);
            checkBoxBeep.Name = "checkBoxBeep";
            checkBoxBeep.Size = new Size(82, 17);
            checkBoxBeep.TabIndex = 16;
            checkBoxBeep.Text = "Beep on fail";
            checkBoxBeep.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(181, 203);
            label5.Name = "label5";
            label5.Size = new Size(119, 13);
            label5.TabIndex = 19;
            label5.Text = "Target address/path list";
            // 
            // labelTestItem
            // 
            labelTestItem.AutoSize = true;
            labelTestItem.Location = new Point(12, 202);
            labelTestItem.Name = "labelTestItem";
            labelTestItem.Size = new Size(55, 13);
            labelTestItem.TabIndex = 20;
            labelTestItem.Text = "Test items";
            // 
            // clbTestItems
            // 
            clbTestItems.FormattingEnabled = true;
            clbTestItems.Location = new Point(12, 219);
            clbTestItems.Name = "clbTestItems";
            clbTestItems.Size = new Size(166, 94);
            clbTestItems.Sorted = true;
            clbTestItems.TabIndex = 21;
            clbTestItems.SelectedIndexChanged += new System.EventHandler(clbTestItems_SelectedIndexChanged);
            clbTestItems.ItemCheck += new ItemCheckEventHandler(clbTestItems_ItemCheck);
            // 
            // buttonNewTestItem
            // 
            buttonNewTestItem.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left));
            buttonNewTestItem.Location = new Point(12, 319);
            buttonNewTestItem.Name = "buttonNewTestItem";
            buttonNewTestItem.Size = new Size(53, 23);
            buttonNewTestItem.TabIndex = 24;
            buttonNewTestItem.Tag = "";
            buttonNewTestItem.Text = "New";
            buttonNewTestItem.UseVisualStyleBackColor = true;
            buttonNewTestItem.Click += new System.EventHandler(buttonNewTestItem_Click);
            // 
            // buttonDeleteTestItem
            // 
            buttonDeleteTestItem.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left));
            buttonDeleteTestItem.Location = new Point(130, 319);
            buttonDeleteTestItem.Name = "buttonDeleteTestItem";
            buttonDeleteTestItem.Size = new Size(53, 23);
            buttonDeleteTestItem.TabIndex = 25;
            buttonDeleteTestItem.Text = "Delete";
            buttonDeleteTestItem.UseVisualStyleBackColor = true;
            buttonDeleteTestItem.Click += new System.EventHandler(buttonDeleteTestItem_Click);
            // 
            // buttonEditTestItem
            // 
            buttonEditTestItem.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left));
            buttonEditTestItem.Location = new Point(71, 319);
            buttonEditTestItem.Name = "buttonEditTestItem";
            buttonEditTestItem.Size = new Size(53, 23);
            buttonEditTestItem.TabIndex = 29;
            buttonEditTestItem.Tag = "";
            buttonEditTestItem.Text = "Edit";
            buttonEditTestItem.UseVisualStyleBackColor = true;
            buttonEditTestItem.Click += new System.EventHandler(buttonEditTestItem_Click);
            // 
            // listBoxTargetAddress
            // 
            listBoxTargetAddress.ForeColor = Color.DimGray;
            listBoxTargetAddress.FormattingEnabled = true;
            listBoxTargetAddress.Location = new Point(184, 219);
            listBoxTargetAddress.Name = "listBoxTargetAddress";
            listBoxTargetAddress.SelectionMode = SelectionMode.None;
            listBoxTargetAddress.Size = new Size(161, 95);
            listBoxTargetAddress.TabIndex = 30;
            // 
            // SettingsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(357, 390);
            Controls.Add(listBoxTargetAddress);
            Controls.Add(buttonEditTestItem);
            Controls.Add(buttonDeleteTestItem);
            Controls.Add(buttonNewTestItem);
            Controls.Add(clbTestItems);
            Controls.Add(labelTestItem);
            Controls.Add(label5);
            Controls.Add(checkBoxBeep);
            Controls.Add(checkBoxStartMini);
            Controls.Add(checkBoxAutoStart);
            Controls.Add(label4);
            Controls.Add(numericTimeout);
            Controls.Add(label3);
            Controls.Add(numericRetryDelay);
            Controls.Add(label2);
            Controls.Add(numericRetryTimes);
            Controls.Add(label1);
            Controls.Add(numericDelay);
            Controls.Add(buttonBrowse);
            Controls.Add(textBoxLog);
            Controls.Add(checkBoxLogSuccess);
            Controls.Add(checkBoxLog);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SettingsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
            ((ISupportInitialize) (numericDelay)).EndInit();
            ((ISupportInitialize) (numericRetryTimes)).EndInit();
            ((ISupportInitialize) (numericRetryDelay)).EndInit();
            ((ISupportInitialize) (numericTimeout)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
