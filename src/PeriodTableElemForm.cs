/*
 * The box has no border, and StartPosition is Manual, so the Location set in ShowAt is the box's
 * top-left corner on the screen. The four labels are filled with prefixed text, and every label
 * and the panel share one Click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Pop-up box for one element of the periodic table. ShowAt places it at a screen point and
    /// shows it modally; a click anywhere on the box, or on its X, closes it.
    /// </summary>
    public class PeriodTableElemForm : Form
    {
        private IContainer components;
        private Panel MainPanel;
        private Label NameLabel;
        private Label SymbolLabel;
        private Label StateLabel;
        private Label WeightLabel;
        private Label CloseLabel;

        public PeriodTableElemForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// An empty Symbol means the click was on no element: nothing is shown and this returns
        /// at once.
        /// </summary>
        internal void ShowAt(string Symbol, string Name, string State, string Weight, Point ScreenPos)
        {
            // Only the empty string is tested here, so a null Symbol still shows the box.
            if (Symbol == "")
            {
                return;
            }
            this.NameLabel.Text = Name;
            this.SymbolLabel.Text = "Symbol: " + Symbol;
            this.StateLabel.Text = "Natural state: " + State;
            this.WeightLabel.Text = "Atomic weight: " + Weight;
            base.Location = ScreenPos;
            // ShowDialog blocks the caller until the box closes. A modal form is hidden, not
            // disposed, on Close, so the same instance can be shown again by the next ShowAt.
            base.ShowDialog();
        }

        /// <summary>
        /// The panel fills the form and each label is wired here, so any visible part of the box
        /// closes it.
        /// </summary>
        private void AnyPart_Click(object sender, EventArgs e)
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
            this.MainPanel = new Panel();
            this.NameLabel = new Label();
            this.SymbolLabel = new Label();
            this.StateLabel = new Label();
            this.WeightLabel = new Label();
            this.CloseLabel = new Label();
            this.MainPanel.SuspendLayout();
            base.SuspendLayout();
            this.MainPanel.BackColor = Color.Silver;
            this.MainPanel.BorderStyle = BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.CloseLabel);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.SymbolLabel);
            this.MainPanel.Controls.Add(this.StateLabel);
            this.MainPanel.Controls.Add(this.WeightLabel);
            this.MainPanel.Cursor = Cursors.Hand;
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new Size(0xc8, 0x6e);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Click += new EventHandler(this.AnyPart_Click);
            this.CloseLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.CloseLabel.Location = new Point(0xb2, 2);
            this.CloseLabel.Name = "CloseLabel";
            this.CloseLabel.Size = new Size(0x12, 0x12);
            this.CloseLabel.TabIndex = 0;
            this.CloseLabel.Text = "X";
            this.CloseLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.CloseLabel.Click += new EventHandler(this.AnyPart_Click);
            this.NameLabel.Font = new Font("Microsoft Sans Serif", 17f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.NameLabel.Location = new Point(8, 8);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new Size(0xa8, 0x18);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Click += new EventHandler(this.AnyPart_Click);
            this.SymbolLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.SymbolLabel.Location = new Point(8, 0x2a);
            this.SymbolLabel.Name = "SymbolLabel";
            this.SymbolLabel.Size = new Size(0xb8, 0x12);
            this.SymbolLabel.TabIndex = 2;
            this.SymbolLabel.Click += new EventHandler(this.AnyPart_Click);
            this.StateLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.StateLabel.Location = new Point(8, 0x3e);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new Size(0xb8, 0x12);
            this.StateLabel.TabIndex = 3;
            this.StateLabel.Click += new EventHandler(this.AnyPart_Click);
            this.WeightLabel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.WeightLabel.Location = new Point(8, 0x52);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new Size(0xb8, 0x12);
            this.WeightLabel.TabIndex = 4;
            this.WeightLabel.Click += new EventHandler(this.AnyPart_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0xc8, 0x6e);
            base.Controls.Add(this.MainPanel);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "PeriodTableElemForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Element";
            this.MainPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
