/*
 * Builds a form's controls in three steps that must run in order. MakeNewAllComponents gives every
 * control field a new object. SetAllComponentLocations then gives each control a fixed pixel
 * position, and SetAllComponentFonts applies shared Font objects. The two later methods only read
 * the fields, so calling either before MakeNewAllComponents would throw a NullReferenceException
 * at the first unassigned control. The layout is a left and a right column of property panels plus
 * a row of 26 lettered buttons whose X offsets come from a fixed step. Nothing here sets parents,
 * sizes, text or event handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
  public partial class ViewMineralForm : Form
  {
    /// <summary>
    /// Assigns a new object to every control field and to one DataGridViewCellStyle, replacing
    /// whatever the fields held before. Each field is assigned exactly once and no control is
    /// touched beyond construction, so the order of these lines has no effect. Calling the method a
    /// second time would leave the earlier controls no longer referenced by these fields.
    /// </summary>
    private void MakeNewAllComponents()
    {
      // The cell style is only constructed here; none of its properties are set in this file.
      dataGridViewCellStyle3 = new DataGridViewCellStyle();
      // MineralNamePanel, MineralNameLabel, ScrollPanel, TallPanel, MainPictureLabelPanel,
      // MainPictureBox and NoPictureLabel get no location in SetAllComponentLocations. They keep
      // Control's default Location of (0, 0) unless other code moves them.
      MineralNamePanel = new Panel();
      MineralNameLabel = new Label();
      ScrollPanel = new Panel();
      TallPanel = new Panel();
      BirefringencePanel = new Panel();
      BirefringeMaxTextBox = new TextBox();
      BirefringeMinTextBox = new TextBox();
      BirefringeMaxLabel = new Label();
      BirefringeMinLabel = new Label();
      BirefringenceLabel = new Label();
      DispersionPanel = new Panel();
      DispersionMaxTextBox = new TextBox();
      DispersionMinTextBox = new TextBox();
      DispersionMaxLabel = new Label();
      DispersionMinLabel = new Label();
      DispersionLabel = new Label();
      ConductivityPanel = new Panel();
      ConductMaxTextBox = new TextBox();
      ConductMinTextBox = new TextBox();
      ConductMaxLabel = new Label();
      ConductMinLabel = new Label();
      ConductivityLabel = new Label();
      UserNotesPanel = new Panel();
      UserNotesTextBox = new TextBox();
      UserNotes2Label = new Label();
      UserNotes1Label = new Label();
      RelatedNamesPanel = new Panel();
      // The grid's two columns are created as separate objects and are not added to its Columns
      // collection in this file.
      RelatedNamesDataGridView = new DataGridView();
      RelatedColumnName = new DataGridViewTextBoxColumn();
      RelatedColumnDescription = new DataGridViewTextBoxColumn();
      RelatedDescriptionLabel = new Label();
      RelatedNamesLabel = new Label();
      UsesPanel = new Panel();
      TheUsesTextBox = new TextBox();
      UsesLabel = new Label();
      LocalePanel = new Panel();
      LocaleTextBox = new TextBox();
      LocaleLabel = new Label();
      OccursPanel = new Panel();
      OccursTextBox = new TextBox();
      OccursLabel = new Label();
      TestsPanel = new Panel();
      TestsTextBox = new TextBox();
      TestsLabel = new Label();
      FusibilityPanel = new Panel();
      FusibilityTextBox = new TextBox();
      FusibilityLabel = new Label();
      SolubilityPanel = new Panel();
      SolubilityTextBox = new TextBox();
      SolubilityLabel = new Label();
      HabitPanel = new Panel();
      HabitTextBox = new TextBox();
      HabitLabel = new Label();
      FormulaPanel = new Panel();
      FormulaDisplayPanel = new Panel();
      FormulaPictureBox = new PictureBox();
      FormulaLabel = new Label();
      FracturePanel = new Panel();
      FractureTextBox = new TextBox();
      FractureLabel = new Label();
      StreakPanel = new Panel();
      StreakTextBox = new TextBox();
      StreakLabel = new Label();
      LusterPanel = new Panel();
      LusterTextBox = new TextBox();
      LusterLabel = new Label();
      CleavagePanel = new Panel();
      CleavageTextBox = new TextBox();
      CleavageLabel = new Label();
      ColorPanel = new Panel();
      ColorTextBox = new TextBox();
      ColorLabel = new Label();
      CrystalSystemPanel = new Panel();
      CrystalSystemTextBox = new TextBox();
      CrystalSystemLabel = new Label();
      DanaNumberPanel = new Panel();
      DanaNumberTextBox = new TextBox();
      DanaNumberLabel = new Label();
      RefractIndexPanel = new Panel();
      RefractMaxTextBox = new TextBox();
      RefractMinTextBox = new TextBox();
      RefractMaxLabel = new Label();
      RefractMinLabel = new Label();
      Refract2Label = new Label();
      Refract1Label = new Label();
      GroupPanel = new Panel();
      GroupTextBox = new TextBox();
      GroupLabel = new Label();
      DatabasePanel = new Panel();
      DatabaseCommonCheckBox = new CheckBox();
      DatabaseGemCheckBox = new CheckBox();
      DatabaseLabel = new Label();
      PicturePanel = new Panel();
      MainPictureLabelPanel = new Panel();
      NoPictureLabel = new Label();
      PictureDescriptionPanel = new Panel();
      PictDescriptDataGridView = new DataGridView();
      PictureOneColumn = new DataGridViewTextBoxColumn();
      PictureRightButton = new Button();
      PictureLeftButton = new Button();
      MainPictureBox = new PictureBox();
      HardnessPanel = new Panel();
      HardnessMaxTextBox = new TextBox();
      HardnessMinTextBox = new TextBox();
      HardnessMaxLabel = new Label();
      HardnessMinLabel = new Label();
      Hardness2Label = new Label();
      Hardness1Label = new Label();
      SpecGravPanel = new Panel();
      SpecGravMaxTextBox = new TextBox();
      SpecGravMinTextBox = new TextBox();
      SpecGravMaxLabel = new Label();
      SpecGravMinLabel = new Label();
      SpecGrav2Label = new Label();
      SpecGrav1Label = new Label();
      BottomSpeedPanel = new Panel();
      DanaSpeedPanel = new Panel();
      DanaTrackTextBox = new TextBox();
      DanaTrackBar = new TrackBar();
      DanaSpeedLabel = new Label();
      LetterSpeedPanel = new Panel();
      // The 26 letter buttons are created in alphabetical order, which matches the index i used
      // for each one's X offset in SetAllComponentLocations (A is 0, Z is 25).
      SpeedAButton = new Button();
      SpeedBButton = new Button();
      SpeedCButton = new Button();
      SpeedDButton = new Button();
      SpeedEButton = new Button();
      SpeedFButton = new Button();
      SpeedGButton = new Button();
      SpeedHButton = new Button();
      SpeedIButton = new Button();
      SpeedJButton = new Button();
      SpeedKButton = new Button();
      SpeedLButton = new Button();
      SpeedMButton = new Button();
      SpeedNButton = new Button();
      SpeedOButton = new Button();
      SpeedPButton = new Button();
      SpeedQButton = new Button();
      SpeedRButton = new Button();
      SpeedSButton = new Button();
      SpeedTButton = new Button();
      SpeedUButton = new Button();
      SpeedVButton = new Button();
      SpeedWButton = new Button();
      SpeedXButton = new Button();
      SpeedYButton = new Button();
      SpeedZButton = new Button();
      BarLabel = new Label();
      SpeedLabel = new Label();
    }

    /// <summary>
    /// Sets Location on each control that needs a fixed spot. Each Point is in pixels relative to
    /// the client area of the control's container, so the same numbers mean different places for a
    /// panel and for a control inside it. Panels come first, then labels, text boxes and other
    /// inner controls, then the speed row. The order matters in one place: DanaSpeedPanel copies
    /// LetterSpeedPanel's location, so that line must follow LetterSpeedPanel's assignment.
    /// </summary>
    private void SetAllComponentLocations()
    {
      // The main panels form a left column at X 4 and a right column at X 558, with Y steps of
      // about 56 to 66 pixels. Left: SpecGrav 6, Hardness 64, Conductivity 122, RefractIndex 182,
      // Birefringence 242. Right: Database 6, DanaNumber 72, Group 128, CrystalSystem 184,
      // Dispersion 240.
      BirefringencePanel.Location = new Point(4, 242);
      DispersionPanel.Location = new Point(558, 240);
      ConductivityPanel.Location = new Point(4, 122);
      UserNotesPanel.Location = new Point(4, 818);
      RelatedNamesPanel.Location = new Point(4, 734);
      UsesPanel.Location = new Point(4, 700);
      LocalePanel.Location = new Point(4, 646);
      OccursPanel.Location = new Point(4, 592);
      TestsPanel.Location = new Point(4, 538);
      // Panels with the same Y sit side by side in one row. Solubility at X 4 pairs with
      // Fusibility at 466. At Y 334 and 368, Streak and Luster at X 4 pair with Cleavage and
      // Fracture at X 410.
      FusibilityPanel.Location = new Point(466, 504);
      SolubilityPanel.Location = new Point(4, 504);
      HabitPanel.Location = new Point(4, 450);
      FormulaPanel.Location = new Point(4, 402);
      // X 92 is the same offset the one-line property rows give their text boxes.
      FormulaDisplayPanel.Location = new Point(92, 4);
      FracturePanel.Location = new Point(410, 368);
      StreakPanel.Location = new Point(4, 334);
      LusterPanel.Location = new Point(4, 368);
      CleavagePanel.Location = new Point(410, 334);
      ColorPanel.Location = new Point(4, 300);
      CrystalSystemPanel.Location = new Point(558, 184);
      DanaNumberPanel.Location = new Point(558, 72);
      RefractIndexPanel.Location = new Point(4, 182);
      GroupPanel.Location = new Point(558, 128);
      DatabasePanel.Location = new Point(558, 6);
      PicturePanel.Location = new Point(242, 6);
      PictureDescriptionPanel.Location = new Point(0, 228);
      HardnessPanel.Location = new Point(4, 64);
      SpecGravPanel.Location = new Point(4, 6);
      BottomSpeedPanel.Location = new Point(0, 412);
      // labelHeight is the shared top offset for headings and Min labels. Headings that sit above
      // a text box use labelHeight - 2, which is Y 2, with the box below at Y 22.
      var labelHeight = 4;
      // Min/max pairs use two rows. The Min label sits at Y 4 beside a text box at Y 2, and the
      // Max label at Y 30 beside a text box at Y 26, so each label sits 2 to 4 pixels lower than
      // its box. Changing labelHeight moves only the Min labels and headings, not the Max labels
      // or any text box, because those use literal values.
      BirefringeMaxLabel.Location = new Point(136, 30);
      BirefringeMinLabel.Location = new Point(136, labelHeight);
      BirefringenceLabel.Location = new Point(4, labelHeight);
      DispersionMaxLabel.Location = new Point(112, 30);
      DispersionMinLabel.Location = new Point(112, labelHeight);
      DispersionLabel.Location = new Point(4, labelHeight);
      ConductMaxLabel.Location = new Point(136, 30);
      ConductMinLabel.Location = new Point(136, labelHeight);
      ConductivityLabel.Location = new Point(4, labelHeight);
      // UserNotes2Label and the Refract2, Hardness2 and SpecGrav2 labels form a second heading
      // line at Y 24, 28 or 30, set as literals rather than from labelHeight.
      UserNotes2Label.Location = new Point(4, 24);
      UserNotes1Label.Location = new Point(4, labelHeight);
      RelatedDescriptionLabel.Location = new Point(180, labelHeight);
      RelatedNamesLabel.Location = new Point(4, labelHeight);
      UsesLabel.Location = new Point(4, labelHeight);
      LocaleLabel.Location = new Point(4, labelHeight);
      OccursLabel.Location = new Point(4, labelHeight);
      TestsLabel.Location = new Point(4, labelHeight);
      FusibilityLabel.Location = new Point(4, labelHeight);
      SolubilityLabel.Location = new Point(4, labelHeight);
      HabitLabel.Location = new Point(4, labelHeight);
      FormulaLabel.Location = new Point(4, labelHeight);
      FractureLabel.Location = new Point(4, labelHeight);
      StreakLabel.Location = new Point(4, labelHeight);
      LusterLabel.Location = new Point(4, labelHeight);
      CleavageLabel.Location = new Point(4, labelHeight);
      ColorLabel.Location = new Point(4, labelHeight);
      CrystalSystemLabel.Location = new Point(4, labelHeight - 2);
      DanaNumberLabel.Location = new Point(4, labelHeight - 2);
      RefractMaxLabel.Location = new Point(136, 30);
      RefractMinLabel.Location = new Point(136, labelHeight);
      Refract2Label.Location = new Point(4, 28);
      Refract1Label.Location = new Point(4, labelHeight);
      GroupLabel.Location = new Point(4, labelHeight - 2);
      DatabaseLabel.Location = new Point(4, labelHeight - 2);
      HardnessMaxLabel.Location = new Point(136, 30);
      HardnessMinLabel.Location = new Point(136, labelHeight);
      Hardness2Label.Location = new Point(4, 28);
      Hardness1Label.Location = new Point(4, labelHeight);
      SpecGravMaxLabel.Location = new Point(136, 30);
      SpecGravMinLabel.Location = new Point(136, labelHeight);
      SpecGrav2Label.Location = new Point(4, 30);
      SpecGrav1Label.Location = new Point(4, labelHeight);
      // Min/max text boxes sit at X 170, 34 pixels right of their labels at X 136. Dispersion is
      // the exception, with its boxes at X 148 and its labels at 112, a 36-pixel gap.
      BirefringeMaxTextBox.Location = new Point(170, 26);
      BirefringeMinTextBox.Location = new Point(170, 2);
      DispersionMaxTextBox.Location = new Point(148, 26);
      DispersionMinTextBox.Location = new Point(148, 2);
      ConductMaxTextBox.Location = new Point(170, 26);
      ConductMinTextBox.Location = new Point(170, 2);
      // One-line rows put the text box at X 92, leaving an 88-pixel heading column after the label
      // at X 4. Fusibility uses 96, and Fracture and Cleavage use 94.
      UserNotesTextBox.Location = new Point(92, 2);
      TheUsesTextBox.Location = new Point(92, 2);
      LocaleTextBox.Location = new Point(92, 2);
      OccursTextBox.Location = new Point(92, 2);
      TestsTextBox.Location = new Point(92, 2);
      FusibilityTextBox.Location = new Point(96, 2);
      SolubilityTextBox.Location = new Point(92, 2);
      HabitTextBox.Location = new Point(92, 2);
      FractureTextBox.Location = new Point(94, 2);
      StreakTextBox.Location = new Point(92, 2);
      LusterTextBox.Location = new Point(92, 2);
      CleavageTextBox.Location = new Point(94, 2);
      ColorTextBox.Location = new Point(92, 2);
      // In the right-column panels the text box goes under the heading at (4, 22) instead of
      // beside it.
      CrystalSystemTextBox.Location = new Point(4, 22);
      DanaNumberTextBox.Location = new Point(4, 22);
      RefractMaxTextBox.Location = new Point(170, 26);
      RefractMinTextBox.Location = new Point(170, 2);
      GroupTextBox.Location = new Point(4, 22);
      PictureDescriptionPanel.Location = new Point(0, 228);
      HardnessMaxTextBox.Location = new Point(170, 26);
      HardnessMinTextBox.Location = new Point(170, 2);
      SpecGravMaxTextBox.Location = new Point(170, 26);
      SpecGravMinTextBox.Location = new Point(170, 2);
      // The related-names grid starts at Y 26, below RelatedNamesLabel and
      // RelatedDescriptionLabel, which share Y 4 at X 4 and X 180.
      RelatedNamesDataGridView.Location = new Point(2, 26);
      FormulaPictureBox.Location = new Point(0, 0);
      // The two check boxes stack 18 pixels apart, at Y 20 and 38, below DatabaseLabel at Y 2.
      DatabaseCommonCheckBox.Location = new Point(8, 20);
      DatabaseGemCheckBox.Location = new Point(8, 38);
      // The description grid starts at X 22, to the right of PictureLeftButton at X 0, and
      // PictureRightButton sits further right at X 285.
      PictDescriptDataGridView.Location = new Point(22, 0);
      PictureRightButton.Location = new Point(285, 0);
      PictureLeftButton.Location = new Point(0, 0);
      // LetterSpeedPanel and DanaSpeedPanel get the same location, so they occupy the same spot in
      // their container and overlap if both are visible there.
      LetterSpeedPanel.Location = new Point(12, 6);
      // Point is a struct, so this copies the value (12, 6). Moving LetterSpeedPanel later will
      // not move DanaSpeedPanel. If this line ran before the one above, it would copy the default
      // (0, 0).
      DanaSpeedPanel.Location = LetterSpeedPanel.Location;
      DanaTrackTextBox.Location = new Point(734, 6);
      DanaTrackBar.Location = new Point(98, 2);
      // DanaSpeedLabel at (10, 10) and SpeedLabel at (12, 10) begin their rows. The track bar at X
      // 98 and the first letter button at X 93 start just past them.
      DanaSpeedLabel.Location = new Point(10, 10);
      BarLabel.Location = new Point(716, 8);
      SpeedLabel.Location = new Point(12, 10);
      // buttonRow is the Y shared by all 26 letter buttons, and buttonWidth is the step between
      // their left edges. Button i (A is 0) lands at X 93 + 23 * i, so A is at 93, B at 116, M at
      // 369 and Z at 668.
      var buttonRow = 4;
      var buttonWidth = 23;
      // Location returns a copy of a Point struct, so X and Y are changed on a local copy and then
      // written back. Assigning SpeedAButton.Location.X directly would not compile. Both X and Y
      // read here are overwritten, so the button's earlier location plays no part.
      var buttonPosition = SpeedAButton.Location;
      buttonPosition.X = 93;
      buttonPosition.Y = buttonRow;
      SpeedAButton.Location = buttonPosition;
      // Each later button repeats the same read, overwrite and write-back with the next
      // multiplier; only the factor on buttonWidth changes from one block to the next.
      buttonPosition = SpeedBButton.Location;
      buttonPosition.X = 93 + buttonWidth * 1;
      buttonPosition.Y = buttonRow;
      SpeedBButton.Location = buttonPosition;
      buttonPosition = SpeedCButton.Location;
      buttonPosition.X = 93 + buttonWidth * 2;
      buttonPosition.Y = buttonRow;
      SpeedCButton.Location = buttonPosition;
      buttonPosition = SpeedDButton.Location;
      buttonPosition.X = 93 + buttonWidth * 3;
      buttonPosition.Y = buttonRow;
      SpeedDButton.Location = buttonPosition;
      buttonPosition = SpeedEButton.Location;
      buttonPosition.X = 93 + buttonWidth * 4;
      buttonPosition.Y = buttonRow;
      SpeedEButton.Location = buttonPosition;
      buttonPosition = SpeedFButton.Location;
      buttonPosition.X = 93 + buttonWidth * 5;
      buttonPosition.Y = buttonRow;
      SpeedFButton.Location = buttonPosition;
      buttonPosition = SpeedGButton.Location;
      buttonPosition.X = 93 + buttonWidth * 6;
      buttonPosition.Y = buttonRow;
      SpeedGButton.Location = buttonPosition;
      buttonPosition = SpeedHButton.Location;
      buttonPosition.X = 93 + buttonWidth * 7;
      buttonPosition.Y = buttonRow;
      SpeedHButton.Location = buttonPosition;
      buttonPosition = SpeedIButton.Location;
      buttonPosition.X = 93 + buttonWidth * 8;
      buttonPosition.Y = buttonRow;
      SpeedIButton.Location = buttonPosition;
      buttonPosition = SpeedJButton.Location;
      buttonPosition.X = 93 + buttonWidth * 9;
      buttonPosition.Y = buttonRow;
      SpeedJButton.Location = buttonPosition;
      buttonPosition = SpeedKButton.Location;
      buttonPosition.X = 93 + buttonWidth * 10;
      buttonPosition.Y = buttonRow;
      SpeedKButton.Location = buttonPosition;
      buttonPosition = SpeedLButton.Location;
      buttonPosition.X = 93 + buttonWidth * 11;
      buttonPosition.Y = buttonRow;
      SpeedLButton.Location = buttonPosition;
      buttonPosition = SpeedMButton.Location;
      buttonPosition.X = 93 + buttonWidth * 12;
      buttonPosition.Y = buttonRow;
      SpeedMButton.Location = buttonPosition;
      buttonPosition = SpeedNButton.Location;
      buttonPosition.X = 93 + buttonWidth * 13;
      buttonPosition.Y = buttonRow;
      SpeedNButton.Location = buttonPosition;
      buttonPosition = SpeedOButton.Location;
      buttonPosition.X = 93 + buttonWidth * 14;
      buttonPosition.Y = buttonRow;
      SpeedOButton.Location = buttonPosition;
      buttonPosition = SpeedPButton.Location;
      buttonPosition.X = 93 + buttonWidth * 15;
      buttonPosition.Y = buttonRow;
      SpeedPButton.Location = buttonPosition;
      buttonPosition = SpeedQButton.Location;
      buttonPosition.X = 93 + buttonWidth * 16;
      buttonPosition.Y = buttonRow;
      SpeedQButton.Location = buttonPosition;
      buttonPosition = SpeedRButton.Location;
      buttonPosition.X = 93 + buttonWidth * 17;
      buttonPosition.Y = buttonRow;
      SpeedRButton.Location = buttonPosition;
      buttonPosition = SpeedSButton.Location;
      buttonPosition.X = 93 + buttonWidth * 18;
      buttonPosition.Y = buttonRow;
      SpeedSButton.Location = buttonPosition;
      buttonPosition = SpeedTButton.Location;
      buttonPosition.X = 93 + buttonWidth * 19;
      buttonPosition.Y = buttonRow;
      SpeedTButton.Location = buttonPosition;
      buttonPosition = SpeedUButton.Location;
      buttonPosition.X = 93 + buttonWidth * 20;
      buttonPosition.Y = buttonRow;
      SpeedUButton.Location = buttonPosition;
      buttonPosition = SpeedVButton.Location;
      buttonPosition.X = 93 + buttonWidth * 21;
      buttonPosition.Y = buttonRow;
      SpeedVButton.Location = buttonPosition;
      buttonPosition = SpeedWButton.Location;
      buttonPosition.X = 93 + buttonWidth * 22;
      buttonPosition.Y = buttonRow;
      SpeedWButton.Location = buttonPosition;
      buttonPosition = SpeedXButton.Location;
      buttonPosition.X = 93 + buttonWidth * 23;
      buttonPosition.Y = buttonRow;
      SpeedXButton.Location = buttonPosition;
      buttonPosition = SpeedYButton.Location;
      buttonPosition.X = 93 + buttonWidth * 24;
      buttonPosition.Y = buttonRow;
      SpeedYButton.Location = buttonPosition;
      buttonPosition = SpeedZButton.Location;
      buttonPosition.X = 93 + buttonWidth * 25;
      buttonPosition.Y = buttonRow;
      SpeedZButton.Location = buttonPosition;
    }

    /// <summary>
    /// Applies three kinds of font. A 20-pixel bold font goes to MineralNameLabel alone, and a
    /// 14-pixel bold font goes to headings and other labels. 14-pixel regular fonts go to Min/Max
    /// labels, text boxes, check boxes and grid cells. Every font uses GraphicsUnit.Pixel, so its
    /// size is an em size in pixels rather than the default points. Each Font object is shared by
    /// all controls in its group.
    /// </summary>
    private void SetAllComponentFonts()
    {
      var biggerFont = new Font("Microsoft Sans Serif", 20.0f, FontStyle.Bold, GraphicsUnit.Pixel);
      MineralNameLabel.Font = biggerFont;
      // Reassigning biggerFont does not change MineralNameLabel, which keeps the 20-pixel Font
      // object it was given. Only the controls below get the 14-pixel bold one.
      biggerFont = new Font("Microsoft Sans Serif", 14.0f, FontStyle.Bold, GraphicsUnit.Pixel);
      HabitLabel.Font = biggerFont;
      FormulaLabel.Font = biggerFont;
      FractureLabel.Font = biggerFont;
      StreakLabel.Font = biggerFont;
      LusterLabel.Font = biggerFont;
      CleavageLabel.Font = biggerFont;
      ColorLabel.Font = biggerFont;
      CrystalSystemLabel.Font = biggerFont;
      DanaNumberLabel.Font = biggerFont;
      Refract2Label.Font = biggerFont;
      Refract1Label.Font = biggerFont;
      GroupLabel.Font = biggerFont;
      DatabaseLabel.Font = biggerFont;
      Hardness2Label.Font = biggerFont;
      Hardness1Label.Font = biggerFont;
      SpecGrav2Label.Font = biggerFont;
      SpecGrav1Label.Font = biggerFont;
      UserNotes1Label.Font = biggerFont;
      RelatedNamesLabel.Font = biggerFont;
      UsesLabel.Font = biggerFont;
      LocaleLabel.Font = biggerFont;
      OccursLabel.Font = biggerFont;
      TestsLabel.Font = biggerFont;
      FusibilityLabel.Font = biggerFont;
      SolubilityLabel.Font = biggerFont;
      UserNotes2Label.Font = biggerFont;
      RelatedDescriptionLabel.Font = biggerFont;
      ConductivityLabel.Font = biggerFont;
      BirefringenceLabel.Font = biggerFont;
      DispersionLabel.Font = biggerFont;
      BarLabel.Font = biggerFont;
      SpeedLabel.Font = biggerFont;
      DanaSpeedLabel.Font = biggerFont;
      NoPictureLabel.Font = biggerFont;
      // TopCountLabel is not created in MakeNewAllComponents, so it must already hold a control
      // before this method runs, or this assignment throws a NullReferenceException.
      TopCountLabel.Font = biggerFont;
      // Min and Max labels get regular weight at the same 14-pixel size, so they look lighter than
      // the bold headings beside them.
      var smallerFont = new Font("Microsoft Sans Serif", 14.0f, FontStyle.Regular, GraphicsUnit.Pixel);
      RefractMaxLabel.Font = smallerFont;
      RefractMinLabel.Font = smallerFont;
      HardnessMaxLabel.Font = smallerFont;
      HardnessMinLabel.Font = smallerFont;
      SpecGravMaxLabel.Font = smallerFont;
      SpecGravMinLabel.Font = smallerFont;
      BirefringeMaxLabel.Font = smallerFont;
      BirefringeMinLabel.Font = smallerFont;
      DispersionMaxLabel.Font = smallerFont;
      DispersionMinLabel.Font = smallerFont;
      ConductMaxLabel.Font = smallerFont;
      ConductMinLabel.Font = smallerFont;
      // A new Font with the same settings is built for the text boxes, the track bar's text box
      // and the check boxes. They share one object that is separate from the Min/Max labels'
      // object, though it looks the same.
      smallerFont = new Font("Microsoft Sans Serif", 14.0f, FontStyle.Regular, GraphicsUnit.Pixel);
      ColorTextBox.Font = smallerFont;
      CrystalSystemTextBox.Font = smallerFont;
      DanaNumberTextBox.Font = smallerFont;
      RefractMaxTextBox.Font = smallerFont;
      RefractMinTextBox.Font = smallerFont;
      GroupTextBox.Font = smallerFont;
      HardnessMaxTextBox.Font = smallerFont;
      HardnessMinTextBox.Font = smallerFont;
      SpecGravMaxTextBox.Font = smallerFont;
      SpecGravMinTextBox.Font = smallerFont;
      StreakTextBox.Font = smallerFont;
      LusterTextBox.Font = smallerFont;
      CleavageTextBox.Font = smallerFont;
      UserNotesTextBox.Font = smallerFont;
      TheUsesTextBox.Font = smallerFont;
      LocaleTextBox.Font = smallerFont;
      OccursTextBox.Font = smallerFont;
      TestsTextBox.Font = smallerFont;
      FusibilityTextBox.Font = smallerFont;
      SolubilityTextBox.Font = smallerFont;
      HabitTextBox.Font = smallerFont;
      FractureTextBox.Font = smallerFont;
      BirefringeMaxTextBox.Font = smallerFont;
      BirefringeMinTextBox.Font = smallerFont;
      DispersionMaxTextBox.Font = smallerFont;
      DispersionMinTextBox.Font = smallerFont;
      ConductMaxTextBox.Font = smallerFont;
      ConductMinTextBox.Font = smallerFont;
      DanaTrackTextBox.Font = smallerFont;
      DatabaseCommonCheckBox.Font = smallerFont;
      DatabaseGemCheckBox.Font = smallerFont;

      // A third Font with the same settings is created for the two grids.
      smallerFont = new Font("Microsoft Sans Serif", 14.0f, FontStyle.Regular, GraphicsUnit.Pixel);
      // DefaultCellStyle.Font applies to any cell of the grid whose more specific styles, such as
      // a row, column or cell style, set no font of their own.
      PictDescriptDataGridView.DefaultCellStyle.Font = smallerFont;
      RelatedNamesDataGridView.DefaultCellStyle.Font = smallerFont;
    }
  }
}
