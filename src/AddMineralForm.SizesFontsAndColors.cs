/*
 * Sets up the look and layout of AddMineralForm in code: it assigns the fonts, pixel sizes, parent
 * and child nesting and colours of the form's labels, text boxes, combo boxes, grids and panels.
 * AddAllComponents builds the control tree. The form holds ScrollPanel and MineralNamePanel,
 * ScrollPanel holds TallPanel, and TallPanel holds the panels for the single mineral properties,
 * which in turn hold their labels and inputs. SetAllComponentFonts, SetAllComponentSizes and
 * SetupAllComponentColors do not call one another; they only set properties on the same control
 * fields. Two steps need grid columns that already exist: the column widths of
 * RelatedNamesDataGridView and the column and row setup of PictDescriptDataGridView.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch {
  public partial class AddMineralForm : Form {

    /// <summary>
    /// Each font is built with GraphicsUnit.Pixel, so the sizes 20 and 14 are pixel heights rather
    /// than points. One Font object is shared by every control in its group, and
    /// System.Drawing.Font is immutable, so to restyle a single control give it a new Font instead
    /// of changing the shared one. MinMaxFont, ComboBoxFont and DataGridFont have identical
    /// settings, but they are separate objects, so each group can be changed without touching the
    /// others.
    /// </summary>
    private void SetAllComponentFonts() {

      Font MineralNameFont = new Font("Microsoft Sans Serif", 20, FontStyle.Bold, GraphicsUnit.Pixel);
      MineralNameFrontLabel.Font = MineralNameFont;
      MineralNameTextBox.Font = MineralNameFont;

      // This is the bold 14-pixel caption font. ConductMetalCheckBox and FormulaTextBox also take
      // it, so those two inputs appear bold, while the other inputs use the regular fonts below.
      Font HeadlineFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
      ConductMetalCheckBox.Font = HeadlineFont;
      PictureAddLabel.Font = HeadlineFont;
      HabitLabel.Font = HeadlineFont;
      FormulaLabel.Font = HeadlineFont;
      FormulaTextBox.Font = HeadlineFont;
      FractureLabel.Font = HeadlineFont;
      StreakLabel.Font = HeadlineFont;
      LusterLabel.Font = HeadlineFont;
      CleavageLabel.Font = HeadlineFont;
      ColorLabel.Font = HeadlineFont;
      CrystalSystemLabel.Font = HeadlineFont;
      DanaNumberLabel.Font = HeadlineFont;
      Refract2Label.Font = HeadlineFont;
      Refract1Label.Font = HeadlineFont;
      GroupLabel.Font = HeadlineFont;
      DatabaseLabel.Font = HeadlineFont;
      Hardness2Label.Font = HeadlineFont;
      Hardness1Label.Font = HeadlineFont;
      SpecGrav2Label.Font = HeadlineFont;
      SpecGrav1Label.Font = HeadlineFont;
      UserNotes1Label.Font = HeadlineFont;
      RelatedNamesLabel.Font = HeadlineFont;
      UsesLabel.Font = HeadlineFont;
      LocaleLabel.Font = HeadlineFont;
      OccursLabel.Font = HeadlineFont;
      TestsLabel.Font = HeadlineFont;
      FusibilityLabel.Font = HeadlineFont;
      SolubilityLabel.Font = HeadlineFont;
      UserNotes2Label.Font = HeadlineFont;
      RelatedDescriptionLabel.Font = HeadlineFont;
      ConductivityLabel.Font = HeadlineFont;
      BirefringenceLabel.Font = HeadlineFont;
      DispersionLabel.Font = HeadlineFont;
      NoPictureLabel.Font = HeadlineFont;

      Font MinMaxFont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular, GraphicsUnit.Pixel);
      RefractMaxLabel.Font = MinMaxFont;
      RefractMinLabel.Font = MinMaxFont;
      HardnessMaxLabel.Font = MinMaxFont;
      HardnessMinLabel.Font = MinMaxFont;
      SpecGravMaxLabel.Font = MinMaxFont;
      SpecGravMinLabel.Font = MinMaxFont;
      BirefringeMaxLabel.Font = MinMaxFont;
      BirefringeMinLabel.Font = MinMaxFont;
      DispersionMaxLabel.Font = MinMaxFont;
      DispersionMinLabel.Font = MinMaxFont; 
      ConductMaxLabel.Font = MinMaxFont;
      ConductMinLabel.Font = MinMaxFont;

      Font ComboBoxFont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular, GraphicsUnit.Pixel);
      ColorComboBox.Font = ComboBoxFont;
      CrystalSystemComboBox.Font = ComboBoxFont;
      DanaNumberTextBox.Font = ComboBoxFont;
      RefractMaxTextBox.Font = ComboBoxFont;
      RefractMinTextBox.Font = ComboBoxFont;
      GroupComboBox.Font = ComboBoxFont;
      HardnessMaxTextBox.Font = ComboBoxFont;
      HardnessMinTextBox.Font = ComboBoxFont;
      SpecGravMaxTextBox.Font = ComboBoxFont;
      SpecGravMinTextBox.Font = ComboBoxFont;
      StreakComboBox.Font = ComboBoxFont;
      LusterComboBox.Font = ComboBoxFont;
      CleavageTextBox.Font = ComboBoxFont;
      UserNotesTextBox.Font = ComboBoxFont;
      TheUsesTextBox.Font = ComboBoxFont;
      LocaleTextBox.Font = ComboBoxFont;
      OccursTextBox.Font = ComboBoxFont;
      TestsComboBox.Font = ComboBoxFont;
      FusibilityTextBox.Font = ComboBoxFont;
      SolubilityTextBox.Font = ComboBoxFont;
      HabitTextBox.Font = ComboBoxFont;
      FractureTextBox.Font = ComboBoxFont;
      BirefringeMaxTextBox.Font = ComboBoxFont;
      BirefringeMinTextBox.Font = ComboBoxFont;
      DispersionMaxTextBox.Font = ComboBoxFont;
      DispersionMinTextBox.Font = ComboBoxFont;
      ConductMaxTextBox.Font = ComboBoxFont;
      ConductMinTextBox.Font = ComboBoxFont;
      // The two database check boxes use the regular input font, unlike ConductMetalCheckBox,
      // which gets the bold caption font.
      DatabaseCommonCheckBox.Font = ComboBoxFont;
      DatabaseGemCheckBox.Font = ComboBoxFont;

      // Only the grids' default cell style gets this font, so the cell text in both grids shows as
      // 14-pixel regular type unless a column, row or cell style sets its own.
      Font DataGridFont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular, GraphicsUnit.Pixel);
      PictDescriptDataGridView.DefaultCellStyle.Font = DataGridFont;
      RelatedNamesDataGridView.DefaultCellStyle.Font = DataGridFont;


    }

    /// <summary>
    /// Every Size here is width by height in pixels. The single-row property panels are 762 wide so
    /// that they fit inside TallPanel's width of 770. The min and max input boxes all share one
    /// size, 53 by 26.
    /// </summary>
    private void SetAllComponentSizes() {

      PictureAddLabel.Size = new Size(17, 24);

      //First the smaller mineral styled fields
      int SmallTxtBoxHeight = 33;

      // MediumHeight of 41 goes to the taller text boxes for notes, locale, occurrence, tests and
      // habit, whose panels are 49 high, which leaves 8 pixels. SmallTxtBoxHeight of 33 is used
      // only for the name box, inside its 35-high panel.
      int MediumHeight = 41;

      //Mineral name
      MineralNameTextBox.Size = new Size(564, SmallTxtBoxHeight);

      // Each min and max pair takes 53 + 53 = 106 pixels of width, inside panels that are 232
      // wide, or 208 for dispersion.
      BirefringeMaxTextBox.Size = new Size(53, 26);
      BirefringeMinTextBox.Size = new Size(53, 26);

      DispersionMaxTextBox.Size = new Size(53, 26);
      DispersionMinTextBox.Size = new Size(53, 26);

      ConductMaxTextBox.Size = new Size(53, 26);
      ConductMinTextBox.Size = new Size(53, 26);

      UserNotesTextBox.Size = new Size(662, MediumHeight);
      TheUsesTextBox.Size = new Size(664, 26);
      LocaleTextBox.Size = new Size(664, MediumHeight);
      OccursTextBox.Size = new Size(664, MediumHeight);
      TestsComboBox.Size = new Size(664, MediumHeight);

      FusibilityTextBox.Size = new Size(198, 26);
      SolubilityTextBox.Size = new Size(358, 26);

      HabitTextBox.Size = new Size(664, MediumHeight);

      FractureTextBox.Size = new Size(256, 26);

      StreakComboBox.Size = new Size(302, 26);
      LusterComboBox.Size = new Size(302, 26);

      CleavageTextBox.Size = new Size(256, 26);

      ColorComboBox.Size = new Size(664, 26);

      DanaNumberTextBox.Size = new Size(97, 26);

      CrystalSystemComboBox.Size = new Size(198, 26);

      RefractMaxTextBox.Size = new Size(53, 26);
      RefractMinTextBox.Size = new Size(53, 26);

      GroupComboBox.Size = new Size(198, 26);

      // The grid is 263 by 56. This matches the column width of 263 and the two 28-pixel rows that
      // SetupAllComponentColors sets, so the two rows fill the grid exactly.
      PictDescriptDataGridView.Size = new Size(263, 56);

      HardnessMaxTextBox.Size = new Size(53, 26);
      HardnessMinTextBox.Size = new Size(53, 26);

      SpecGravMaxTextBox.Size = new Size(53, 26);
      SpecGravMinTextBox.Size = new Size(53, 26);

      TopPanel.Size = new Size(794, 30);

      ThisHelpButton.Size = new Size(24, 24);
      PeriodicTableButton.Size = new Size(24, 24); 
      GlossaryButton.Size = new Size(24, 24);
      CloseButton.Size = new Size(24, 24);

      //Mineral Name Panel
      MineralNamePanel.Size = new Size(762, 35);

      // ScrollPanel is 358 high but holds TallPanel, which is 884 high, so at the top scroll
      // position 884 - 358 = 526 pixels of the property panels lie below the visible area.
      ScrollPanel.Size = new Size(794, 358);

      //The "Big" Panels
      TallPanel.Size = new Size(770, 884);
      BirefringencePanel.Size = new Size(232, 53);
      DispersionPanel.Size = new Size(208, 53);
      ConductivityPanel.Size = new Size(232, 53);
      UserNotesPanel.Size = new Size(762, 49);
      UsesPanel.Size = new Size(762, 29);
      LocalePanel.Size = new Size(762, 49);
      OccursPanel.Size = new Size(762, 49);
      TestsPanel.Size = new Size(762, 49);
      FusibilityPanel.Size = new Size(300, 29);
      SolubilityPanel.Size = new Size(456, 29);
      HabitPanel.Size = new Size(762, 49);
      HabitLabel.Size = new Size(60, 20);
      FormulaPanel.Size = new Size(762, 43);
      // FormulaPictureBox, set next, is 662 by 31, two pixels smaller in each direction than this
      // panel that holds it.
      FormulaDisplayPanel.Size = new Size(664, 33);
      FormulaPictureBox.Size = new Size(662, 31);
      FormulaTextBox.Size = new Size(100, 26);
      FracturePanel.Size = new Size(356, 29);
      StreakPanel.Size = new Size(400, 29);
      LusterPanel.Size = new Size(400, 29);
      CleavagePanel.Size = new Size(356, 29);
      ColorPanel.Size = new Size(762, 29);

      CrystalSystemPanel.Size = new Size(208, 50);
      DanaNumberPanel.Size = new Size(208, 50);
      RefractIndexPanel.Size = new Size(232, 53);
      GroupPanel.Size = new Size(208, 50);
      DatabasePanel.Size = new Size(208, 61);
      DatabaseCommonCheckBox.Size = new Size(98, 24);
      DatabaseGemCheckBox.Size = new Size(67, 24);
      // PicturePanel is 286 high, which holds the 230-high main picture area and the 56-high
      // description strip: 230 + 56 = 286.
      PicturePanel.Size = new Size(309, 286);

      //Picture panels
      MainPictureBox.Size = new Size(307, 230);
      // Size is a struct, so the panel gets a copy of the picture box size assigned just above.
      // Resizing MainPictureBox later will not resize MainPicturePanel unless this line runs
      // again.
      MainPicturePanel.Size = MainPictureBox.Size;
      // The description strip is 307 wide. It holds the 263-wide grid and the two 22-wide arrow
      // buttons: 263 + 22 + 22 = 307.
      PictureDescriptionPanel.Size = new Size(307, 56);
      PictDescriptDataGridView.Size = new Size(263, 56);
      PictureRightButton.Size = new Size(22, 56);
      PictureLeftButton.Size = new Size(22, 56);

      HardnessPanel.Size = new Size(232, 53);
      SpecGravPanel.Size = new Size(232, 53);
      RelatedNamesPanel.Size = new Size(762, 79);
      RelatedNamesDataGridView.Size = new Size(754,46);
      // This requires the grid to have at least two columns already. Otherwise the column indexer
      // throws ArgumentOutOfRangeException.
      RelatedNamesDataGridView.Columns[0].Width = 172;
      // The width is taken from the grid width set two lines above, so it must come after that
      // line. With 754, the second column is 754 - 196 = 558, and the columns total 172 + 558 =
      // 730. That always leaves 24 pixels of the grid's width uncovered, whatever the grid width
      // is.
      RelatedNamesDataGridView.Columns[1].Width = RelatedNamesDataGridView.Width- 196;
    }

    /// <summary>
    /// Controls.Add sets each control's parent, so any Location set for a control is relative to
    /// the container it is added to here. In Windows Forms a later Add puts the control lower in
    /// the z-order, so where siblings overlap, the one added first is drawn on top.
    /// </summary>
    private void AddAllComponents() {
      //TallPanel - the master panel for all the main controls - larger than form view

      this.Controls.Add(ScrollPanel);
      this.Controls.Add(MineralNamePanel);

      // Only TallPanel goes into ScrollPanel, so every property panel below scrolls together,
      // while MineralNamePanel sits directly on the form and stays in view.
      ScrollPanel.Controls.Add(TallPanel);

      TallPanel.Controls.Add(BirefringencePanel);
      TallPanel.Controls.Add(DispersionPanel);
      TallPanel.Controls.Add(ConductivityPanel);
      TallPanel.Controls.Add(UserNotesPanel);
      TallPanel.Controls.Add(RelatedNamesPanel);
      TallPanel.Controls.Add(UsesPanel);
      TallPanel.Controls.Add(LocalePanel);
      TallPanel.Controls.Add(OccursPanel);
      TallPanel.Controls.Add(TestsPanel);
      TallPanel.Controls.Add(FusibilityPanel);
      TallPanel.Controls.Add(SolubilityPanel);
      TallPanel.Controls.Add(HabitPanel);
      TallPanel.Controls.Add(FormulaPanel);
      TallPanel.Controls.Add(FracturePanel);
      TallPanel.Controls.Add(StreakPanel);
      TallPanel.Controls.Add(LusterPanel);
      TallPanel.Controls.Add(CleavagePanel);
      TallPanel.Controls.Add(ColorPanel);
      TallPanel.Controls.Add(CrystalSystemPanel);
      TallPanel.Controls.Add(DanaNumberPanel);
      TallPanel.Controls.Add(RefractIndexPanel);
      TallPanel.Controls.Add(GroupPanel);
      TallPanel.Controls.Add(DatabasePanel);
      TallPanel.Controls.Add(PicturePanel);
      TallPanel.Controls.Add(HardnessPanel);
      TallPanel.Controls.Add(SpecGravPanel);

      // The name label and text box belong to MineralNamePanel. Because of this, the name stays
      // visible however far the property panels are scrolled.
      MineralNamePanel.Controls.Add(MineralNameFrontLabel);
      MineralNamePanel.Controls.Add(MineralNameTextBox);

      BirefringencePanel.Controls.Add(BirefringeMaxTextBox);
      BirefringencePanel.Controls.Add(BirefringeMinTextBox);
      BirefringencePanel.Controls.Add(BirefringeMaxLabel);
      BirefringencePanel.Controls.Add(BirefringeMinLabel);
      BirefringencePanel.Controls.Add(BirefringenceLabel);

      DispersionPanel.Controls.Add(DispersionMaxTextBox);
      DispersionPanel.Controls.Add(DispersionMinTextBox);
      DispersionPanel.Controls.Add(DispersionMaxLabel);
      DispersionPanel.Controls.Add(DispersionMinLabel);
      DispersionPanel.Controls.Add(DispersionLabel);

      ConductivityPanel.Controls.Add(ConductMaxTextBox);
      ConductivityPanel.Controls.Add(ConductMinTextBox);
      ConductivityPanel.Controls.Add(ConductMaxLabel);
      ConductivityPanel.Controls.Add(ConductMinLabel);
      ConductivityPanel.Controls.Add(ConductivityLabel);
      ConductivityPanel.Controls.Add(ConductMetalCheckBox);

      UserNotesPanel.Controls.Add(UserNotesTextBox);
      UserNotesPanel.Controls.Add(UserNotes2Label);
      UserNotesPanel.Controls.Add(UserNotes1Label);

      RelatedNamesPanel.Controls.Add(RelatedNamesDataGridView);
      RelatedNamesPanel.Controls.Add(RelatedDescriptionLabel);
      RelatedNamesPanel.Controls.Add(RelatedNamesLabel);

      UsesPanel.Controls.Add(TheUsesTextBox);
      UsesPanel.Controls.Add(UsesLabel);

      LocalePanel.Controls.Add(LocaleTextBox);
      LocalePanel.Controls.Add(LocaleLabel);

      OccursPanel.Controls.Add(OccursTextBox);
      OccursPanel.Controls.Add(OccursLabel);

      TestsPanel.Controls.Add(TestsComboBox);
      TestsPanel.Controls.Add(TestsLabel);

      FusibilityPanel.Controls.Add(FusibilityTextBox);
      FusibilityPanel.Controls.Add(FusibilityLabel);

      SolubilityPanel.Controls.Add(SolubilityTextBox);
      SolubilityPanel.Controls.Add(SolubilityLabel);

      HabitPanel.Controls.Add(HabitTextBox);
      HabitPanel.Controls.Add(HabitLabel);

      // The formula picture is nested three levels deep: FormulaPictureBox inside
      // FormulaDisplayPanel inside FormulaPanel, which sits on TallPanel.
      FormulaPanel.Controls.Add(FormulaDisplayPanel);
      FormulaPanel.Controls.Add(FormulaTextBox);
      FormulaPanel.Controls.Add(FormulaLabel);

      FormulaDisplayPanel.Controls.Add(FormulaPictureBox);

      FracturePanel.Controls.Add(FractureTextBox);
      FracturePanel.Controls.Add(FractureLabel);

      StreakPanel.Controls.Add(StreakComboBox);
      StreakPanel.Controls.Add(StreakLabel);

      LusterPanel.Controls.Add(LusterComboBox);
      LusterPanel.Controls.Add(LusterLabel);

      CleavagePanel.Controls.Add(CleavageTextBox);
      CleavagePanel.Controls.Add(CleavageLabel);

      ColorPanel.Controls.Add(ColorComboBox);
      ColorPanel.Controls.Add(ColorLabel);

      CrystalSystemPanel.Controls.Add(CrystalSystemComboBox);
      CrystalSystemPanel.Controls.Add(CrystalSystemLabel);

      DanaNumberPanel.Controls.Add(DanaNumberTextBox);
      DanaNumberPanel.Controls.Add(DanaNumberLabel);

      RefractIndexPanel.Controls.Add(RefractMaxTextBox);
      RefractIndexPanel.Controls.Add(RefractMinTextBox);
      RefractIndexPanel.Controls.Add(RefractMaxLabel);
      RefractIndexPanel.Controls.Add(RefractMinLabel);
      RefractIndexPanel.Controls.Add(Refract2Label);
      RefractIndexPanel.Controls.Add(Refract1Label);

      GroupPanel.Controls.Add(GroupComboBox);
      GroupPanel.Controls.Add(GroupLabel);

      DatabasePanel.Controls.Add(DatabaseCommonCheckBox);
      DatabasePanel.Controls.Add(DatabaseGemCheckBox);
      DatabasePanel.Controls.Add(DatabaseLabel);

      PicturePanel.Controls.Add(MainPicturePanel);
      PicturePanel.Controls.Add(PictureDescriptionPanel);

      // NoPictureLabel is added before MainPictureBox, so wherever the two overlap, the label is
      // drawn above the picture box.
      MainPicturePanel.Controls.Add(NoPictureLabel);
      MainPicturePanel.Controls.Add(MainPictureBox);
      PictureDescriptionPanel.Controls.Add(PictureAddLabel);
      PictureDescriptionPanel.Controls.Add(PictDescriptDataGridView);

      HardnessPanel.Controls.Add(HardnessMaxTextBox);
      HardnessPanel.Controls.Add(HardnessMinTextBox);
      HardnessPanel.Controls.Add(HardnessMaxLabel);
      HardnessPanel.Controls.Add(HardnessMinLabel);
      HardnessPanel.Controls.Add(Hardness2Label);
      HardnessPanel.Controls.Add(Hardness1Label);

      SpecGravPanel.Controls.Add(SpecGravMaxTextBox);
      SpecGravPanel.Controls.Add(SpecGravMinTextBox);
      SpecGravPanel.Controls.Add(SpecGravMaxLabel);
      SpecGravPanel.Controls.Add(SpecGravMinLabel);
      SpecGravPanel.Controls.Add(SpecGrav2Label);
      SpecGravPanel.Controls.Add(SpecGrav1Label);

      PictureDescriptionPanel.Controls.Add(PictDescriptDataGridView);
      PictureDescriptionPanel.Controls.Add(PictureRightButton);
      PictureDescriptionPanel.Controls.Add(PictureLeftButton);

    }

    /// <summary>
    /// The form, ScrollPanel and TallPanel are white, every property panel is Aqua, the inputs are
    /// VelvovexGreenish, and the picture area is black. Besides colours, this method also sets the
    /// row count, column width and row heights of PictDescriptDataGridView, so those settings
    /// depend on it being called.
    /// </summary>
    private void SetupAllComponentColors() {
      //Window
      PictureAddLabel.ForeColor = Color.Black;
      PictureAddLabel.BackColor = Color.White;
      this.BackColor = Color.White;
      ScrollPanel.BackColor = Color.White;
      TallPanel.BackColor = Color.White;
      // The picture box, its panel and NoPictureLabel are all black, so an empty picture area
      // shows as one black block, with only the label text in a different colour.
      MainPictureBox.BackColor = Color.Black;
      NoPictureLabel.BackColor = Color.Black;
      // VelvovexYellow and VelvovexGreenish are members of this class that are not shown here.
      NoPictureLabel.ForeColor = VelvovexYellow;
      MainPicturePanel.BackColor = Color.Black;
      // TopPanel is the only control here given Silver.
      TopPanel.BackColor = Color.Silver;

      //Name
      MineralNamePanel.BackColor = VelvovexGreenish;
      MineralNamePanel.ForeColor = VelvovexYellow;
      MineralNameFrontLabel.BackColor = Color.Aqua;
      MineralNameFrontLabel.ForeColor = Color.Black;
      MineralNameTextBox.BackColor = VelvovexGreenish;
      MineralNameTextBox.ForeColor = VelvovexYellow;

      //Formula
      FormulaTextBox.BackColor = VelvovexGreenish;
      FormulaTextBox.ForeColor = VelvovexYellow;

      // This Aqua back colour is assigned after the VelvovexGreenish one above, so Aqua is what
      // the name panel shows. The ForeColor set earlier is not affected.
      MineralNamePanel.BackColor = Color.Aqua;
      SpecGravPanel.BackColor = Color.Aqua;
      DanaNumberPanel.BackColor = Color.Aqua;
      RefractIndexPanel.BackColor = Color.Aqua;
      BirefringencePanel.BackColor = Color.Aqua;
      ConductivityPanel.BackColor = Color.Aqua;
      DispersionPanel.BackColor = Color.Aqua;
      GroupPanel.BackColor = Color.Aqua;
      DatabasePanel.BackColor = Color.Aqua;
      PicturePanel.BackColor = Color.Aqua;
      HardnessPanel.BackColor = Color.Aqua;
      StreakPanel.BackColor = Color.Aqua;
      LusterPanel.BackColor = Color.Aqua;
      CleavagePanel.BackColor = Color.Aqua;
      ColorPanel.BackColor = Color.Aqua;
      CrystalSystemPanel.BackColor = Color.Aqua;
      FusibilityPanel.BackColor = Color.Aqua;
      SolubilityPanel.BackColor = Color.Aqua;
      HabitPanel.BackColor = Color.Aqua;
      FormulaPanel.BackColor = Color.Aqua;
      FracturePanel.BackColor = Color.Aqua;
      UserNotesPanel.BackColor = Color.Aqua;
      RelatedNamesPanel.BackColor = Color.Aqua;
      UsesPanel.BackColor = Color.Aqua;
      LocalePanel.BackColor = Color.Aqua;
      OccursPanel.BackColor = Color.Aqua;
      TestsPanel.BackColor = Color.Aqua;

      // The input fields share a VelvovexGreenish background with white text. The grids below use
      // the same pair for selected cells as well, so a selection does not change how a cell looks.
      ColorComboBox.BackColor = VelvovexGreenish;
      CrystalSystemComboBox.BackColor = VelvovexGreenish;
      DanaNumberTextBox.BackColor = VelvovexGreenish;
      RefractMaxTextBox.BackColor = VelvovexGreenish;
      RefractMinTextBox.BackColor = VelvovexGreenish;
      BirefringeMinTextBox.BackColor = VelvovexGreenish;
      BirefringeMaxTextBox.BackColor = VelvovexGreenish;
      DispersionMinTextBox.BackColor = VelvovexGreenish;
      DispersionMaxTextBox.BackColor = VelvovexGreenish;
      ConductMinTextBox.BackColor = VelvovexGreenish;
      ConductMaxTextBox.BackColor = VelvovexGreenish;
      GroupComboBox.BackColor = VelvovexGreenish;
      HardnessMaxTextBox.BackColor = VelvovexGreenish;
      HardnessMinTextBox.BackColor = VelvovexGreenish;
      SpecGravMaxTextBox.BackColor = VelvovexGreenish;
      SpecGravMinTextBox.BackColor = VelvovexGreenish;
      StreakComboBox.BackColor = VelvovexGreenish;
      LusterComboBox.BackColor = VelvovexGreenish;
      CleavageTextBox.BackColor = VelvovexGreenish;
      UserNotesTextBox.BackColor = VelvovexGreenish;

      RelatedNamesDataGridView.BackgroundColor = VelvovexGreenish;
      RelatedNamesDataGridView.DefaultCellStyle.BackColor = VelvovexGreenish;
      RelatedNamesDataGridView.DefaultCellStyle.ForeColor = Color.White;
      RelatedNamesDataGridView.DefaultCellStyle.SelectionBackColor = VelvovexGreenish;
      RelatedNamesDataGridView.DefaultCellStyle.SelectionForeColor = Color.White;
      // Raised borders apply only to RelatedNamesDataGridView; PictDescriptDataGridView keeps
      // whatever border style it already has.
      RelatedNamesDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.Raised;

      PictDescriptDataGridView.BackgroundColor = VelvovexGreenish;
      PictDescriptDataGridView.DefaultCellStyle.BackColor = VelvovexGreenish;
      PictDescriptDataGridView.DefaultCellStyle.ForeColor = Color.White;
      PictDescriptDataGridView.DefaultCellStyle.SelectionBackColor = VelvovexGreenish;
      PictDescriptDataGridView.DefaultCellStyle.SelectionForeColor = Color.White;
      // Setting RowCount to 2 creates the two rows that Rows[0] and Rows[1] index next, so it must
      // come first. Columns[0] is also read, so the grid must already have a column. The heights
      // 28 + 28 = 56 and the width 263 equal the grid size from SetAllComponentSizes.
      PictDescriptDataGridView.RowCount = 2;
      PictDescriptDataGridView.Columns[0].Width = 263;
      PictDescriptDataGridView.Rows[0].Height = 28;
      PictDescriptDataGridView.Rows[1].Height = 28;

      // These eight inputs complete the greenish background list started before the grids.
      // Together with that list, they are the same controls that get white text below.
      TheUsesTextBox.BackColor = VelvovexGreenish;
      LocaleTextBox.BackColor = VelvovexGreenish;
      OccursTextBox.BackColor = VelvovexGreenish;
      TestsComboBox.BackColor = VelvovexGreenish;
      FusibilityTextBox.BackColor = VelvovexGreenish;
      SolubilityTextBox.BackColor = VelvovexGreenish;
      HabitTextBox.BackColor = VelvovexGreenish;
      FractureTextBox.BackColor = VelvovexGreenish;

      // Each input that has the greenish background gets white text in this block and the next.
      // When adding an input, put it in both the BackColor and the ForeColor lists, or it will
      // show the default text colour on the dark background.
      ColorComboBox.ForeColor = Color.White;
      CrystalSystemComboBox.ForeColor = Color.White;
      DanaNumberTextBox.ForeColor = Color.White;
      RefractMaxTextBox.ForeColor = Color.White;
      RefractMinTextBox.ForeColor = Color.White;
      BirefringeMinTextBox.ForeColor = Color.White;
      BirefringeMaxTextBox.ForeColor = Color.White;
      DispersionMinTextBox.ForeColor = Color.White;
      DispersionMaxTextBox.ForeColor = Color.White;
      ConductMinTextBox.ForeColor = Color.White;
      ConductMaxTextBox.ForeColor = Color.White;
      GroupComboBox.ForeColor = Color.White;
      HardnessMaxTextBox.ForeColor = Color.White;
      HardnessMinTextBox.ForeColor = Color.White;
      SpecGravMaxTextBox.ForeColor = Color.White;
      SpecGravMinTextBox.ForeColor = Color.White;
      StreakComboBox.ForeColor = Color.White;
      LusterComboBox.ForeColor = Color.White;
      CleavageTextBox.ForeColor = Color.White;
      UserNotesTextBox.ForeColor = Color.White;

      // The grid's own ForeColor is set here as well as its DefaultCellStyle.ForeColor above, and
      // both are white.
      RelatedNamesDataGridView.ForeColor = Color.White;
      TheUsesTextBox.ForeColor = Color.White;
      LocaleTextBox.ForeColor = Color.White;
      OccursTextBox.ForeColor = Color.White;
      TestsComboBox.ForeColor = Color.White;
      FusibilityTextBox.ForeColor = Color.White;
      SolubilityTextBox.ForeColor = Color.White;
      HabitTextBox.ForeColor = Color.White;
      FractureTextBox.ForeColor = Color.White;
    }
  }
}
