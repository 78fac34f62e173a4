using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Status log. It is made once at start and collects lines whether or not it is shown; the
    /// owner shows it when there is something to read. A user's close only hides it, so the same
    /// window and its lines come back on the next show.
    /// </summary>
    public class StatusForm : Form
    {
        private IContainer components;
        private TextBox MainTextBox;

        public StatusForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds TheLine and a line break at the end. Neither shows the form nor takes focus.
        /// </summary>
        internal void ShowStatus(string TheLine)
        {
            this.MainTextBox.AppendText(TheLine + "\r\n");
        }

        internal void ClearStatus()
        {
            this.MainTextBox.Clear();
        }

        internal void ScrollToTop()
        {
            this.MainTextBox.SelectionStart = 0;
            this.MainTextBox.SelectionLength = 0;
            this.MainTextBox.ScrollToCaret();
        }

        private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The owner disposes this form when the program ends; until then a close from the
            // user hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                base.Hide();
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
            this.MainTextBox = new TextBox();
            base.SuspendLayout();
            this.MainTextBox.BackColor = Color.White;
            this.MainTextBox.Dock = DockStyle.Fill;
            this.MainTextBox.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.MainTextBox.ForeColor = Color.Black;
            this.MainTextBox.Location = new Point(0, 0);
            this.MainTextBox.MaxLength = 0;
            this.MainTextBox.Multiline = true;
            this.MainTextBox.Name = "MainTextBox";
            this.MainTextBox.ReadOnly = true;
            this.MainTextBox.ScrollBars = ScrollBars.Vertical;
            this.MainTextBox.Size = new Size(0x244, 0x190);
            this.MainTextBox.TabIndex = 0;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x244, 0x190);
            base.Controls.Add(this.MainTextBox);
            base.Name = "StatusForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mineral Search Status";
            base.FormClosing += new FormClosingEventHandler(this.StatusForm_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
