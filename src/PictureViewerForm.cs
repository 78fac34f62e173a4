/*
 * SetImage puts the caller's image into a PictureBox. That box fills the window above the bottom
 * panel and uses Zoom mode, so resizing the window rescales the picture. The Close button is the
 * CancelButton, so Esc also closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// "Zoom Image" window: shows a picture larger than its box on the calling form, scaled to
    /// the window and keeping its shape. The Image belongs to the caller, which still shows it,
    /// so this form never disposes it.
    /// </summary>
    public class PictureViewerForm : Form
    {
        private IContainer components;
        private Panel BottomPanel;
        private Button CloseButton;
        private PictureBox MainPictureBox;

        public PictureViewerForm()
        {
            this.InitializeComponent();
        }

        internal void SetImage(Image TheImage)
        {
            // The box repaints with the new image, so this can be called before or while the form
            // is shown.
            this.MainPictureBox.Image = TheImage;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Let go of the caller's image before the picture box is disposed.
                this.MainPictureBox.Image = null;
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize stops the window from shrinking below the size set there.
        /// </summary>
        private void InitializeComponent()
        {
            this.BottomPanel = new Panel();
            this.CloseButton = new Button();
            this.MainPictureBox = new PictureBox();
            this.BottomPanel.SuspendLayout();
            ((ISupportInitialize) this.MainPictureBox).BeginInit();
            base.SuspendLayout();
            this.BottomPanel.BackColor = Color.Silver;
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.CloseButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0x23d);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x318, 0x23);
            this.BottomPanel.TabIndex = 0;
            this.CloseButton.Cursor = Cursors.Hand;
            this.CloseButton.Location = new Point(8, 4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(0x4b, 0x17);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            this.MainPictureBox.BackColor = Color.Black;
            this.MainPictureBox.Dock = DockStyle.Fill;
            this.MainPictureBox.Location = new Point(0, 0);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new Size(0x318, 0x23d);
            this.MainPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.MainPictureBox.TabIndex = 1;
            this.MainPictureBox.TabStop = false;
            this.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.CloseButton;
            base.ClientSize = new Size(0x318, 0x260);
            base.Controls.Add(this.MainPictureBox);
            base.Controls.Add(this.BottomPanel);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x148, 0x118);
            base.Name = "PictureViewerForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Zoom Image";
            this.BottomPanel.ResumeLayout(false);
            ((ISupportInitialize) this.MainPictureBox).EndInit();
            base.ResumeLayout(false);
        }
    }
}
