/*
 * Plain data structs shared by the mineral program: catalog entries and a shelf that holds them,
 * flags that pick export fields, search criteria, and periodic table element boxes.
 * ViewMineralForm's InitializeComponent builds the viewer's toolbar, main menu, context menus,
 * print document and timer, and wires each to its handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Media;

namespace MineralSearch
{	
	public struct CatLibraryBook
	{
		public string MineralName;
		public string SpecimenName;
		public int Index;
	}

	/// <summary>
	/// Shelf holds the entries, and ArraySize and LastBook are separate counts stored beside it, so
	/// code that changes Shelf must keep them in step itself.
	/// </summary>
	public struct CatLibraryShelf
	{
		public int ArraySize;
		public int LastBook;
		public CatLibraryBook[] Shelf;
	}

	public struct CatExportSpecs
	{
		public bool MineralName;
		public bool SpecimenName;
		public bool ID;
		public bool Size;
		public bool Habit;
		public bool Locality;
		public bool Color;
		public bool Cost;
		public bool Value;
		public bool Notes;
		public bool DateAcquired;
		public bool WhereAcquired;
	}

	/// <summary>
	/// Text criteria are lists of terms, while cost, value and acquisition date each use a Min and
	/// Max pair.
	/// </summary>
	public struct CatSearchSpecs
	{
		public string ID;
		public string Size;
		public string[] MineralNameList;
		public string[] SpecimenNameList;
		public string[] HabitList;
		public string[] LocalityList;
		public string[] ColorList;
		public string[] NotesList;
		public string[] WhereAcquiredList;
		public double CostMin;
		public double CostMax;
		public double ValueMin;
		public double ValueMax;
		public DateTime DateAcquiredMin;
		public DateTime DateAcquiredMax;
	}

	/// <summary>
	/// Pairs an element's data with the integer rectangle (Left, Top, Width, Height) where it is
	/// placed.
	/// </summary>
	public struct ChemRectangle
	{
		public string Symbol;
		public string Name;
		public string State;
		public int AtomicNumber;
		public double AtomicWeight;
		public int Left;
		public int Top;
		public int Width;
		public int Height;
	}

    public partial class ViewMineralForm : Form
    {
        /// <summary>
        /// Designer-style layout for the mineral viewer window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMineralForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ThisHelpButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CatalogButton = new System.Windows.Forms.Button();
            this.PeriodicTableButton = new System.Windows.Forms.Button();
            this.GlossaryButton = new System.Windows.Forms.Button();
            this.TopCountLabel = new System.Windows.Forms.Label();
            this.AddMineralButton = new System.Windows.Forms.Button();
            this.LastButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.DeleteFromSearchButton = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.FirstButton = new System.Windows.Forms.Button();
            this.SortButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.TextBoxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SortContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SortByDanaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SortByNameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.GuideTimer = new System.Windows.Forms.Timer(this.components);
            this.ImageContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ECMainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortDatabaseByDanaNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortDatabaseByNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mineralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAMineralToDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addThisMineralToMyCatalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.glossaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.periodicTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopPanel.SuspendLayout();
            this.SortContextMenuStrip.SuspendLayout();
            this.ImageContextMenuStrip.SuspendLayout();
            this.ECMainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.ThisHelpButton);
            this.TopPanel.Controls.Add(this.PrintButton);
            this.TopPanel.Controls.Add(this.CatalogButton);
            this.TopPanel.Controls.Add(this.PeriodicTableButton);
            this.TopPanel.Controls.Add(this.GlossaryButton);
            this.TopPanel.Controls.Add(this.TopCountLabel);
            this.TopPanel.Controls.Add(this.AddMineralButton);
            this.TopPanel.Controls.Add(this.LastButton);
            this.TopPanel.Controls.Add(this.NextButton);
            this.TopPanel.Controls.Add(this.DeleteFromSearchButton);
            this.TopPanel.Controls.Add(this.PreviousButton);
            this.TopPanel.Controls.Add(this.FirstButton);
            this.TopPanel.Controls.Add(this.SortButton);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 28);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(794, 30);
            this.TopPanel.TabIndex = 27;
            // 
            // ThisHelpButton
            // 
            this.ThisHelpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ThisHelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ThisHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ThisHelpButton.Image")));
            this.ThisHelpButton.Location = new System.Drawing.Point(191, 2);
            this.ThisHelpButton.Name = "ThisHelpButton";
            this.ThisHelpButton.Size = new System.Drawing.Size(24, 24);
            this.ThisHelpButton.TabIndex = 7;
            this.ThisHelpButton.UseVisualStyleBackColor = true;
            this.ThisHelpButton.Click += new System.EventHandler(this.ThisHelpButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.Location = new System.Drawing.Point(164, 2);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(24, 24);
            this.PrintButton.TabIndex = 6;
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CatalogButton
            // 
            this.CatalogButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CatalogButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CatalogButton.Image = ((System.Drawing.Image)(resources.GetObject("CatalogButton.Image")));
            this.CatalogButton.Location = new System.Drawing.Point(137, 2);
            this.CatalogButton.Name = "CatalogButton";
            this.CatalogButton.Size = new System.Drawing.Size(24, 24);
            this.CatalogButton.TabIndex = 5;
            this.CatalogButton.UseVisualStyleBackColor = true;
            this.CatalogButton.Click += new System.EventHandler(this.CatalogButton_Click);
            // 
            // PeriodicTableButton
            // 
            this.PeriodicTableButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PeriodicTableButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PeriodicTableButton.Image = ((System.Drawing.Image)(resources.GetObject("PeriodicTableButton.Image")));
            this.PeriodicTableButton.Location = new System.Drawing.Point(110, 2);
            this.PeriodicTableButton.Name = "PeriodicTableButton";
            this.PeriodicTableButton.Size = new System.Drawing.Size(24, 24);
            this.PeriodicTableButton.TabIndex = 4;
            this.PeriodicTableButton.UseVisualStyleBackColor = true;
            this.PeriodicTableButton.Click += new System.EventHandler(this.PeriodicTableButton_Click);
            // 
            // GlossaryButton
            // 
            this.GlossaryButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GlossaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GlossaryButton.Image = ((System.Drawing.Image)(resources.GetObject("GlossaryButton.Image")));
            this.GlossaryButton.Location = new System.Drawing.Point(83, 2);
            this.GlossaryButton.Name = "GlossaryButton";
            this.GlossaryButton.Size = new System.Drawing.Size(24, 24);
            this.GlossaryButton.TabIndex = 3;
            this.GlossaryButton.UseVisualStyleBackColor = true;
            this.GlossaryButton.Click += new System.EventHandler(this.GlossaryButton_Click);
            // 
            // TopCountLabel
            // 
            this.TopCountLabel.AutoSize = true;
            this.TopCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopCountLabel.Location = new System.Drawing.Point(557, 6);
            this.TopCountLabel.Name = "TopCountLabel";
            this.TopCountLabel.Size = new System.Drawing.Size(38, 20);
            this.TopCountLabel.TabIndex = 8;
            this.TopCountLabel.Text = "No:";
            // 
            // AddMineralButton
            // 
            this.AddMineralButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddMineralButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AddMineralButton.Image = ((System.Drawing.Image)(resources.GetObject("AddMineralButton.Image")));
            this.AddMineralButton.Location = new System.Drawing.Point(56, 2);
            this.AddMineralButton.Name = "AddMineralButton";
            this.AddMineralButton.Size = new System.Drawing.Size(24, 24);
            this.AddMineralButton.TabIndex = 2;
            this.AddMineralButton.UseVisualStyleBackColor = true;
            this.AddMineralButton.Click += new System.EventHandler(this.AddMineralButton_Click);
            // 
            // LastButton
            // 
            this.LastButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LastButton.FlatAppearance.BorderSize = 0;
            this.LastButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LastButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastButton.Image = ((System.Drawing.Image)(resources.GetObject("LastButton.Image")));
            this.LastButton.Location = new System.Drawing.Point(444, 0);
            this.LastButton.Name = "LastButton";
            this.LastButton.Size = new System.Drawing.Size(28, 28);
            this.LastButton.TabIndex = 12;
            this.LastButton.UseVisualStyleBackColor = true;
            this.LastButton.Click += new System.EventHandler(this.LastButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NextButton.Image = ((System.Drawing.Image)(resources.GetObject("NextButton.Image")));
            this.NextButton.Location = new System.Drawing.Point(412, 0);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(28, 28);
            this.NextButton.TabIndex = 11;
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // DeleteFromSearchButton
            // 
            this.DeleteFromSearchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteFromSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DeleteFromSearchButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteFromSearchButton.Image")));
            this.DeleteFromSearchButton.Location = new System.Drawing.Point(382, 2);
            this.DeleteFromSearchButton.Name = "DeleteFromSearchButton";
            this.DeleteFromSearchButton.Size = new System.Drawing.Size(24, 24);
            this.DeleteFromSearchButton.TabIndex = 10;
            this.DeleteFromSearchButton.UseVisualStyleBackColor = true;
            this.DeleteFromSearchButton.Click += new System.EventHandler(this.DeleteFromSearchButton_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PreviousButton.FlatAppearance.BorderSize = 0;
            this.PreviousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviousButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviousButton.Image = ((System.Drawing.Image)(resources.GetObject("PreviousButton.Image")));
            this.PreviousButton.Location = new System.Drawing.Point(346, 0);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(28, 28);
            this.PreviousButton.TabIndex = 9;
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // FirstButton
            // 
            this.FirstButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FirstButton.FlatAppearance.BorderSize = 0;
            this.FirstButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FirstButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirstButton.Image = ((System.Drawing.Image)(resources.GetObject("FirstButton.Image")));
            this.FirstButton.Location = new System.Drawing.Point(314, 0);
            this.FirstButton.Name = "FirstButton";
            this.FirstButton.Size = new System.Drawing.Size(28, 28);
            this.FirstButton.TabIndex = 8;
            this.FirstButton.UseVisualStyleBackColor = true;
            this.FirstButton.Click += new System.EventHandler(this.FirstButton_Click);
            // 
            // SortButton
            // 
            this.SortButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SortButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SortButton.Image = ((System.Drawing.Image)(resources.GetObject("SortButton.Image")));
            this.SortButton.Location = new System.Drawing.Point(29, 2);
            this.SortButton.Name = "SortButton";
            this.SortButton.Size = new System.Drawing.Size(24, 24);
            this.SortButton.TabIndex = 1;
            this.SortButton.UseVisualStyleBackColor = true;
            this.SortButton.Click += new System.EventHandler(this.SortButton_Click);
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
            // TextBoxContextMenuStrip
            // 
            this.TextBoxContextMenuStrip.Name = "TextBoxContextMenuStrip";
            this.TextBoxContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // SortContextMenuStrip
            // 
            this.SortContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SortByDanaMenuItem,
            this.SortByNameMenuItem});
            this.SortContextMenuStrip.Name = "SortContextMenuStrip";
            this.SortContextMenuStrip.Size = new System.Drawing.Size(223, 52);
            // 
            // SortByDanaMenuItem
            // 
            this.SortByDanaMenuItem.Name = "SortByDanaMenuItem";
            this.SortByDanaMenuItem.Size = new System.Drawing.Size(222, 24);
            this.SortByDanaMenuItem.Text = "Sort by Dana Number";
            this.SortByDanaMenuItem.Click += new System.EventHandler(this.SortByDanaMenuItem_Click);
            // 
            // SortByNameMenuItem
            // 
            this.SortByNameMenuItem.Name = "SortByNameMenuItem";
            this.SortByNameMenuItem.Size = new System.Drawing.Size(222, 24);
            this.SortByNameMenuItem.Text = "Sort by Name";
            this.SortByNameMenuItem.Click += new System.EventHandler(this.SortByNameMenuItem_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // GuideTimer
            // 
            this.GuideTimer.Tick += new System.EventHandler(this.GuideTimer_Tick);
            // 
            // ImageContextMenuStrip
            // 
            this.ImageContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewImageToolStripMenuItem,
            this.AddImageToolStripMenuItem,
            this.deleteImageToolStripMenuItem,
            this.editCaptionToolStripMenuItem});
            this.ImageContextMenuStrip.Name = "ImageContextMenuStrip";
            this.ImageContextMenuStrip.Size = new System.Drawing.Size(169, 100);
            // 
            // ViewImageToolStripMenuItem
            // 
            this.ViewImageToolStripMenuItem.Name = "ViewImageToolStripMenuItem";
            this.ViewImageToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.ViewImageToolStripMenuItem.Text = "Zoom Image";
            this.ViewImageToolStripMenuItem.Click += new System.EventHandler(this.ViewImageToolStripMenuItem_Click);
            // 
            // AddImageToolStripMenuItem
            // 
            this.AddImageToolStripMenuItem.Name = "AddImageToolStripMenuItem";
            this.AddImageToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.AddImageToolStripMenuItem.Text = "Add Image";
            this.AddImageToolStripMenuItem.Click += new System.EventHandler(this.AddImageToolStripMenuItem_Click);
            // 
            // deleteImageToolStripMenuItem
            // 
            this.deleteImageToolStripMenuItem.Name = "deleteImageToolStripMenuItem";
            this.deleteImageToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.deleteImageToolStripMenuItem.Text = "&Delete Image";
            this.deleteImageToolStripMenuItem.Click += new System.EventHandler(this.deleteImageToolStripMenuItem_Click);
            // 
            // editCaptionToolStripMenuItem
            // 
            this.editCaptionToolStripMenuItem.Name = "editCaptionToolStripMenuItem";
            this.editCaptionToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.editCaptionToolStripMenuItem.Text = "Edit Caption";
            this.editCaptionToolStripMenuItem.Click += new System.EventHandler(this.editCaptionToolStripMenuItem_Click);
            // 
            // ECMainMenuStrip
            // 
            this.ECMainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.sortToolStripMenuItem,
            this.mineralToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.ECMainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.ECMainMenuStrip.Name = "ECMainMenuStrip";
            this.ECMainMenuStrip.Size = new System.Drawing.Size(794, 28);
            this.ECMainMenuStrip.TabIndex = 28;
            this.ECMainMenuStrip.Text = "menuStrip1";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.viewToolStripMenuItem.Text = "&File";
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
            // sortToolStripMenuItem
            // 
            this.sortToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortDatabaseByDanaNumberToolStripMenuItem,
            this.sortDatabaseByNameToolStripMenuItem});
            this.sortToolStripMenuItem.Name = "sortToolStripMenuItem";
            this.sortToolStripMenuItem.Size = new System.Drawing.Size(48, 24);
            this.sortToolStripMenuItem.Text = "&Sort";
            // 
            // sortDatabaseByDanaNumberToolStripMenuItem
            // 
            this.sortDatabaseByDanaNumberToolStripMenuItem.Name = "sortDatabaseByDanaNumberToolStripMenuItem";
            this.sortDatabaseByDanaNumberToolStripMenuItem.Size = new System.Drawing.Size(258, 24);
            this.sortDatabaseByDanaNumberToolStripMenuItem.Text = "Database by &Dana Number";
            this.sortDatabaseByDanaNumberToolStripMenuItem.Click += new System.EventHandler(this.sortDatabaseByDanaNumberToolStripMenuItem_Click);
            // 
            // sortDatabaseByNameToolStripMenuItem
            // 
            this.sortDatabaseByNameToolStripMenuItem.Name = "sortDatabaseByNameToolStripMenuItem";
            this.sortDatabaseByNameToolStripMenuItem.Size = new System.Drawing.Size(258, 24);
            this.sortDatabaseByNameToolStripMenuItem.Text = "Database by &Name";
            this.sortDatabaseByNameToolStripMenuItem.Click += new System.EventHandler(this.sortDatabaseByNameToolStripMenuItem_Click);
            // 
            // mineralToolStripMenuItem
            // 
            this.mineralToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAMineralToDatabaseToolStripMenuItem,
            this.addThisMineralToMyCatalogToolStripMenuItem});
            this.mineralToolStripMenuItem.Name = "mineralToolStripMenuItem";
            this.mineralToolStripMenuItem.Size = new System.Drawing.Size(71, 24);
            this.mineralToolStripMenuItem.Text = "&Mineral";
            // 
            // addAMineralToDatabaseToolStripMenuItem
            // 
            this.addAMineralToDatabaseToolStripMenuItem.Name = "addAMineralToDatabaseToolStripMenuItem";
            this.addAMineralToDatabaseToolStripMenuItem.Size = new System.Drawing.Size(285, 24);
            this.addAMineralToDatabaseToolStripMenuItem.Text = "&Add a Mineral to Database";
            this.addAMineralToDatabaseToolStripMenuItem.Click += new System.EventHandler(this.addAMineralToDatabaseToolStripMenuItem_Click);
            // 
            // addThisMineralToMyCatalogToolStripMenuItem
            // 
            this.addThisMineralToMyCatalogToolStripMenuItem.Name = "addThisMineralToMyCatalogToolStripMenuItem";
            this.addThisMineralToMyCatalogToolStripMenuItem.Size = new System.Drawing.Size(285, 24);
            this.addThisMineralToMyCatalogToolStripMenuItem.Text = "Add this Mineral to my &Catalog";
            this.addThisMineralToMyCatalogToolStripMenuItem.Click += new System.EventHandler(this.addThisMineralToMyCatalogToolStripMenuItem_Click);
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
            // ViewMineralForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(794, 507);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.ECMainMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.ECMainMenuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewMineralForm";
            this.ShowInTaskbar = false;
            this.Text = "Mineral Search";
            this.Shown += new System.EventHandler(this.ViewMineralForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewMineralForm_FormClosing);
            this.Resize += new System.EventHandler(this.ViewMineralForm_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewMineralForm_KeyDown);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.SortContextMenuStrip.ResumeLayout(false);
            this.ImageContextMenuStrip.ResumeLayout(false);
            this.ECMainMenuStrip.ResumeLayout(false);
            this.ECMainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
