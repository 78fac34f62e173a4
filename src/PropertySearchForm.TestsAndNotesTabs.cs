/*
 * Builds the Tests and User Notes tab pages of the property search form in code, and adds a menu
 * help handler and disposal. Each setup method creates its controls, places them at fixed pixel
 * positions, sets captions and tab order, adds them to an existing tab page, and then hooks their
 * events to handlers defined elsewhere in the class. The Tests tab has six property checkboxes
 * that do not toggle themselves, a free-text box, and all-words/any-words radio buttons. The User
 * Notes tab has only the text box and radio buttons. TestsTabPage and UserNotesTabPage are
 * dereferenced directly, so they must be created before either setup method runs.
 */
using MineralSearch;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
  /// <summary>
  /// Form for entering search criteria for mineral properties.
  /// </summary>
  public partial class PropertySearchForm : Form
  {
    #region Setup

    /// <summary>
    /// Sets up the Tests tab sheet.
    /// </summary>
    private void SetupTestsTabSheet()
    {
      // Initialize controls.
      this.TestsTypeLabel = new Label();
      // The Tests tab gets six checkboxes, one per property that the guide text lists as
      // searchable by ticking a box.
      this.TestsDistinctOdorCheckBox = new CheckBox();
      this.TestsDistinctTasteCheckBox = new CheckBox();
      this.TestsPhosphorescentCheckBox = new CheckBox();
      this.TestsFluorescentCheckBox = new CheckBox();
      this.TestsMagneticCheckBox = new CheckBox();
      this.TestsRadioactiveCheckBox = new CheckBox();
      this.TestsSearchAnyWordsRadioButton = new RadioButton();
      this.TestsSearchAllWordsRadioButton = new RadioButton();
      this.TestsTextBox = new TextBox();
      this.TestsGuidePanel = new Panel();
      this.TestsGuideLabel = new Label();

      // Suspend panel layout while adding label.
      this.TestsGuidePanel.SuspendLayout();

      // Set up size and location for each control.
      this.TestsTypeLabel.Location = new Point(30, 252);

      // Positions are relative to the tab page. The guide panel spans y 16 to 135 (16 + 119), so
      // the checkboxes start just below it at y 142. They form two columns: radioactive, magnetic,
      // fluorescent and phosphorescent at x 34, and taste and odor at x 202.
      this.TestsDistinctOdorCheckBox.Location = new Point(202, 170);
      this.TestsDistinctTasteCheckBox.Location = new Point(202, 144);
      this.TestsPhosphorescentCheckBox.Location = new Point(34, 216);
      this.TestsFluorescentCheckBox.Location = new Point(34, 190);
      this.TestsMagneticCheckBox.Location = new Point(34, 166);
      this.TestsRadioactiveCheckBox.Location = new Point(34, 142);

      // The text box spans y 274 to 296 (274 + 22), so both radio buttons sit on one row just
      // under it, with All on the left and Any on the right.
      this.TestsSearchAnyWordsRadioButton.Location = new Point(240, 302);
      this.TestsSearchAllWordsRadioButton.Location = new Point(34, 302);

      this.TestsTextBox.Location = new Point(32, 274);
      this.TestsTextBox.Size = new Size(557, 22);

      this.TestsGuidePanel.Location = new Point(34, 16);
      this.TestsGuidePanel.Size = new Size(538, 119);

      // The label starts at the panel's origin, but its Dock of Fill, set at the end of the
      // method, decides where it is actually laid out.
      this.TestsGuideLabel.Location = new Point(0, 0);

      // Set up display text for controls.
      this.TestsTypeLabel.Text = "Or type i&n other search words:";

      // Each & makes the next letter an Alt access key. On this tab those keys are O, A, P, U, M,
      // R, Y, W and N, so a new caption should not reuse any of them.
      this.TestsDistinctOdorCheckBox.Text = "Distinctive &Odor";
      this.TestsDistinctTasteCheckBox.Text = "Distinctive T&aste";
      this.TestsPhosphorescentCheckBox.Text = "&Phosphorescent";
      this.TestsFluorescentCheckBox.Text = "Fl&uorescent";
      this.TestsMagneticCheckBox.Text = "&Magnetic";
      this.TestsRadioactiveCheckBox.Text = "&Radioactive";

      this.TestsSearchAnyWordsRadioButton.Text = "Search For An&y Words";
      this.TestsSearchAllWordsRadioButton.Text = "Search For All &Words";

      // The line breaks are written into the text with \r\n, and each line starts with a space to
      // pad it from the panel's border.
      this.TestsGuideLabel.Text =
        " Search here for word(s) in the Tests field of the minerals in the database.\r\n" +
        " That field contains information on minerals that is not classified elsewhere.\r\n" +
        " For instance, properties such as radioactivity, magnetism, flame test,\r\n" +
        " distinctive odor, taste, fluorescence, and phosphorescence would be found\r\n" +
        " in the Tests field.  To conduct a search, check the relevant box (s), or\r\n" +
        " type the first few letters of the word (s) in the field below.  Separate\r\n" +
        " multiple terms by a comma.";

      // Set up appearance.
      this.TestsGuidePanel.BackColor = VelvovexGreenish;
      // Only the label gets the yellow foreground here. On the User Notes tab the colour is set on
      // the panel instead.
      this.TestsGuideLabel.ForeColor = VelvovexYellow;

      // Set up tab index.
      this.TestsTypeLabel.TabIndex = 10;
      // Tab order runs: All radio (2), Any radio (3), then the checkboxes from Radioactive (4) to
      // Odor (9), then the label (10) and the text box (11). Because the label sits just before
      // the text box, its Alt+N key moves focus into the text box.
      this.TestsTextBox.TabIndex = 11;
      this.TestsDistinctOdorCheckBox.TabIndex = 9;
      this.TestsDistinctTasteCheckBox.TabIndex = 8;
      this.TestsPhosphorescentCheckBox.TabIndex = 7;
      this.TestsFluorescentCheckBox.TabIndex = 6;
      this.TestsMagneticCheckBox.TabIndex = 5;
      this.TestsRadioactiveCheckBox.TabIndex = 4;
      this.TestsSearchAnyWordsRadioButton.TabIndex = 3;
      this.TestsSearchAllWordsRadioButton.TabIndex = 2;
      // The panel and its label can both use 0 because the label's index counts within the panel,
      // not within the tab page.
      this.TestsGuidePanel.TabIndex = 0;
      this.TestsGuideLabel.TabIndex = 0;

      // Add controls to tab sheet.
      this.TestsTabPage.Controls.Add(this.TestsTypeLabel);
      // The guide label is not added to the tab page here; it goes into the guide panel near the
      // end of the method.
      this.TestsTabPage.Controls.Add(this.TestsDistinctOdorCheckBox);
      this.TestsTabPage.Controls.Add(this.TestsDistinctTasteCheckBox);
      this.TestsTabPage.Controls.Add(this.TestsPhosphorescentCheckBox);
      this.TestsTabPage.Controls.Add(this.TestsFluorescentCheckBox);
      this.TestsTabPage.Controls.Add(this.TestsMagneticCheckBox);
      this.TestsTabPage.Controls.Add(this.TestsRadioactiveCheckBox);
      this.TestsTabPage.Controls.Add(this.TestsSearchAnyWordsRadioButton);
      this.TestsTabPage.Controls.Add(this.TestsSearchAllWordsRadioButton);
      this.TestsTabPage.Controls.Add(this.TestsTextBox);
      this.TestsTabPage.Controls.Add(this.TestsGuidePanel);

      // Automatic sizing on.
      this.TestsTypeLabel.AutoSize = true;

      // Set checkboxes not to toggle automatically when clicked.
      this.TestsDistinctOdorCheckBox.AutoCheck = false;
      // With AutoCheck off, a click leaves Checked unchanged, so each Click handler below decides
      // the box's state.
      this.TestsDistinctOdorCheckBox.AutoSize = true;
      this.TestsDistinctOdorCheckBox.UseVisualStyleBackColor = true;
      this.TestsDistinctOdorCheckBox.Click += DistinctOdorCheckBox_Click;

      this.TestsDistinctTasteCheckBox.AutoCheck = false;
      this.TestsDistinctTasteCheckBox.AutoSize = true;
      this.TestsDistinctTasteCheckBox.UseVisualStyleBackColor = true;
      this.TestsDistinctTasteCheckBox.Click += TestsDistinctTasteCheckBox_Click;

      this.TestsPhosphorescentCheckBox.AutoCheck = false;
      this.TestsPhosphorescentCheckBox.AutoSize = true;
      this.TestsPhosphorescentCheckBox.UseVisualStyleBackColor = true;
      this.TestsPhosphorescentCheckBox.Click += TestsPhosphorescent_Click;

      this.TestsFluorescentCheckBox.AutoCheck = false;
      this.TestsFluorescentCheckBox.AutoSize = true;
      this.TestsFluorescentCheckBox.UseVisualStyleBackColor = true;
      this.TestsFluorescentCheckBox.Click += TestsFluorescentCheckBox_Click;

      this.TestsMagneticCheckBox.AutoCheck = false;
      this.TestsMagneticCheckBox.AutoSize = true;
      this.TestsMagneticCheckBox.UseVisualStyleBackColor = true;
      this.TestsMagneticCheckBox.Click += TestsMagneticCheckBox_Click;

      this.TestsRadioactiveCheckBox.AutoCheck = false;
      this.TestsRadioactiveCheckBox.AutoSize = true;
      this.TestsRadioactiveCheckBox.UseVisualStyleBackColor = true;
      this.TestsRadioactiveCheckBox.Click += TestsRadioactiveCheckBox_Click;

      // Both radio buttons share TestsTabPage as their parent, so checking one unchecks the other.
      // Neither starts out checked here.
      this.TestsSearchAnyWordsRadioButton.AutoSize = true;
      this.TestsSearchAnyWordsRadioButton.TabStop = true;
      this.TestsSearchAnyWordsRadioButton.UseVisualStyleBackColor = true;
      this.TestsSearchAnyWordsRadioButton.Click += TestsSearchAnyWordsRadioButton_Click;

      this.TestsSearchAllWordsRadioButton.AutoSize = true;
      this.TestsSearchAllWordsRadioButton.TabStop = true;
      this.TestsSearchAllWordsRadioButton.UseVisualStyleBackColor = true;
      this.TestsSearchAllWordsRadioButton.Click += TestsSearchAllWordsRadioButton_Click;

      // TextChanged fires on every edit, so the handler runs once per keystroke.
      this.TestsTextBox.TextChanged += TestsTextBox_TextChanged;

      // Set up controls for guide panel.
      this.TestsGuidePanel.BorderStyle = BorderStyle.Fixed3D;
      // Docked to fill, the label covers the panel's area inside its 3D border.
      this.TestsGuidePanel.Controls.Add(this.TestsGuideLabel);
      this.TestsGuideLabel.AutoSize = true;
      this.TestsGuideLabel.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// Sets up the User Notes tab sheet.
    /// </summary>
    private void SetupUserNotesTabSheet()
    {
      // Initialize controls.
      this.UserNotesTypeInLabel = new Label();
      // Unlike the Tests tab, no checkboxes are created here; the search is driven only by typed
      // words.
      this.UserNotesSearchAnyWordsRadioButton = new RadioButton();
      this.UserNotesSearchAllWordsRadioButton = new RadioButton();
      this.UserNotesTextBox = new TextBox();
      this.UserNotesGuidePanel = new Panel();
      this.UserNotesGuideLabel = new Label();

      // Suspend panel layout while adding label.
      this.UserNotesGuidePanel.SuspendLayout();

      // Set up size and location for each control.
      this.UserNotesSearchAnyWordsRadioButton.Location = new Point(312, 182);
      // Everything is laid out from x 72 downward: the panel at y 48 to 120, the label at y 128,
      // the text box at y 148 to 170, and the radio buttons on one row at y 182.
      this.UserNotesSearchAllWordsRadioButton.Location = new Point(106, 182);

      this.UserNotesTypeInLabel.Location = new Point(72, 128);
      this.UserNotesTextBox.Location = new Point(72, 148);

      this.UserNotesGuidePanel.Location = new Point(72, 48);

      this.UserNotesTextBox.Size = new Size(480, 22);
      this.UserNotesGuidePanel.Size = new Size(480, 72);

      // Set up display text for controls.
      this.UserNotesTypeInLabel.AutoSize = true;
      // Alt+P focuses the text box, because the label's tab index (0) comes right before the text
      // box's (1).
      this.UserNotesTypeInLabel.Text = "Ty&pe your User Notes entry here:";
      this.UserNotesSearchAnyWordsRadioButton.Text = "Search For An&y Words";
      this.UserNotesSearchAllWordsRadioButton.Text = "Search For All &Words";

      this.UserNotesGuideLabel.Text =
        " Search here for word(s) in the User Notes field of the minerals in the\r\n" +
        " database.  That field contains information on minerals that you have\r\n" +
        " entered. To conduct a search, type the word or words for which you\r\n" +
        " are searching in the box below.";

      // Set up appearance.
      this.UserNotesGuidePanel.BackColor = VelvovexGreenish;
      // The colour is set on the panel rather than the label. The label has no ForeColor of its
      // own, so it inherits the panel's yellow.
      this.UserNotesGuidePanel.ForeColor = VelvovexYellow;

      // Set up tab index.
      this.UserNotesTypeInLabel.TabIndex = 0;
      this.UserNotesTextBox.TabIndex = 1;
      this.UserNotesSearchAllWordsRadioButton.TabIndex = 2;
      this.UserNotesSearchAnyWordsRadioButton.TabIndex = 3;
      this.UserNotesGuidePanel.TabIndex = 10;
      this.UserNotesGuideLabel.TabIndex = 11;

      // Add controls to tab sheet.
      this.UserNotesTabPage.Controls.Add(this.UserNotesSearchAnyWordsRadioButton);
      // Both radio buttons are children of UserNotesTabPage, so they form one exclusive pair.
      this.UserNotesTabPage.Controls.Add(this.UserNotesSearchAllWordsRadioButton);
      this.UserNotesTabPage.Controls.Add(this.UserNotesTextBox);
      this.UserNotesTabPage.Controls.Add(this.UserNotesGuidePanel);
      this.UserNotesTabPage.Controls.Add(this.UserNotesTypeInLabel);

      // Set up controls for radio buttons.
      this.UserNotesSearchAnyWordsRadioButton.AutoSize = true;
      this.UserNotesSearchAnyWordsRadioButton.TabStop = true;
      this.UserNotesSearchAnyWordsRadioButton.UseVisualStyleBackColor = true;
      // As on the Tests tab, the radio buttons raise Click events for handlers defined elsewhere
      // in the class.
      this.UserNotesSearchAnyWordsRadioButton.Click += UserNotesSearchAnyWordsRadioButton_Click;

      this.UserNotesSearchAllWordsRadioButton.AutoSize = true;
      this.UserNotesSearchAllWordsRadioButton.TabStop = true;
      this.UserNotesSearchAllWordsRadioButton.UseVisualStyleBackColor = true;
      this.UserNotesSearchAllWordsRadioButton.Click += UserNotesSearchAllWordsRadioButton_Click;

      // Set up controls for UserNotes text box.
      this.UserNotesTextBox.TextChanged += UserNotesTextBox_TextChanged;

      // Set up controls for guide panel.
      this.UserNotesGuidePanel.BorderStyle = BorderStyle.Fixed3D;
      this.UserNotesGuidePanel.Controls.Add(this.UserNotesGuideLabel);
      this.UserNotesGuideLabel.AutoSize = true;
      this.UserNotesGuideLabel.Dock = DockStyle.Fill;
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Invokes ShowHelpButton_Click to show help when the user clicks the
    /// Help item in the menu.
    /// </summary>
    /// <param name="sender">Object that sent the event</param>
    /// <param name="e">Event args</param>
    private void helpToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The menu item, not a button, is passed on as sender.
      this.ShowHelpButton_Click(sender, e);
    }
    #endregion

    #region Clean up
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be
    /// disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components stays null when the form holds no designer components, so the check avoids a
      // null dereference. Owned components are released only on the explicit disposal path, when
      // disposing is true.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // This runs in both paths, so the form's own window resources are released whether or not
      // components existed.
      base.Dispose(disposing);
    }
    #endregion
  }
}
