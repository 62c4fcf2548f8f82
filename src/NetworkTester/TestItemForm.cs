/*
 * Edits a test item in a dialog. The caller may set Item before showing it, and Load copies it
 * into the controls; Add and Remove change only the list box. OK requires a name and a target and
 * builds a new TestItem from the controls, while any other close makes FormClosing set Item to
 * null.
 */
using System;
using System.Windows.Forms;

namespace LanlaTor.NetworkTester
{
    /// <summary>
    /// Makes a new test item or changes one. Item is null after Cancel.
    /// </summary>
    public class TestItemForm : Form
    {
        /// <summary>
        /// Input before Load and result after closing; after OK it is a new object, not the one
        /// passed in.
        /// </summary>
        public TestItem Item;

        public TestItemForm()
        {
            InitializeComponent();
            // The list box shows each Target by its Path property rather than by ToString.
            listBoxTargets.DisplayMember = "Path";
            comboBoxType.Items.AddRange(new object[] { TestItemType.Web_Page, TestItemType.IP_Address, TestItemType.File_Path });
            comboBoxType.SelectedIndex = 0;
        }

        private void TestItemForm_Load(object sender, EventArgs e)
        {
            if (Item == null)
                return;

            textBoxName.Text = Item.Name;
            comboBoxType.SelectedItem = Item.Type;
            checkBoxEnable.Checked = Item.Enable;
            // The list holds the item's own Target objects, and OK later adds these same objects
            // to the new item's list.
            foreach (Target target in Item.AddressList)
                listBoxTargets.Items.Add(target);
        }

        private void buttonAddTarget_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text adds nothing; other text is trimmed, and a path
            // already in the list is added again.
            if (textBoxTarget.Text.Trim() == string.Empty)
                return;

            listBoxTargets.Items.Add(new Target { Path = textBoxTarget.Text.Trim() });
            textBoxTarget.Clear();
        }

        private void buttonRemoveTarget_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (listBoxTargets.SelectedIndex == -1)
                return;

            listBoxTargets.Items.RemoveAt(listBoxTargets.SelectedIndex);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Trim() == string.Empty || listBoxTargets.Items.Count == 0)
            {
                MessageBox.Show(this, "A test item needs a name and at least one target.", "Test item", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A new item, so that the settings form's Cancel leaves the old one as it was
            Item = new TestItem();
            Item.Name = textBoxName.Text.Trim();
            Item.Type = (TestItemType)comboBoxType.SelectedItem;
            Item.Enable = checkBoxEnable.Checked;
            foreach (Target target in listBoxTargets.Items)
                Item.AddressList.Add(target);

            // Set before Close so that FormClosing keeps Item; the Cancel button and closing from
            // the title bar leave it other than OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void TestItemForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                Item = null;
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.Button buttonAddTarget;
        private System.Windows.Forms.ListBox listBoxTargets;
        private System.Windows.Forms.Button buttonRemoveTarget;
        private System.Windows.Forms.CheckBox checkBoxEnable;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.buttonAddTarget = new System.Windows.Forms.Button();
            this.listBoxTargets = new System.Windows.Forms.ListBox();
            this.buttonRemoveTarget = new System.Windows.Forms.Button();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(195, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 41);
            this.labelType.Name = "labelType";
            this.labelType.Text = "Type";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Location = new System.Drawing.Point(90, 38);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(195, 21);
            this.comboBoxType.TabIndex = 1;
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(12, 68);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Text = "Address/path";
            // 
            // textBoxTarget
            // 
            this.textBoxTarget.Location = new System.Drawing.Point(90, 65);
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.Size = new System.Drawing.Size(195, 20);
            this.textBoxTarget.TabIndex = 2;
            // 
            // buttonAddTarget
            // 
            this.buttonAddTarget.Location = new System.Drawing.Point(291, 63);
            this.buttonAddTarget.Name = "buttonAddTarget";
            this.buttonAddTarget.Size = new System.Drawing.Size(60, 23);
            this.buttonAddTarget.TabIndex = 3;
            this.buttonAddTarget.Text = "Add";
            this.buttonAddTarget.UseVisualStyleBackColor = true;
            this.buttonAddTarget.Click += new System.EventHandler(this.buttonAddTarget_Click);
            // 
            // listBoxTargets
            // 
            this.listBoxTargets.FormattingEnabled = true;
            this.listBoxTargets.Location = new System.Drawing.Point(90, 91);
            this.listBoxTargets.Name = "listBoxTargets";
            this.listBoxTargets.Size = new System.Drawing.Size(195, 95);
            this.listBoxTargets.TabIndex = 4;
            // 
            // buttonRemoveTarget
            // 
            this.buttonRemoveTarget.Location = new System.Drawing.Point(291, 91);
            this.buttonRemoveTarget.Name = "buttonRemoveTarget";
            this.buttonRemoveTarget.Size = new System.Drawing.Size(60, 23);
            this.buttonRemoveTarget.TabIndex = 5;
            this.buttonRemoveTarget.Text = "Remove";
            this.buttonRemoveTarget.UseVisualStyleBackColor = true;
            this.buttonRemoveTarget.Click += new System.EventHandler(this.buttonRemoveTarget_Click);
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Checked = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(90, 192);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.TabIndex = 6;
            this.checkBoxEnable.Text = "Enable";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 222);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(276, 222);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // TestItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(363, 257);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.buttonAddTarget);
            this.Controls.Add(this.listBoxTargets);
            this.Controls.Add(this.buttonRemoveTarget);
            this.Controls.Add(this.checkBoxEnable);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestItemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test item";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestItemForm_FormClosing);
            this.Load += new System.EventHandler(this.TestItemForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
