using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MineralSearch
{
    public partial class GlossaryForm : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlossaryForm));
            this.TypeInTextBox = new System.Windows.Forms.TextBox();
            this.WordsListBox = new System.Windows.Forms.ListBox();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.GuideTextBox = new System.Windows.Forms.TextBox();
            this.DefinitionTextBox = new System.Windows.Forms.TextBox();
            this.DefinitionTopPanel = new System.Windows.Forms.Panel();
            this.DefinitionTopLabel = new System.Windows.Forms.Label();
            this.CopyDefinitionButton = new System.Windows.Forms.Button();
            this.CloseButton2 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.TopPanel.SuspendLayout();
            this.DefinitionTopPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TypeInTextBox
            // 
            this.TypeInTextBox.Location = new System.Drawing.Point(6, 68);
            this.TypeInTextBox.Name = "TypeInTextBox";
            this.TypeInTextBox.Size = new System.Drawing.Size(220, 22);
            this.TypeInTextBox.TabIndex = 0;
            this.TypeInTextBox.TextChanged += new System.EventHandler(this.TypeInTextBox_TextChanged);
            this.TypeInTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypeInTextBox_KeyDown);
            // 
            // WordsListBox
            // 
            this.WordsListBox.FormattingEnabled = true;
            this.WordsListBox.IntegralHeight = false;
            this.WordsListBox.ItemHeight = 16;
            this.WordsListBox.Location = new System.Drawing.Point(6, 96);
            this.WordsListBox.Name = "WordsListBox";
            this.WordsListBox.ScrollAlwaysVisible = true;
            this.WordsListBox.Size = new System.Drawing.Size(220, 308);
            this.WordsListBox.Sorted = true;
            this.WordsListBox.TabIndex = 1;
            this.WordsListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.WordsListBox_MouseDoubleClick);
            // 
            // TopPanel
            // 
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.PrintButton);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 28);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(716, 32);
            this.TopPanel.TabIndex = 2;
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatAppearance.BorderSize = 0;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.Location = new System.Drawing.Point(29, 2);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(24, 24);
            this.PrintButton.TabIndex = 1;
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            this.CloseButton.Location = new System.Drawing.Point(2, 2);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(24, 24);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // GuideTextBox
            // 
            this.GuideTextBox.Location = new System.Drawing.Point(242, 68);
            this.GuideTextBox.Multiline = true;
            this.GuideTextBox.Name = "GuideTextBox";
            this.GuideTextBox.ReadOnly = true;
            this.GuideTextBox.Size = new System.Drawing.Size(460, 38);
            this.GuideTextBox.TabIndex = 3;
            // 
            // DefinitionTextBox
            // 
            this.DefinitionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DefinitionTextBox.Location = new System.Drawing.Point(242, 184);
            this.DefinitionTextBox.Multiline = true;
            this.DefinitionTextBox.Name = "DefinitionTextBox";
            this.DefinitionTextBox.ReadOnly = true;
            this.DefinitionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DefinitionTextBox.Size = new System.Drawing.Size(460, 183);
            this.DefinitionTextBox.TabIndex = 4;
            // 
            // DefinitionTopPanel
            // 
            this.DefinitionTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DefinitionTopPanel.Controls.Add(this.DefinitionTopLabel);
            this.DefinitionTopPanel.Location = new System.Drawing.Point(242, 143);
            this.DefinitionTopPanel.Name = "DefinitionTopPanel";
            this.DefinitionTopPanel.Size = new System.Drawing.Size(460, 34);
            this.DefinitionTopPanel.TabIndex = 5;
            // 
            // DefinitionTopLabel
            // 
            this.DefinitionTopLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefinitionTopLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefinitionTopLabel.Location = new System.Drawing.Point(0, 0);
            this.DefinitionTopLabel.Name = "DefinitionTopLabel";
            this.DefinitionTopLabel.Size = new System.Drawing.Size(456, 30);
            this.DefinitionTopLabel.TabIndex = 0;
            this.DefinitionTopLabel.Text = "Definition";
            this.DefinitionTopLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CopyDefinitionButton
            // 
            this.CopyDefinitionButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyDefinitionButton.Location = new System.Drawing.Point(244, 377);
            this.CopyDefinitionButton.Name = "CopyDefinitionButton";
            this.CopyDefinitionButton.Size = new System.Drawing.Size(120, 26);
            this.CopyDefinitionButton.TabIndex = 7;
            this.CopyDefinitionButton.Text = "Copy &Definition";
            this.CopyDefinitionButton.UseVisualStyleBackColor = true;
            this.CopyDefinitionButton.Click += new System.EventHandler(this.CopyDefinitionButton_Click);
            // 
            // CloseButton2
            // 
            this.CloseButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton2.Location = new System.Drawing.Point(626, 379);
            this.CloseButton2.Name = "CloseButton2";
            this.CloseButton2.Size = new System.Drawing.Size(75, 23);
            this.CloseButton2.TabIndex = 8;
            this.CloseButton2.Text = "&Close";
            this.CloseButton2.UseVisualStyleBackColor = true;
            this.CloseButton2.Click += new System.EventHandler(this.CloseButton2_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(716, 28);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.printToolStripMenuItem.Text = "&Print Definition";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(47, 24);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(182, 24);
            this.copyToolStripMenuItem.Text = "&Copy Definition";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(182, 24);
            this.pasteToolStripMenuItem.Text = "&Paste Word";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // GlossaryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(716, 416);
            this.Controls.Add(this.CloseButton2);
            this.Controls.Add(this.CopyDefinitionButton);
            this.Controls.Add(this.DefinitionTopPanel);
            this.Controls.Add(this.DefinitionTextBox);
            this.Controls.Add(this.GuideTextBox);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.WordsListBox);
            this.Controls.Add(this.TypeInTextBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "GlossaryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Glossary";
            this.Shown += new System.EventHandler(this.GlossaryForm_Shown);
            this.TopPanel.ResumeLayout(false);
            this.DefinitionTopPanel.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox TypeInTextBox;
        private ListBox WordsListBox;
        private Panel TopPanel;
        private TextBox GuideTextBox;
        private TextBox DefinitionTextBox;
        private Panel DefinitionTopPanel;
        private Label DefinitionTopLabel;
        private Button CloseButton;
        private Button CopyDefinitionButton;
        private Button CloseButton2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private Button PrintButton;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
    }
}
