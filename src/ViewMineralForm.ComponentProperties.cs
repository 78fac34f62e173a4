/*
 * Sets the runtime look and behaviour of the mineral view form's controls in one straight pass,
 * with no branching. It flattens the navigation buttons and gives each panel it touches a
 * single-line border. It sets caption texts, attaches Click handlers to most caption labels, and
 * configures the two grids, the picture area with its shared context menu and arrow buttons, the
 * Dana number trackbar and the twenty-six lettered speed buttons. It then fixes the form as a
 * non-resizable dialog. It needs the controls to exist already, and for the picture arrows it
 * needs NextButton and PreviousButton to hold their images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class ViewMineralForm : Form
    {
        #region SetupAllOtherComponetsProperties

        /// <summary>
        /// Every group of assignments is independent of the others except where noted below, so
        /// groups can be reordered freely. Calling this method a second time on the same form would
        /// subscribe every Click, ValueChanged, KeyUp and MouseUp handler again, making each fire
        /// twice per event. It would also try to add the related-name and picture columns to their
        /// grids again, so it is meant to run once per form instance.
        /// </summary>
        private void SetupAllOtherComponentProperties()
        {
            //Set single format flat style
            CloseButton.FlatAppearance.BorderSize = 0;
            SortButton.FlatAppearance.BorderSize = 0;
            LastButton.FlatAppearance.BorderSize = 0;
            NextButton.FlatAppearance.BorderSize = 0;
            DeleteFromSearchButton.FlatAppearance.BorderSize = 0;
            PreviousButton.FlatAppearance.BorderSize = 0;
            FirstButton.FlatAppearance.BorderSize = 0;
            AddMineralButton.FlatAppearance.BorderSize = 0;
            CatalogButton.FlatAppearance.BorderSize = 0;
            PeriodicTableButton.FlatAppearance.BorderSize = 0;
            GlossaryButton.FlatAppearance.BorderSize = 0;
            ThisHelpButton.FlatAppearance.BorderSize = 0;
            PrintButton.FlatAppearance.BorderSize = 0;

            // The FlatAppearance border sizes set just above only take effect once FlatStyle is
            // Flat. With the default Standard style, the zero border would be ignored and these
            // thirteen buttons would draw their usual raised frame.
            CloseButton.FlatStyle = FlatStyle.Flat;
            SortButton.FlatStyle = FlatStyle.Flat;
            LastButton.FlatStyle = FlatStyle.Flat;
            NextButton.FlatStyle = FlatStyle.Flat;
            DeleteFromSearchButton.FlatStyle = FlatStyle.Flat;
            PreviousButton.FlatStyle = FlatStyle.Flat;
            FirstButton.FlatStyle = FlatStyle.Flat;
            AddMineralButton.FlatStyle = FlatStyle.Flat;
            CatalogButton.FlatStyle = FlatStyle.Flat;
            PeriodicTableButton.FlatStyle = FlatStyle.Flat;
            GlossaryButton.FlatStyle = FlatStyle.Flat;
            ThisHelpButton.FlatStyle = FlatStyle.Flat;
            PrintButton.FlatStyle = FlatStyle.Flat;

            //Set Name Panel
            MineralNamePanel.BorderStyle = BorderStyle.FixedSingle;
            // Docking to Fill with AutoSize off makes the label span the whole bordered name
            // panel. MiddleCenter therefore centres the mineral name within the panel, rather than
            // within a label sized tightly to its text.
            MineralNameLabel.Dock = DockStyle.Fill;
            MineralNameLabel.AutoSize = false;
            MineralNameLabel.TextAlign = ContentAlignment.MiddleCenter;
            // With AutoScroll on, the panel shows scrollbars whenever its child controls extend
            // past its visible area. The content can therefore be larger than the fixed-size
            // dialog.
            ScrollPanel.AutoScroll = true;

            //Set Birefringence Panel
            BirefringencePanel.BorderStyle = BorderStyle.FixedSingle;
            // AutoSize lets each Min and Max caption widen to fit its text. The same Max, Min and
            // caption pattern repeats for the dispersion, conductivity, refractive index, hardness
            // and specific gravity panels below.
            BirefringeMaxLabel.AutoSize = true;
            BirefringeMaxLabel.Text = "Max:";
            BirefringeMinLabel.AutoSize = true;
            BirefringeMinLabel.Text = "Min:";
            BirefringenceLabel.AutoSize = true;
            BirefringenceLabel.Text = "Birefringence:";
            // The caption label is made clickable by subscribing its handler here. A click on it
            // before this method has run does nothing, and removing the line silently disables the
            // click without any compile error.
            BirefringenceLabel.Click += new System.EventHandler(BirefringenceLabel_Click);

            //Set Dispersion Panel
            DispersionPanel.BorderStyle = BorderStyle.FixedSingle;
            DispersionMaxLabel.AutoSize = true;
            DispersionMaxLabel.Text = "Max:";
            DispersionMinLabel.AutoSize = true;
            DispersionMinLabel.Text = "Min:";
            DispersionLabel.AutoSize = true;
            DispersionLabel.Text = "Dispersion:";
            // Same wiring as birefringence: the dispersion caption's Click goes to its own
            // handler. The Max and Min labels get no handler.
            DispersionLabel.Click += new System.EventHandler(DispersionLabel_Click);

            //Set Conductivity Panel
            ConductivityPanel.BorderStyle = BorderStyle.FixedSingle;
            ConductMaxLabel.AutoSize = true;
            ConductMaxLabel.Text = "Max:";
            ConductMinLabel.AutoSize = true;
            ConductMinLabel.Text = "Min:";
            ConductivityLabel.AutoSize = true;
            ConductivityLabel.Text = "Conductivity:";
            ConductivityLabel.Click += new System.EventHandler(ConductivityLabel_Click);

            //Set User Notes Panel
            UserNotesPanel.BorderStyle = BorderStyle.FixedSingle;
            // Multiline must be true for the ScrollBars setting to matter, because a single-line
            // TextBox does not show the vertical scrollbar requested on the next line.
            UserNotesTextBox.Multiline = true;
            UserNotesTextBox.ScrollBars = ScrollBars.Vertical;
            // The "User Notes:" caption is split over two labels. Unlike most other captions in
            // this method, neither of them gets a Click handler.
            UserNotes2Label.AutoSize = true;
            UserNotes2Label.Text = "Notes:";
            UserNotes1Label.AutoSize = true;
            UserNotes1Label.Text = "User";

            //Set Related Names Panel
            RelatedNamesPanel.BorderStyle = BorderStyle.FixedSingle;
            // Disabling user adding and deleting keeps the grid at exactly the rows created by
            // RowCount below. With AllowUserToAddRows left true, the grid would also show a blank
            // new-row entry at the bottom, and RowCount would include it.
            RelatedNamesDataGridView.AllowUserToAddRows = false;
            RelatedNamesDataGridView.AllowUserToDeleteRows = false;
            // Rows size themselves to fit their cell contents, ignoring the hidden row headers.
            // The header height mode has little visible effect because column headers are hidden
            // on the next lines.
            RelatedNamesDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            RelatedNamesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            RelatedNamesDataGridView.ColumnHeadersVisible = false;
            // The two column objects are fields of the form, and this call attaches them to this
            // grid. Setting ColumnCount to 2 afterwards keeps the total at two: a lower count
            // would remove columns from the end, and a higher one would append extra plain text
            // columns.
            RelatedNamesDataGridView.Columns.AddRange(new DataGridViewColumn[] { RelatedColumnName, RelatedColumnDescription });
            RelatedNamesDataGridView.RowHeadersVisible = false;
            RelatedNamesDataGridView.RowTemplate.Height = 24;
            RelatedNamesDataGridView.ScrollBars = ScrollBars.Vertical;
            RelatedNamesDataGridView.ColumnCount = 2;
            // This creates two empty rows up front, which code filling the grid can address as
            // rows 0 and 1 without adding rows itself.
            RelatedNamesDataGridView.RowCount = 2;
            // Making both columns read-only blocks cell editing, even though the grid as a whole
            // is not marked ReadOnly the way the picture description grid below is.
            RelatedColumnName.ReadOnly = true;
            RelatedColumnDescription.ReadOnly = true;
            RelatedDescriptionLabel.AutoSize = true;
            RelatedDescriptionLabel.Text = "Description:";
            RelatedNamesLabel.AutoSize = true;
            RelatedNamesLabel.Text = "Related Names:";

            //Set Uses Panel
            UsesPanel.BorderStyle = BorderStyle.FixedSingle;
            // The Uses caption is wired like the others. This panel gets no text box settings in
            // this method.
            UsesLabel.AutoSize = true;
            UsesLabel.Text = "Uses:";
            UsesLabel.Click += new EventHandler(UsesLabel_Click);

            //Set Locale Panel
            LocalePanel.BorderStyle = BorderStyle.FixedSingle;
            // Locale, like User Notes, gets both Multiline and a vertical scrollbar. The Occurs,
            // Tests and Habit boxes below are only made Multiline, so by default they wrap text
            // over several lines but get no scrollbar from this method.
            LocaleTextBox.Multiline = true;
            LocaleTextBox.ScrollBars = ScrollBars.Vertical;
            LocaleLabel.AutoSize = true;
            LocaleLabel.Text = "Locale:";
            LocaleLabel.Click += new EventHandler(LocaleLabel_Click);

            //Set Occurs Panel
            OccursPanel.BorderStyle = BorderStyle.FixedSingle;
            OccursTextBox.Multiline = true;
            OccursLabel.AutoSize = true;
            OccursLabel.Text = "Occurs:";
            OccursLabel.Click += new EventHandler(OccursLabel_Click);

            //Set Tests Panel
            TestsPanel.BorderStyle = BorderStyle.FixedSingle;
            TestsTextBox.Multiline = true;
            TestsLabel.AutoSize = true;
            TestsLabel.Text = "Tests:";
            TestsLabel.Click += new EventHandler(TestsLabel_Click);

            //Set Fusibility Panel
            FusibilityPanel.BorderStyle = BorderStyle.FixedSingle;
            // Fusibility, Solubility, Fracture, Streak, Luster, Cleavage, Color, Crystal System
            // and Dana number all follow the same three steps. The panel gets a border, the
            // caption is auto-sized with its text, and the caption's Click is bound to a handler
            // named after the label.
            FusibilityLabel.AutoSize = true;
            FusibilityLabel.Text = "Fusibility:";
            FusibilityLabel.Click += new EventHandler(FusibilityLabel_Click);

            //Set Solubility Panel
            SolubilityPanel.BorderStyle = BorderStyle.FixedSingle;
            SolubilityLabel.AutoSize = true;
            SolubilityLabel.Text = "Solubility:";
            SolubilityLabel.Click += new EventHandler(SolubilityLabel_Click);

            //Set Habit Panel
            HabitPanel.BorderStyle = BorderStyle.FixedSingle;
            HabitTextBox.Multiline = true;
            HabitLabel.AutoSize = true;
            HabitLabel.Text = "Habit:";
            HabitLabel.Click += new EventHandler(HabitLabel_Click);

            //Set Formula Panel
            FormulaPanel.BorderStyle = BorderStyle.FixedSingle;
            // The formula area uses two nested bordered panels, and the picture box fills the
            // inner one, so an image assigned to it draws inside that inner border. TabStop false
            // keeps it out of the keyboard tab order.
            FormulaDisplayPanel.BorderStyle = BorderStyle.FixedSingle;
            FormulaPictureBox.Dock = DockStyle.Fill;
            FormulaPictureBox.TabStop = false;
            FormulaLabel.AutoSize = true;
            FormulaLabel.Text = "Formula:";
            FormulaLabel.Click += new EventHandler(FormulaLabel_Click);

            //Set Fracture Panel
            FracturePanel.BorderStyle = BorderStyle.FixedSingle;
            FractureLabel.AutoSize = true;
            FractureLabel.Text = "Fracture:";
            FractureLabel.Click += new EventHandler(FractureLabel_Click);

            //Set Streak Panel
            StreakPanel.BorderStyle = BorderStyle.FixedSingle;
            StreakLabel.AutoSize = true;
            StreakLabel.Text = "Streak:";
            StreakLabel.Click += new EventHandler(StreakLabel_Click);

            //Set Luster Panel
            LusterPanel.BorderStyle = BorderStyle.FixedSingle;
            LusterLabel.AutoSize = true;
            LusterLabel.Text = "Luster:";
            LusterLabel.Click += new EventHandler(LusterLabel_Click);

            //Set Cleavage Panel
            CleavagePanel.BorderStyle = BorderStyle.FixedSingle;
            CleavageLabel.AutoSize = true;
            CleavageLabel.Text = "Cleavage:";
            CleavageLabel.Click += new EventHandler(CleavageLabel_Click);

            //Set Color Panel
            ColorPanel.BorderStyle = BorderStyle.FixedSingle;
            ColorLabel.AutoSize = true;
            ColorLabel.Text = "Color:";
            ColorLabel.Click += new EventHandler(ColorLabel_Click);

            //Set Crystal System Panel
            CrystalSystemPanel.BorderStyle = BorderStyle.FixedSingle;
            CrystalSystemLabel.AutoSize = true;
            CrystalSystemLabel.Text = "Crystal System:";
            CrystalSystemLabel.Click += new EventHandler(CrystalSystemLabel_Click);

            //Set Dana Number Panel
            DanaNumberPanel.BorderStyle = BorderStyle.FixedSingle;
            DanaNumberLabel.AutoSize = true;
            DanaNumberLabel.Text = "Dana No:";
            // The label shows the abbreviated caption "Dana No:". The same text is reused for the
            // speed bar's Dana label further down.
            DanaNumberLabel.Click += new EventHandler(DanaNumberLabel_Click);

            //Set Refractive Index Panel
            RefractIndexPanel.BorderStyle = BorderStyle.FixedSingle;
            RefractMaxLabel.AutoSize = true;
            RefractMaxLabel.Text = "Max:";
            RefractMinLabel.AutoSize = true;
            RefractMinLabel.Text = "Min:";
            // The refractive index caption is split into "Refractive" and "Index:". Unlike the
            // User Notes pair, each half gets its own Click handler, so clicking either word
            // responds.
            Refract2Label.AutoSize = true;
            Refract2Label.Text = "Index:";
            Refract2Label.Click += new EventHandler(Refract2Label_Click);
            Refract1Label.AutoSize = true;
            Refract1Label.Text = "Refractive";
            Refract1Label.Click += new EventHandler(Refract1Label_Click);

            //Set Group Panel
            GroupPanel.BorderStyle = BorderStyle.FixedSingle;
            GroupLabel.AutoSize = true;
            GroupLabel.Text = "Group:";
            GroupLabel.Click += new EventHandler(GroupLabel_Click);

            //Set Database Panel
            DatabasePanel.BorderStyle = BorderStyle.FixedSingle;
            // The database check boxes get captions but no event handlers in this method.
            // UseVisualStyleBackColor lets the current visual style paint their background.
            DatabaseCommonCheckBox.AutoSize = true;
            DatabaseCommonCheckBox.Text = "Common";
            DatabaseCommonCheckBox.UseVisualStyleBackColor = true;
            DatabaseGemCheckBox.AutoSize = true;
            DatabaseGemCheckBox.Text = "Gem";
            DatabaseGemCheckBox.UseVisualStyleBackColor = true;
            DatabaseLabel.AutoSize = true;
            DatabaseLabel.Text = "Database:";

            //Set Picture Panel
            PicturePanel.BorderStyle = BorderStyle.FixedSingle;
            // This panel starts hidden with a black background and stays hidden until its Visible
            // property is set to true. It shares ImageContextMenuStrip with MainPictureBox,
            // assigned further down, so right-clicking either one opens the same menu.
            MainPictureLabelPanel.BorderStyle = BorderStyle.FixedSingle;
            MainPictureLabelPanel.Visible = false;
            MainPictureLabelPanel.BackColor = Color.Black;
            MainPictureLabelPanel.ContextMenuStrip = ImageContextMenuStrip;
            // The fill-docked label spans its parent and centres the right-click prompt, which
            // points the user to the shared image context menu.
            NoPictureLabel.Dock = DockStyle.Fill;
            NoPictureLabel.Text = "Right-click to add image";
            NoPictureLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Docked to the bottom of its parent, so the description strip stays along the lower
            // edge while the picture box below is docked to the top.
            PictureDescriptionPanel.Dock = DockStyle.Bottom;
            // The description grid is locked for display only. Users cannot add, delete or resize
            // anything, the grid is read-only, headers are hidden and there are no scrollbars, so
            // any text beyond its visible area cannot be scrolled into view.
            PictDescriptDataGridView.AllowUserToAddRows = false;
            PictDescriptDataGridView.AllowUserToDeleteRows = false;
            PictDescriptDataGridView.AllowUserToResizeColumns = false;
            PictDescriptDataGridView.AllowUserToResizeRows = false;
            PictDescriptDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            PictDescriptDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            PictDescriptDataGridView.ColumnHeadersVisible = false;
            PictDescriptDataGridView.Columns.AddRange(new DataGridViewColumn[] { PictureOneColumn });
            PictDescriptDataGridView.Dock = DockStyle.Fill;
            PictDescriptDataGridView.ReadOnly = true;
            PictDescriptDataGridView.RowHeadersVisible = false;
            PictDescriptDataGridView.RowTemplate.Height = 24;
            PictDescriptDataGridView.ScrollBars = ScrollBars.None;
            // The form-level style object centres text in the single column's cells once it is set
            // as the column's default style on the next line.
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            PictureOneColumn.DefaultCellStyle = dataGridViewCellStyle3;
            PictureOneColumn.HeaderText = "Column1";
            PictureOneColumn.ReadOnly = true;
            // Programmatic sort mode means clicking a header never sorts this column by itself;
            // sorting happens only if code asks for it. The headers are hidden in any case.
            PictureOneColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            // The column has a fixed width of 400 pixels, and because column resizing is disabled
            // above, the user cannot widen or narrow it.
            PictureOneColumn.Width = 400;
            PictureRightButton.Cursor = Cursors.Hand;
            PictureRightButton.Dock = DockStyle.Right;
            // The arrow buttons reuse the images already on NextButton and PreviousButton. This
            // assignment must therefore come after those buttons have their images; if
            // NextButton.Image were still null here, the right arrow would stay blank.
            PictureRightButton.Image = NextButton.Image;
            PictureRightButton.UseVisualStyleBackColor = true;
            // The right arrow docks to the right edge and the left arrow to the left edge, each
            // with its own Click handler for stepping through pictures.
            PictureRightButton.Click += new EventHandler(PictureRightButton_Click);
            PictureLeftButton.Cursor = Cursors.Hand;
            PictureLeftButton.Dock = DockStyle.Left;
            PictureLeftButton.Image = PreviousButton.Image;
            PictureLeftButton.UseVisualStyleBackColor = true;
            PictureLeftButton.Click += new EventHandler(PictureLeftButton_Click);
            MainPictureBox.Cursor = Cursors.Hand;
            MainPictureBox.Dock = DockStyle.Top;
            // StretchImage scales each picture to the box's exact size. A picture whose
            // width-to-height ratio differs from the box's is distorted rather than letterboxed.
            MainPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            MainPictureBox.TabStop = false;
            // MouseClick fires for left and right clicks alike. A right click also opens
            // ImageContextMenuStrip, which is assigned on the next line.
            MainPictureBox.MouseClick += new MouseEventHandler(MainPictureBox_MouseClick);
            MainPictureBox.ContextMenuStrip = ImageContextMenuStrip;

            //Set Hardness Panel
            HardnessPanel.BorderStyle = BorderStyle.FixedSingle;
            HardnessMaxLabel.AutoSize = true;
            HardnessMaxLabel.Text = "Max:";
            HardnessMinLabel.AutoSize = true;
            HardnessMinLabel.Text = "Min:";
            Hardness2Label.AutoSize = true;
            Hardness2Label.Text = "Hardness:";
            // Both halves of the "Mohs' Hardness:" caption get separate Click handlers, in the
            // same way as the refractive index and specific gravity captions.
            Hardness2Label.Click += new EventHandler(Hardness2Label_Click);
            Hardness1Label.AutoSize = true;
            Hardness1Label.Text = "Mohs'";
            Hardness1Label.Click += new EventHandler(Hardness1Label_Click);

            //Set Specific Gravity Panel
            SpecGravPanel.BorderStyle = BorderStyle.FixedSingle;
            // Only the minimum specific gravity box is given TextBoxContextMenuStrip in this
            // method. No other text box here receives that menu.
            SpecGravMinTextBox.ContextMenuStrip = TextBoxContextMenuStrip;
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

            //Set Speed Search Panel
            BottomSpeedPanel.BorderStyle = BorderStyle.FixedSingle;
            // Docking to Bottom pins the speed search panel along the bottom edge of its parent at
            // full width.
            BottomSpeedPanel.Dock = DockStyle.Bottom;
            DanaSpeedPanel.BorderStyle = BorderStyle.FixedSingle;
            DanaTrackBar.Cursor = Cursors.Hand;
            // The value 1 must lie within Minimum..Maximum, that is 1..78, when it is assigned; a
            // value outside that range throws ArgumentOutOfRangeException. Because the value is
            // set before ValueChanged is subscribed, this first assignment never calls
            // DanaTrackBar_ValueChanged.
            DanaTrackBar.Maximum = 78;
            DanaTrackBar.Minimum = 1;
            DanaTrackBar.Value = 1;
            // ValueChanged runs on every change of position, including each step while dragging.
            // KeyUp and MouseUp run only when a keyboard or mouse interaction with the trackbar
            // ends.
            DanaTrackBar.ValueChanged += new EventHandler(DanaTrackBar_ValueChanged);
            DanaTrackBar.KeyUp += new System.Windows.Forms.KeyEventHandler(DanaTrackBar_KeyUp);
            DanaTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(DanaTrackBar_MouseUp);
            DanaSpeedLabel.AutoSize = true;
            DanaSpeedLabel.Text = "Dana No:";
            LetterSpeedPanel.BorderStyle = BorderStyle.FixedSingle;

            // A single Font instance, 14 pixels and bold, is shared by all 26 letter buttons.
            // GraphicsUnit.Pixel fixes the glyph height in pixels rather than points, which fits
            // the pixel layout kept by AutoScaleMode.None at the end of the method.
            System.Drawing.Font font1 = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

            SpeedAButton.Font = font1;
            SpeedBButton.Font = font1;
            SpeedCButton.Font = font1;
            SpeedDButton.Font = font1;
            SpeedEButton.Font = font1;
            SpeedFButton.Font = font1;
            SpeedGButton.Font = font1;
            SpeedHButton.Font = font1;
            SpeedIButton.Font = font1;
            SpeedJButton.Font = font1;
            SpeedKButton.Font = font1;
            SpeedLButton.Font = font1;
            SpeedMButton.Font = font1;
            SpeedNButton.Font = font1;
            SpeedOButton.Font = font1;
            SpeedPButton.Font = font1;
            SpeedQButton.Font = font1;
            SpeedRButton.Font = font1;
            SpeedSButton.Font = font1;
            SpeedTButton.Font = font1;
            SpeedUButton.Font = font1;
            SpeedVButton.Font = font1;
            SpeedWButton.Font = font1;
            SpeedXButton.Font = font1;
            SpeedYButton.Font = font1;
            SpeedZButton.Font = font1;

            // MouseOverBackColor is a FlatAppearance setting, so the aqua hover colour shows only
            // because FlatStyle is set to Flat further down. Out of hover, each button shows the
            // light green back colour set next.
            SpeedAButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedBButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedCButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedDButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedEButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedFButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedGButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedHButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedIButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedJButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedKButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedLButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedMButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedNButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedOButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedPButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedQButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedRButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedSButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedTButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedUButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedVButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedWButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedXButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedYButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            SpeedZButton.FlatAppearance.MouseOverBackColor = Color.Aqua;

            SpeedAButton.BackColor = Color.LightGreen;
            SpeedBButton.BackColor = Color.LightGreen;
            SpeedCButton.BackColor = Color.LightGreen;
            SpeedDButton.BackColor = Color.LightGreen;
            SpeedEButton.BackColor = Color.LightGreen;
            SpeedFButton.BackColor = Color.LightGreen;
            SpeedGButton.BackColor = Color.LightGreen;
            SpeedHButton.BackColor = Color.LightGreen;
            SpeedIButton.BackColor = Color.LightGreen;
            SpeedJButton.BackColor = Color.LightGreen;
            SpeedKButton.BackColor = Color.LightGreen;
            SpeedLButton.BackColor = Color.LightGreen;
            SpeedMButton.BackColor = Color.LightGreen;
            SpeedNButton.BackColor = Color.LightGreen;
            SpeedOButton.BackColor = Color.LightGreen;
            SpeedPButton.BackColor = Color.LightGreen;
            SpeedQButton.BackColor = Color.LightGreen;
            SpeedRButton.BackColor = Color.LightGreen;
            SpeedSButton.BackColor = Color.LightGreen;
            SpeedTButton.BackColor = Color.LightGreen;
            SpeedUButton.BackColor = Color.LightGreen;
            SpeedVButton.BackColor = Color.LightGreen;
            SpeedWButton.BackColor = Color.LightGreen;
            SpeedXButton.BackColor = Color.LightGreen;
            SpeedYButton.BackColor = Color.LightGreen;
            SpeedZButton.BackColor = Color.LightGreen;

            // The navigation buttons at the top get a border size of 0, but the letter buttons
            // keep a one-pixel flat border, so each letter keeps a visible outline.
            const int buttonBorderSize = 1;

            SpeedAButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedBButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedCButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedDButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedEButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedFButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedGButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedHButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedIButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedJButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedKButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedLButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedMButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedNButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedOButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedPButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedQButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedRButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedSButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedTButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedUButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedVButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedWButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedXButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedYButton.FlatAppearance.BorderSize = buttonBorderSize;
            SpeedZButton.FlatAppearance.BorderSize = buttonBorderSize;

            SpeedAButton.FlatStyle = FlatStyle.Flat;
            SpeedBButton.FlatStyle = FlatStyle.Flat;
            SpeedCButton.FlatStyle = FlatStyle.Flat;
            SpeedDButton.FlatStyle = FlatStyle.Flat;
            SpeedEButton.FlatStyle = FlatStyle.Flat;
            SpeedFButton.FlatStyle = FlatStyle.Flat;
            SpeedGButton.FlatStyle = FlatStyle.Flat;
            SpeedHButton.FlatStyle = FlatStyle.Flat;
            SpeedIButton.FlatStyle = FlatStyle.Flat;
            SpeedJButton.FlatStyle = FlatStyle.Flat;
            SpeedKButton.FlatStyle = FlatStyle.Flat;
            SpeedLButton.FlatStyle = FlatStyle.Flat;
            SpeedMButton.FlatStyle = FlatStyle.Flat;
            SpeedNButton.FlatStyle = FlatStyle.Flat;
            SpeedOButton.FlatStyle = FlatStyle.Flat;
            SpeedPButton.FlatStyle = FlatStyle.Flat;
            SpeedQButton.FlatStyle = FlatStyle.Flat;
            SpeedRButton.FlatStyle = FlatStyle.Flat;
            SpeedSButton.FlatStyle = FlatStyle.Flat;
            SpeedTButton.FlatStyle = FlatStyle.Flat;
            SpeedUButton.FlatStyle = FlatStyle.Flat;
            SpeedVButton.FlatStyle = FlatStyle.Flat;
            SpeedWButton.FlatStyle = FlatStyle.Flat;
            SpeedXButton.FlatStyle = FlatStyle.Flat;
            SpeedYButton.FlatStyle = FlatStyle.Flat;
            SpeedZButton.FlatStyle = FlatStyle.Flat;

            // Centres each single letter within its button, using the shared 14-pixel bold font
            // set above.
            SpeedAButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedBButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedCButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedDButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedEButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedFButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedGButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedHButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedIButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedJButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedKButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedLButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedMButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedNButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedOButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedPButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedQButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedRButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedSButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedTButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedUButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedVButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedWButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedXButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedYButton.TextAlign = ContentAlignment.MiddleCenter;
            SpeedZButton.TextAlign = ContentAlignment.MiddleCenter;

            // Each letter button gets a hand cursor, its letter as caption, and its own Click
            // handler. Caption and handler are paired only by name, so a button's Text and the
            // handler it calls must be changed together.
            SpeedAButton.Cursor = Cursors.Hand;
            SpeedAButton.Text = "A";
            SpeedAButton.Click += new EventHandler(SpeedAButton_Click);

            SpeedBButton.Cursor = Cursors.Hand;
            SpeedBButton.Text = "B";
            SpeedBButton.Click += new EventHandler(SpeedBButton_Click);

            SpeedCButton.Cursor = Cursors.Hand;
            SpeedCButton.Text = "C";
            SpeedCButton.Click += new EventHandler(SpeedCButton_Click);

            SpeedDButton.Cursor = Cursors.Hand;
            SpeedDButton.Text = "D";
            SpeedDButton.Click += new EventHandler(SpeedDButton_Click);

            SpeedEButton.Cursor = Cursors.Hand;
            SpeedEButton.Text = "E";
            SpeedEButton.Click += new EventHandler(SpeedEButton_Click);

            SpeedFButton.Cursor = Cursors.Hand;
            SpeedFButton.Text = "F";
            SpeedFButton.Click += new EventHandler(SpeedFButton_Click);

            SpeedGButton.Cursor = Cursors.Hand;
            SpeedGButton.Text = "G";
            SpeedGButton.Click += new EventHandler(SpeedGButton_Click);

            SpeedHButton.Cursor = Cursors.Hand;
            SpeedHButton.Text = "H";
            SpeedHButton.Click += new EventHandler(SpeedHButton_Click);

            SpeedIButton.Cursor = Cursors.Hand;
            SpeedIButton.Text = "I";
            SpeedIButton.Click += new EventHandler(SpeedIButton_Click);

            SpeedJButton.Cursor = Cursors.Hand;
            SpeedJButton.Text = "J";
            SpeedJButton.Click += new EventHandler(SpeedJButton_Click);

            SpeedKButton.Cursor = Cursors.Hand;
            SpeedKButton.Text = "K";
            SpeedKButton.Click += new EventHandler(SpeedKButton_Click);

            SpeedLButton.Cursor = Cursors.Hand;
            SpeedLButton.Text = "L";
            SpeedLButton.Click += new EventHandler(SpeedLButton_Click);

            SpeedMButton.Cursor = Cursors.Hand;
            SpeedMButton.Text = "M";
            SpeedMButton.Click += new EventHandler(SpeedMButton_Click);

            SpeedNButton.Cursor = Cursors.Hand;
            SpeedNButton.Text = "N";
            SpeedNButton.Click += new EventHandler(SpeedNButton_Click);

            SpeedOButton.Cursor = Cursors.Hand;
            SpeedOButton.Text = "O";
            SpeedOButton.Click += new EventHandler(SpeedOButton_Click);

            SpeedPButton.Cursor = Cursors.Hand;
            SpeedPButton.Text = "P";
            SpeedPButton.Click += new EventHandler(SpeedPButton_Click);

            SpeedQButton.Cursor = Cursors.Hand;
            SpeedQButton.Text = "Q";
            SpeedQButton.Click += new EventHandler(SpeedQButton_Click);

            SpeedRButton.Cursor = Cursors.Hand;
            SpeedRButton.Text = "R";
            SpeedRButton.Click += new EventHandler(SpeedRButton_Click);

            SpeedSButton.Cursor = Cursors.Hand;
            SpeedSButton.Text = "S";
            SpeedSButton.Click += new EventHandler(SpeedSButton_Click);

            SpeedTButton.Cursor = Cursors.Hand;
            SpeedTButton.Text = "T";
            SpeedTButton.Click += new EventHandler(SpeedTButton_Click);

            SpeedUButton.Cursor = Cursors.Hand;
            SpeedUButton.Text = "U";
            SpeedUButton.Click += new EventHandler(SpeedUButton_Click);

            SpeedVButton.Cursor = Cursors.Hand;
            SpeedVButton.Text = "V";
            SpeedVButton.Click += new EventHandler(SpeedVButton_Click);

            SpeedWButton.Cursor = Cursors.Hand;
            SpeedWButton.Text = "W";
            SpeedWButton.Click += new EventHandler(SpeedWButton_Click);

            SpeedXButton.Cursor = Cursors.Hand;
            SpeedXButton.Text = "X";
            SpeedXButton.Click += new EventHandler(SpeedXButton_Click);

            SpeedYButton.Cursor = Cursors.Hand;
            SpeedYButton.Text = "Y";
            SpeedYButton.Click += new EventHandler(SpeedYButton_Click);

            SpeedZButton.Cursor = Cursors.Hand;
            SpeedZButton.Text = "Z";
            SpeedZButton.Click += new EventHandler(SpeedZButton_Click);

            // The speed bar's caption is split over two auto-sized labels, "Speed" and "Bar", and
            // neither of them is wired to a handler.
            BarLabel.AutoSize = true;
            BarLabel.Text = "Bar";
            SpeedLabel.AutoSize = true;
            SpeedLabel.Text = "Speed";

            //Set the Form properties
            AutoScaleMode = AutoScaleMode.None;
            // FixedDialog stops the user from resizing the form by dragging its border. Together
            // with the scroll panel above, this keeps the layout at one fixed size.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // KeyPreview lets the form's own key event handlers receive key presses before the
            // focused control does. Form-level key handling therefore works whichever control has
            // focus.
            KeyPreview = true;
            // With no minimize box and no taskbar entry, the form behaves like a dialog window
            // rather than an independent top-level application window.
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
        #endregion
    }
}
