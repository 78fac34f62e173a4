/*
 * Builds and configures the controls of the Add Mineral form and confirms a screen clear with the
 * user. SetupComponents is the entry point. It calls the creation, layout-suspend, property,
 * location, size, font, color, tab-index and add steps in a fixed order, then fills the group list
 * and resumes layout. SetupAllOtherComponentProperties sets captions, docking, borders and fixed
 * pick lists, and subscribes the form's own handlers to Leave, Click, MouseClick and Tick events.
 * ClearScreenButton_Click only calls ClearScreen after the user answers Yes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace MineralSearch
{
    public partial class AddMineralForm
    {
        /// <summary>
        /// TabIndex only orders controls among siblings of the same parent, so a value such as 0 or
        /// 1 can repeat across different panels without conflict. It dereferences every named
        /// control, so it has to run after the controls exist, which SetupComponents ensures.
        /// </summary>
        void SetupAllTabIndexes()
        {
			MineralNamePanel.TabIndex = 0;
			MineralNameFrontLabel.TabIndex = 0;
			MineralNameTextBox.TabIndex = 1;
			// ScrollPanel and TallPanel both get 1. Where siblings share a TabIndex, WinForms
			// breaks the tie by their order in the parent's control collection.
			ScrollPanel.TabIndex = 1;
			TallPanel.TabIndex = 1;
			TopPanel.TabIndex = 2;
			// The property panels get consecutive indexes 0 through 25, so among siblings Tab
			// moves from specific gravity down to user notes in the order listed.
			SpecGravPanel.TabIndex = 0;
			HardnessPanel.TabIndex = 1;
			ConductivityPanel.TabIndex = 2;
			RefractIndexPanel.TabIndex = 3;
			BirefringencePanel.TabIndex = 4;
			PicturePanel.TabIndex = 5;
			// Inside the picture area the main picture panel comes before the description panel.
			MainPicturePanel.TabIndex = 0;
			PictureDescriptionPanel.TabIndex = 1;
			NoPictureLabel.TabIndex = 0;
			PictDescriptDataGridView.TabIndex = 1;
			// The left button is 0 and the right button is 2, so Tab moves left button, then the
			// item with index 1, then right button.
			PictureRightButton.TabIndex = 2;
			PictureLeftButton.TabIndex = 0;
			MainPictureBox.TabIndex = 0;
			DatabasePanel.TabIndex = 6;
			DanaNumberPanel.TabIndex = 7;
			GroupPanel.TabIndex = 8;
			CrystalSystemPanel.TabIndex = 9;
			DispersionPanel.TabIndex = 10;
			ColorPanel.TabIndex = 11;
			StreakPanel.TabIndex = 12;
			CleavagePanel.TabIndex = 13;
			LusterPanel.TabIndex = 14;
			FracturePanel.TabIndex = 15;
			FormulaPanel.TabIndex = 16;
			HabitPanel.TabIndex = 17;
			SolubilityPanel.TabIndex = 18;
			FusibilityPanel.TabIndex = 19;
			TestsPanel.TabIndex = 20;
			OccursPanel.TabIndex = 21;
			LocalePanel.TabIndex = 22;
			UsesPanel.TabIndex = 23;
			RelatedNamesPanel.TabIndex = 24;
			UserNotesPanel.TabIndex = 25;
			// The command buttons are numbered 0 to 6 from Close to Help. PrintButton and
			// ListAddedMineralsButton get no index here, so they keep whatever value they already
			// had.
			CloseButton.TabIndex = 0;
			NewRecordButton.TabIndex = 1;
			DeleteMineralButton.TabIndex = 2;
			ClearScreenButton.TabIndex = 3;
			GlossaryButton.TabIndex = 4;
			PeriodicTableButton.TabIndex = 5;
			ThisHelpButton.TabIndex = 6;
			// Each min/max panel puts its labels first and the Min box before the Max box, so Tab
			// reaches Min and then Max. Labels can't take focus, so Tab skips over them.
			BirefringeMaxTextBox.TabIndex = 4;
			BirefringeMinTextBox.TabIndex = 3;
			BirefringeMaxLabel.TabIndex = 2;
			BirefringeMinLabel.TabIndex = 1;
			BirefringenceLabel.TabIndex = 0;
			DispersionMaxTextBox.TabIndex = 4;
			DispersionMinTextBox.TabIndex = 3;
			DispersionMaxLabel.TabIndex = 2;
			DispersionMinLabel.TabIndex = 1;
			DispersionLabel.TabIndex = 0;
			ConductMaxTextBox.TabIndex = 4;
			ConductMinTextBox.TabIndex = 3;
			ConductMaxLabel.TabIndex = 2;
			ConductMinLabel.TabIndex = 1;
			ConductivityLabel.TabIndex = 0;
			UserNotesTextBox.TabIndex = 2;
			UserNotes2Label.TabIndex = 1;
			UserNotes1Label.TabIndex = 0;
			RelatedDescriptionLabel.TabIndex = 1;
			RelatedNamesLabel.TabIndex = 0;
			TheUsesTextBox.TabIndex = 1;
			UsesLabel.TabIndex = 0;
			LocaleTextBox.TabIndex = 1;
			LocaleLabel.TabIndex = 0;
			OccursTextBox.TabIndex = 1;
			OccursLabel.TabIndex = 0;
			TestsComboBox.TabIndex = 1;
			TestsLabel.TabIndex = 0;
			FusibilityTextBox.TabIndex = 1;
			FusibilityLabel.TabIndex = 0;
			SolubilityTextBox.TabIndex = 1;
			SolubilityLabel.TabIndex = 0;
			HabitTextBox.TabIndex = 1;
			HabitLabel.TabIndex = 0;
			FormulaLabel.TabIndex = 0;
			FormulaTextBox.TabIndex = 1;
			FormulaPictureBox.TabIndex = 0;
			FractureTextBox.TabIndex = 1;
			FractureLabel.TabIndex = 0;
			StreakComboBox.TabIndex = 1;
			StreakLabel.TabIndex = 0;
			LusterComboBox.TabIndex = 1;
			LusterLabel.TabIndex = 0;
			CleavageTextBox.TabIndex = 1;
			CleavageLabel.TabIndex = 0;
			ColorComboBox.TabIndex = 1;
			ColorLabel.TabIndex = 0;
			CrystalSystemComboBox.TabIndex = 1;
			CrystalSystemLabel.TabIndex = 0;
			DanaNumberTextBox.TabIndex = 1;
			DanaNumberLabel.TabIndex = 0;
			// Refractive index, hardness and specific gravity use two caption labels, so their
			// boxes sit one step higher, at 4 and 5 instead of 3 and 4.
			RefractMaxTextBox.TabIndex = 5;
			RefractMinTextBox.TabIndex = 4;
			RefractMaxLabel.TabIndex = 3;
			RefractMinLabel.TabIndex = 2;
			Refract2Label.TabIndex = 1;
			Refract1Label.TabIndex = 0;
			GroupComboBox.TabIndex = 1;
			GroupLabel.TabIndex = 0;
			DatabaseLabel.TabIndex = 0;
			// The two database checkboxes follow their label, so Tab reaches Common and then Gem.
			DatabaseCommonCheckBox.TabIndex = 1;
			DatabaseGemCheckBox.TabIndex = 2;
			HardnessMaxTextBox.TabIndex = 5;
			HardnessMinTextBox.TabIndex = 4;
			HardnessMaxLabel.TabIndex = 3;
			HardnessMinLabel.TabIndex = 2;
			Hardness2Label.TabIndex = 1;
			Hardness1Label.TabIndex = 0;
			SpecGravMaxTextBox.TabIndex = 5;
			SpecGravMinTextBox.TabIndex = 4;
			SpecGravMaxLabel.TabIndex = 3;
			SpecGravMinLabel.TabIndex = 2;
			SpecGrav2Label.TabIndex = 1;
			SpecGrav1Label.TabIndex = 0;
		}

		/// <summary>
		/// Sets captions, docking, borders and pick lists, and subscribes event handlers with +=. A
		/// second call would attach every handler again, so each event would fire its handler
		/// twice. It also adds items after Items.Clear, so those lists would not duplicate.
		/// </summary>
		void SetupAllOtherComponentProperties()
        {
			// PictureAddLabel fills its parent and, further down, shares MainPictureBox's
			// MouseClick handler, so a click on the empty "add a picture" area acts like a click
			// on the picture.
			PictureAddLabel.AutoSize = false;
			PictureAddLabel.Dock = DockStyle.Fill;
			PictureAddLabel.Text = "Click here to add a picture.";
			PictureRightButton.Cursor = Cursors.Hand;
			PictureRightButton.Dock = DockStyle.Right;
			PictureRightButton.UseVisualStyleBackColor = true;
			PictureRightButton.Click += new EventHandler(PictureRightButton_Click);
			PictureLeftButton.Cursor = Cursors.Hand;
			PictureLeftButton.Dock = DockStyle.Left;
			PictureLeftButton.UseVisualStyleBackColor = true;
			PictureLeftButton.Click += new EventHandler(PictureLeftButton_Click);
			// Border size 0 together with FlatStyle.Flat below gives the command buttons a flat,
			// borderless look. The border size only shows in the Flat style.
			ListAddedMineralsButton.FlatAppearance.BorderSize = 0;
			GlossaryButton.FlatAppearance.BorderSize = 0;
			PeriodicTableButton.FlatAppearance.BorderSize = 0;
			ClearScreenButton.FlatAppearance.BorderSize = 0;
			CloseButton.FlatAppearance.BorderSize = 0;
			PrintButton.FlatAppearance.BorderSize = 0;
			DeleteMineralButton.FlatAppearance.BorderSize = 0;
			ThisHelpButton.FlatAppearance.BorderSize = 0;
			NewRecordButton.FlatAppearance.BorderSize = 0;
			ListAddedMineralsButton.FlatStyle = FlatStyle.Flat;
			GlossaryButton.FlatStyle = FlatStyle.Flat;
			PeriodicTableButton.FlatStyle = FlatStyle.Flat;
			ClearScreenButton.FlatStyle = FlatStyle.Flat;
			CloseButton.FlatStyle = FlatStyle.Flat;
			PrintButton.FlatStyle = FlatStyle.Flat;
			DeleteMineralButton.FlatStyle = FlatStyle.Flat;
			ThisHelpButton.FlatStyle = FlatStyle.Flat;
			NewRecordButton.FlatStyle = FlatStyle.Flat;
			MineralNamePanel.BorderStyle = BorderStyle.FixedSingle;
			MineralNameFrontLabel.AutoSize = true;
			MineralNameFrontLabel.Text = "Mineral Name:";
			MineralNameTextBox.BorderStyle = BorderStyle.FixedSingle;
			MineralNameTextBox.Dock = DockStyle.None;
			MineralNameTextBox.Multiline = false;
			MineralNameTextBox.TextAlign = HorizontalAlignment.Left;
			MineralNameTextBox.WordWrap = false;
			MineralNameTextBox.Leave += new EventHandler(MineralNameTextBox_Leave);
			// AutoScroll adds scroll bars when child controls extend past the panel's bounds,
			// which lets the tall property sheet be scrolled.
			ScrollPanel.AutoScroll = true;
			BirefringencePanel.BorderStyle = BorderStyle.FixedSingle;
			// Leave fires when focus moves out of a box, so the min/max handlers run after the
			// user finishes editing, not on each keystroke.
			BirefringeMaxTextBox.Leave += new EventHandler(BirefringeMaxTextBox_Leave);
			BirefringeMinTextBox.Leave += new EventHandler(BirefringeMinTextBox_Leave);
			BirefringeMaxLabel.AutoSize = true;
			BirefringeMaxLabel.Text = "Max:";
			BirefringeMinLabel.AutoSize = true;
			BirefringeMinLabel.Text = "Min:";
			BirefringenceLabel.AutoSize = true;
			BirefringenceLabel.Text = "Birefringence:";
			// Clicking a property caption runs a per-property handler. Most captions below are
			// wired the same way; the Database and User Notes captions are not.
			BirefringenceLabel.Click += new EventHandler(BirefringenceLabel_Click);
			DispersionPanel.BorderStyle = BorderStyle.FixedSingle;
			DispersionMaxTextBox.Leave += new EventHandler(DispersionMaxTextBox_Leave);
			DispersionMinTextBox.Leave += new EventHandler(DispersionMinTextBox_Leave);
			DispersionMaxLabel.AutoSize = true;
			DispersionMaxLabel.Text = "Max:";
			DispersionMinLabel.AutoSize = true;
			DispersionMinLabel.Text = "Min:";
			DispersionLabel.AutoSize = true;
			DispersionLabel.Text = "Dispersion:";
			DispersionLabel.Click += new EventHandler(DispersionLabel_Click);
			ConductivityPanel.BorderStyle = BorderStyle.FixedSingle;
			ConductMaxTextBox.Leave += new EventHandler(ConductMaxTextBox_Leave);
			ConductMinTextBox.Leave += new EventHandler(ConductMinTextBox_Leave);
			ConductMaxLabel.AutoSize = true;
			ConductMaxLabel.Text = "Max:";
			ConductMinLabel.AutoSize = true;
			ConductMinLabel.Text = "Min:";
			ConductivityLabel.AutoSize = true;
			ConductivityLabel.Text = "Conductivity:";
			ConductivityLabel.Click += new EventHandler(ConductivityLabel_Click);
			UserNotesPanel.BorderStyle = BorderStyle.FixedSingle;
			UserNotesTextBox.Multiline = true;
			UserNotesTextBox.ScrollBars = ScrollBars.Vertical;
			UserNotes2Label.AutoSize = true;
			UserNotes2Label.Text = "Notes:";
			UserNotes1Label.AutoSize = true;
			UserNotes1Label.Text = "User";
			RelatedNamesPanel.BorderStyle = BorderStyle.FixedSingle;
			// Users can't add or delete rows. Instead the grid gets its two columns and ten fixed,
			// empty rows up front, which users fill in place.
			RelatedNamesDataGridView.AllowUserToAddRows = false;
			RelatedNamesDataGridView.AllowUserToDeleteRows = false;
			RelatedNamesDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			RelatedNamesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			RelatedNamesDataGridView.ColumnHeadersVisible = false;
			// AddRange puts RelatedColumnName first and RelatedColumnDescription second. That
			// order decides which cell of each row holds the name.
			RelatedNamesDataGridView.Columns.AddRange(new DataGridViewColumn[] { RelatedColumnName, RelatedColumnDescription });
			RelatedNamesDataGridView.RowHeadersVisible = false;
			RelatedNamesDataGridView.RowTemplate.Height = 24;
			RelatedNamesDataGridView.ScrollBars = ScrollBars.Vertical;
			RelatedNamesDataGridView.ColumnCount = 2;
			RelatedNamesDataGridView.RowCount = 10;
			RelatedDescriptionLabel.AutoSize = true;
			RelatedDescriptionLabel.Text = "Description:";
			RelatedNamesLabel.AutoSize = true;
			RelatedNamesLabel.Text = "Related Names:";
			UsesPanel.BorderStyle = BorderStyle.FixedSingle;
			UsesLabel.AutoSize = true;
			UsesLabel.Text = "Uses:";
			UsesLabel.Click += new EventHandler(UsesLabel_Click);
			LocalePanel.BorderStyle = BorderStyle.FixedSingle;
			LocaleTextBox.Multiline = true;
			LocaleTextBox.ScrollBars = ScrollBars.Vertical;
			LocaleLabel.AutoSize = true;
			LocaleLabel.Text = "Locale:";
			LocaleLabel.Click += new EventHandler(LocaleLabel_Click);
			OccursPanel.BorderStyle = BorderStyle.FixedSingle;
			OccursTextBox.Multiline = true;
			OccursLabel.AutoSize = true;
			OccursLabel.Text = "Occurs:";
			OccursLabel.Click += new EventHandler(OccursLabel_Click);
			TestsPanel.BorderStyle = BorderStyle.FixedSingle;
			TestsLabel.AutoSize = true;
			TestsLabel.Text = "Tests:";
			TestsLabel.Click += new EventHandler(TestsLabel_Click);
			// Pick lists follow one pattern. Sorted is turned off, the list is cleared, and items
			// are added between BeginUpdate and EndUpdate to avoid redrawing after each one.
			// Setting Sorted to true then sorts them alphabetically. The displayed order therefore
			// differs from the order added; for example this list shows Distinct Odor, Distinct
			// Taste, Fluorescent, Magnetic (naturally), Phosphorescent, Radioactive.
			TestsComboBox.FormattingEnabled = true;
			TestsComboBox.IntegralHeight = false;
			TestsComboBox.Sorted = false;
			TestsComboBox.Items.Clear();
			TestsComboBox.BeginUpdate();
			TestsComboBox.Items.Add("Distinct Odor");
			TestsComboBox.Items.Add("Distinct Taste");
			TestsComboBox.Items.Add("Phosphorescent");
			TestsComboBox.Items.Add("Fluorescent");
			TestsComboBox.Items.Add("Magnetic (naturally)");
			TestsComboBox.Items.Add("Radioactive");
			TestsComboBox.EndUpdate();
			TestsComboBox.Sorted = true;
			FusibilityPanel.BorderStyle = BorderStyle.FixedSingle;
			FusibilityLabel.AutoSize = true;
			FusibilityLabel.Text = "Fusibility:";
			FusibilityLabel.Click += new EventHandler(FusibilityLabel_Click);
			SolubilityPanel.BorderStyle = BorderStyle.FixedSingle;
			SolubilityLabel.AutoSize = true;
			SolubilityLabel.Text = "Solubility:";
			SolubilityLabel.Click += new EventHandler(SolubilityLabel_Click);
			HabitPanel.BorderStyle = BorderStyle.FixedSingle;
			HabitTextBox.Multiline = true;
			HabitLabel.AutoSize = true;
			HabitLabel.Text = "Habit:";
			HabitLabel.Click += new EventHandler(HabitLabel_Click);
			FormulaPanel.BorderStyle = BorderStyle.FixedSingle;
			FormulaDisplayPanel.BorderStyle = BorderStyle.FixedSingle;
			FormulaTextBox.BorderStyle = BorderStyle.Fixed3D;
			// TextChanged fires on every edit, including text set from code, so the formula
			// handler runs for each change.
			FormulaTextBox.TextChanged += new EventHandler(FormulaTextBox_TextChanged);
			FormulaPictureBox.Dock = DockStyle.Fill;
			// TabStop false keeps the formula picture out of the Tab sequence, even though it has
			// a TabIndex.
			FormulaPictureBox.TabStop = false;
			FormulaLabel.AutoSize = true;
			FormulaLabel.Text = "Formula:";
			FormulaLabel.Click += new EventHandler(FormulaLabel_Click);
			FracturePanel.BorderStyle = BorderStyle.FixedSingle;
			FractureLabel.AutoSize = true;
			FractureLabel.Text = "Fracture:";
			FractureLabel.Click += new EventHandler(FractureLabel_Click);
			StreakPanel.BorderStyle = BorderStyle.FixedSingle;
			StreakLabel.AutoSize = true;
			StreakLabel.Text = "Streak:";
			StreakLabel.Click += new EventHandler(StreakLabel_Click);
			StreakComboBox.FormattingEnabled = true;
			StreakComboBox.IntegralHeight = false;
			StreakComboBox.Sorted = false;
			StreakComboBox.Items.Clear();
			StreakComboBox.BeginUpdate();
			// The streak list holds the same eleven colors as the color list further down. After
			// sorting, both begin Black, Blue, Brown, Colorless.
			StreakComboBox.Items.Add("Red");
			StreakComboBox.Items.Add("Orange");
			StreakComboBox.Items.Add("Black");
			StreakComboBox.Items.Add("Yellow");
			StreakComboBox.Items.Add("Violet");
			StreakComboBox.Items.Add("Gray");
			StreakComboBox.Items.Add("Brown");
			StreakComboBox.Items.Add("Blue");
			StreakComboBox.Items.Add("Green");
			StreakComboBox.Items.Add("White");
			StreakComboBox.Items.Add("Colorless");
			StreakComboBox.EndUpdate();
			StreakComboBox.Sorted = true;
			LusterPanel.BorderStyle = BorderStyle.FixedSingle;
			LusterLabel.AutoSize = true;
			LusterLabel.Text = "Luster:";
			LusterLabel.Click += new EventHandler(LusterLabel_Click);
			LusterComboBox.FormattingEnabled = true;
			LusterComboBox.IntegralHeight = false;
			LusterComboBox.Sorted = false;
			LusterComboBox.Items.Clear();
			LusterComboBox.BeginUpdate();
			LusterComboBox.Items.Add("Vitreous");
			LusterComboBox.Items.Add("Pearly");
			LusterComboBox.Items.Add("Earthy");
			LusterComboBox.Items.Add("Silky");
			LusterComboBox.Items.Add("Metallic");
			LusterComboBox.Items.Add("Dull");
			LusterComboBox.Items.Add("Waxy");
			LusterComboBox.Items.Add("Resinous");
			LusterComboBox.Items.Add("Greasy");
			LusterComboBox.Items.Add("Adamantine");
			LusterComboBox.EndUpdate();
			LusterComboBox.Sorted = true;
			CleavagePanel.BorderStyle = BorderStyle.FixedSingle;
			CleavageLabel.AutoSize = true;
			CleavageLabel.Text = "Cleavage:";
			CleavageLabel.Click += new EventHandler(CleavageLabel_Click);
			ColorPanel.BorderStyle = BorderStyle.FixedSingle;
			ColorLabel.AutoSize = true;
			ColorLabel.Text = "Color:";
			ColorLabel.Click += new EventHandler(ColorLabel_Click);
			// This uses the same eleven entries as the streak list, so a change to one list is not
			// reflected in the other.
			ColorComboBox.FormattingEnabled = true;
			ColorComboBox.IntegralHeight = false;
			ColorComboBox.Sorted = false;
			ColorComboBox.Items.Clear();
			ColorComboBox.BeginUpdate();
			ColorComboBox.Items.Add("Red");
			ColorComboBox.Items.Add("Orange");
			ColorComboBox.Items.Add("Black");
			ColorComboBox.Items.Add("Yellow");
			ColorComboBox.Items.Add("Violet");
			ColorComboBox.Items.Add("Gray");
			ColorComboBox.Items.Add("Brown");
			ColorComboBox.Items.Add("Blue");
			ColorComboBox.Items.Add("Green");
			ColorComboBox.Items.Add("White");
			ColorComboBox.Items.Add("Colorless");
			ColorComboBox.EndUpdate();
			ColorComboBox.Sorted = true;
			CrystalSystemPanel.BorderStyle = BorderStyle.FixedSingle;
			CrystalSystemLabel.AutoSize = true;
			CrystalSystemLabel.Text = "Crystal System:";
			CrystalSystemLabel.Click += new EventHandler(CrystalSystemLabel_Click);
			CrystalSystemComboBox.FormattingEnabled = true;
			CrystalSystemComboBox.IntegralHeight = false;
			CrystalSystemComboBox.Sorted = false;
			// This list is filled without BeginUpdate/EndUpdate; it still ends sorted because
			// Sorted is set true afterwards.
			CrystalSystemComboBox.Items.Clear();
			CrystalSystemComboBox.Items.Add("Isometric");
			CrystalSystemComboBox.Items.Add("Tetragonal");
			CrystalSystemComboBox.Items.Add("Hexagonal");
			CrystalSystemComboBox.Items.Add("Orthorhombic");
			CrystalSystemComboBox.Items.Add("Monoclinic");
			CrystalSystemComboBox.Items.Add("Triclinic");
			CrystalSystemComboBox.Items.Add("Amorphous");
			CrystalSystemComboBox.Sorted = true;
			DanaNumberPanel.BorderStyle = BorderStyle.FixedSingle;
			DanaNumberLabel.AutoSize = true;
			DanaNumberLabel.Text = "Dana No:";
			DanaNumberLabel.Click += new EventHandler(DanaNumberLabel_Click);
			RefractIndexPanel.BorderStyle = BorderStyle.FixedSingle;
			RefractMaxTextBox.Leave += new EventHandler(RefractMaxTextBox_Leave);
			RefractMinTextBox.Leave += new EventHandler(RefractMinTextBox_Leave);
			RefractMaxLabel.AutoSize = true;
			RefractMaxLabel.Text = "Max:";
			RefractMinLabel.AutoSize = true;
			RefractMinLabel.Text = "Min:";
			Refract2Label.AutoSize = true;
			Refract2Label.Text = "Index:";
			Refract2Label.Click += new EventHandler(Refract2Label_Click);
			Refract1Label.AutoSize = true;
			Refract1Label.Text = "Refractive";
			Refract1Label.Click += new EventHandler(Refract1Label_Click);
			GroupPanel.BorderStyle = BorderStyle.FixedSingle;
			GroupLabel.AutoSize = true;
			GroupLabel.Text = "Group:";
			GroupLabel.Click += new EventHandler(GroupLabel_Click);
			DatabasePanel.BorderStyle = BorderStyle.FixedSingle;
			DatabaseCommonCheckBox.AutoSize = true;
			DatabaseCommonCheckBox.Text = "Common";
			DatabaseCommonCheckBox.UseVisualStyleBackColor = true;
			ConductMetalCheckBox.AutoSize = true;
			ConductMetalCheckBox.Text = "Metal";
			ConductMetalCheckBox.UseVisualStyleBackColor = true;
			DatabaseGemCheckBox.AutoSize = true;
			DatabaseGemCheckBox.Text = "Gem";
			DatabaseGemCheckBox.UseVisualStyleBackColor = true;
			DatabaseLabel.AutoSize = true;
			DatabaseLabel.Text = "Database:";
			PicturePanel.BorderStyle = BorderStyle.FixedSingle;
			MainPicturePanel.BorderStyle = BorderStyle.FixedSingle;
			MainPicturePanel.Visible = true;
			// The black panel fills the picture area behind the image and the "No Image Available"
			// label.
			MainPicturePanel.BackColor = Color.Black;
			MainPicturePanel.Dock = DockStyle.Fill;
			NoPictureLabel.Dock = DockStyle.Fill;
			NoPictureLabel.Text = "No Image Available";
			NoPictureLabel.TextAlign = ContentAlignment.MiddleCenter;
			// The no-picture label and the main picture box use the same ImageContextMenuStrip, so
			// right-clicking gives the same menu whether or not an image is showing.
			NoPictureLabel.ContextMenuStrip = ImageContextMenuStrip;
			PictureDescriptionPanel.Dock = DockStyle.Bottom;
			PictureAddLabel.TextAlign = ContentAlignment.MiddleCenter;
			// The description grid is locked down. It has one centered column, no headers, no
			// scroll bars, and users can't resize, add or delete rows.
			PictDescriptDataGridView.AllowUserToAddRows = false;
			PictDescriptDataGridView.AllowUserToDeleteRows = false;
			PictDescriptDataGridView.AllowUserToResizeColumns = false;
			PictDescriptDataGridView.AllowUserToResizeRows = false;
			PictDescriptDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			PictDescriptDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			PictDescriptDataGridView.ColumnHeadersVisible = false;
			PictDescriptDataGridView.Columns.AddRange(new DataGridViewColumn[] { PictureOneColumn });
			PictDescriptDataGridView.Dock = DockStyle.Fill;
			PictDescriptDataGridView.RowHeadersVisible = false;
			PictDescriptDataGridView.RowTemplate.Height = 24;
			PictDescriptDataGridView.ScrollBars = ScrollBars.None;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			PictureOneColumn.DefaultCellStyle = dataGridViewCellStyle3;
			PictureOneColumn.HeaderText = "Column1";
			// Programmatic sort mode means clicking a header never sorts the column; the headers
			// are hidden anyway.
			PictureOneColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			PictureOneColumn.Width = 400;
			MainPictureBox.Cursor = Cursors.Hand;
			MainPictureBox.Dock = DockStyle.Top;
			// StretchImage scales the image to the box's size without keeping its aspect ratio, so
			// the picture may look distorted.
			MainPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			MainPictureBox.TabStop = false;
			MainPictureBox.ContextMenuStrip = ImageContextMenuStrip;
			// The picture box and the add-picture label share one MouseClick handler, which
			// receives a MouseEventArgs and so can tell which button was pressed.
			MainPictureBox.MouseClick += new MouseEventHandler(MainPictureBox_MouseClick);
			PictureAddLabel.MouseClick += new MouseEventHandler(MainPictureBox_MouseClick);
			HardnessPanel.BorderStyle = BorderStyle.FixedSingle;
			HardnessMaxTextBox.Leave += new EventHandler(HardnessMaxTextBox_Leave);
			HardnessMinTextBox.Leave += new EventHandler(HardnessMinTextBox_Leave);
			HardnessMaxLabel.AutoSize = true;
			HardnessMaxLabel.Text = "Max:";
			HardnessMinLabel.AutoSize = true;
			HardnessMinLabel.Text = "Min:";
			Hardness2Label.AutoSize = true;
			Hardness2Label.Text = "Hardness:";
			Hardness2Label.Click += new EventHandler(Hardness2Label_Click);
			Hardness1Label.AutoSize = true;
			Hardness1Label.Text = "Mohs'";
			Hardness1Label.Click += new EventHandler(Hardness1Label_Click);
			SpecGravPanel.BorderStyle = BorderStyle.FixedSingle;
			SpecGravMaxTextBox.Leave += new EventHandler(SpecGravMaxTextBox_Leave);
			SpecGravMinTextBox.Leave += new EventHandler(SpecGravMinTextBox_Leave);
			SpecGravMaxLabel.AutoSize = true;
			SpecGravMaxLabel.Text = "Max:";
			SpecGravMinLabel.AutoSize = true;
			SpecGravMinLabel.Text = "Min:";
			SpecGrav2Label.AutoSize = true;
			SpecGrav2Label.Text = "Gravity:";
			SpecGrav2Label.Click += new EventHandler(SpecGrav2Label_Click);
			SpecGrav1Label.AutoSize = true;
			SpecGrav1Label.Text = "Specific";
			SpecGrav1Label.Click += new EventHandler(SpecGrav1Label_Click);
			// The guide timer's handler runs on each Tick while the timer is enabled.
			GuideTimer.Tick += new EventHandler(GuideTimer_Tick);
			
			// With AutoScaleMode.None, WinForms does not rescale the hand-set locations and sizes
			// for font or DPI changes. FixedDialog prevents resizing. KeyPreview routes key events
			// to the form before the focused control. The form has no minimize box and no taskbar
			// button.
			AutoScaleMode = AutoScaleMode.None;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MinimizeBox = false;
			ShowInTaskbar = false;
			Text = "Add Mineral";
		}

		/// <summary>
		/// The order matters. All property, location, size, font, color and tab-index steps run
		/// between SuspendAllLayout and ResumeAllLayout, so layout is deferred until the end.
		/// Controls are added after they are configured. The group list is filled before the final
		/// resume.
		/// </summary>
		void SetupComponents()
        {
            MakeNewAllComponents();
            SuspendAllLayout();
            SetupAllOtherComponentProperties();

            SetAllComponentLocations();
            SetAllComponentSizes();
            SetAllComponentFonts();
            SetupAllComponentColors();
            SetupAllTabIndexes();
            AddAllComponents();
            
            // EditOnEnter puts a related-names cell into edit mode as soon as it gets focus, so
            // the user can type straight into the fixed rows.
            RelatedNamesDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;

            // Unlike the other pick lists, this one stays unsorted, so it shows items in the order
            // added. The entries are already alphabetical, so a new entry must go in its
            // alphabetical place to keep the list ordered.
            GroupComboBox.Items.Clear();
            GroupComboBox.Sorted = false;
            GroupComboBox.Items.Add("Antimonate");
            GroupComboBox.Items.Add("Antimonite");
            GroupComboBox.Items.Add("Antimonide");
            GroupComboBox.Items.Add("Arsenate");
            GroupComboBox.Items.Add("Arsenide");
            GroupComboBox.Items.Add("Arsenite");
            GroupComboBox.Items.Add("Bismuthide");
            GroupComboBox.Items.Add("Borate");
            GroupComboBox.Items.Add("Carbonate");
            GroupComboBox.Items.Add("Chromate");
            GroupComboBox.Items.Add("Halide");
            GroupComboBox.Items.Add("Iodate");
            GroupComboBox.Items.Add("Molybdate");
            GroupComboBox.Items.Add("Native Element");
            GroupComboBox.Items.Add("Nitrate");
            GroupComboBox.Items.Add("Organic");
            GroupComboBox.Items.Add("Oxide");
            GroupComboBox.Items.Add("Phosphate");
            GroupComboBox.Items.Add("Selenate");
            GroupComboBox.Items.Add("Selenide");
            GroupComboBox.Items.Add("Selenite");
            GroupComboBox.Items.Add("Silicate");
            GroupComboBox.Items.Add("Sulfate");
            GroupComboBox.Items.Add("Sulfide");
            GroupComboBox.Items.Add("Sulfosalt");
            GroupComboBox.Items.Add("Tellurate");
            GroupComboBox.Items.Add("Telluride");
            GroupComboBox.Items.Add("Tellurite");
            GroupComboBox.Items.Add("Tungstate");
            GroupComboBox.Items.Add("Vanadate");
            GroupComboBox.Items.Add("Vanadium Oxysalt");
            
            
            // Layout deferred since SuspendAllLayout is applied in one pass here, after every
            // control has its final properties and list items.
            ResumeAllLayout();
        }

        /// <summary>
        /// Asks for confirmation before erasing the current entry. ClearScreen runs only when the
        /// user clicks Yes; any other answer leaves the entered data untouched.
        /// </summary>
        private void ClearScreenButton_Click(object sender, EventArgs e)
        {
            string clearScreenQuestion = "This will simply erase all of the data that you have entered for the current mineral only.  Continue?";
           if (DialogResult.Yes == MessageBox.Show(clearScreenQuestion, "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                ClearScreen();
            }
        }
    }
}
