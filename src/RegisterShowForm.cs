using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Shows whether this copy is registered or the demo version, and the stored station name.
    /// The registration screen follows it.
    /// </summary>
    public class RegisterShowForm : Form
    {
        private IContainer components;
        private Panel BottomPanel;
        private TextBox MainTextBox;
        private Button OKButton;

        internal RegisterShowForm(MainBrowseForm UseForm)
        {
            this.InitializeComponent();
            string StationName = UseForm.RegRN.GetStationName();
            if (StationName == "")
            {
                StationName = "(none entered)";
            }
            if (UseForm.GetDemoVersion())
            {
                this.MainTextBox.AppendText("This copy of Mineral Search is not registered. It runs as the demo version.\r\n\r\n");
            }
            else
            {
                this.MainTextBox.AppendText("This copy of Mineral Search is registered.\r\n\r\n");
            }
            this.MainTextBox.AppendText("Station Name: " + StationName + "\r\n\r\n");
            this.MainTextBox.AppendText("The next screen lets you enter or change the registration information.");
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

        private void InitializeComponent()
        {
            this.BottomPanel = new Panel();
            this.OKButton = new Button();
            this.MainTextBox = new TextBox();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.OKButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0xb4);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x1c2, 0x26);
            this.BottomPanel.TabIndex = 0;
            this.OKButton.Cursor = Cursors.Hand;
            this.OKButton.Location = new Point(0x172, 6);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(0x4b, 0x17);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "&OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.MainTextBox.Dock = DockStyle.Fill;
            this.MainTextBox.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.MainTextBox.Location = new Point(0, 0);
            this.MainTextBox.Multiline = true;
            this.MainTextBox.Name = "MainTextBox";
            this.MainTextBox.ReadOnly = true;
            this.MainTextBox.Size = new Size(0x1c2, 0xb4);
            this.MainTextBox.TabIndex = 1;
            this.AutoScaleMode = AutoScaleMode.None;
            base.AcceptButton = this.OKButton;
            base.ClientSize = new Size(0x1c2, 0xda);
            base.Controls.Add(this.MainTextBox);
            base.Controls.Add(this.BottomPanel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RegisterShowForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.BottomPanel.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
