/*
 * Shows a resizable, read-only report window that callers fill one line at a time through
 * AddTextLine, with a Close button at the bottom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public class ImportSummaryForm : Form
    {
        private IContainer components;
        private Panel BottomPanel;
        private TextBox MainTextBox;
        private Button OKButton;

        public ImportSummaryForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each call adds the text plus CRLF to the end, so every call yields exactly one line. It
        /// works before or after the form is shown.
        /// </summary>
        internal void AddTextLine(string Line)
        {
            this.MainTextBox.AppendText(Line + "\r\n");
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportSummaryForm));
            this.BottomPanel = new Panel();
            this.OKButton = new Button();
            this.MainTextBox = new TextBox();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.OKButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0x180);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x28e, 0x26);
            this.BottomPanel.TabIndex = 0;
            this.OKButton.Cursor = Cursors.Hand;
            this.OKButton.Location = new Point(8, 6);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(0x4b, 0x17);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "&Close";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.MainTextBox.Dock = DockStyle.Fill;
            this.MainTextBox.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.MainTextBox.Location = new Point(0, 0);
            this.MainTextBox.Multiline = true;
            this.MainTextBox.Name = "MainTextBox";
            this.MainTextBox.ReadOnly = true;
            this.MainTextBox.ScrollBars = ScrollBars.Vertical;
            this.MainTextBox.Size = new Size(0x28e, 0x180);
            this.MainTextBox.TabIndex = 1;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x28e, 0x1a6);
            base.Controls.Add(this.MainTextBox);
            base.Controls.Add(this.BottomPanel);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MinimizeBox = false;
            base.Name = "ImportSummaryForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Summary";
            this.BottomPanel.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
