/*
 * Builds a main-screen interface entirely in code instead of on a Form. The interface has a
 * MenuStrip, a gray toolbar panel with 24-pixel icon buttons, mineral-count labels, an Import
 * button and three database radio buttons. It also has two context menus, a print dialog bound to
 * a print document, and two timers. The constructor runs SetupComponents once: it creates every
 * component, configures each one, nests TopPanel inside the fill-docked MainPanel, and hooks the
 * Click, PrintPage and Tick events to handler methods further down. Icon images come from embedded
 * resources through ReadImageFromResources, and DisposeAll releases the components one by one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IO = System.IO;
using System.Reflection;
using System.Resources;
using System.Drawing.Printing;

namespace MineralSearch
{
    /// <summary>
    /// Derives from no Control or Form, so it has no window handle or Dispose of its own; the
    /// controls it creates live until DisposeAll is called on them.
    /// </summary>
    public class MainFormComp
    {
        #region Data Members

        /// <summary>
        /// Menu text height in pixels, not points, because MenuFont is built with
        /// GraphicsUnit.Pixel; at 96 DPI, 15 pixels equals 15 × 72 / 96 = 11.25 points.
        /// </summary>
        int MenuFontSize = 15;  //default value
        /// <summary>
        /// Built once, at the top of SetupComponents, from MenuFontSize; changing MenuFontSize
        /// later has no effect because the font is never rebuilt.
        /// </summary>
        Font MenuFont;

        /// <summary>
        /// Outer container docked to fill its parent; internal, so other classes in the assembly
        /// can put it on a window.
        /// </summary>
        internal System.Windows.Forms.Panel MainPanel;
        /// <summary>
        /// Toolbar strip holding the icon buttons, labels, Import button and radio buttons; being
        /// the radio buttons' common parent is what makes those three one mutually exclusive group.
        /// </summary>
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Button ImportDataButton;
        /// <summary>
        /// Internal and not added to any container in SetupComponents, so whatever code places
        /// MainPanel must place this strip as well.
        /// </summary>
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchPropertyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catalogMineralsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addANewMineralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem glossaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodicTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToTorradexsWebSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem technicalHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openReadMeFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMineralSearchToolStripMenuItem;
        private System.Windows.Forms.Button PeriodicTableButton;
        private System.Windows.Forms.Button GlossaryButton;
        private System.Windows.Forms.Button AddMineralButton;
        private System.Windows.Forms.Button CatalogButton;
        private System.Windows.Forms.Button SearchPropertyButton;
        private System.Windows.Forms.Button SearchNameButton;
        private System.Windows.Forms.Button RaltelioWebSiteButton;
        private System.Windows.Forms.Button CalculatorButton;
        private System.Windows.Forms.Label MineralNoHeaderLabel;
        private System.Windows.Forms.RadioButton CommonDatabaseRadioButton;
        private System.Windows.Forms.Label DatabaseLabel;
        private System.Windows.Forms.RadioButton GemDatabaseRadioButton;
        private System.Windows.Forms.RadioButton AllDatabaseRadioButton;
        private System.Windows.Forms.Button SortButton;
        /// <summary>
        /// Holds second copies of the two sort entries (the fields ending in 1); both copies and
        /// the Sort menu entries run the same two handlers.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip SortContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem sortByDanaNumberToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sortByNameToolStripMenuItem1;
        private System.Windows.Forms.Button ClearSearchButton;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PreferencesMenuItem1;
        /// <summary>
        /// Bound to printDocument1 in SetupComponents, so printer choices made in this dialog are
        /// stored on that document.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label MineralNoValueLabel;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; SetupComponents sets no Interval
        /// or Enabled, leaving the defaults of 100 ms and stopped.
        /// </summary>
        private System.Windows.Forms.Timer KillTimer;
        private System.Windows.Forms.ToolStripMenuItem browseHelpToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip MineralContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ViewMineralMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveMineralMenuItem;
        private System.Windows.Forms.Button PrintButton;
        /// <summary>
        /// Same defaults as KillTimer: stopped with a 100 ms interval until some code enables it.
        /// </summary>
        private System.Windows.Forms.Timer WelcomeTimer;
        private System.Windows.Forms.ToolStripMenuItem clearSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByDanaNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;

        #endregion

        #region Constructor
        /// <summary>
        /// Because SetupComponents catches its own exceptions, construction always completes, even
        /// when setup fails partway; fields past the failing step stay null or unconfigured.
        /// </summary>
        public MainFormComp()
        {
            //Load the form in memory
            SetupComponents();
        }

        #endregion

        #region Set Up Forms

        /// <summary>
        /// Works in passes: create every component, suspend layout on the containers, set each
        /// control's properties and event handlers, nest TopPanel in MainPanel, then resume layout.
        /// The order matters: a later pass uses objects the earlier passes made.
        /// </summary>
        private void SetupComponents()
        {
            // One try covers the whole build, so a single failing step, such as a missing image
            // resource, stops every step after it.
            try
            {

                // Built before any control because MenuStrip1.Font is assigned from it further
                // down; the final byte argument is the GDI character set, here 0.
                MenuFont = new Font("Microsoft Sans Serif", MenuFontSize, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                // Every field is instantiated here before any is configured, because configuration
                // adds controls to each other and links menus to items; using a field before its
                // new would throw a NullReferenceException and end setup through the catch.
                this.MainPanel = new System.Windows.Forms.Panel();
                this.TopPanel = new System.Windows.Forms.Panel();
                this.PrintButton = new System.Windows.Forms.Button();
                this.MineralNoValueLabel = new System.Windows.Forms.Label();
                this.ClearSearchButton = new System.Windows.Forms.Button();
                this.SortButton = new System.Windows.Forms.Button();
                this.GemDatabaseRadioButton = new System.Windows.Forms.RadioButton();
                this.AllDatabaseRadioButton = new System.Windows.Forms.RadioButton();
                this.CommonDatabaseRadioButton = new System.Windows.Forms.RadioButton();
                this.DatabaseLabel = new System.Windows.Forms.Label();
                this.MineralNoHeaderLabel = new System.Windows.Forms.Label();
                this.RaltelioWebSiteButton = new System.Windows.Forms.Button();
                this.CalculatorButton = new System.Windows.Forms.Button();
                this.PeriodicTableButton = new System.Windows.Forms.Button();
                this.GlossaryButton = new System.Windows.Forms.Button();
                this.AddMineralButton = new System.Windows.Forms.Button();
                this.CatalogButton = new System.Windows.Forms.Button();
                this.SearchPropertyButton = new System.Windows.Forms.Button();
                this.SearchNameButton = new System.Windows.Forms.Button();
                this.ImportDataButton = new System.Windows.Forms.Button();
                this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
                this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.PreferencesMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
                this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.commonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.gemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.sortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.sortByDanaNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.sortByNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.searchNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.searchPropertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.catalogMineralsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.addANewMineralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.clearSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.glossaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.periodicTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.goToTorradexsWebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.browseHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.technicalHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.openReadMeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.aboutMineralSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.SortContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
                this.sortByDanaNumberToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
                this.sortByNameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
                this.printDialog1 = new System.Windows.Forms.PrintDialog();
                this.printDocument1 = new System.Drawing.Printing.PrintDocument();
                this.KillTimer = new System.Windows.Forms.Timer();
                this.MineralContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
                this.ViewMineralMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.RemoveMineralMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.WelcomeTimer = new System.Windows.Forms.Timer();

                // 
                // MainPanel
                // 
                this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
                // Fill docking makes MainPanel take all the space its parent has left after any
                // other docked siblings.
                this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.MainPanel.TabIndex = 0;

                // Layout is suspended on each container so the many Add calls and property changes
                // below do not each trigger a layout pass; every SuspendLayout here is paired with
                // a ResumeLayout at the end of the try.
                this.TopPanel.SuspendLayout();
                this.MenuStrip1.SuspendLayout();
                this.SortContextMenuStrip.SuspendLayout();
                this.MineralContextMenuStrip.SuspendLayout();
                this.MainPanel.SuspendLayout();

                //
                //Top Panel
                //

                this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // Add order sets z-order: the first control added is index 0 of TopPanel.Controls
                // and sits in front if controls overlap.
                this.TopPanel.Controls.Add(this.PrintButton);
                this.TopPanel.Controls.Add(this.MineralNoValueLabel);
                this.TopPanel.Controls.Add(this.ClearSearchButton);
                this.TopPanel.Controls.Add(this.SortButton);
                this.TopPanel.Controls.Add(this.GemDatabaseRadioButton);
                this.TopPanel.Controls.Add(this.AllDatabaseRadioButton);
                this.TopPanel.Controls.Add(this.CommonDatabaseRadioButton);
                this.TopPanel.Controls.Add(this.DatabaseLabel);
                this.TopPanel.Controls.Add(this.MineralNoHeaderLabel);
                this.TopPanel.Controls.Add(this.RaltelioWebSiteButton);
                this.TopPanel.Controls.Add(this.CalculatorButton);
                this.TopPanel.Controls.Add(this.PeriodicTableButton);
                this.TopPanel.Controls.Add(this.GlossaryButton);
                this.TopPanel.Controls.Add(this.AddMineralButton);
                this.TopPanel.Controls.Add(this.CatalogButton);
                this.TopPanel.Controls.Add(this.SearchPropertyButton);
                this.TopPanel.Controls.Add(this.SearchNameButton);
                this.TopPanel.Controls.Add(this.ImportDataButton);
                // Top docking stretches the panel across its parent's width and keeps its 32-pixel
                // height, enough for the 24-pixel buttons placed at y = 2; the docking layout
                // recomputes the position, so the Location set next is replaced once layout runs.
                this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
                this.TopPanel.Location = new System.Drawing.Point(0, 28);
                this.TopPanel.Name = "TopPanel";
                // 782 matches MenuStrip1's width; with Dock Top the width actually shown follows
                // the parent.
                this.TopPanel.Size = new System.Drawing.Size(782, 32);
                this.TopPanel.TabIndex = 0;
                this.TopPanel.BackColor = System.Drawing.Color.Gray;
                // Labels and radio buttons with no ForeColor of their own inherit this white from
                // TopPanel, since ForeColor is an ambient property.
                this.TopPanel.ForeColor = System.Drawing.Color.White;


                // 
                // PrintButton
                // 
                this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                // The resource stream goes straight into Bitmap and is never closed; GDI+ needs a
                // stream-backed bitmap's stream to stay open while the bitmap is in use. If the
                // resource is absent, ReadImageFromResources returns null and the Bitmap
                // constructor throws, which ends setup through the catch.
                this.PrintButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("print.gif"));
                // Icon buttons sit on a 27-pixel grid, 24 wide plus a 3-pixel gap: SortButton at x
                // = 2, then 29, 56, 83, 110, 137, 164, 191, this button at 218, then 245 and 272;
                // the next free slot would be 272 + 27 = 299.
                this.PrintButton.Location = new System.Drawing.Point(218, 2);
                this.PrintButton.Name = "PrintButton";
                this.PrintButton.Size = new System.Drawing.Size(24, 24);
                // Within TopPanel the tab order follows ascending TabIndex, so ImportDataButton
                // (3) is reached first and SortButton (17) near the end, even though SortButton is
                // left-most; labels never take focus.
                this.PrintButton.TabIndex = 20;
                this.PrintButton.UseVisualStyleBackColor = true;
                this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
                // 
                // MineralNoValueLabel
                // 
                this.MineralNoValueLabel.AutoSize = true;
                this.MineralNoValueLabel.Location = new System.Drawing.Point(408, 6);
                this.MineralNoValueLabel.Name = "MineralNoValueLabel";
                this.MineralNoValueLabel.Size = new System.Drawing.Size(16, 17);
                this.MineralNoValueLabel.TabIndex = 19;
                // Starts as "0"; with AutoSize on, the label resizes to fit whatever text replaces
                // it, so the 16×17 Size is only a starting value.
                this.MineralNoValueLabel.Text = "0";
                // 
                // ClearSearchButton
                // 
                this.ClearSearchButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.ClearSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                // Every icon button except PrintButton loads help.gif, and each call opens its own
                // stream and builds its own Bitmap.
                this.ClearSearchButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif"));
                this.ClearSearchButton.Location = new System.Drawing.Point(272, 2);
                this.ClearSearchButton.Name = "ClearSearchButton";
                this.ClearSearchButton.Size = new System.Drawing.Size(24, 24);
                this.ClearSearchButton.TabIndex = 18;
                this.ClearSearchButton.UseVisualStyleBackColor = true;
                this.ClearSearchButton.Click += new System.EventHandler(this.ClearSearchButton_Click);
                // 
                // SortButton
                // 
                this.SortButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.SortButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.SortButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif"));
                this.SortButton.Location = new System.Drawing.Point(2, 2);
                // Margin is used only by layout containers such as FlowLayoutPanel; TopPanel is a
                // plain Panel and places children by Location.
                this.SortButton.Margin = new System.Windows.Forms.Padding(0);
                this.SortButton.Name = "SortButton";
                this.SortButton.Size = new System.Drawing.Size(24, 24);
                this.SortButton.TabIndex = 17;
                this.SortButton.UseVisualStyleBackColor = true;
                this.SortButton.Click += new System.EventHandler(this.SortButton_Click);
                // 
                // GemDatabaseRadioButton
                // 
                this.GemDatabaseRadioButton.AutoSize = true;
                this.GemDatabaseRadioButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.GemDatabaseRadioButton.Location = new System.Drawing.Point(708, 4);
                this.GemDatabaseRadioButton.Name = "GemDatabaseRadioButton";
                this.GemDatabaseRadioButton.Size = new System.Drawing.Size(59, 21);
                this.GemDatabaseRadioButton.TabIndex = 16;
                this.GemDatabaseRadioButton.Text = "Gem";
                this.GemDatabaseRadioButton.UseVisualStyleBackColor = true;
                // The handler is hooked to Click rather than CheckedChanged, so it runs when the
                // user clicks the button but not when code assigns Checked.
                this.GemDatabaseRadioButton.Click += new System.EventHandler(this.GemDatabaseRadioButton_Click);
                // 
                // AllDatabaseRadioButton
                // 
                this.AllDatabaseRadioButton.AutoSize = true;
                this.AllDatabaseRadioButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.AllDatabaseRadioButton.Location = new System.Drawing.Point(654, 4);
                this.AllDatabaseRadioButton.Name = "AllDatabaseRadioButton";
                this.AllDatabaseRadioButton.Size = new System.Drawing.Size(44, 21);
                this.AllDatabaseRadioButton.TabIndex = 15;
                this.AllDatabaseRadioButton.Text = "All";
                this.AllDatabaseRadioButton.UseVisualStyleBackColor = true;
                this.AllDatabaseRadioButton.Click += new System.EventHandler(this.AllDatabaseRadioButton_Click);
                // 
                // CommonDatabaseRadioButton
                // 
                this.CommonDatabaseRadioButton.AutoSize = true;
                // Common is the only radio button checked at start, so it is the initial database
                // choice; clicking Gem or All clears it because all three share TopPanel as
                // parent.
                this.CommonDatabaseRadioButton.Checked = true;
                this.CommonDatabaseRadioButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.CommonDatabaseRadioButton.Location = new System.Drawing.Point(574, 4);
                this.CommonDatabaseRadioButton.Name = "CommonDatabaseRadioButton";
                this.CommonDatabaseRadioButton.Size = new System.Drawing.Size(84, 21);
                this.CommonDatabaseRadioButton.TabIndex = 14;
                // In a radio group, Tab lands on the checked button; TabStop true makes Common
                // that stop at start.
                this.CommonDatabaseRadioButton.TabStop = true;
                this.CommonDatabaseRadioButton.Text = "Common";
                this.CommonDatabaseRadioButton.UseVisualStyleBackColor = true;
                this.CommonDatabaseRadioButton.Click += new System.EventHandler(this.CommonDatabaseRadioButton_Click);
                // 
                // DatabaseLabel
                // 
                this.DatabaseLabel.AutoSize = true;
                // The label fonts are sized at 7.8 points, a different unit from the 15-pixel menu
                // font; the trailing 0 is again the GDI character set.
                this.DatabaseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.DatabaseLabel.Location = new System.Drawing.Point(496, 6);
                this.DatabaseLabel.Name = "DatabaseLabel";
                this.DatabaseLabel.Size = new System.Drawing.Size(82, 17);
                this.DatabaseLabel.TabIndex = 13;
                this.DatabaseLabel.Text = "Database:";
                // 
                // MineralNoHeaderLabel
                // 
                this.MineralNoHeaderLabel.AutoSize = true;
                this.MineralNoHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.MineralNoHeaderLabel.Location = new System.Drawing.Point(332, 6);
                this.MineralNoHeaderLabel.Name = "MineralNoHeaderLabel";
                this.MineralNoHeaderLabel.Size = new System.Drawing.Size(91, 17);
                this.MineralNoHeaderLabel.TabIndex = 12;
                this.MineralNoHeaderLabel.Text = "Mineral No:";
                // 
                // RaltelioWebSiteButton
                // 
                this.RaltelioWebSiteButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.RaltelioWebSiteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.RaltelioWebSiteButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.RaltelioWebSiteButton.Location = new System.Drawing.Point(245, 2);
                this.RaltelioWebSiteButton.Name = "RaltelioWebSiteButton";
                this.RaltelioWebSiteButton.Size = new System.Drawing.Size(24, 24);
                this.RaltelioWebSiteButton.TabIndex = 11;
                this.RaltelioWebSiteButton.UseVisualStyleBackColor = true;
                this.RaltelioWebSiteButton.Click += new System.EventHandler(this.RaltelioWebSiteButton_Click);
                // 
                // CalculatorButton
                // 
                this.CalculatorButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.CalculatorButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.CalculatorButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.CalculatorButton.Location = new System.Drawing.Point(191, 2);
                this.CalculatorButton.Name = "CalculatorButton";
                this.CalculatorButton.Size = new System.Drawing.Size(24, 24);
                this.CalculatorButton.TabIndex = 10;
                this.CalculatorButton.UseVisualStyleBackColor = true;
                this.CalculatorButton.Click += new System.EventHandler(this.CalculatorButton_Click);
                // 
                // PeriodicTableButton
                // 
                this.PeriodicTableButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.PeriodicTableButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.PeriodicTableButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.PeriodicTableButton.Location = new System.Drawing.Point(164, 2);
                this.PeriodicTableButton.Name = "PeriodicTableButton";
                this.PeriodicTableButton.Size = new System.Drawing.Size(24, 24);
                this.PeriodicTableButton.TabIndex = 9;
                this.PeriodicTableButton.UseVisualStyleBackColor = true;
                this.PeriodicTableButton.Click += new System.EventHandler(this.PeriodicTableButton_Click);
                // 
                // GlossaryButton
                // 
                this.GlossaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.GlossaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.GlossaryButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.GlossaryButton.Location = new System.Drawing.Point(137, 2);
                this.GlossaryButton.Name = "GlossaryButton";
                this.GlossaryButton.Size = new System.Drawing.Size(24, 24);
                this.GlossaryButton.TabIndex = 8;
                this.GlossaryButton.UseVisualStyleBackColor = true;
                this.GlossaryButton.Click += new System.EventHandler(this.GlossaryButton_Click);
                // 
                // AddMineralButton
                // 
                this.AddMineralButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.AddMineralButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.AddMineralButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.AddMineralButton.Location = new System.Drawing.Point(110, 2);
                this.AddMineralButton.Name = "AddMineralButton";
                this.AddMineralButton.Size = new System.Drawing.Size(24, 24);
                this.AddMineralButton.TabIndex = 7;
                this.AddMineralButton.UseVisualStyleBackColor = true;
                this.AddMineralButton.Click += new System.EventHandler(this.AddMineralButton_Click);
                // 
                // CatalogButton
                // 
                this.CatalogButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.CatalogButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.CatalogButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.CatalogButton.Location = new System.Drawing.Point(83, 2);
                this.CatalogButton.Name = "CatalogButton";
                this.CatalogButton.Size = new System.Drawing.Size(24, 24);
                this.CatalogButton.TabIndex = 6;
                this.CatalogButton.UseVisualStyleBackColor = true;
                this.CatalogButton.Click += new System.EventHandler(this.CatalogButton_Click);
                // 
                // SearchPropertyButton
                // 
                this.SearchPropertyButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.SearchPropertyButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
                this.SearchPropertyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.SearchPropertyButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.SearchPropertyButton.Location = new System.Drawing.Point(56, 2);
                this.SearchPropertyButton.Name = "SearchPropertyButton";
                this.SearchPropertyButton.Size = new System.Drawing.Size(24, 24);
                this.SearchPropertyButton.TabIndex = 5;
                this.SearchPropertyButton.UseVisualStyleBackColor = true;
                this.SearchPropertyButton.Click += new System.EventHandler(this.SearchPropertyButton_Click);
                // 
                // SearchNameButton
                // 
                this.SearchNameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.SearchNameButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.SearchNameButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.SearchNameButton.Image = new System.Drawing.Bitmap(ReadImageFromResources("help.gif")); ;
                this.SearchNameButton.Location = new System.Drawing.Point(29, 2);
                this.SearchNameButton.Name = "SearchNameButton";
                this.SearchNameButton.Size = new System.Drawing.Size(24, 24);
                this.SearchNameButton.TabIndex = 4;
                this.SearchNameButton.UseVisualStyleBackColor = true;
                this.SearchNameButton.Click += new System.EventHandler(this.SearchNameButton_Click);
                // 
                // ImportDataButton
                // 
                this.ImportDataButton.Cursor = System.Windows.Forms.Cursors.Hand;
                // Import is the one text button in TopPanel: 58×23 at x = 430, so it ends at 488,
                // just left of DatabaseLabel at 496.
                this.ImportDataButton.Location = new System.Drawing.Point(430, 2);
                this.ImportDataButton.Name = "ImportDataButton";
                this.ImportDataButton.Size = new System.Drawing.Size(58, 23);
                this.ImportDataButton.TabIndex = 3;
                this.ImportDataButton.Text = "Import";
                this.ImportDataButton.UseVisualStyleBackColor = true;
                this.ImportDataButton.Click += new System.EventHandler(this.ImportDataButton_Click);

                // 
                // Menu
                // 
                this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.fileToolStripMenuItem, this.databaseToolStripMenuItem, this.sortToolStripMenuItem, this.toolsToolStripMenuItem, this.resourcesToolStripMenuItem, this.helpToolStripMenuItem});
                this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
                this.MenuStrip1.Name = "MenuStrip1";
                this.MenuStrip1.Size = new System.Drawing.Size(782, 28);
                this.MenuStrip1.TabIndex = 18;
                this.MenuStrip1.Text = "menuStrip1";
                this.MenuStrip1.Font = MenuFont;
                // 
                // fileToolStripMenuItem
                // 
                this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.PreferencesMenuItem1,
            this.closeToolStripMenuItem});
                this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
                this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
                // An & before a letter makes that letter the Alt mnemonic and underlines it, so
                // Alt+F opens this menu; inside it, Pre&ferences and E&xit answer to F and X.
                this.fileToolStripMenuItem.Text = "&File";
                // 
                // printToolStripMenuItem
                // 
                this.printToolStripMenuItem.Name = "printToolStripMenuItem";
                this.printToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
                this.printToolStripMenuItem.Text = "&Print";
                // The File menu's Print entry has its own handler, separate from
                // PrintButton_Click; neither method calls the other.
                this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
                // 
                // PreferencesMenuItem1
                // 
                this.PreferencesMenuItem1.Name = "PreferencesMenuItem1";
                this.PreferencesMenuItem1.Size = new System.Drawing.Size(154, 24);
                this.PreferencesMenuItem1.Text = "Pre&ferences";
                this.PreferencesMenuItem1.Click += new System.EventHandler(this.PreferencesMenuItem1_Click);
                // 
                // closeToolStripMenuItem
                // 
                this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
                this.closeToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
                this.closeToolStripMenuItem.Text = "E&xit";
                // The entry displays as Exit, but the field and its handler are named close.
                this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
                // 
                // databaseToolStripMenuItem
                // 
                this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commonToolStripMenuItem,
            this.allToolStripMenuItem,
            this.gemToolStripMenuItem});
                this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
                this.databaseToolStripMenuItem.Size = new System.Drawing.Size(84, 24);
                this.databaseToolStripMenuItem.Text = "&Database";
                // 
                // commonToolStripMenuItem
                // 
                this.commonToolStripMenuItem.Name = "commonToolStripMenuItem";
                this.commonToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
                this.commonToolStripMenuItem.Text = "&Common";
                // The Database menu entries run their own handlers and do not change the radio
                // buttons by themselves; CheckOnClick is off by default, so the entry does not get
                // a check mark either.
                this.commonToolStripMenuItem.Click += new System.EventHandler(this.commonToolStripMenuItem_Click);
                // 
                // allToolStripMenuItem
                // 
                this.allToolStripMenuItem.Name = "allToolStripMenuItem";
                this.allToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
                this.allToolStripMenuItem.Text = "&All";
                this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
                // 
                // gemToolStripMenuItem
                // 
                this.gemToolStripMenuItem.Name = "gemToolStripMenuItem";
                this.gemToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
                this.gemToolStripMenuItem.Text = "&Gem";
                this.gemToolStripMenuItem.Click += new System.EventHandler(this.gemToolStripMenuItem_Click);
                // 
                // sortToolStripMenuItem
                // 
                this.sortToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortByDanaNumberToolStripMenuItem,
            this.sortByNameToolStripMenuItem});
                this.sortToolStripMenuItem.Name = "sortToolStripMenuItem";
                this.sortToolStripMenuItem.Size = new System.Drawing.Size(48, 24);
                this.sortToolStripMenuItem.Text = "&Sort";
                // 
                // sortByDanaNumberToolStripMenuItem
                // 
                this.sortByDanaNumberToolStripMenuItem.Name = "sortByDanaNumberToolStripMenuItem";
                this.sortByDanaNumberToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
                this.sortByDanaNumberToolStripMenuItem.Text = "Sort by &Dana Number";
                // Both Sort menu entries are bound to the handlers ending in 1, the same ones used
                // by SortContextMenuStrip's entries, so a sort chosen from either menu runs the
                // same code.
                this.sortByDanaNumberToolStripMenuItem.Click += new System.EventHandler(this.sortByDanaNumberToolStripMenuItem1_Click);
                // 
                // sortByNameToolStripMenuItem
                // 
                this.sortByNameToolStripMenuItem.Name = "sortByNameToolStripMenuItem";
                this.sortByNameToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
                this.sortByNameToolStripMenuItem.Text = "Sort by &Name";
                this.sortByNameToolStripMenuItem.Click += new System.EventHandler(this.sortByNameToolStripMenuItem1_Click);
                // 
                // toolsToolStripMenuItem
                // 
                this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchNameToolStripMenuItem,
            this.searchPropertyToolStripMenuItem,
            this.catalogMineralsToolStripMenuItem,
            this.addANewMineralToolStripMenuItem,
            this.clearSearchToolStripMenuItem});
                this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
                this.toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
                this.toolsToolStripMenuItem.Text = "&Tools";
                // 
                // searchNameToolStripMenuItem
                // 
                this.searchNameToolStripMenuItem.Name = "searchNameToolStripMenuItem";
                this.searchNameToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
                this.searchNameToolStripMenuItem.Text = "Search &Name";
                this.searchNameToolStripMenuItem.Click += new System.EventHandler(this.searchNameToolStripMenuItem_Click);
                // 
                // searchPropertyToolStripMenuItem
                // 
                this.searchPropertyToolStripMenuItem.Name = "searchPropertyToolStripMenuItem";
                this.searchPropertyToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
                this.searchPropertyToolStripMenuItem.Text = "Search &Property";
                this.searchPropertyToolStripMenuItem.Click += new System.EventHandler(this.searchPropertyToolStripMenuItem_Click);
                // 
                // catalogMineralsToolStripMenuItem
                // 
                this.catalogMineralsToolStripMenuItem.Name = "catalogMineralsToolStripMenuItem";
                this.catalogMineralsToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
                this.catalogMineralsToolStripMenuItem.Text = "&Catalog Minerals";
                this.catalogMineralsToolStripMenuItem.Click += new System.EventHandler(this.catalogMineralsToolStripMenuItem_Click);
                // 
                // addANewMineralToolStripMenuItem
                // 
                this.addANewMineralToolStripMenuItem.Name = "addANewMineralToolStripMenuItem";
                this.addANewMineralToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
                this.addANewMineralToolStripMenuItem.Text = "&Add a New Mineral";
                this.addANewMineralToolStripMenuItem.Click += new System.EventHandler(this.addANewMineralToolStripMenuItem_Click);
                // 
                // clearSearchToolStripMenuItem
                // 
                this.clearSearchToolStripMenuItem.Name = "clearSearchToolStripMenuItem";
                this.clearSearchToolStripMenuItem.Size = new System.Drawing.Size(206, 24);
                this.clearSearchToolStripMenuItem.Text = "Clea&r Search";
                this.clearSearchToolStripMenuItem.Click += new System.EventHandler(this.clearSearchToolStripMenuItem_Click);
                // 
                // resourcesToolStripMenuItem
                // 
                this.resourcesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.glossaryToolStripMenuItem,
            this.periodicTableToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.goToTorradexsWebSiteToolStripMenuItem});
                this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
                this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(87, 24);
                this.resourcesToolStripMenuItem.Text = "&Resources";
                // 
                // glossaryToolStripMenuItem
                // 
                this.glossaryToolStripMenuItem.Name = "glossaryToolStripMenuItem";
                this.glossaryToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
                this.glossaryToolStripMenuItem.Text = "&Glossary";
                this.glossaryToolStripMenuItem.Click += new System.EventHandler(this.glossaryToolStripMenuItem_Click);
                // 
                // periodicTableToolStripMenuItem
                // 
                this.periodicTableToolStripMenuItem.Name = "periodicTableToolStripMenuItem";
                this.periodicTableToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
                this.periodicTableToolStripMenuItem.Text = "&Periodic Table";
                this.periodicTableToolStripMenuItem.Click += new System.EventHandler(this.periodicTableToolStripMenuItem_Click);
                // 
                // calculatorToolStripMenuItem
                // 
                this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
                this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
                this.calculatorToolStripMenuItem.Text = "&Calculator";
                this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
                // 
                // goToTorradexsWebSiteToolStripMenuItem
                // 
                this.goToTorradexsWebSiteToolStripMenuItem.Name = "goToTorradexsWebSiteToolStripMenuItem";
                this.goToTorradexsWebSiteToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
                // In a C# string, \' is simply an apostrophe. The text shows "Torradex's".
                this.goToTorradexsWebSiteToolStripMenuItem.Text = "Go To &Torradex\'s Web Site";
                this.goToTorradexsWebSiteToolStripMenuItem.Click += new System.EventHandler(this.goToTorradexsWebSiteToolStripMenuItem_Click);
                // 
                // helpToolStripMenuItem
                // 
                this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browseHelpToolStripMenuItem,
            this.technicalHelpToolStripMenuItem,
            this.openReadMeFileToolStripMenuItem,
            this.registrationToolStripMenuItem,
            this.aboutMineralSearchToolStripMenuItem});
                this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
                this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
                this.helpToolStripMenuItem.Text = "&Help";
                // 
                // browseHelpToolStripMenuItem
                // 
                this.browseHelpToolStripMenuItem.Name = "browseHelpToolStripMenuItem";
                this.browseHelpToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
                this.browseHelpToolStripMenuItem.Text = "&Browse Help";
                this.browseHelpToolStripMenuItem.Click += new System.EventHandler(this.browseHelpToolStripMenuItem_Click);
                // 
                // technicalHelpToolStripMenuItem
                // 
                this.technicalHelpToolStripMenuItem.Name = "technicalHelpToolStripMenuItem";
                this.technicalHelpToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
                // Field name and displayed text differ: technicalHelpToolStripMenuItem appears as
                // Overview/Bibliography.
                this.technicalHelpToolStripMenuItem.Text = "&Overview/Bibliography";
                this.technicalHelpToolStripMenuItem.Click += new System.EventHandler(this.technicalHelpToolStripMenuItem_Click);
                // 
                // openReadMeFileToolStripMenuItem
                // 
                this.openReadMeFileToolStripMenuItem.Name = "openReadMeFileToolStripMenuItem";
                this.openReadMeFileToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
                this.openReadMeFileToolStripMenuItem.Text = "&ReadMe File";
                this.openReadMeFileToolStripMenuItem.Click += new System.EventHandler(this.openReadMeFileToolStripMenuItem_Click);
                // 
                // registrationToolStripMenuItem
                // 
                this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
                this.registrationToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
                this.registrationToolStripMenuItem.Text = "Re&gistration";
                this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
                // 
                // aboutMineralSearchToolStripMenuItem
                // 
                this.aboutMineralSearchToolStripMenuItem.Name = "aboutMineralSearchToolStripMenuItem";
                this.aboutMineralSearchToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
                this.aboutMineralSearchToolStripMenuItem.Text = "&About Mineral Search";
                this.aboutMineralSearchToolStripMenuItem.Click += new System.EventHandler(this.aboutMineralSearchToolStripMenuItem_Click);
                // 
                // SortContextMenuStrip
                // 
                this.SortContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortByDanaNumberToolStripMenuItem1,
            this.sortByNameToolStripMenuItem1});
                this.SortContextMenuStrip.Name = "SortContextMenuStrip";
                // A context strip's Size is only a starting value; with AutoSize on by default,
                // the strip fits itself to its items when shown.
                this.SortContextMenuStrip.Size = new System.Drawing.Size(223, 52);
                // 
                // sortByDanaNumberToolStripMenuItem1
                // 
                this.sortByDanaNumberToolStripMenuItem1.Name = "sortByDanaNumberToolStripMenuItem1";
                this.sortByDanaNumberToolStripMenuItem1.Size = new System.Drawing.Size(222, 24);
                this.sortByDanaNumberToolStripMenuItem1.Text = "Sort by Dana Number";
                this.sortByDanaNumberToolStripMenuItem1.Click += new System.EventHandler(this.sortByDanaNumberToolStripMenuItem1_Click);
                // 
                // sortByNameToolStripMenuItem1
                // 
                this.sortByNameToolStripMenuItem1.Name = "sortByNameToolStripMenuItem1";
                this.sortByNameToolStripMenuItem1.Size = new System.Drawing.Size(222, 24);
                this.sortByNameToolStripMenuItem1.Text = "Sort by Name";
                this.sortByNameToolStripMenuItem1.Click += new System.EventHandler(this.sortByNameToolStripMenuItem1_Click);
                // 
                // printDialog1
                // 
                this.printDialog1.Document = this.printDocument1;
                // Selects the newer Windows-style print dialog instead of the older one.
                this.printDialog1.UseEXDialog = true;
                //
                //printDocument1
                //
                this.printDocument1.DocumentName = "Mineral Search";
                // PrintPage is raised once per page after printDocument1.Print() starts; the
                // handler decides whether further pages follow.
                this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                // 
                // KillTimer
                // 
                this.KillTimer.Tick += new System.EventHandler(this.KillTimer_Tick);
                // 
                // MineralContextMenuStrip
                // 
                this.MineralContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewMineralMenuItem,
            this.RemoveMineralMenuItem});
                this.MineralContextMenuStrip.Name = "MineralContextMenuStrip";
                this.MineralContextMenuStrip.Size = new System.Drawing.Size(217, 52);
                // 
                // ViewMineralMenuItem
                // 
                this.ViewMineralMenuItem.Name = "ViewMineralMenuItem";
                this.ViewMineralMenuItem.Size = new System.Drawing.Size(216, 24);
                this.ViewMineralMenuItem.Text = "View Mineral";
                this.ViewMineralMenuItem.Click += new System.EventHandler(this.ViewMineralMenuItem_Click);
                // 
                // RemoveMineralMenuItem
                // 
                this.RemoveMineralMenuItem.Name = "RemoveMineralMenuItem";
                this.RemoveMineralMenuItem.Size = new System.Drawing.Size(216, 24);
                this.RemoveMineralMenuItem.Text = "Remove from Search";
                this.RemoveMineralMenuItem.Click += new System.EventHandler(this.RemoveMineralMenuItem_Click);
                // 
                // WelcomeTimer
                // 
                this.WelcomeTimer.Tick += new System.EventHandler(this.WelcomeTimer_Tick);

                // Only TopPanel goes into MainPanel; with Dock Top it takes the top strip and
                // leaves the rest of MainPanel free.
                this.MainPanel.Controls.Add(this.TopPanel);

                // ResumeLayout(false) lifts the suspension without an immediate pass, and
                // PerformLayout then runs one pass with every child in place; the context strips
                // get no explicit PerformLayout here.
                this.TopPanel.ResumeLayout(false);
                this.TopPanel.PerformLayout();
                this.MenuStrip1.ResumeLayout(false);
                this.MenuStrip1.PerformLayout();
                this.SortContextMenuStrip.ResumeLayout(false);
                this.MineralContextMenuStrip.ResumeLayout(false);
                // MainPanel is resumed last, so its docking pass sees TopPanel with its final
                // size.
                this.MainPanel.ResumeLayout(false);
                this.MainPanel.PerformLayout();
            }

            catch (Exception ex)
            {
                // Reports the failure and swallows it, so the constructor returns normally with a
                // partly built set of controls; the box shows only the exception's message, not
                // its stack trace.
                MessageBox.Show("Error: Exception in SetupComponents():\r\n" + ex.Message, "Mineral Search", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Disposing a container also disposes its children, and disposing a ToolStrip releases its
        /// items, so many calls below reach already-disposed objects, which Dispose tolerates. Any
        /// field left null by a failed SetupComponents makes its call throw, and the calls after it
        /// are skipped. SetupComponents runs only from the constructor, so this instance cannot be
        /// rebuilt after this method; a new MainFormComp is needed.
        /// </summary>
        internal void DisposeAll()
        {
            // TopPanel goes first; its Dispose also disposes the 18 controls added to it, so each
            // later call on those controls repeats a Dispose that has no further effect.
            TopPanel.Dispose();
            PrintButton.Dispose();
            MineralNoValueLabel.Dispose();
            ClearSearchButton.Dispose();
            SortButton.Dispose();
            GemDatabaseRadioButton.Dispose();
            AllDatabaseRadioButton.Dispose();
            CommonDatabaseRadioButton.Dispose();
            DatabaseLabel.Dispose();
            MineralNoHeaderLabel.Dispose();
            RaltelioWebSiteButton.Dispose();
            CalculatorButton.Dispose();
            PeriodicTableButton.Dispose();
            GlossaryButton.Dispose();
            AddMineralButton.Dispose();
            CatalogButton.Dispose();
            SearchPropertyButton.Dispose();
            SearchNameButton.Dispose();
            ImportDataButton.Dispose();
            // MenuStrip1 comes before its items, so the item calls that follow act on items the
            // strip has already released.
            MenuStrip1.Dispose();
            fileToolStripMenuItem.Dispose();
            printToolStripMenuItem.Dispose();
            PreferencesMenuItem1.Dispose();
            closeToolStripMenuItem.Dispose();
            databaseToolStripMenuItem.Dispose();
            commonToolStripMenuItem.Dispose();
            allToolStripMenuItem.Dispose();
            gemToolStripMenuItem.Dispose();
            sortToolStripMenuItem.Dispose();
            sortByDanaNumberToolStripMenuItem.Dispose();
            sortByNameToolStripMenuItem.Dispose();
            toolsToolStripMenuItem.Dispose();
            searchNameToolStripMenuItem.Dispose();
            searchPropertyToolStripMenuItem.Dispose();
            catalogMineralsToolStripMenuItem.Dispose();
            addANewMineralToolStripMenuItem.Dispose();
            clearSearchToolStripMenuItem.Dispose();
            resourcesToolStripMenuItem.Dispose();
            glossaryToolStripMenuItem.Dispose();
            periodicTableToolStripMenuItem.Dispose();
            calculatorToolStripMenuItem.Dispose();
            goToTorradexsWebSiteToolStripMenuItem.Dispose();
            helpToolStripMenuItem.Dispose();
            browseHelpToolStripMenuItem.Dispose();
            technicalHelpToolStripMenuItem.Dispose();
            openReadMeFileToolStripMenuItem.Dispose();
            registrationToolStripMenuItem.Dispose();
            aboutMineralSearchToolStripMenuItem.Dispose();
            SortContextMenuStrip.Dispose();
            sortByDanaNumberToolStripMenuItem1.Dispose();
            sortByNameToolStripMenuItem1.Dispose();
            printDialog1.Dispose();
            printDocument1.Dispose();
            KillTimer.Dispose();
            MineralContextMenuStrip.Dispose();
            ViewMineralMenuItem.Dispose();
            RemoveMineralMenuItem.Dispose();
            WelcomeTimer.Dispose();
            // MainPanel is last; TopPanel, the only child added to it in SetupComponents, is
            // already disposed by then.
            MainPanel.Dispose();
        }

        #endregion

        #region Read Image from Resource File

        /// <summary>
        /// Builds the manifest resource name by prefixing "MineralSearch.Resources."; for ResName
        /// "print.gif" it looks up "MineralSearch.Resources.print.gif", and the match is
        /// case-sensitive. A name that matches nothing returns null rather than throwing, so the
        /// catch handles only other failures and callers must cope with null. The caller owns the
        /// returned stream.
        /// </summary>
        internal Stream ReadImageFromResources(string ResName)
        {
            try
            {
                // GetExecutingAssembly returns the assembly containing this method, so the images
                // must be embedded in this same assembly.
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                Stream myStream = myAssembly.GetManifestResourceStream("MineralSearch.Resources."+ResName);
                return myStream;

            }
            catch(Exception ex)
            {
                // Shows the error and returns null; a caller that passes the result straight to
                // new Bitmap then fails in turn.
                MessageBox.Show("Error: Could not read images from resources for the main screen.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        #endregion

        #region Print Button

        /// <summary>
        /// Raised by PrintButton; the File menu's Print entry has its own handler, and page output
        /// comes from printDocument1_PrintPage.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {

           
        }
        #endregion

        #region Tool Tips

        /// <summary>
        /// Runs on the UI thread each time WelcomeTimer's interval elapses once the timer is
        /// enabled, so it can touch controls directly; a Windows Forms timer keeps ticking until
        /// stopped.
        /// </summary>
        private void WelcomeTimer_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the last Resources menu entry; the toolbar's web-site button has its own
        /// handler, RaltelioWebSiteButton_Click.
        /// </summary>
        private void goToTorradexsWebSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the Help menu's ReadMe File entry.
        /// </summary>
        private void openReadMeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of SearchPropertyButton_Click; the two are separate methods, so the
        /// menu entry and the button behave alike only while both are kept in step.
        /// </summary>
        private void searchPropertyToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of AddMineralButton_Click, kept as a separate method.
        /// </summary>
        private void addANewMineralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the last Help menu entry, About Mineral Search.
        /// </summary>
        private void aboutMineralSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Menu counterpart of CalculatorButton_Click.
        /// </summary>
        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void technicalHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of SearchNameButton_Click.
        /// </summary>
        private void  searchNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toolbar counterpart of searchPropertyToolStripMenuItem_Click.
        /// </summary>
        private void SearchPropertyButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Menu counterpart of CatalogButton_Click.
        /// </summary>
        private void catalogMineralsToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Toolbar counterpart of catalogMineralsToolStripMenuItem_Click.
        /// </summary>
        private void CatalogButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toolbar counterpart of addANewMineralToolStripMenuItem_Click.
        /// </summary>
        private void AddMineralButton_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Menu counterpart of GlossaryButton_Click.
        /// </summary>
        private void glossaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of PeriodicTableButton_Click.
        /// </summary>
        private void periodicTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toolbar counterpart of periodicTableToolStripMenuItem_Click.
        /// </summary>
        private void PeriodicTableButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toolbar counterpart of calculatorToolStripMenuItem_Click.
        /// </summary>
        private void CalculatorButton_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Toolbar counterpart of goToTorradexsWebSiteToolStripMenuItem_Click.
        /// </summary>
        private void RaltelioWebSiteButton_Click(object sender, EventArgs e)
        {
        
        }
        private void sortByNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void sortByDanaNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Bound to the File menu's Exit entry; this class derives from no Form, so it has no Close
        /// method of its own.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        #endregion

        #region Printing Methods

        /// <summary>
        /// Bound to the File menu's Print entry; printDialog1 and printDocument1 are already
        /// linked, so the dialog's choices reach the document.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        /// <summary>
        /// Bound to the first Help menu entry, Browse Help.
        /// </summary>
        private void browseHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Raised from MineralContextMenuStrip's View Mineral entry; ContextMenuStrip.SourceControl
        /// tells which control the menu was opened over.
        /// </summary>
        private void ViewMineralMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Raised from the Remove from Search entry of the same context menu as
        /// ViewMineralMenuItem_Click.
        /// </summary>
        private void RemoveMineralMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Runs on the UI thread for each KillTimer interval once that timer is enabled, and
        /// repeats until the timer is stopped.
        /// </summary>
        private void KillTimer_Tick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Called once per page during printDocument1.Print(); drawing goes to e.Graphics, usually
        /// within e.MarginBounds, and setting e.HasMorePages to true requests another call for a
        /// new page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            
        }

        /// <summary>
        /// Shared by the Sort menu's Sort by Name entry and the context menu's Sort by Name entry.
        /// </summary>
        private void sortByNameToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the Sort menu's Dana Number entry and the matching entry of
        /// SortContextMenuStrip.
        /// </summary>
        private void sortByDanaNumberToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the Help menu's Registration entry.
        /// </summary>
        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of ClearSearchButton_Click.
        /// </summary>
        private void clearSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
         }

        /// <summary>
        /// Menu counterpart of GemDatabaseRadioButton_Click; by itself it leaves the radio buttons'
        /// checked state unchanged.
        /// </summary>
        private void gemToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of AllDatabaseRadioButton_Click; the radio buttons stay as they are
        /// unless code here changes them.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Menu counterpart of CommonDatabaseRadioButton_Click, with the same separation from the
        /// radio buttons.
        /// </summary>
        private void commonToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Bound to the File menu's Preferences entry.
        /// </summary>
        private void PreferencesMenuItem1_Click(object sender, EventArgs e)
        {
           
        }



        /// <summary>
        /// Raised by the text button labelled Import, the only TopPanel button without an image.
        /// </summary>
        private void ImportDataButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toolbar counterpart of searchNameToolStripMenuItem_Click.
        /// </summary>
        private void SearchNameButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toolbar counterpart of glossaryToolStripMenuItem_Click.
        /// </summary>
        private void GlossaryButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// By the time Click reaches here, this radio button is already checked and the other two
        /// cleared, because RadioButton sets Checked before raising Click while AutoCheck is on,
        /// which is the default.
        /// </summary>
        private void CommonDatabaseRadioButton_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Same ordering as for Common: All is already checked and its two siblings cleared when
        /// this runs.
        /// </summary>
        private void AllDatabaseRadioButton_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Same ordering again: Gem is already checked when this runs, so reading the radio buttons
        /// here gives the new choice.
        /// </summary>
        private void GemDatabaseRadioButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Raised by the left-most toolbar button; the two sort choices run
        /// sortByNameToolStripMenuItem1_Click and sortByDanaNumberToolStripMenuItem1_Click.
        /// </summary>
        private void SortButton_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Toolbar counterpart of clearSearchToolStripMenuItem_Click.
        /// </summary>
        private void ClearSearchButton_Click(object sender, EventArgs e)
        {
           
        }
    }
}
