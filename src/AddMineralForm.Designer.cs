using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    partial class AddMineralForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMineralForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ListAddedMineralsButton = new System.Windows.Forms.Button();
            this.NewRecordButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.DeleteMineralButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.ThisHelpButton = new System.Windows.Forms.Button();
            this.GlossaryButton = new System.Windows.Forms.Button();
            this.PeriodicTableButton = new System.Windows.Forms.Button();
            this.ClearScreenButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ImageContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAndSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mineralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEditMineralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCurrentMineralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listAddedMineralsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.glossaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.periodicTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopPanel.SuspendLayout();
            this.ImageContextMenuStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.Silver;
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.ListAddedMineralsButton);
            this.TopPanel.Controls.Add(this.NewRecordButton);
            this.TopPanel.Controls.Add(this.SaveButton);
            this.TopPanel.Controls.Add(this.DeleteMineralButton);
            this.TopPanel.Controls.Add(this.PrintButton);
            this.TopPanel.Controls.Add(this.ThisHelpButton);
            this.TopPanel.Controls.Add(this.GlossaryButton);
            this.TopPanel.Controls.Add(this.PeriodicTableButton);
            this.TopPanel.Controls.Add(this.ClearScreenButton);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 28);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(794, 30);
            this.TopPanel.TabIndex = 0;
            // 
            // ListAddedMineralsButton
            // 
            this.ListAddedMineralsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListAddedMineralsButton.FlatAppearance.BorderSize = 0;
            this.ListAddedMineralsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ListAddedMineralsButton.Image = ((System.Drawing.Image)(resources.GetObject("ListAddedMineralsButton.Image")));
            this.ListAddedMineralsButton.Location = new System.Drawing.Point(86, 2);
            this.ListAddedMineralsButton.Name = "ListAddedMineralsButton";
            this.ListAddedMineralsButton.Size = new System.Drawing.Size(24, 24);
            this.ListAddedMineralsButton.TabIndex = 9;
            this.ListAddedMineralsButton.UseVisualStyleBackColor = true;
            this.ListAddedMineralsButton.Click += new System.EventHandler(this.ListAddedMineralsButton_Click);
            // 
            // NewRecordButton
            // 
            this.NewRecordButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NewRecordButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewRecordButton.Image = ((System.Drawing.Image)(resources.GetObject("NewRecordButton.Image")));
            this.NewRecordButton.Location = new System.Drawing.Point(30, 2);
            this.NewRecordButton.Name = "NewRecordButton";
            this.NewRecordButton.Size = new System.Drawing.Size(24, 24);
            this.NewRecordButton.TabIndex = 8;
            this.NewRecordButton.UseVisualStyleBackColor = true;
            this.NewRecordButton.Click += new System.EventHandler(this.NewRecordButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
            this.SaveButton.Location = new System.Drawing.Point(254, 4);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(24, 24);
            this.SaveButton.TabIndex = 7;
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DeleteMineralButton
            // 
            this.DeleteMineralButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteMineralButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteMineralButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteMineralButton.Image")));
            this.DeleteMineralButton.Location = new System.Drawing.Point(58, 2);
            this.DeleteMineralButton.Name = "DeleteMineralButton";
            this.DeleteMineralButton.Size = new System.Drawing.Size(24, 24);
            this.DeleteMineralButton.TabIndex = 6;
            this.DeleteMineralButton.UseVisualStyleBackColor = true;
            this.DeleteMineralButton.Click += new System.EventHandler(this.DeleteMineralButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.Location = new System.Drawing.Point(284, 4);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(24, 24);
            this.PrintButton.TabIndex = 5;
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ThisHelpButton
            // 
            this.ThisHelpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ThisHelpButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ThisHelpButton.FlatAppearance.BorderSize = 0;
            this.ThisHelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ThisHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ThisHelpButton.Image")));
            this.ThisHelpButton.Location = new System.Drawing.Point(198, 2);
            this.ThisHelpButton.Name = "ThisHelpButton";
            this.ThisHelpButton.Size = new System.Drawing.Size(24, 24);
            this.ThisHelpButton.TabIndex = 4;
            this.ThisHelpButton.UseVisualStyleBackColor = true;
            this.ThisHelpButton.Click += new System.EventHandler(this.ThisHelpButton_Click);
            // 
            // GlossaryButton
            // 
            this.GlossaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GlossaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GlossaryButton.Image = ((System.Drawing.Image)(resources.GetObject("GlossaryButton.Image")));
            this.GlossaryButton.Location = new System.Drawing.Point(142, 2);
            this.GlossaryButton.Name = "GlossaryButton";
            this.GlossaryButton.Size = new System.Drawing.Size(24, 24);
            this.GlossaryButton.TabIndex = 3;
            this.GlossaryButton.UseVisualStyleBackColor = true;
            this.GlossaryButton.Click += new System.EventHandler(this.GlossaryButton_Click);
            // 
            // PeriodicTableButton
            // 
            this.PeriodicTableButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PeriodicTableButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PeriodicTableButton.Image = ((System.Drawing.Image)(resources.GetObject("PeriodicTableButton.Image")));
            this.PeriodicTableButton.Location = new System.Drawing.Point(170, 2);
            this.PeriodicTableButton.Name = "PeriodicTableButton";
            this.PeriodicTableButton.Size = new System.Drawing.Size(24, 24);
            this.PeriodicTableButton.TabIndex = 2;
            this.PeriodicTableButton.UseVisualStyleBackColor = true;
            this.PeriodicTableButton.Click += new System.EventHandler(this.PeriodicTableButton_Click);
            // 
            // ClearScreenButton
            // 
            this.ClearScreenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClearScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearScreenButton.Image = ((System.Drawing.Image)(resources.GetObject("ClearScreenButton.Image")));
            this.ClearScreenButton.Location = new System.Drawing.Point(114, 2);
            this.ClearScreenButton.Name = "ClearScreenButton";
            this.ClearScreenButton.Size = new System.Drawing.Size(24, 24);
            this.ClearScreenButton.TabIndex = 1;
            this.ClearScreenButton.UseVisualStyleBackColor = true;
            this.ClearScreenButton.Click += new System.EventHandler(this.ClearScreenButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            this.CloseButton.Location = new System.Drawing.Point(2, 2);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(24, 24);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.CloseButton.Enter += new System.EventHandler(this.CloseButton_Enter);
            // 
            // ImageContextMenuStrip
            // 
            this.ImageContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewImageMenuItem,
            this.AddImageMenuItem,
            this.DeleteImageMenuItem,
            this.editCaptionToolStripMenuItem});
            this.ImageContextMenuStrip.Name = "ImageContextMenuStrip";
            this.ImageContextMenuStrip.Size = new System.Drawing.Size(169, 100);
            // 
            // ViewImageMenuItem
            // 
            this.ViewImageMenuItem.Name = "ViewImageMenuItem";
            this.ViewImageMenuItem.Size = new System.Drawing.Size(168, 24);
            this.ViewImageMenuItem.Text = "Zoom Image";
            this.ViewImageMenuItem.Click += new System.EventHandler(this.ViewImageMenuItem_Click);
            // 
            // AddImageMenuItem
            // 
            this.AddImageMenuItem.Name = "AddImageMenuItem";
            this.AddImageMenuItem.Size = new System.Drawing.Size(168, 24);
            this.AddImageMenuItem.Text = "Add Image";
            this.AddImageMenuItem.Click += new System.EventHandler(this.AddImageMenuItem_Click);
            // 
            // DeleteImageMenuItem
            // 
            this.DeleteImageMenuItem.Name = "DeleteImageMenuItem";
            this.DeleteImageMenuItem.Size = new System.Drawing.Size(168, 24);
            this.DeleteImageMenuItem.Text = "Delete Image";
            this.DeleteImageMenuItem.Click += new System.EventHandler(this.DeleteImageMenuItem_Click);
            // 
            // editCaptionToolStripMenuItem
            // 
            this.editCaptionToolStripMenuItem.Name = "editCaptionToolStripMenuItem";
            this.editCaptionToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.editCaptionToolStripMenuItem.Text = "Edit Caption";
            this.editCaptionToolStripMenuItem.Click += new System.EventHandler(this.editCaptionToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.mineralToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(794, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeAndSaveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // closeAndSaveToolStripMenuItem
            // 
            this.closeAndSaveToolStripMenuItem.Name = "closeAndSaveToolStripMenuItem";
            this.closeAndSaveToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.closeAndSaveToolStripMenuItem.Text = "&Close and Save";
            this.closeAndSaveToolStripMenuItem.Click += new System.EventHandler(this.closeAndSaveToolStripMenuItem_Click);
            // 
            // mineralToolStripMenuItem
            // 
            this.mineralToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEditMineralToolStripMenuItem,
            this.deleteCurrentMineralToolStripMenuItem,
            this.listAddedMineralsToolStripMenuItem,
            this.clearScreenToolStripMenuItem});
            this.mineralToolStripMenuItem.Name = "mineralToolStripMenuItem";
            this.mineralToolStripMenuItem.Size = new System.Drawing.Size(71, 24);
            this.mineralToolStripMenuItem.Text = "&Mineral";
            // 
            // addEditMineralToolStripMenuItem
            // 
            this.addEditMineralToolStripMenuItem.Name = "addEditMineralToolStripMenuItem";
            this.addEditMineralToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.addEditMineralToolStripMenuItem.Text = "&Add/Edit New Mineral";
            this.addEditMineralToolStripMenuItem.Click += new System.EventHandler(this.addEditMineralToolStripMenuItem_Click);
            // 
            // deleteCurrentMineralToolStripMenuItem
            // 
            this.deleteCurrentMineralToolStripMenuItem.Name = "deleteCurrentMineralToolStripMenuItem";
            this.deleteCurrentMineralToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.deleteCurrentMineralToolStripMenuItem.Text = "&Delete Current Mineral";
            this.deleteCurrentMineralToolStripMenuItem.Click += new System.EventHandler(this.deleteCurrentMineralToolStripMenuItem_Click);
            // 
            // listAddedMineralsToolStripMenuItem
            // 
            this.listAddedMineralsToolStripMenuItem.Name = "listAddedMineralsToolStripMenuItem";
            this.listAddedMineralsToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.listAddedMineralsToolStripMenuItem.Text = "&List Added Minerals";
            this.listAddedMineralsToolStripMenuItem.Click += new System.EventHandler(this.listAddedMineralsToolStripMenuItem_Click);
            // 
            // clearScreenToolStripMenuItem
            // 
            this.clearScreenToolStripMenuItem.Name = "clearScreenToolStripMenuItem";
            this.clearScreenToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.clearScreenToolStripMenuItem.Text = "&Clear Screen";
            this.clearScreenToolStripMenuItem.Click += new System.EventHandler(this.clearScreenToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.glossaryToolStripMenuItem,
            this.periodicTableToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // glossaryToolStripMenuItem
            // 
            this.glossaryToolStripMenuItem.Name = "glossaryToolStripMenuItem";
            this.glossaryToolStripMenuItem.Size = new System.Drawing.Size(173, 24);
            this.glossaryToolStripMenuItem.Text = "&Glossary";
            this.glossaryToolStripMenuItem.Click += new System.EventHandler(this.glossaryToolStripMenuItem_Click);
            // 
            // periodicTableToolStripMenuItem
            // 
            this.periodicTableToolStripMenuItem.Name = "periodicTableToolStripMenuItem";
            this.periodicTableToolStripMenuItem.Size = new System.Drawing.Size(173, 24);
            this.periodicTableToolStripMenuItem.Text = "&Periodic Table";
            this.periodicTableToolStripMenuItem.Click += new System.EventHandler(this.periodicTableToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // AddMineralForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(794, 507);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddMineralForm";
            this.ShowInTaskbar = false;
            this.Text = "Mineral Search";
            this.Shown += new System.EventHandler(this.ViewMineralForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddMineralForm_FormClosing);
            this.Resize += new System.EventHandler(this.ViewMineralForm_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewMineralForm_KeyDown);
            this.TopPanel.ResumeLayout(false);
            this.ImageContextMenuStrip.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
 
        #endregion
 
        #region Methods created by VS 2012
 
        private void DeleteMineralButton_Click(object sender, EventArgs e)
        {
            // Delete the mineral record by its name.
            // Only records that were added by the user can be deleted.
            string S = MineralNameTextBox.Text.Trim();
            if (S == "")
            {
                if (DialogResult.Yes == MessageBox.Show("There is no mineral name to delete.  Clear the screen?",
                    "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    ClearScreen();
                }
                return;
            }
 
            if (DialogResult.No == MessageBox.Show("Permanently delete the mineral " + S + "?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
 
            // Attempt the deletion from main list
            BrowseForm.MineralList.RemoveUserAddedByName(S);
 
            ClearScreen();
            BrowseForm.SaveMinerals2();
        }
 
        private void FormulaTextBox_TextChanged(object sender, EventArgs e)
        {
            ChemTextOut(FormulaTextBox.Text.Trim());
        }
 
        private void AddMineralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckEntryWasGood)
            {
                if (DialogResult.No == MessageBox.Show("An invalid entry was made for this mineral.  Exit anyway?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    e.Cancel = true;
                    return;
                }
            }
 
            if (!CheckDataIsValidOnly())
            {
                if (DialogResult.No == MessageBox.Show("An invalid entry was made for this mineral.  Exit anyway?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    e.Cancel = true;
                    return;
                }
            }
 
            if (!CheckNameAndSave())
            {
                if (DialogResult.No == MessageBox.Show("An invalid entry was made for this mineral.  Exit anyway?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        private bool CheckNameOnly()
        {
            string S = MineralNameTextBox.Text.Trim();
            S = TextToCleanFileText(S, 80);
            if (S == "")
            {
                return true;
            }

            if (OriginalMineral.Name.ToLower() == S.ToLower())
            {
                // The name of the mineral is unchanged
                return true;
            }

            // Don't allow entry to match the primary name for some other mineral
            OneMineral M = BrowseForm.MineralList.GetMineralByName(S);
            string JunkString = "";
            if (M != null)
            {
                JunkString = "The mineral name " + S + " is already in use for another mineral.";
                MessageBox.Show(JunkString, "Mineral Search", MessageBoxButtons.OK);
                MineralNameTextBox.Text = "";
                MineralNameTextBox.Focus();
                return false;
            }

            // If the name is listed as a related name for some other mineral, warn the user....
            string MineralOwningRelatedName = BrowseForm.MineralList.RelatedNameExists(S);
            if (MineralOwningRelatedName != "")
            {
                JunkString = S + " is already in the database, as a Related Name under " +
                    MineralOwningRelatedName + ". Do you still want to add " + S + " as its own Primary mineral?";
                if (DialogResult.No == MessageBox.Show(JunkString,
                    "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    MineralNameTextBox.Text = "";
                    MineralNameTextBox.Focus();
                    return false;
                }
            }
            return true;
        }

        private bool CheckNameAndSave()
        {
            string S = MineralNameTextBox.Text.Trim();
            S = TextToCleanFileText(S, 80);
            if (S == "")
            {
                return true;
            }

            if (OriginalMineral.Name != "")
            {
                // Is our current mineral in editing?
                if (OriginalMineral.Name.ToLower() != S.ToLower())
                {
                    // The user has changed the name of the mineral being edited.
                    // Save it under the new name; UpdateData2 reloads OriginalMineral by that name.
                    string OldName = OriginalMineral.Name;
                    if (!UpdateData2()) return false;
                    // Remove it from anywhere it already exists
                    BrowseForm.MineralList.RemoveUserAddedByName(OldName);
                    BrowseForm.SaveMinerals2();
                    return true;
                }
            }


            return UpdateData2(); // Does its own check for blank S and updates the index number and 
                           // name to match the current content of the Mineral Name Box.
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
        }
 
        private void NewRecordButton_Click(object sender, EventArgs e)
        {
            if (!CheckEntryWasGood)
            {
                if (DialogResult.No == MessageBox.Show("An invalid entry was made for this mineral.  Start a new one anyway?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            if (CheckDataIsValidOnly() && CheckNameAndSave())
            {
                ClearScreen();
            }
        }
 
        #endregion
        // Image viewer functions
        private void ViewImageMenuItem_Click(object sender, EventArgs e) // View full images
        {
            ShowImageViewer();
        }
        
        private void ShowImageViewer()
        {
            if (MainPictureBox.Image == null)
            {
                return;
            }
            using (PictureViewerForm pictureViewerForm = new PictureViewerForm())
            {
                pictureViewerForm.SetImage(MainPictureBox.Image);
                pictureViewerForm.ShowDialog();
            }
        }

        private void DeleteImage()
        {
            if (MineralForImages == null)
            {
                return;
            }
            if (MineralForImages.ImageNumbers == null)
            {
                return;
            }
            if (MineralForImages.ImageNumbers[CurrentImageIndex] <= 0) // An image number <= 0 means there is a bug.
            {
                MessageBox.Show("There is a bug in AddMineralForm.DeleteImage(). " + 
                    "Indexing an image that is <= 0.", "Mineral Search", MessageBoxButtons.OK);
                return;
            }
            string SfileName = "MinImg" + MineralForImages.ImageNumbers[CurrentImageIndex].ToString();
            BrowseForm.ECData.ClearBlocksForFileName(SfileName);
            // Following function call (DeleteImageAt) will return -1 if there are no images remaining:
            int IndexValue = MineralForImages.DeleteImageAt(CurrentImageIndex);
            if (IndexValue < 0) // then displayed image was the last
            {
                CurrentImageIndex = 0;
                ShowNoImage();
            }
            else              // there are images remaining and the new index is IndexValue
            {
                CurrentImageIndex = IndexValue;
                ShowImageFromIndex(MineralForImages, CurrentImageIndex, MineralNameTextBox.Text);
            }
            // Our changes are complete. Play sound to alert user that change was saved.
            BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Save.wav");

        }

        private void DeleteImageMenuItem_Click(object sender, EventArgs e)       // Actually deletes image
        {
            if (DialogResult.Yes == MessageBox.Show("Are you sure you want to permanently delete the image from the database?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                DeleteImage();
            }
        }
        private void AddImageMenuItem_Click(object sender, EventArgs e)
        {
            AddPicture();
        }

        private void ReadImagesFromResources()
        {
            try
            {
                System.Reflection.Assembly Assm = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream strm;
                strm = Assm.GetManifestResourceStream("MineralSearch.Resources.previous_square_24_h.gif");
                PictureLeftButton.Image = new System.Drawing.Bitmap(strm);
                strm = Assm.GetManifestResourceStream("MineralSearch.Resources.next_square_24_h.gif");
                PictureRightButton.Image = new System.Drawing.Bitmap(strm);
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\n" + 
                    "Please report this error message to Technical Support and report exactly what events happened immediately before this error. " +
                    "We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." +
                    "\r\n\r\n" +
                    "Could not read button images from resources for the add mineral screen.\r\n" + ex.Message, 
                    "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // do not return now.
            }

        }

        internal string GetMineralName()
        {
            return MineralNameTextBox.Text.Trim();
        }

        private void CloseButton_Enter(object sender, EventArgs e)
        {
            Point P = new Point(0, 0);
            ScrollPanel.AutoScrollPosition = P;
        }

        private void editCaptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit caption for image.
            using (ImageEditorForm ImageEditor = new ImageEditorForm())
            {
                ImageEditor.FirstSetup(BrowseForm);
                string Caption = MineralForImages.GetCaption(CurrentImageIndex);
                string Locale = MineralForImages.GetLocale(CurrentImageIndex);
                if (!ImageEditor.ShowFromImage(MainPictureBox.Image, Caption, Locale, BrowseForm))
                {
                    return;
                }
                Caption = ImageEditor.ImageCaption;
                Locale = ImageEditor.ImageLocale;
                MineralForImages.UpdateImageCaptionLocale(CurrentImageIndex, Caption, Locale);
                PictDescriptDataGridView.Rows[0].Cells[0].Value = Caption; // We assume the caption is in textbox row 0, cell 0.
                PictDescriptDataGridView.Rows[1].Cells[0].Value = Locale;  // Assumes the locale is in row 1, cell 0.

                // Our changes are complete. Play sound to alert user that change was saved.
                BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Save.wav");
            }
        }

        private void ListAddedMineralsButton_Click(object sender, EventArgs e)
        {
            // Shows a list of all minerals loaded from user files.
            if (!CheckEntryWasGood)
            {
                if (DialogResult.No == MessageBox.Show("An invalid entry was made for this mineral.  Leave " +
                "the current mineral without saving it anyway?",
                "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            if (CheckDataIsValidOnly() && CheckNameAndSave())
            {
                ClearScreen();
            }

            ArrayList List = new ArrayList();
            BrowseForm.MineralList.GetUserAddedNames(List);
            if (List.Count == 0)
            {
                MessageBox.Show("There are no user added minerals to show.", "Mineral Search", MessageBoxButtons.OK);
                return;
            }
            // Still here? Show the user added minerals list
            using (UserAddedNamesListForm ListForm = new UserAddedNamesListForm())
            {
                ListForm.AddNames(List);
                ListForm.ShowDialog(); // will edit ListForm.SelectedName if user picked something
                if (ListForm.SelectedName != "")
                {
                    ShowMineralByName(ListForm.SelectedName);
                }
            }
        }

        private void closeAndSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseButton_Click(sender, e);
        }

        private void addEditMineralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewRecordButton_Click(sender, e);
        }

        private void deleteCurrentMineralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteMineralButton_Click(sender, e);
        }

        private void listAddedMineralsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListAddedMineralsButton_Click(sender, e);
        }

        private void clearScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearScreenButton_Click(sender, e);
        }

        private void glossaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlossaryButton_Click(sender, e);
        }

        private void periodicTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PeriodicTableButton_Click(sender, e);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThisHelpButton_Click(sender, e);
        }
    }
}
