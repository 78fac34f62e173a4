/*
 * Turns the ticked check boxes into a CatExportSpecs and asks for a target file with a
 * SaveFileDialog. It then passes both to MainCatForm.CatList.ExportToFile, which does the writing.
 * The form closes only when that call reports success. A cancelled file dialog or a failed write
 * leaves it open with the ticks unchanged. Mineral Name, Specimen Name, ID and Locality start
 * ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Catalog export for labels: the user ticks the fields wanted, and every catalog record is
    /// written to a tab-separated text file that a word processor or spreadsheet can read. Set
    /// MainCatForm before ShowDialog.
    /// </summary>
    public class CatalogExportForm : Form
    {
        /// <summary>
        /// Used only by ExportButton_Click, through its MainForm for the starting folder and its
        /// CatList for the export itself.
        /// </summary>
        internal CatalogForm MainCatForm;
        private IContainer components;
        private TextBox GuideTextBox;
        private CheckBox MineralNameCheckBox;
        private CheckBox SpecimenNameCheckBox;
        private CheckBox IDCheckBox;
        private CheckBox SizeCheckBox;
        private CheckBox HabitCheckBox;
        private CheckBox LocalityCheckBox;
        private CheckBox ColorCheckBox;
        private CheckBox CostCheckBox;
        private CheckBox ValueCheckBox;
        private CheckBox NotesCheckBox;
        private CheckBox DateAcquiredCheckBox;
        private CheckBox WhereAcquiredCheckBox;
        private Panel BottomPanel;
        private Button ExportButton;
        private Button CancelExportButton;

        public CatalogExportForm()
        {
            this.InitializeComponent();
            // The guide box is read-only and has TabStop off, so this text is only for reading.
            this.GuideTextBox.Text =
                "Tick the fields to export, then select Export and choose a file name. Every " +
                "record in the catalog is written to the text file, one line per specimen, with " +
                "the fields separated by tabs and a first line naming the fields.\r\n\r\n" +
                "To make labels for your collection, open the file in a spreadsheet, or use it as " +
                "the data source of a word processor's mail merge for labels.";
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The flags are read when Export is clicked, so each one matches the box's state at
            // that moment, with one flag per check box of the same name.
            CatExportSpecs Specs = new CatExportSpecs();
            Specs.MineralName = this.MineralNameCheckBox.Checked;
            Specs.SpecimenName = this.SpecimenNameCheckBox.Checked;
            Specs.ID = this.IDCheckBox.Checked;
            Specs.Size = this.SizeCheckBox.Checked;
            Specs.Habit = this.HabitCheckBox.Checked;
            Specs.Locality = this.LocalityCheckBox.Checked;
            Specs.Color = this.ColorCheckBox.Checked;
            Specs.Cost = this.CostCheckBox.Checked;
            Specs.Value = this.ValueCheckBox.Checked;
            Specs.Notes = this.NotesCheckBox.Checked;
            Specs.DateAcquired = this.DateAcquiredCheckBox.Checked;
            Specs.WhereAcquired = this.WhereAcquiredCheckBox.Checked;

            using (SaveFileDialog ExportFileDialog = new SaveFileDialog())
            {
                ExportFileDialog.Title = "Export Catalog";
                // "MyData" is joined by plain string concatenation, so it becomes a subfolder only
                // if getDataFilePathUser returns a path ending in a separator.
                ExportFileDialog.InitialDirectory = this.MainCatForm.MainForm.getDataFilePathUser() + "MyData";
                ExportFileDialog.FileName = "CatalogExport.txt";
                ExportFileDialog.DefaultExt = "txt";
                ExportFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // On Cancel, nothing is written and the export form stays open.
                if (ExportFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // ExportToFile shows its own message when the file can't be written; the form then
                // stays open for another try.
                if (!this.MainCatForm.CatList.ExportToFile(Specs, ExportFileDialog.FileName))
                {
                    return;
                }
            }
            // This is reached only after ExportToFile returns true, and the using block has
            // already disposed the dialog.
            base.Close();
        }

        /// <summary>
        /// Esc also lands here, because this button is the form's CancelButton.
        /// </summary>
        private void CancelExportButton_Click(object sender, EventArgs e)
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
        /// The check boxes form two columns of six with the same row spacing. The tab order runs
        /// down the left column and then the right. Export is the AcceptButton, so Enter starts an
        /// export.
        /// </summary>
        private void InitializeComponent()
        {
            this.GuideTextBox = new TextBox();
            this.MineralNameCheckBox = new CheckBox();
            this.SpecimenNameCheckBox = new CheckBox();
            this.IDCheckBox = new CheckBox();
            this.SizeCheckBox = new CheckBox();
            this.HabitCheckBox = new CheckBox();
            this.LocalityCheckBox = new CheckBox();
            this.ColorCheckBox = new CheckBox();
            this.CostCheckBox = new CheckBox();
            this.ValueCheckBox = new CheckBox();
            this.NotesCheckBox = new CheckBox();
            this.DateAcquiredCheckBox = new CheckBox();
            this.WhereAcquiredCheckBox = new CheckBox();
            this.BottomPanel = new Panel();
            this.ExportButton = new Button();
            this.CancelExportButton = new Button();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.GuideTextBox.BackColor = Color.White;
            this.GuideTextBox.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.GuideTextBox.Location = new Point(0xc, 0xc);
            this.GuideTextBox.Multiline = true;
            this.GuideTextBox.Name = "GuideTextBox";
            this.GuideTextBox.ReadOnly = true;
            this.GuideTextBox.ScrollBars = ScrollBars.Vertical;
            this.GuideTextBox.Size = new Size(0x1aa, 0x8c);
            this.GuideTextBox.TabIndex = 0;
            this.GuideTextBox.TabStop = false;
            this.MineralNameCheckBox.AutoSize = true;
            this.MineralNameCheckBox.Checked = true;
            this.MineralNameCheckBox.CheckState = CheckState.Checked;
            this.MineralNameCheckBox.Location = new Point(0x14, 0xa4);
            this.MineralNameCheckBox.Name = "MineralNameCheckBox";
            this.MineralNameCheckBox.Size = new Size(0xa0, 0x15);
            this.MineralNameCheckBox.TabIndex = 1;
            this.MineralNameCheckBox.Text = "Mineral Name";
            this.MineralNameCheckBox.UseVisualStyleBackColor = true;
            this.SpecimenNameCheckBox.AutoSize = true;
            this.SpecimenNameCheckBox.Checked = true;
            this.SpecimenNameCheckBox.CheckState = CheckState.Checked;
            this.SpecimenNameCheckBox.Location = new Point(0x14, 0xbe);
            this.SpecimenNameCheckBox.Name = "SpecimenNameCheckBox";
            this.SpecimenNameCheckBox.Size = new Size(0xa0, 0x15);
            this.SpecimenNameCheckBox.TabIndex = 2;
            this.SpecimenNameCheckBox.Text = "Specimen Name";
            this.SpecimenNameCheckBox.UseVisualStyleBackColor = true;
            this.IDCheckBox.AutoSize = true;
            this.IDCheckBox.Checked = true;
            this.IDCheckBox.CheckState = CheckState.Checked;
            this.IDCheckBox.Location = new Point(0x14, 0xd8);
            this.IDCheckBox.Name = "IDCheckBox";
            this.IDCheckBox.Size = new Size(0xa0, 0x15);
            this.IDCheckBox.TabIndex = 3;
            this.IDCheckBox.Text = "ID";
            this.IDCheckBox.UseVisualStyleBackColor = true;
            this.SizeCheckBox.AutoSize = true;
            this.SizeCheckBox.Location = new Point(0x14, 0xf2);
            this.SizeCheckBox.Name = "SizeCheckBox";
            this.SizeCheckBox.Size = new Size(0xa0, 0x15);
            this.SizeCheckBox.TabIndex = 4;
            this.SizeCheckBox.Text = "Size";
            this.SizeCheckBox.UseVisualStyleBackColor = true;
            this.HabitCheckBox.AutoSize = true;
            this.HabitCheckBox.Location = new Point(0x14, 0x10c);
            this.HabitCheckBox.Name = "HabitCheckBox";
            this.HabitCheckBox.Size = new Size(0xa0, 0x15);
            this.HabitCheckBox.TabIndex = 5;
            this.HabitCheckBox.Text = "Habit";
            this.HabitCheckBox.UseVisualStyleBackColor = true;
            this.LocalityCheckBox.AutoSize = true;
            this.LocalityCheckBox.Checked = true;
            this.LocalityCheckBox.CheckState = CheckState.Checked;
            this.LocalityCheckBox.Location = new Point(0x14, 0x126);
            this.LocalityCheckBox.Name = "LocalityCheckBox";
            this.LocalityCheckBox.Size = new Size(0xa0, 0x15);
            this.LocalityCheckBox.TabIndex = 6;
            this.LocalityCheckBox.Text = "Locality";
            this.LocalityCheckBox.UseVisualStyleBackColor = true;
            this.ColorCheckBox.AutoSize = true;
            this.ColorCheckBox.Location = new Point(0xdc, 0xa4);
            this.ColorCheckBox.Name = "ColorCheckBox";
            this.ColorCheckBox.Size = new Size(0xa0, 0x15);
            this.ColorCheckBox.TabIndex = 7;
            this.ColorCheckBox.Text = "Color";
            this.ColorCheckBox.UseVisualStyleBackColor = true;
            this.CostCheckBox.AutoSize = true;
            this.CostCheckBox.Location = new Point(0xdc, 0xbe);
            this.CostCheckBox.Name = "CostCheckBox";
            this.CostCheckBox.Size = new Size(0xa0, 0x15);
            this.CostCheckBox.TabIndex = 8;
            this.CostCheckBox.Text = "Cost";
            this.CostCheckBox.UseVisualStyleBackColor = true;
            this.ValueCheckBox.AutoSize = true;
            this.ValueCheckBox.Location = new Point(0xdc, 0xd8);
            this.ValueCheckBox.Name = "ValueCheckBox";
            this.ValueCheckBox.Size = new Size(0xa0, 0x15);
            this.ValueCheckBox.TabIndex = 9;
            this.ValueCheckBox.Text = "Value";
            this.ValueCheckBox.UseVisualStyleBackColor = true;
            this.NotesCheckBox.AutoSize = true;
            this.NotesCheckBox.Location = new Point(0xdc, 0xf2);
            this.NotesCheckBox.Name = "NotesCheckBox";
            this.NotesCheckBox.Size = new Size(0xa0, 0x15);
            this.NotesCheckBox.TabIndex = 10;
            this.NotesCheckBox.Text = "Notes";
            this.NotesCheckBox.UseVisualStyleBackColor = true;
            this.DateAcquiredCheckBox.AutoSize = true;
            this.DateAcquiredCheckBox.Location = new Point(0xdc, 0x10c);
            this.DateAcquiredCheckBox.Name = "DateAcquiredCheckBox";
            this.DateAcquiredCheckBox.Size = new Size(0xa0, 0x15);
            this.DateAcquiredCheckBox.TabIndex = 11;
            this.DateAcquiredCheckBox.Text = "Date Acquired";
            this.DateAcquiredCheckBox.UseVisualStyleBackColor = true;
            this.WhereAcquiredCheckBox.AutoSize = true;
            this.WhereAcquiredCheckBox.Location = new Point(0xdc, 0x126);
            this.WhereAcquiredCheckBox.Name = "WhereAcquiredCheckBox";
            this.WhereAcquiredCheckBox.Size = new Size(0xa0, 0x15);
            this.WhereAcquiredCheckBox.TabIndex = 12;
            this.WhereAcquiredCheckBox.Text = "Where Acquired";
            this.WhereAcquiredCheckBox.UseVisualStyleBackColor = true;
            this.BottomPanel.BackColor = Color.Silver;
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.ExportButton);
            this.BottomPanel.Controls.Add(this.CancelExportButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 0x150);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(0x1c2, 0x23);
            this.BottomPanel.TabIndex = 13;
            this.ExportButton.Cursor = Cursors.Hand;
            this.ExportButton.Location = new Point(8, 4);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new Size(0x4b, 0x17);
            this.ExportButton.TabIndex = 0;
            this.ExportButton.Text = "&Export";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new EventHandler(this.ExportButton_Click);
            this.CancelExportButton.Cursor = Cursors.Hand;
            this.CancelExportButton.Location = new Point(0x5e, 4);
            this.CancelExportButton.Name = "CancelExportButton";
            this.CancelExportButton.Size = new Size(0x4b, 0x17);
            this.CancelExportButton.TabIndex = 1;
            this.CancelExportButton.Text = "&Cancel";
            this.CancelExportButton.UseVisualStyleBackColor = true;
            this.CancelExportButton.Click += new EventHandler(this.CancelExportButton_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            base.AcceptButton = this.ExportButton;
            base.CancelButton = this.CancelExportButton;
            base.ClientSize = new Size(0x1c2, 0x173);
            base.Controls.Add(this.GuideTextBox);
            base.Controls.Add(this.MineralNameCheckBox);
            base.Controls.Add(this.SpecimenNameCheckBox);
            base.Controls.Add(this.IDCheckBox);
            base.Controls.Add(this.SizeCheckBox);
            base.Controls.Add(this.HabitCheckBox);
            base.Controls.Add(this.LocalityCheckBox);
            base.Controls.Add(this.ColorCheckBox);
            base.Controls.Add(this.CostCheckBox);
            base.Controls.Add(this.ValueCheckBox);
            base.Controls.Add(this.NotesCheckBox);
            base.Controls.Add(this.DateAcquiredCheckBox);
            base.Controls.Add(this.WhereAcquiredCheckBox);
            base.Controls.Add(this.BottomPanel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CatalogExportForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Export Catalog";
            this.BottomPanel.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
