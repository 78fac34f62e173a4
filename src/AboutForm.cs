/*
 * Fills the name, version and version-date labels in the constructor from static values on
 * MainBrowseForm, and fills the registration line later, in the Load handler, from the BrowseForm
 * instance. The OK button is both AcceptButton and CancelButton, so Enter, Esc and a click all
 * close the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Program name, version and date, and whether this copy is registered. Set BrowseForm
    /// before ShowDialog: the registration state is read from it when the form is shown.
    /// </summary>
    public class AboutForm : Form
    {
        /// <summary>
        /// AboutForm_Load calls a method on this field, so it throws if the form is shown while the
        /// field is still null.
        /// </summary>
        internal MainBrowseForm BrowseForm;
        private IContainer components;
        private Label NameLabel;
        private Label VersionLabel;
        private Label DateLabel;
        private Label RegisteredLabel;
        private Button OKButton;

        public AboutForm()
        {
            this.InitializeComponent();
            this.NameLabel.Text = MainBrowseForm.MessageBoxTitle;
            this.VersionLabel.Text = "Version " + MainBrowseForm.VersionNumber;
            this.DateLabel.Text = "Version date: " + MainBrowseForm.VersionDate;
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            // This is read at Load and not in the constructor, so the caller can set BrowseForm
            // after creating the form.
            if (this.BrowseForm.GetDemoVersion())
            {
                this.RegisteredLabel.Text = "Unregistered version (demo)";
            }
            else
            {
                this.RegisteredLabel.Text = "Registered version";
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label is as wide as the client area, so centred text sits in the middle of the box.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new Label();
            this.VersionLabel = new Label();
            this.DateLabel = new Label();
            this.RegisteredLabel = new Label();
            this.OKButton = new Button();
            base.SuspendLayout();
            this.NameLabel.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.NameLabel.Location = new Point(0, 0x14);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new Size(0x15e, 0x24);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.VersionLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.VersionLabel.Location = new Point(0, 0x46);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new Size(0x15e, 0x14);
            this.VersionLabel.TabIndex = 1;
            this.VersionLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.DateLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.DateLabel.Location = new Point(0, 0x5c);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new Size(0x15e, 0x14);
            this.DateLabel.TabIndex = 2;
            this.DateLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.RegisteredLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.RegisteredLabel.Location = new Point(0, 0x7e);
            this.RegisteredLabel.Name = "RegisteredLabel";
            this.RegisteredLabel.Size = new Size(0x15e, 0x14);
            this.RegisteredLabel.TabIndex = 3;
            this.RegisteredLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.OKButton.Cursor = Cursors.Hand;
            this.OKButton.Location = new Point(0x8a, 0xaa);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(0x4b, 0x17);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "&OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            base.AcceptButton = this.OKButton;
            base.CancelButton = this.OKButton;
            base.ClientSize = new Size(0x15e, 0xd2);
            base.Controls.Add(this.NameLabel);
            base.Controls.Add(this.VersionLabel);
            base.Controls.Add(this.DateLabel);
            base.Controls.Add(this.RegisteredLabel);
            base.Controls.Add(this.OKButton);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About Mineral Search";
            base.Load += new EventHandler(this.AboutForm_Load);
            base.ResumeLayout(false);
        }
    }
}
