using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Welcome text shown at start while the "Welcome Screen" setting is not "No". Set BrowseForm
    /// before ShowDialog: closing with the box unticked writes "No" to its config, the same
    /// setting the Preferences form shows and edits.
    /// </summary>
    public class WelcomeForm : Form
    {
        internal MainBrowseForm BrowseForm;
        private IContainer components;
        private Panel BottomPanel;
        private Button CloseButton;
        private TextBox MainTextBox;
        private CheckBox ShowThisCheckBox;

        public WelcomeForm()
        {
            this.InitializeComponent();
            // Paragraphs only; the text box wraps the lines to its width.
            this.MainTextBox.Text =
                "Welcome to Mineral Search.\r\n\r\n" +
                "The main screen browses the minerals of the selected database, Common, All or Gem, " +
                "eighteen at a time.  Click on a mineral's name or image to view its complete " +
                "description.  Use the arrows and letters at the bottom of the screen, or the Page " +
                "Up/Down, Arrow, Home and End keys, to move through the list.\r\n\r\n" +
                "Search Name finds a mineral by its name or a related name.  Search Property finds " +
                "minerals by their properties, such as color, streak, luster, hardness and specific " +
                "gravity, and shows the minerals found here on the main screen.  Clear Search " +
                "returns to the full list.\r\n\r\n" +
                "Catalog Minerals keeps a record of the specimens in your own collection, with " +
                "pictures.  Add a New Mineral lets you add minerals of your own to the database.  " +
                "The Glossary and the Periodic Table are under the Resources menu.\r\n\r\n" +
                "Most screens have a Help button or menu with more details.\r\n\r\n" +
                "To show this screen again at start, tick Welcome Screen under File, Preferences.";
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void WelcomeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A ticked box leaves the config untouched.
            if (!this.ShowThisCheckBox.Checked)
            {
                this.BrowseForm.Config.SetValue("Welcome Screen", "No");
                this.BrowseForm.Config.WriteData();
            }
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
            this.BottomPanel = new Panel();
            this.CloseButton = new Button();
            this.MainTextBox = new TextBox();
            this.ShowThisCheckBox = new CheckBox();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.BottomPanel.BackColor = Color.Silver;
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.ShowThisCheckBox);
            this.BottomPanel.Controls.Add(this.CloseButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0x168);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x230, 0x23);
            this.BottomPanel.TabIndex = 0;
            this.CloseButton.Cursor = Cursors.Hand;
            this.CloseButton.FlatStyle = FlatStyle.Popup;
            this.CloseButton.Location = new Point(0x1d8, 4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(0x4b, 0x17);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            this.MainTextBox.BackColor = Color.White;
            this.MainTextBox.Dock = DockStyle.Fill;
            this.MainTextBox.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.MainTextBox.ForeColor = Color.Black;
            this.MainTextBox.Location = new Point(0, 0);
            this.MainTextBox.Multiline = true;
            this.MainTextBox.Name = "MainTextBox";
            this.MainTextBox.ReadOnly = true;
            this.MainTextBox.ScrollBars = ScrollBars.Vertical;
            this.MainTextBox.Size = new Size(0x230, 0x168);
            this.MainTextBox.TabIndex = 1;
            this.MainTextBox.TabStop = false;
            this.ShowThisCheckBox.AutoSize = true;
            this.ShowThisCheckBox.Checked = true;
            this.ShowThisCheckBox.CheckState = CheckState.Checked;
            this.ShowThisCheckBox.Location = new Point(10, 6);
            this.ShowThisCheckBox.Name = "ShowThisCheckBox";
            this.ShowThisCheckBox.Size = new Size(0xaa, 0x15);
            this.ShowThisCheckBox.TabIndex = 1;
            this.ShowThisCheckBox.Text = "Show this at start";
            this.ShowThisCheckBox.UseVisualStyleBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            base.AcceptButton = this.CloseButton;
            base.CancelButton = this.CloseButton;
            base.ClientSize = new Size(0x230, 0x18b);
            base.Controls.Add(this.MainTextBox);
            base.Controls.Add(this.BottomPanel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "WelcomeForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Welcome to Mineral Search";
            base.FormClosing += new FormClosingEventHandler(this.WelcomeForm_FormClosing);
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
