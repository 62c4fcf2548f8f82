/*
 * Shows a fixed-size dialog with the program icon, product name, version and home page. The
 * constructor builds the controls, then fills the two labels that the designer code leaves blank,
 * and OK or Enter closes the dialog.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using LanlaTor.NetworkTester.Properties;
using LanlaTor.Utilities;

namespace LanlaTor.NetworkTester
{
    /// <summary>
    /// The about form, with information about this program.
    /// </summary>
    public class About : Form
    {
        /// <summary>
        /// The product's web site, ending in "/", from the HomePage setting of the program's config file.
        /// </summary>
        public static string HomePage
        {
            // ConfigurationManager.AppSettings yields null when the HomePage key is missing, so
            // the label then shows nothing.
            get { return ConfigurationManager.AppSettings["HomePage"]; }
        }

        public About()
        {
            // This must run first, because the labels filled below are created here.
            InitializeComponent();
            labelVersion.Text = "Version " + Utils.AssemblyVersion;
            labelHomePage.Text = HomePage;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelHomePage;
        private System.Windows.Forms.Button buttonOk;

        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelHomePage = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = Resources.Main32;
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(32, 32);
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Location = new System.Drawing.Point(56, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Text = "Network Tester";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(56, 32);
            this.labelVersion.Name = "labelVersion";
            // 
            // labelHomePage
            // 
            this.labelHomePage.AutoSize = true;
            this.labelHomePage.Location = new System.Drawing.Point(56, 52);
            this.labelHomePage.Name = "labelHomePage";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(157, 80);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // About
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 115);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelHomePage);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Network Tester";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
