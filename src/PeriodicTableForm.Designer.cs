namespace MineralSearch
{
    partial class PeriodicTableForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodicTableForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ThisHelpButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CalculatorButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.MainPicPanel = new System.Windows.Forms.Panel();
            this.ArrowButton = new System.Windows.Forms.Button();
            this.ArrowPictureBox = new System.Windows.Forms.PictureBox();
            this.ArrowLabel = new System.Windows.Forms.Label();
            this.ChemDataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.BottomLabel = new System.Windows.Forms.Label();
            this.MainPictureBox = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopPanel.SuspendLayout();
            this.MainPicPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChemDataGridView)).BeginInit();
            this.BottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.ThisHelpButton);
            this.TopPanel.Controls.Add(this.PrintButton);
            this.TopPanel.Controls.Add(this.CalculatorButton);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 28);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(782, 32);
            this.TopPanel.TabIndex = 0;
            // 
            // ThisHelpButton
            // 
            this.ThisHelpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ThisHelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ThisHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ThisHelpButton.Image")));
            this.ThisHelpButton.Location = new System.Drawing.Point(83, 2);
            this.ThisHelpButton.Name = "ThisHelpButton";
            this.ThisHelpButton.Size = new System.Drawing.Size(24, 24);
            this.ThisHelpButton.TabIndex = 4;
            this.ThisHelpButton.UseVisualStyleBackColor = true;
            this.ThisHelpButton.Click += new System.EventHandler(this.ThisHelpButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.Location = new System.Drawing.Point(56, 2);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(24, 24);
            this.PrintButton.TabIndex = 3;
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CalculatorButton
            // 
            this.CalculatorButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CalculatorButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("CalculatorButton.Image")));
            this.CalculatorButton.Location = new System.Drawing.Point(29, 2);
            this.CalculatorButton.Name = "CalculatorButton";
            this.CalculatorButton.Size = new System.Drawing.Size(24, 24);
            this.CalculatorButton.TabIndex = 2;
            this.CalculatorButton.UseVisualStyleBackColor = true;
            this.CalculatorButton.Click += new System.EventHandler(this.CalculatorButton_Click);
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
            // MainPicPanel
            // 
            this.MainPicPanel.Controls.Add(this.ArrowButton);
            this.MainPicPanel.Controls.Add(this.ArrowPictureBox);
            this.MainPicPanel.Controls.Add(this.ArrowLabel);
            this.MainPicPanel.Controls.Add(this.ChemDataGridView);
            this.MainPicPanel.Controls.Add(this.BottomPanel);
            this.MainPicPanel.Controls.Add(this.MainPictureBox);
            this.MainPicPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPicPanel.Location = new System.Drawing.Point(0, 60);
            this.MainPicPanel.Name = "MainPicPanel";
            this.MainPicPanel.Size = new System.Drawing.Size(782, 416);
            this.MainPicPanel.TabIndex = 1;
            // 
            // ArrowButton
            // 
            this.ArrowButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ArrowButton.Image = ((System.Drawing.Image)(resources.GetObject("ArrowButton.Image")));
            this.ArrowButton.Location = new System.Drawing.Point(204, 132);
            this.ArrowButton.Name = "ArrowButton";
            this.ArrowButton.Size = new System.Drawing.Size(24, 24);
            this.ArrowButton.TabIndex = 6;
            this.ArrowButton.UseVisualStyleBackColor = true;
            // 
            // ArrowPictureBox
            // 
            this.ArrowPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ArrowPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArrowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("ArrowPictureBox.Image")));
            this.ArrowPictureBox.Location = new System.Drawing.Point(264, 136);
            this.ArrowPictureBox.Name = "ArrowPictureBox";
            this.ArrowPictureBox.Size = new System.Drawing.Size(25, 25);
            this.ArrowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ArrowPictureBox.TabIndex = 5;
            this.ArrowPictureBox.TabStop = false;
            // 
            // ArrowLabel
            // 
            this.ArrowLabel.AutoSize = true;
            this.ArrowLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArrowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ArrowLabel.Location = new System.Drawing.Point(266, 102);
            this.ArrowLabel.Name = "ArrowLabel";
            this.ArrowLabel.Size = new System.Drawing.Size(94, 20);
            this.ArrowLabel.TabIndex = 4;
            this.ArrowLabel.Text = "ArrowLabel";
            // 
            // ChemDataGridView
            // 
            this.ChemDataGridView.AllowUserToAddRows = false;
            this.ChemDataGridView.AllowUserToDeleteRows = false;
            this.ChemDataGridView.AllowUserToResizeRows = false;
            this.ChemDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChemDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.ChemDataGridView.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChemDataGridView.EnableHeadersVisualStyles = false;
            this.ChemDataGridView.Location = new System.Drawing.Point(518, 0);
            this.ChemDataGridView.Name = "ChemDataGridView";
            this.ChemDataGridView.ReadOnly = true;
            this.ChemDataGridView.RowHeadersVisible = false;
            this.ChemDataGridView.RowTemplate.Height = 24;
            this.ChemDataGridView.Size = new System.Drawing.Size(264, 385);
            this.ChemDataGridView.TabIndex = 2;
            this.ChemDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ChemDataGridView_ColumnHeaderMouseClick);
            this.ChemDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ChemDataGridView_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Symbol";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Atomic No.";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Atomic Weight";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // BottomPanel
            // 
            this.BottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.BottomLabel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 385);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(782, 31);
            this.BottomPanel.TabIndex = 1;
            // 
            // BottomLabel
            // 
            this.BottomLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BottomLabel.Location = new System.Drawing.Point(0, 0);
            this.BottomLabel.Name = "BottomLabel";
            this.BottomLabel.Size = new System.Drawing.Size(780, 29);
            this.BottomLabel.TabIndex = 0;
            this.BottomLabel.Text = "Chem";
            this.BottomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainPictureBox
            // 
            this.MainPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainPictureBox.Image")));
            this.MainPictureBox.Location = new System.Drawing.Point(0, 0);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new System.Drawing.Size(519, 387);
            this.MainPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.MainPictureBox.TabIndex = 0;
            this.MainPictureBox.TabStop = false;
            this.MainPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainPictureBox_MouseMove);
            this.MainPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainPictureBox_MouseClick);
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
            this.menuStrip1.TabIndex = 2;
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
            this.calculatorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(145, 24);
            this.calculatorToolStripMenuItem.Text = "&Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // PeriodicTableForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(782, 476);
            this.Controls.Add(this.MainPicPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodicTableForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Periodic Table";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PeriodicTableForm_KeyDown);
            this.TopPanel.ResumeLayout(false);
            this.MainPicPanel.ResumeLayout(false);
            this.MainPicPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChemDataGridView)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel MainPicPanel;
        private System.Windows.Forms.PictureBox MainPictureBox;
        private System.Windows.Forms.Button ThisHelpButton;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button CalculatorButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Label BottomLabel;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.DataGridView ChemDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Label ArrowLabel;
        private System.Windows.Forms.PictureBox ArrowPictureBox;
        private System.Windows.Forms.Button ArrowButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    }
}
