namespace MineralSearch
{
    partial class CatalogBrowseForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogBrowseForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ValueSumButton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.CostSumButton = new System.Windows.Forms.Button();
            this.ThisHelpButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sumCollectionByCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sumCollectionByValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.ValueSumButton);
            this.TopPanel.Controls.Add(this.StatusLabel);
            this.TopPanel.Controls.Add(this.TitleLabel);
            this.TopPanel.Controls.Add(this.CostSumButton);
            this.TopPanel.Controls.Add(this.ThisHelpButton);
            this.TopPanel.Controls.Add(this.PrintButton);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 28);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(782, 32);
            this.TopPanel.TabIndex = 0;
            // 
            // ValueSumButton
            // 
            this.ValueSumButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ValueSumButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ValueSumButton.Image = ((System.Drawing.Image)(resources.GetObject("ValueSumButton.Image")));
            this.ValueSumButton.Location = new System.Drawing.Point(752, 2);
            this.ValueSumButton.Name = "ValueSumButton";
            this.ValueSumButton.Size = new System.Drawing.Size(24, 24);
            this.ValueSumButton.TabIndex = 7;
            this.ValueSumButton.UseVisualStyleBackColor = true;
            this.ValueSumButton.Click += new System.EventHandler(this.ValueSumButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.Location = new System.Drawing.Point(556, 6);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(59, 17);
            this.StatusLabel.TabIndex = 6;
            this.StatusLabel.Text = "Status:";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Location = new System.Drawing.Point(300, 2);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(199, 25);
            this.TitleLabel.TabIndex = 5;
            this.TitleLabel.Text = "Catalog of Minerals";
            // 
            // CostSumButton
            // 
            this.CostSumButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CostSumButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CostSumButton.Image = ((System.Drawing.Image)(resources.GetObject("CostSumButton.Image")));
            this.CostSumButton.Location = new System.Drawing.Point(723, 2);
            this.CostSumButton.Name = "CostSumButton";
            this.CostSumButton.Size = new System.Drawing.Size(24, 24);
            this.CostSumButton.TabIndex = 3;
            this.CostSumButton.UseVisualStyleBackColor = true;
            this.CostSumButton.Click += new System.EventHandler(this.CostSumButton_Click);
            // 
            // ThisHelpButton
            // 
            this.ThisHelpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ThisHelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ThisHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ThisHelpButton.Image")));
            this.ThisHelpButton.Location = new System.Drawing.Point(56, 2);
            this.ThisHelpButton.Name = "ThisHelpButton";
            this.ThisHelpButton.Size = new System.Drawing.Size(24, 24);
            this.ThisHelpButton.TabIndex = 2;
            this.ThisHelpButton.UseVisualStyleBackColor = true;
            this.ThisHelpButton.Click += new System.EventHandler(this.ThisHelpButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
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
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(782, 28);
            this.menuStrip1.TabIndex = 1;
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
            this.printToolStripMenuItem.Size = new System.Drawing.Size(114, 24);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(114, 24);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumCollectionByCostToolStripMenuItem,
            this.sumCollectionByValueToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // sumCollectionByCostToolStripMenuItem
            // 
            this.sumCollectionByCostToolStripMenuItem.Name = "sumCollectionByCostToolStripMenuItem";
            this.sumCollectionByCostToolStripMenuItem.Size = new System.Drawing.Size(239, 24);
            this.sumCollectionByCostToolStripMenuItem.Text = "Sum Collection by &Cost";
            this.sumCollectionByCostToolStripMenuItem.Click += new System.EventHandler(this.sumCollectionByCostToolStripMenuItem_Click);
            // 
            // sumCollectionByValueToolStripMenuItem
            // 
            this.sumCollectionByValueToolStripMenuItem.Name = "sumCollectionByValueToolStripMenuItem";
            this.sumCollectionByValueToolStripMenuItem.Size = new System.Drawing.Size(239, 24);
            this.sumCollectionByValueToolStripMenuItem.Text = "Sum Collection by &Value";
            this.sumCollectionByValueToolStripMenuItem.Click += new System.EventHandler(this.sumCollectionByValueToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // CatalogBrowseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(782, 513);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CatalogBrowseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Browse Catalog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CatalogBrowseForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CatalogBrowseForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CatalogBrowseForm_KeyDown);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PicPanel1;
        private System.Windows.Forms.Panel PicPanel2;
        private System.Windows.Forms.Panel PicPanel3;
        private System.Windows.Forms.Panel PicPanel4;
        private System.Windows.Forms.Panel PicPanel5;
        private System.Windows.Forms.Panel PicPanel6;
        private System.Windows.Forms.Panel PicPanel7;
        private System.Windows.Forms.Panel PicPanel8;
        private System.Windows.Forms.Panel PicPanel9;
        private System.Windows.Forms.Panel PicPanel10;
        private System.Windows.Forms.Panel PicPanel11;
        private System.Windows.Forms.Panel PicPanel12;
        private System.Windows.Forms.Panel PicPanel13;
        private System.Windows.Forms.Panel PicPanel14;
        private System.Windows.Forms.Panel PicPanel15;
        private System.Windows.Forms.Panel PicPanel16;
        private System.Windows.Forms.Panel PicPanel17;
        private System.Windows.Forms.Panel PicPanel18;
        private System.Windows.Forms.Panel SpeedBarPanel;
        private System.Windows.Forms.Panel BottomPanel1;
        private System.Windows.Forms.Panel BottomPanel2;
        private System.Windows.Forms.Panel BottomPanel3;
        private System.Windows.Forms.Panel BottomPanel4;
        private System.Windows.Forms.Panel BottomPanel5;
        private System.Windows.Forms.Panel BottomPanel6;
        private System.Windows.Forms.Panel BottomPanel7;
        private System.Windows.Forms.Panel BottomPanel8;
        private System.Windows.Forms.Panel BottomPanel9;
        private System.Windows.Forms.Panel BottomPanel10;
        private System.Windows.Forms.Panel BottomPanel11;
        private System.Windows.Forms.Panel BottomPanel12;
        private System.Windows.Forms.Panel BottomPanel13;
        private System.Windows.Forms.Panel BottomPanel14;
        private System.Windows.Forms.Panel BottomPanel15;
        private System.Windows.Forms.Panel BottomPanel16;
        private System.Windows.Forms.Panel BottomPanel17;
        private System.Windows.Forms.Panel BottomPanel18;
        private System.Windows.Forms.Panel TopPanel1;
        private System.Windows.Forms.Panel TopPanel2;
        private System.Windows.Forms.Panel TopPanel3;
        private System.Windows.Forms.Panel TopPanel4;
        private System.Windows.Forms.Panel TopPanel5;
        private System.Windows.Forms.Panel TopPanel6;
        private System.Windows.Forms.Panel TopPanel7;
        private System.Windows.Forms.Panel TopPanel8;
        private System.Windows.Forms.Panel TopPanel9;
        private System.Windows.Forms.Panel TopPanel10;
        private System.Windows.Forms.Panel TopPanel11;
        private System.Windows.Forms.Panel TopPanel12;
        private System.Windows.Forms.Panel TopPanel13;
        private System.Windows.Forms.Panel TopPanel14;
        private System.Windows.Forms.Panel TopPanel15;
        private System.Windows.Forms.Panel TopPanel16;
        private System.Windows.Forms.Panel TopPanel17;
        private System.Windows.Forms.Panel TopPanel18;
        private System.Windows.Forms.Label TopLabel1;
        private System.Windows.Forms.Label TopLabel2;
        private System.Windows.Forms.Label TopLabel3;
        private System.Windows.Forms.Label TopLabel4;
        private System.Windows.Forms.Label TopLabel5;
        private System.Windows.Forms.Label TopLabel6;
        private System.Windows.Forms.Label TopLabel7;
        private System.Windows.Forms.Label TopLabel8;
        private System.Windows.Forms.Label TopLabel9;
        private System.Windows.Forms.Label TopLabel10;
        private System.Windows.Forms.Label TopLabel11;
        private System.Windows.Forms.Label TopLabel12;
        private System.Windows.Forms.Label TopLabel13;
        private System.Windows.Forms.Label TopLabel14;
        private System.Windows.Forms.Label TopLabel15;
        private System.Windows.Forms.Label TopLabel16;
        private System.Windows.Forms.Label TopLabel17;
        private System.Windows.Forms.Label TopLabel18;
        private System.Windows.Forms.Label BottomLabel1;
        private System.Windows.Forms.Label BottomLabel2;
        private System.Windows.Forms.Label BottomLabel3;
        private System.Windows.Forms.Label BottomLabel4;
        private System.Windows.Forms.Label BottomLabel5;
        private System.Windows.Forms.Label BottomLabel6;
        private System.Windows.Forms.Label BottomLabel7;
        private System.Windows.Forms.Label BottomLabel8;
        private System.Windows.Forms.Label BottomLabel9;
        private System.Windows.Forms.Label BottomLabel10;
        private System.Windows.Forms.Label BottomLabel11;
        private System.Windows.Forms.Label BottomLabel12;
        private System.Windows.Forms.Label BottomLabel13;
        private System.Windows.Forms.Label BottomLabel14;
        private System.Windows.Forms.Label BottomLabel15;
        private System.Windows.Forms.Label BottomLabel16;
        private System.Windows.Forms.Label BottomLabel17;
        private System.Windows.Forms.Label BottomLabel18;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.PictureBox PictureBox2;
        private System.Windows.Forms.PictureBox PictureBox3;
        private System.Windows.Forms.PictureBox PictureBox4;
        private System.Windows.Forms.PictureBox PictureBox5;
        private System.Windows.Forms.PictureBox PictureBox6;
        private System.Windows.Forms.PictureBox PictureBox7;
        private System.Windows.Forms.PictureBox PictureBox8;
        private System.Windows.Forms.PictureBox PictureBox9;
        private System.Windows.Forms.PictureBox PictureBox10;
        private System.Windows.Forms.PictureBox PictureBox11;
        private System.Windows.Forms.PictureBox PictureBox12;
        private System.Windows.Forms.PictureBox PictureBox13;
        private System.Windows.Forms.PictureBox PictureBox14;
        private System.Windows.Forms.PictureBox PictureBox15;
        private System.Windows.Forms.PictureBox PictureBox16;
        private System.Windows.Forms.PictureBox PictureBox17;
        private System.Windows.Forms.PictureBox PictureBox18;
        private System.Windows.Forms.Label NoImageLabel1;
        private System.Windows.Forms.Label NoImageLabel2;
        private System.Windows.Forms.Label NoImageLabel3;
        private System.Windows.Forms.Label NoImageLabel4;
        private System.Windows.Forms.Label NoImageLabel5;
        private System.Windows.Forms.Label NoImageLabel6;
        private System.Windows.Forms.Label NoImageLabel7;
        private System.Windows.Forms.Label NoImageLabel8;
        private System.Windows.Forms.Label NoImageLabel9;
        private System.Windows.Forms.Label NoImageLabel10;
        private System.Windows.Forms.Label NoImageLabel11;
        private System.Windows.Forms.Label NoImageLabel12;
        private System.Windows.Forms.Label NoImageLabel13;
        private System.Windows.Forms.Label NoImageLabel14;
        private System.Windows.Forms.Label NoImageLabel15;
        private System.Windows.Forms.Label NoImageLabel16;
        private System.Windows.Forms.Label NoImageLabel17;
        private System.Windows.Forms.Label NoImageLabel18;
        private System.Windows.Forms.Button LetterJButton;
        private System.Windows.Forms.Button LetterIButton;
        private System.Windows.Forms.Button LetterHButton;
        private System.Windows.Forms.Button LetterGButton;
        private System.Windows.Forms.Button LetterFButton;
        private System.Windows.Forms.Button LetterEButton;
        private System.Windows.Forms.Button LetterDButton;
        private System.Windows.Forms.Button LetterCButton;
        private System.Windows.Forms.Button LetterBButton;
        private System.Windows.Forms.Button LetterAButton;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.Button HomeButton;
        private System.Windows.Forms.Button LetterUButton;
        private System.Windows.Forms.Button LetterTButton;
        private System.Windows.Forms.Button LetterSButton;
        private System.Windows.Forms.Button LetterRButton;
        private System.Windows.Forms.Button LetterQButton;
        private System.Windows.Forms.Button LetterPButton;
        private System.Windows.Forms.Button LetterOButton;
        private System.Windows.Forms.Button LetterNButton;
        private System.Windows.Forms.Button LetterMButton;
        private System.Windows.Forms.Button LetterLButton;
        private System.Windows.Forms.Button LetterKButton;
        private System.Windows.Forms.Button LetterXButton;
        private System.Windows.Forms.Button LetterWButton;
        private System.Windows.Forms.Button LetterVButton;
        private System.Windows.Forms.Button EndButton;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button LetterYButton;
        private System.Windows.Forms.Button LetterZButton;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Button CostSumButton;
        private System.Windows.Forms.Button ThisHelpButton;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button ValueSumButton;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sumCollectionByCostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sumCollectionByValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    }
}
