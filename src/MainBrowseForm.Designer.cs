namespace MineralSearch
{
    public partial class MainBrowseForm : System.Windows.Forms.Form
    {
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Button SearchNameButton;
        private System.Windows.Forms.Button SearchPropertyButton;
        private System.Windows.Forms.Button CatalogButton;
        private System.Windows.Forms.Button AddMineralButton;
        private System.Windows.Forms.Button GlossaryButton;
        private System.Windows.Forms.Button PeriodicTableButton;
        private System.Windows.Forms.Button CalculatorButton;
        private System.Windows.Forms.Button RaltelioWebSiteButton;
        private System.Windows.Forms.Label MineralNoHeaderLabel;
        private System.Windows.Forms.Label MineralNoValueLabel;
        private System.Windows.Forms.Label DatabaseLabel;
        private System.Windows.Forms.RadioButton CommonDatabaseRadioButton;
        private System.Windows.Forms.RadioButton AllDatabaseRadioButton;
        private System.Windows.Forms.RadioButton GemDatabaseRadioButton;
        private System.Windows.Forms.Button SortButton;
        private System.Windows.Forms.MenuStrip MenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PreferencesMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByDanaNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchPropertyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catalogMineralsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addANewMineralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem glossaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodicTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToTorradexsWebSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browseHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem technicalHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openReadMeFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMineralSearchToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip SortContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem sortByDanaNumberToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sortByNameToolStripMenuItem1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button ClearSearchButton;
        private System.Windows.Forms.Button ImportDataButton;
        private System.Windows.Forms.Timer KillTimer;
        private System.Windows.Forms.ContextMenuStrip MineralContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ViewMineralMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveMineralMenuItem;
        private System.Windows.Forms.Timer WelcomeTimer;

        private void InitializeComponent()
        {
            components        = new System.ComponentModel.Container();
            var c             = new System.ComponentModel.ComponentResourceManager(typeof(MainBrowseForm));
            TopPanel          = new System.Windows.Forms.Panel();
            PrintButton       = new System.Windows.Forms.Button();
            MineralNoValueLabel = new System.Windows.Forms.Label();
            ClearSearchButton = new System.Windows.Forms.Button();
            SortButton        = new System.Windows.Forms.Button();
            GemDatabaseRadioButton = new System.Windows.Forms.RadioButton();
            AllDatabaseRadioButton = new System.Windows.Forms.RadioButton();
            CommonDatabaseRadioButton = new System.Windows.Forms.RadioButton();
            DatabaseLabel     = new System.Windows.Forms.Label();
            MineralNoHeaderLabel = new System.Windows.Forms.Label();
            RaltelioWebSiteButton  = new System.Windows.Forms.Button();
            CalculatorButton     = new System.Windows.Forms.Button();
            PeriodicTableButton  = new System.Windows.Forms.Button();
            GlossaryButton       = new System.Windows.Forms.Button();
            AddMineralButton     = new System.Windows.Forms.Button();
            CatalogButton        = new System.Windows.Forms.Button();
            SearchPropertyButton = new System.Windows.Forms.Button();
            SearchNameButton     = new System.Windows.Forms.Button();
            ImportDataButton     = new System.Windows.Forms.Button();
            MenuStrip1        = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            PreferencesMenuItem1  = new System.Windows.Forms.ToolStripMenuItem();
            closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            commonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            allToolStripMenuItem   = new System.Windows.Forms.ToolStripMenuItem();
            gemToolStripMenuItem   = new System.Windows.Forms.ToolStripMenuItem();
            sortToolStripMenuItem  = new System.Windows.Forms.ToolStripMenuItem();
            sortByDanaNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sortByNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchPropertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            catalogMineralsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addANewMineralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clearSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            glossaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            periodicTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            goToTorradexsWebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem  = new System.Windows.Forms.ToolStripMenuItem();
            browseHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            technicalHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openReadMeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutMineralSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SortContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            sortByDanaNumberToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            sortByNameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            printDialog1      = new System.Windows.Forms.PrintDialog();
            printDocument1    = new System.Drawing.Printing.PrintDocument();
            KillTimer         = new System.Windows.Forms.Timer(components);
            MineralContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            ViewMineralMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            RemoveMineralMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            WelcomeTimer      = new System.Windows.Forms.Timer(components);
            TopPanel.SuspendLayout();
            MenuStrip1.SuspendLayout();
            SortContextMenuStrip.SuspendLayout();
            MineralContextMenuStrip.SuspendLayout();
            SuspendLayout();
            //
            // TopPanel
            //
            TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TopPanel.Controls.Add(PrintButton);
            TopPanel.Controls.Add(MineralNoValueLabel);
            TopPanel.Controls.Add(ClearSearchButton);
            TopPanel.Controls.Add(SortButton);
            TopPanel.Controls.Add(GemDatabaseRadioButton);
            TopPanel.Controls.Add(AllDatabaseRadioButton);
            TopPanel.Controls.Add(CommonDatabaseRadioButton);
            TopPanel.Controls.Add(DatabaseLabel);
            TopPanel.Controls.Add(MineralNoHeaderLabel);
            TopPanel.Controls.Add(RaltelioWebSiteButton);
            TopPanel.Controls.Add(CalculatorButton);
            TopPanel.Controls.Add(PeriodicTableButton);
            TopPanel.Controls.Add(GlossaryButton);
            TopPanel.Controls.Add(AddMineralButton);
            TopPanel.Controls.Add(CatalogButton);
            TopPanel.Controls.Add(SearchPropertyButton);
            TopPanel.Controls.Add(SearchNameButton);
            TopPanel.Controls.Add(ImportDataButton);
            TopPanel.Dock     = System.Windows.Forms.DockStyle.Top;
            TopPanel.Location = new System.Drawing.Point(0, 28);
            TopPanel.Name     = "TopPanel";
            TopPanel.Size     = new System.Drawing.Size(782, 32);
            TopPanel.TabIndex = 0;
            //
            // PrintButton
            //
            PrintButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            PrintButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            PrintButton.Image      = ((System.Drawing.Image)(c.GetObject("PrintButton.Image")));
            PrintButton.Location   = new System.Drawing.Point(218, 2);
            PrintButton.Name       = "PrintButton";
            PrintButton.Size       = new System.Drawing.Size(24, 24);
            PrintButton.TabIndex   = 20;
            PrintButton.UseVisualStyleBackColor = true;
            PrintButton.Click     += new System.EventHandler(PrintButton_Click);
            //
            // MineralNoValueLabel
            //
            MineralNoValueLabel.AutoSize  = true;
            MineralNoValueLabel.Location = new System.Drawing.Point(408, 6);
            MineralNoValueLabel.Name     = "MineralNoValueLabel";
            MineralNoValueLabel.Size     = new System.Drawing.Size(16, 17);
            MineralNoValueLabel.TabIndex = 19;
            MineralNoValueLabel.Text     = "0";
            //
            // ClearSearchButton
            //
            ClearSearchButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            ClearSearchButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            ClearSearchButton.Image      = ((System.Drawing.Image)(c.GetObject("ClearSearchButton.Image")));
            ClearSearchButton.Location   = new System.Drawing.Point(272, 2);
            ClearSearchButton.Name       = "ClearSearchButton";
            ClearSearchButton.Size       = new System.Drawing.Size(24, 24);
            ClearSearchButton.TabIndex   = 18;
            ClearSearchButton.UseVisualStyleBackColor = true;
            ClearSearchButton.Click     += new System.EventHandler(ClearSearchButton_Click);
            //
            // SortButton
            //
            SortButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            SortButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            SortButton.Image      = ((System.Drawing.Image)(c.GetObject("SortButton.Image")));
            SortButton.Location   = new System.Drawing.Point(2, 2);
            SortButton.Margin     = new System.Windows.Forms.Padding(0);
            SortButton.Name       = "SortButton";
            SortButton.Size       = new System.Drawing.Size(24, 24);
            SortButton.TabIndex   = 17;
            SortButton.UseVisualStyleBackColor = true;
            SortButton.Click     += new System.EventHandler(SortButton_Click);
            //
            // GemDatabaseRadioButton
            //
            GemDatabaseRadioButton.AutoSize = true;
            GemDatabaseRadioButton.Cursor  = System.Windows.Forms.Cursors.Hand;
            GemDatabaseRadioButton.Location = new System.Drawing.Point(708, 4);
            GemDatabaseRadioButton.Name    = "GemDatabaseRadioButton";
            GemDatabaseRadioButton.Size    = new System.Drawing.Size(59, 21);
            GemDatabaseRadioButton.TabIndex = 16;
            GemDatabaseRadioButton.Text    = "Gem";
            GemDatabaseRadioButton.UseVisualStyleBackColor = true;
            GemDatabaseRadioButton.Click += new System.EventHandler(GemDatabaseRadioButton_Click);
            //
            // AllDatabaseRadioButton
            //
            AllDatabaseRadioButton.AutoSize = true;
            AllDatabaseRadioButton.Cursor  = System.Windows.Forms.Cursors.Hand;
            AllDatabaseRadioButton.Location = new System.Drawing.Point(654, 4);
            AllDatabaseRadioButton.Name    = "AllDatabaseRadioButton";
            AllDatabaseRadioButton.Size    = new System.Drawing.Size(44, 21);
            AllDatabaseRadioButton.TabIndex = 15;
            AllDatabaseRadioButton.Text    = "All";
            AllDatabaseRadioButton.UseVisualStyleBackColor = true;
            AllDatabaseRadioButton.Click += new System.EventHandler(AllDatabaseRadioButton_Click);
            //
            // CommonDatabaseRadioButton
            //
            CommonDatabaseRadioButton.AutoSize = true;
            CommonDatabaseRadioButton.Checked = true;
            CommonDatabaseRadioButton.Cursor  = System.Windows.Forms.Cursors.Hand;
            CommonDatabaseRadioButton.Location = new System.Drawing.Point(574, 4);
            CommonDatabaseRadioButton.Name    = "CommonDatabaseRadioButton";
            CommonDatabaseRadioButton.Size    = new System.Drawing.Size(84, 21);
            CommonDatabaseRadioButton.TabIndex = 14;
            CommonDatabaseRadioButton.TabStop = true;
            CommonDatabaseRadioButton.Text    = "Common";
            CommonDatabaseRadioButton.UseVisualStyleBackColor = true;
            CommonDatabaseRadioButton.Click += new System.EventHandler(CommonDatabaseRadioButton_Click);
            //
            // DatabaseLabel
            //
            DatabaseLabel.AutoSize   = true;
            DatabaseLabel.Font       = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DatabaseLabel.Location   = new System.Drawing.Point(496, 6);
            DatabaseLabel.Name       = "DatabaseLabel";
            DatabaseLabel.Size       = new System.Drawing.Size(82, 17);
            DatabaseLabel.TabIndex   = 13;
            DatabaseLabel.Text       = "Database:";
            //
            // MineralNoHeaderLabel
            //
            MineralNoHeaderLabel.AutoSize   = true;
            MineralNoHeaderLabel.Font       = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MineralNoHeaderLabel.Location   = new System.Drawing.Point(332, 6);
            MineralNoHeaderLabel.Name       = "MineralNoHeaderLabel";
            MineralNoHeaderLabel.Size       = new System.Drawing.Size(91, 17);
            MineralNoHeaderLabel.TabIndex   = 12;
            MineralNoHeaderLabel.Text       = "Mineral No:";
            //
            // RaltelioWebSiteButton
            //
            RaltelioWebSiteButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            RaltelioWebSiteButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            RaltelioWebSiteButton.Image      = ((System.Drawing.Image)(c.GetObject("RaltelioWebSiteButton.Image")));
            RaltelioWebSiteButton.Location   = new System.Drawing.Point(245, 2);
            RaltelioWebSiteButton.Name       = "RaltelioWebSiteButton";
            RaltelioWebSiteButton.Size       = new System.Drawing.Size(24, 24);
            RaltelioWebSiteButton.TabIndex   = 11;
            RaltelioWebSiteButton.UseVisualStyleBackColor = true;
            RaltelioWebSiteButton.Click     += new System.EventHandler(RaltelioWebSiteButton_Click);
            //
            // CalculatorButton
            //
            CalculatorButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            CalculatorButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            CalculatorButton.Image      = ((System.Drawing.Image)(c.GetObject("CalculatorButton.Image")));
            CalculatorButton.Location   = new System.Drawing.Point(191, 2);
            CalculatorButton.Name       = "CalculatorButton";
            CalculatorButton.Size       = new System.Drawing.Size(24, 24);
            CalculatorButton.TabIndex   = 10;
            CalculatorButton.UseVisualStyleBackColor = true;
            CalculatorButton.Click     += new System.EventHandler(CalculatorButton_Click);
            //
            // PeriodicTableButton
            //
            PeriodicTableButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            PeriodicTableButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            PeriodicTableButton.Image      = ((System.Drawing.Image)(c.GetObject("PeriodicTableButton.Image")));
            PeriodicTableButton.Location   = new System.Drawing.Point(164, 2);
            PeriodicTableButton.Name       = "PeriodicTableButton";
            PeriodicTableButton.Size       = new System.Drawing.Size(24, 24);
            PeriodicTableButton.TabIndex   = 9;
            PeriodicTableButton.UseVisualStyleBackColor = true;
            PeriodicTableButton.Click     += new System.EventHandler(PeriodicTableButton_Click);
            //
            // GlossaryButton
            //
            GlossaryButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            GlossaryButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            GlossaryButton.Image      = ((System.Drawing.Image)(c.GetObject("GlossaryButton.Image")));
            GlossaryButton.Location   = new System.Drawing.Point(137, 2);
            GlossaryButton.Name       = "GlossaryButton";
            GlossaryButton.Size       = new System.Drawing.Size(24, 24);
            GlossaryButton.TabIndex   = 8;
            GlossaryButton.UseVisualStyleBackColor = true;
            GlossaryButton.Click     += new System.EventHandler(GlossaryButton_Click);
            //
            // AddMineralButton
            //
            AddMineralButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            AddMineralButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            AddMineralButton.Image      = ((System.Drawing.Image)(c.GetObject("AddMineralButton.Image")));
            AddMineralButton.Location   = new System.Drawing.Point(110, 2);
            AddMineralButton.Name       = "AddMineralButton";
            AddMineralButton.Size       = new System.Drawing.Size(24, 24);
            AddMineralButton.TabIndex   = 7;
            AddMineralButton.UseVisualStyleBackColor = true;
            AddMineralButton.Click     += new System.EventHandler(AddMineralButton_Click);
            //
            // CatalogButton
            //
            CatalogButton.Cursor     = System.Windows.Forms.Cursors.Hand;
            CatalogButton.FlatStyle  = System.Windows.Forms.FlatStyle.Popup;
            CatalogButton.Image      = ((System.Drawing.Image)(c.GetObject("CatalogButton.Image")));
            CatalogButton.Location   = new System.Drawing.Point(83, 2);
            CatalogButton.Name       = "CatalogButton";
            CatalogButton.Size       = new System.Drawing.Size(24, 24);
            CatalogButton.TabIndex   = 6;
            CatalogButton.UseVisualStyleBackColor = true;
            CatalogButton.Click     += new System.EventHandler(CatalogButton_Click);
            //
            // SearchPropertyButton
            //
            SearchPropertyButton.Cursor   = System.Windows.Forms.Cursors.Hand;
            SearchPropertyButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
            SearchPropertyButton.FlatStyle   = System.Windows.Forms.FlatStyle.Popup;
            SearchPropertyButton.Image    = ((System.Drawing.Image)(c.GetObject("SearchPropertyButton.Image")));
            SearchPropertyButton.Location = new System.Drawing.Point(56, 2);
            SearchPropertyButton.Name     = "SearchPropertyButton";
            SearchPropertyButton.Size     = new System.Drawing.Size(24, 24);
            SearchPropertyButton.TabIndex = 5;
            SearchPropertyButton.UseVisualStyleBackColor = true;
            SearchPropertyButton.Click   += new System.EventHandler(SearchPropertyButton_Click);
            //
            // SearchNameButton
            //
            SearchNameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            SearchNameButton.Cursor      = System.Windows.Forms.Cursors.Hand;
            SearchNameButton.FlatStyle   = System.Windows.Forms.FlatStyle.Popup;
            SearchNameButton.Image       = ((System.Drawing.Image)(c.GetObject("SearchNameButton.Image")));
            SearchNameButton.Location    = new System.Drawing.Point(29, 2);
            SearchNameButton.Name        = "SearchNameButton";
            SearchNameButton.Size        = new System.Drawing.Size(24, 24);
            SearchNameButton.TabIndex    = 4;
            SearchNameButton.UseVisualStyleBackColor = true;
            SearchNameButton.Click      += new System.EventHandler(SearchNameButton_Click);
            //
            // ImportDataButton
            //
            ImportDataButton.Cursor      = System.Windows.Forms.Cursors.Hand;
            ImportDataButton.Location    = new System.Drawing.Point(430, 2);
            ImportDataButton.Name        = "ImportDataButton";
            ImportDataButton.Size        = new System.Drawing.Size(58, 23);
            ImportDataButton.TabIndex    = 3;
            ImportDataButton.Text        = "Import";
            ImportDataButton.UseVisualStyleBackColor = true;
            ImportDataButton.Click      += new System.EventHandler(ImportDataButton_Click);
            //
            // MenuStrip1
            //
            MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, databaseToolStripMenuItem, sortToolStripMenuItem, toolsToolStripMenuItem, resourcesToolStripMenuItem, helpToolStripMenuItem });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name    = "MenuStrip1";
            MenuStrip1.Size    = new System.Drawing.Size(782, 28);
            MenuStrip1.TabIndex = 18;
            MenuStrip1.Text    = "menuStrip1";
            //
            // fileToolStripMenuItem
            //
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { printToolStripMenuItem, PreferencesMenuItem1, closeToolStripMenuItem });
            fileToolStripMenuItem.Name   = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size   = new System.Drawing.Size(44, 24);
            fileToolStripMenuItem.Text   = "&File";
            //
            // printToolStripMenuItem
            //
            printToolStripMenuItem.Name = "printToolStripMenuItem";
            printToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
            printToolStripMenuItem.Text = "&Print";
            printToolStripMenuItem.Click += new System.EventHandler(printToolStripMenuItem_Click);
            //
            // PreferencesMenuItem1
            //
            PreferencesMenuItem1.Name = "PreferencesMenuItem1";
            PreferencesMenuItem1.Size = new System.Drawing.Size(154, 24);
            PreferencesMenuItem1.Text = "Pre&ferences";
            PreferencesMenuItem1.Click += new System.EventHandler(PreferencesMenuItem1_Click);
            //
            // closeToolStripMenuItem
            //
            closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            closeToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
            closeToolStripMenuItem.Text = "E&xit";
            closeToolStripMenuItem.Click += new System.EventHandler(closeToolStripMenuItem_Click);
            //
            // databaseToolStripMenuItem
            //
            databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { commonToolStripMenuItem, allToolStripMenuItem, gemToolStripMenuItem });
            databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            databaseToolStripMenuItem.Size = new System.Drawing.Size(84, 24);
            databaseToolStripMenuItem.Text = "&Database";
            //
            // commonToolStripMenuItem
            //
            commonToolStripMenuItem.Name = "commonToolStripMenuItem";
            commonToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
            commonToolStripMenuItem.Text = "&Common";
            commonToolStripMenuItem.Click += new System.EventHandler(commonToolStripMenuItem_Click);
            //
            // allToolStripMenuItem
            //
            allToolStripMenuItem.Name = "allToolStripMenuItem";
            allToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
            allToolStripMenuItem.Text = "&All";
            allToolStripMenuItem.Click += new System.EventHandler(allToolStripMenuItem_Click);
            //
            // gemToolStripMenuItem
            //
            gemToolStripMenuItem.Name = "gemToolStripMenuItem";
            gemToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
            gemToolStripMenuItem.Text = "&Gem";
            gemToolStripMenuItem.Click += new System.EventHandler(gemToolStripMenuItem_Click);
            //
            // sortToolStripMenuItem
            //
            sortToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { sortByDanaNumberToolStripMenuItem, sortByNameToolStripMenuItem });
            sortToolStripMenuItem.Name = "sortToolStripMenuItem";
            sortToolStripMenuItem.Size = new System.Drawing.Size(48, 24);
            sortToolStripMenuItem.Text = "&Sort";
            //
            // sortByDanaNumberToolStripMenuItem
            //
            sortByDanaNumberToolStripMenuItem.Name = "sortByDanaNumberToolStripMenuItem";
            sortByDanaNumberToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            sortByDanaNumberToolStripMenuItem.Text = "Sort by &Dana Number";
            sortByDanaNumberToolStripMenuItem.Click += new System.EventHandler(sortByDanaNumberToolStripMenuItem1_Click);
            //
            // sortByNameToolStripMenuItem
            //
            sortByNameToolStripMenuItem.Name = "sortByNameToolStripMenuItem";
            sortByNameToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            sortByNameToolStripMenuItem.Text = "Sort by &Name";
            sortByNameToolStripMenuItem.Click += new System.EventHandler(sortByNameToolStripMenuItem1_Click);
            //
            // toolsToolStripMenuItem
            //
            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { searchNameToolStripMenuItem, searchPropertyToolStripMenuItem, catalogMineralsToolStripMenuItem, addANewMineralToolStripMenuItem, clearSearchToolStripMenuItem });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            toolsToolStripMenuItem.Text = "&Tools";
            //
            // searchNameToolStripMenuItem
            //
            searchNameToolStripMenuItem.Name = "searchNameToolStripMenuItem";
            searchNameToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
            searchNameToolStripMenuItem.Text = "Search &Name";
            searchNameToolStripMenuItem.Click += new System.EventHandler(searchNameToolStripMenuItem_Click);
            //
            // searchPropertyToolStripMenuItem
            //
            searchPropertyToolStripMenuItem.Name = "searchPropertyToolStripMenuItem";
            searchPropertyToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
            searchPropertyToolStripMenuItem.Text = "Search &Property";
            searchPropertyToolStripMenuItem.Click += new System.EventHandler(searchPropertyToolStripMenuItem_Click);
            //
            // catalogMineralsToolStripMenuItem
            //
            catalogMineralsToolStripMenuItem.Name = "catalogMineralsToolStripMenuItem";
            catalogMineralsToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
            catalogMineralsToolStripMenuItem.Text = "&Catalog Minerals";
            catalogMineralsToolStripMenuItem.Click += new System.EventHandler(catalogMineralsToolStripMenuItem_Click);
            //
            // addANewMineralToolStripMenuItem
            //
            addANewMineralToolStripMenuItem.Name = "addANewMineralToolStripMenuItem";
            addANewMineralToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
            addANewMineralToolStripMenuItem.Text = "&Add a New Mineral";
            addANewMineralToolStripMenuItem.Click += new System.EventHandler(addANewMineralToolStripMenuItem_Click);
            //
            // clearSearchToolStripMenuItem
            //
            clearSearchToolStripMenuItem.Name = "clearSearchToolStripMenuItem";
            clearSearchToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
            clearSearchToolStripMenuItem.Text = "Clea&r Search";
            clearSearchToolStripMenuItem.Click += new System.EventHandler(clearSearchToolStripMenuItem_Click);
            //
            // resourcesToolStripMenuItem
            //
            resourcesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { glossaryToolStripMenuItem, periodicTableToolStripMenuItem, calculatorToolStripMenuItem, goToTorradexsWebSiteToolStripMenuItem });
            resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            resourcesToolStripMenuItem.Size = new System.Drawing.Size(87, 24);
            resourcesToolStripMenuItem.Text = "&Resources";
            //
            // glossaryToolStripMenuItem
            //
            glossaryToolStripMenuItem.Name = "glossaryToolStripMenuItem";
            glossaryToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            glossaryToolStripMenuItem.Text = "&Glossary";
            glossaryToolStripMenuItem.Click += new System.EventHandler(glossaryToolStripMenuItem_Click);
            //
            // periodicTableToolStripMenuItem
            //
            periodicTableToolStripMenuItem.Name = "periodicTableToolStripMenuItem";
            periodicTableToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            periodicTableToolStripMenuItem.Text = "&Periodic Table";
            periodicTableToolStripMenuItem.Click += new System.EventHandler(periodicTableToolStripMenuItem_Click);
            //
            // calculatorToolStripMenuItem
            //
            calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            calculatorToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            calculatorToolStripMenuItem.Text = "&Calculator";
            calculatorToolStripMenuItem.Click += new System.EventHandler(calculatorToolStripMenuItem_Click);
            //
            // goToTorradexsWebSiteToolStripMenuItem
            //
            goToTorradexsWebSiteToolStripMenuItem.Name = "goToTorradexsWebSiteToolStripMenuItem";
            goToTorradexsWebSiteToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            goToTorradexsWebSiteToolStripMenuItem.Text = "Go To &Torradex's Web Site";
            goToTorradexsWebSiteToolStripMenuItem.Click += new System.EventHandler(goToTorradexsWebSiteToolStripMenuItem_Click);
            //
            // helpToolStripMenuItem
            //
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { browseHelpToolStripMenuItem, technicalHelpToolStripMenuItem, openReadMeFileToolStripMenuItem, registrationToolStripMenuItem, aboutMineralSearchToolStripMenuItem });
            helpToolStripMenuItem.Name   = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size   = new System.Drawing.Size(53, 24);
            helpToolStripMenuItem.Text   = "&Help";
            //
            // browseHelpToolStripMenuItem
            //
            browseHelpToolStripMenuItem.Name = "browseHelpToolStripMenuItem";
            browseHelpToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
            browseHelpToolStripMenuItem.Text = "&Browse Help";
            browseHelpToolStripMenuItem.Click += new System.EventHandler(browseHelpToolStripMenuItem_Click);
            //
            // technicalHelpToolStripMenuItem
            //
            technicalHelpToolStripMenuItem.Name = "technicalHelpToolStripMenuItem";
            technicalHelpToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
            technicalHelpToolStripMenuItem.Text = "&Overview/Bibliography";
            technicalHelpToolStripMenuItem.Click += new System.EventHandler(technicalHelpToolStripMenuItem_Click);
            //
            // openReadMeFileToolStripMenuItem
            //
            openReadMeFileToolStripMenuItem.Name = "openReadMeFileToolStripMenuItem";
            openReadMeFileToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
            openReadMeFileToolStripMenuItem.Text = "&ReadMe File";
            openReadMeFileToolStripMenuItem.Click += new System.EventHandler(openReadMeFileToolStripMenuItem_Click);
            //
            // registrationToolStripMenuItem
            //
            registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            registrationToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
            registrationToolStripMenuItem.Text = "Re&gistration";
            registrationToolStripMenuItem.Click += new System.EventHandler(registrationToolStripMenuItem_Click);
            //
            // aboutMineralSearchToolStripMenuItem
            //
            aboutMineralSearchToolStripMenuItem.Name = "aboutMineralSearchToolStripMenuItem";
            aboutMineralSearchToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
            aboutMineralSearchToolStripMenuItem.Text = "&About Mineral Search";
            aboutMineralSearchToolStripMenuItem.Click += new System.EventHandler(aboutMineralSearchToolStripMenuItem_Click);
            //
            // SortContextMenuStrip
            //
            SortContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sortByDanaNumberToolStripMenuItem1, sortByNameToolStripMenuItem1 });
            SortContextMenuStrip.Name   = "SortContextMenuStrip";
            SortContextMenuStrip.Size   = new System.Drawing.Size(223, 52);
            //
            // sortByDanaNumberToolStripMenuItem1
            //
            sortByDanaNumberToolStripMenuItem1.Name = "sortByDanaNumberToolStripMenuItem1";
            sortByDanaNumberToolStripMenuItem1.Size = new System.Drawing.Size(222, 24);
            sortByDanaNumberToolStripMenuItem1.Text = "Sort by Dana Number";
            sortByDanaNumberToolStripMenuItem1.Click += new System.EventHandler(sortByDanaNumberToolStripMenuItem1_Click);
            //
            // sortByNameToolStripMenuItem1
            //
            sortByNameToolStripMenuItem1.Name = "sortByNameToolStripMenuItem1";
            sortByNameToolStripMenuItem1.Size = new System.Drawing.Size(222, 24);
            sortByNameToolStripMenuItem1.Text = "Sort by Name";
            sortByNameToolStripMenuItem1.Click += new System.EventHandler(sortByNameToolStripMenuItem1_Click);
            //
            // printDialog1
            //
            printDialog1.Document = printDocument1;
            printDialog1.UseEXDialog = true;
            //
            // printDocument1
            //
            printDocument1.DocumentName = MessageBoxTitle;
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
            //
            // KillTimer
            //
            KillTimer.Tick += new System.EventHandler(KillTimer_Tick);
            //
            // MineralContextMenuStrip
            //
            MineralContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ViewMineralMenuItem, RemoveMineralMenuItem });
            MineralContextMenuStrip.Name   = "MineralContextMenuStrip";
            MineralContextMenuStrip.Size   = new System.Drawing.Size(217, 52);
            //
            // ViewMineralMenuItem
            //
            ViewMineralMenuItem.Name = "ViewMineralMenuItem";
            ViewMineralMenuItem.Size = new System.Drawing.Size(216, 24);
            ViewMineralMenuItem.Text = "View Mineral";
            ViewMineralMenuItem.Click += new System.EventHandler(ViewMineralMenuItem_Click);
            //
            // RemoveMineralMenuItem
            //
            RemoveMineralMenuItem.Name = "RemoveMineralMenuItem";
            RemoveMineralMenuItem.Size = new System.Drawing.Size(216, 24);
            RemoveMineralMenuItem.Text = "Remove from Search";
            RemoveMineralMenuItem.Click += new System.EventHandler(RemoveMineralMenuItem_Click);
            //
            // WelcomeTimer
            //
            WelcomeTimer.Tick += new System.EventHandler(WelcomeTimer_Tick);
            //
            // MainBrowseForm
            //
            AutoScaleMode  = System.Windows.Forms.AutoScaleMode.None;
            ClientSize     = new System.Drawing.Size(782, 607);
            Controls.Add(TopPanel);
            Controls.Add(MenuStrip1);
            Icon           = ((System.Drawing.Icon)(c.GetObject("$this.Icon")));
            KeyPreview     = true;
            MainMenuStrip  = MenuStrip1;
            MaximizeBox    = false;
            Name           = "MainBrowseForm";
            StartPosition  = System.Windows.Forms.FormStartPosition.Manual;
            Text           = MessageBoxTitle;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainBrowseForm_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(MainBrowseForm_FormClosed);
            Shown += new System.EventHandler(MainBrowseForm_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(MainBrowseForm_KeyDown);
            TopPanel.ResumeLayout(false);
            TopPanel.PerformLayout();
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            SortContextMenuStrip.ResumeLayout(false);
            MineralContextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
