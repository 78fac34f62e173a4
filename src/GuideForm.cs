/*
 * Shows guide text in a read-only, scrollable box inside a fixed dialog, with a Close button and a
 * "Show this in the future" check box. SetMainText supplies the text, a config key and the main
 * form, and must run before the dialog is closed. On close, an unchecked box with a non-empty key
 * stores "No" under that key in the main form's Config and writes it out at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public class GuideForm : Form
    {
        /// <summary>
        /// Set only by SetMainText. An empty key means the check box state is never saved.
        /// </summary>
        private string ConfigKey;
        /// <summary>
        /// Used only when CloseButton_Click saves the setting, so SetMainText has to set it before
        /// the user can close with the box unchecked.
        /// </summary>
        private MainBrowseForm BrowseForm;
        private IContainer components;
        private Panel BottomPanel;
        private Button CloseButton;
        private TextBox MainTextBox;
        private CheckBox ShowThisCheckBox;

        public GuideForm()
        {
            this.InitializeComponent();
            // The font size is in pixels rather than points, and AutoScaleMode is None, so the
            // text stays 13 px tall at any display DPI.
            Font font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.MainTextBox.Font = font;
            this.MainTextBox.BackColor = Color.White;
            this.MainTextBox.ForeColor = Color.Black;
            this.BottomPanel.BackColor = Color.Silver;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Only an unchecked box writes anything. A checked box leaves whatever value the key
            // already holds.
            if (!this.ShowThisCheckBox.Checked && (this.ConfigKey != ""))
            {
                this.BrowseForm.Config.SetValue(this.ConfigKey, "No");
                this.BrowseForm.Config.WriteData();
            }
            this.Close();
        }

        internal void SetMainText(string TheText, string ConfigShowKey, MainBrowseForm UseForm, bool ShowCheckBox)
        {
            this.BrowseForm = UseForm;
            if (!ShowCheckBox)
            {
                // The hidden box keeps its designer default of Checked, so closing never writes to
                // the config.
                this.ShowThisCheckBox.Visible = false;
            }
            this.ConfigKey = ConfigShowKey;
            this.MainTextBox.Text = TheText;
        }

        internal void SetButtonPosition()
        {
            Size formSize = this.Size;
            Point location = this.CloseButton.Location;
            // Keeps the button a fixed distance from the right edge. 0x5f is 95, and the button is
            // 75 wide, so its right side sits 20 px inside the form's outer width.
            location.X = formSize.Width - 0x5f;
            this.CloseButton.Location = location;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GuideForm));
            this.BottomPanel = new Panel();
            this.CloseButton = new Button();
            this.MainTextBox = new TextBox();
            this.ShowThisCheckBox = new CheckBox();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.ShowThisCheckBox);
            this.BottomPanel.Controls.Add(this.CloseButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0x112);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x2aa, 0x23);
            this.BottomPanel.TabIndex = 0;
            this.CloseButton.Cursor = Cursors.Hand;
            this.CloseButton.FlatStyle = FlatStyle.Popup;
            this.CloseButton.Location = new Point(0x252, 4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(0x4b, 0x17);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            this.MainTextBox.Dock = DockStyle.Fill;
            this.MainTextBox.Location = new Point(0, 0);
            this.MainTextBox.Multiline = true;
            this.MainTextBox.Name = "MainTextBox";
            this.MainTextBox.ReadOnly = true;
            this.MainTextBox.ScrollBars = ScrollBars.Vertical;
            this.MainTextBox.Size = new Size(0x2aa, 0x112);
            this.MainTextBox.TabIndex = 1;
            this.ShowThisCheckBox.AutoSize = true;
            this.ShowThisCheckBox.Checked = true;
            this.ShowThisCheckBox.CheckState = CheckState.Checked;
            this.ShowThisCheckBox.Location = new Point(10, 6);
            this.ShowThisCheckBox.Name = "ShowThisCheckBox";
            this.ShowThisCheckBox.Size = new Size(0xaa, 0x15);
            this.ShowThisCheckBox.TabIndex = 1;
            this.ShowThisCheckBox.Text = "Show this in the future";
            this.ShowThisCheckBox.UseVisualStyleBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x2aa, 0x135);
            base.Controls.Add(this.MainTextBox);
            base.Controls.Add(this.BottomPanel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GuideForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mineral Search";
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
