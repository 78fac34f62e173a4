using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Modal list of the minerals the user added. The caller fills it with AddNames, shows it and
    /// then reads SelectedName, which stays "" unless a name was picked with OK or a double
    /// click.
    /// </summary>
    public class UserAddedNamesListForm : Form
    {
        internal string SelectedName = "";
        private IContainer components;
        private Panel BottomPanel;
        private Button OKButton;
        private Button CancelListButton;
        private ListBox NamesListBox;

        public UserAddedNamesListForm()
        {
            this.InitializeComponent();
        }

        internal void AddNames(ArrayList Names)
        {
            // Every entry must be a string; the foreach cast throws InvalidCastException on
            // anything else.
            foreach (string Name in Names)
            {
                this.NamesListBox.Items.Add(Name);
            }
            if (this.NamesListBox.Items.Count > 0)
            {
                // The first name is preselected so OK or Enter can pick it without a click. An
                // empty list leaves no selection.
                this.NamesListBox.SelectedIndex = 0;
            }
        }

        private void PickSelectedName()
        {
            if (this.NamesListBox.SelectedIndex < 0)
            {
                return;
            }
            // SelectedName is set before Close so it is ready when ShowDialog returns.
            this.SelectedName = (string) this.NamesListBox.SelectedItem;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.PickSelectedName();
        }

        private void NamesListBox_DoubleClick(object sender, EventArgs e)
        {
            this.PickSelectedName();
        }

        private void CancelListButton_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler too, through CancelButton.
            this.SelectedName = "";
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

        private void InitializeComponent()
        {
            this.BottomPanel = new Panel();
            this.OKButton = new Button();
            this.CancelListButton = new Button();
            this.NamesListBox = new ListBox();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.BottomPanel.BackColor = Color.Silver;
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.OKButton);
            this.BottomPanel.Controls.Add(this.CancelListButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0x15d);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x118, 0x23);
            this.BottomPanel.TabIndex = 1;
            this.OKButton.Cursor = Cursors.Hand;
            this.OKButton.Location = new Point(8, 4);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(0x4b, 0x17);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "&OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelListButton.Cursor = Cursors.Hand;
            this.CancelListButton.Location = new Point(0x5e, 4);
            this.CancelListButton.Name = "CancelListButton";
            this.CancelListButton.Size = new Size(0x4b, 0x17);
            this.CancelListButton.TabIndex = 1;
            this.CancelListButton.Text = "&Cancel";
            this.CancelListButton.UseVisualStyleBackColor = true;
            this.CancelListButton.Click += new EventHandler(this.CancelListButton_Click);
            this.NamesListBox.BackColor = Color.White;
            this.NamesListBox.Dock = DockStyle.Fill;
            this.NamesListBox.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.NamesListBox.IntegralHeight = false;
            this.NamesListBox.Location = new Point(0, 0);
            this.NamesListBox.Name = "NamesListBox";
            this.NamesListBox.Size = new Size(0x118, 0x15d);
            this.NamesListBox.TabIndex = 0;
            this.NamesListBox.DoubleClick += new EventHandler(this.NamesListBox_DoubleClick);
            this.AutoScaleMode = AutoScaleMode.None;
            base.AcceptButton = this.OKButton;
            base.CancelButton = this.CancelListButton;
            base.ClientSize = new Size(0x118, 0x180);
            base.Controls.Add(this.NamesListBox);
            base.Controls.Add(this.BottomPanel);
            base.MinimizeBox = false;
            base.MaximizeBox = false;
            base.Name = "UserAddedNamesListForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User Added Minerals";
            this.BottomPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
