/*
 * Builds, in code, the controls of two tab pages of PropertySearchForm: one prompts "Select one or
 * two colors." and the other "Select one or two streak colors." Each page gets eleven clickable
 * picture-box swatches, a prompt label, a text box and a "Clear Selection" button. Both setup
 * methods run the same sequence: create every control, call BeginInit on the picture boxes, set
 * positions, sizes, captions and tab order, add the controls to the page, set cursors and sizing
 * and attach event handlers, then call EndInit. The controls live in fields of the form, so the
 * handlers wired here by name can reach every swatch, text box and button. Each tab page field is
 * only read here and must already hold a page when its setup method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
	public partial class PropertySearchForm : Form
	{
		/// <summary>
		/// Container for every color-tab control. It is never assigned in this method, so it must
		/// reference a page before SetupColorTabSheet runs, or the first Controls.Add throws
		/// NullReferenceException.
		/// </summary>
		TabPage ColorTabPage;
		/// <summary>
		/// Container for every streak-tab control, with the same precondition: it must be set
		/// before SetupStreakTabSheet runs.
		/// </summary>
		TabPage StreakTabPage;

	// **** color tab ****

		Label ColorWhiteLabel, ColorGreenLabel, ColorBlueLabel, ColorBrownLabel;
		/// <summary>
		/// Caption labels, one per color swatch. Each sits 22 or 23 pixels above its picture box
		/// and carries an Alt-key mnemonic letter.
		/// </summary>
		Label ColorGrayLabel, ColorVioletLabel, ColorYellowLabel, ColorColorlessLabel;
		Label ColorBlackLabel, ColorOrangeLabel, ColorRedLabel;

		/// <summary>
		/// Eleven clickable color swatches, six declared here and five below. They are laid out in
		/// three rows: red, orange and black on top; yellow, violet, gray and brown in the middle;
		/// blue, green, white and colorless at the bottom.
		/// </summary>
		PictureBox ColorBlackPictureBox, ColorOrangePictureBox, ColorRedPictureBox, ColorBrownPictureBox, ColorVioletPictureBox, ColorYellowPictureBox;
		PictureBox ColorBluePictureBox, ColorGrayPictureBox, ColorWhitePictureBox, ColorGreenPictureBox, ColorColorlessPictureBox;

		/// <summary>
		/// The button, text box and prompt label share the right-hand column at x 452, beside the
		/// swatch grid.
		/// </summary>
		Button ClearColorButton;
		TextBox ColorTextBox;
		Label ColorLabel;

		/// <summary>
		/// Creates and lays out the color page in one pass and attaches its event handlers. The
		/// page's control collection is never cleared here, so a second call would stack a new full
		/// set of controls over the first and wire handlers only to the new set.
		/// </summary>
		void SetupColorTabSheet()
		{
			// Every control is created before any property is set, so the later blocks can
			// configure and add them in any order.
			ClearColorButton    = new Button();
			ColorTextBox        = new TextBox();
			ColorLabel          = new Label();
			ColorColorlessPictureBox = new PictureBox();
			ColorWhitePictureBox     = new PictureBox();
			ColorGreenPictureBox     = new PictureBox();
			ColorBrownPictureBox     = new PictureBox();
			ColorVioletPictureBox    = new PictureBox();
			ColorYellowPictureBox    = new PictureBox();
			ColorBluePictureBox      = new PictureBox();
			ColorGrayPictureBox      = new PictureBox();
			ColorBlackPictureBox     = new PictureBox();
			ColorOrangePictureBox    = new PictureBox();
			ColorRedPictureBox       = new PictureBox();
			ColorWhiteLabel     = new Label();
			ColorGreenLabel     = new Label();
			ColorBlueLabel      = new Label();
			ColorBrownLabel     = new Label();
			ColorGrayLabel      = new Label();
			ColorVioletLabel    = new Label();
			ColorYellowLabel    = new Label();
			ColorColorlessLabel = new Label();
			ColorBlackLabel     = new Label();
			ColorOrangeLabel    = new Label();
			ColorRedLabel       = new Label();
			((System.ComponentModel.ISupportInitialize) ColorColorlessPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorWhitePictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorGreenPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorBrownPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorVioletPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorYellowPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorBluePictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorGrayPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorBlackPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorOrangePictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) ColorRedPictureBox).BeginInit();
			// BeginInit, called on each picture box just above, is closed by a matching EndInit at
			// the end of the method. All properties and handlers of the boxes are set between the
			// two calls, and the calls must stay paired one-to-one.
			ClearColorButton.Location = new System.Drawing.Point(452,  98);
			// The text box at y 72 is 22 pixels high, so it ends at y 94. The button at y 98
			// therefore sits 4 pixels below it, and both align on x 452.
			ColorTextBox.Location     = new System.Drawing.Point(452,  72);
			ColorLabel.Location          = new System.Drawing.Point(412,  20);
			// Swatch columns fall near x 10, 126–136, 246–250 and 366–372, and the rows fall at y
			// 28, 136 and 243. Colorless takes the bottom-right slot, and the top row has no
			// fourth box.
			ColorColorlessPictureBox.Location = new System.Drawing.Point(372, 243);
			ColorWhitePictureBox.Location     = new System.Drawing.Point(248, 243);
			ColorGreenPictureBox.Location     = new System.Drawing.Point(136, 243);
			ColorBrownPictureBox.Location     = new System.Drawing.Point(366, 136);
			ColorVioletPictureBox.Location    = new System.Drawing.Point(126, 136);
			ColorYellowPictureBox.Location    = new System.Drawing.Point( 10, 136);
			ColorBluePictureBox.Location      = new System.Drawing.Point( 10, 243);
			ColorGrayPictureBox.Location      = new System.Drawing.Point(246, 136);
			ColorBlackPictureBox.Location     = new System.Drawing.Point(250,  28);
			ColorOrangePictureBox.Location    = new System.Drawing.Point(130,  28);
			ColorRedPictureBox.Location       = new System.Drawing.Point( 10,  28);
			// Each caption is shifted right of its box to sit roughly over its middle. For
			// example, the Red label is at (42, 6) above the Red box at (10, 28), which gives a
			// 22-pixel vertical gap and a 32-pixel horizontal shift.
			ColorWhiteLabel.Location     = new System.Drawing.Point(266, 220);
			ColorGreenLabel.Location     = new System.Drawing.Point(150, 220);
			ColorBlueLabel.Location      = new System.Drawing.Point( 44, 220);
			ColorBrownLabel.Location     = new System.Drawing.Point(390, 114);
			ColorGrayLabel.Location      = new System.Drawing.Point(270, 114);
			ColorVioletLabel.Location    = new System.Drawing.Point(150, 114);
			ColorYellowLabel.Location    = new System.Drawing.Point( 38, 114);
			ColorColorlessLabel.Location = new System.Drawing.Point(380, 220);
			ColorBlackLabel.Location     = new System.Drawing.Point(266,   6);
			ColorOrangeLabel.Location    = new System.Drawing.Point(146,   6);
			ColorRedLabel.Location       = new System.Drawing.Point( 42,   6);
			// Only the button and text box get explicit sizes. Labels size themselves through
			// AutoSize, and swatches through PictureBoxSizeMode.AutoSize, both set further down.
			ClearColorButton.Size = new System.Drawing.Size(146,   23);
			ColorTextBox.Size     = new System.Drawing.Size(142,   22);
			// The ampersand marks the Alt mnemonic letter. The letters on this page are all
			// distinct (L, W, G, B, N, A, V, Y, C, K, O, R), so a new caption should pick an
			// unused letter to keep each shortcut unambiguous.
			ClearColorButton.Text = "Clear Se&lection";
			ColorLabel.Text       = "Select one or two colors.";
			ColorWhiteLabel.Text     = "&White";
			ColorGreenLabel.Text     = "&Green";
			ColorBlueLabel.Text      = "&Blue";
			ColorBrownLabel.Text     = "Brow&n";
			ColorGrayLabel.Text      = "Gr&ay";
			ColorVioletLabel.Text    = "&Violet";
			ColorYellowLabel.Text    = "&Yellow";
			ColorColorlessLabel.Text = "&Colorless";
			ColorBlackLabel.Text     = "Blac&k";
			ColorOrangeLabel.Text    = "&Orange";
			ColorRedLabel.Text       = "&Red";
			// The captions take tab indices 0–10, from Red at 0 to White at 10. The prompt, text
			// box and button take 44, 45 and 46, so keyboard tabbing reaches the text box first
			// and the button next.
			ClearColorButton.TabIndex = 46;
			ColorTextBox.TabIndex     = 45;
			ColorLabel.TabIndex          = 44;
			ColorWhiteLabel.TabIndex     = 10;
			ColorGreenLabel.TabIndex     =  9;
			ColorBlueLabel.TabIndex      =  8;
			ColorBrownLabel.TabIndex     =  7;
			ColorGrayLabel.TabIndex      =  6;
			ColorVioletLabel.TabIndex    =  5;
			ColorYellowLabel.TabIndex    =  4;
			ColorColorlessLabel.TabIndex =  3;
			ColorBlackLabel.TabIndex     =  2;
			ColorOrangeLabel.TabIndex    =  1;
			ColorRedLabel.TabIndex       =  0;
			// Adding a control makes it a child of the page. Controls added earlier sit in front
			// of later ones in z-order, which matters only where two of them overlap.
			ColorTabPage.Controls.Add(ClearColorButton);
			ColorTabPage.Controls.Add(ColorTextBox);
			ColorTabPage.Controls.Add(ColorLabel);
			ColorTabPage.Controls.Add(ColorColorlessPictureBox);
			ColorTabPage.Controls.Add(ColorWhitePictureBox);
			ColorTabPage.Controls.Add(ColorGreenPictureBox);
			ColorTabPage.Controls.Add(ColorBrownPictureBox);
			ColorTabPage.Controls.Add(ColorVioletPictureBox);
			ColorTabPage.Controls.Add(ColorYellowPictureBox);
			ColorTabPage.Controls.Add(ColorBluePictureBox);
			ColorTabPage.Controls.Add(ColorGrayPictureBox);
			ColorTabPage.Controls.Add(ColorBlackPictureBox);
			ColorTabPage.Controls.Add(ColorOrangePictureBox);
			ColorTabPage.Controls.Add(ColorRedPictureBox);
			ColorTabPage.Controls.Add(ColorWhiteLabel);
			ColorTabPage.Controls.Add(ColorGreenLabel);
			ColorTabPage.Controls.Add(ColorBlueLabel);
			ColorTabPage.Controls.Add(ColorBrownLabel);
			ColorTabPage.Controls.Add(ColorGrayLabel);
			ColorTabPage.Controls.Add(ColorVioletLabel);
			ColorTabPage.Controls.Add(ColorYellowLabel);
			ColorTabPage.Controls.Add(ColorColorlessLabel);
			ColorTabPage.Controls.Add(ColorBlackLabel);
			ColorTabPage.Controls.Add(ColorOrangeLabel);
			ColorTabPage.Controls.Add(ColorRedLabel);
			// The hand cursor marks the button as clickable. UseVisualStyleBackColor lets the
			// current visual style paint its background.
			ClearColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
			ClearColorButton.UseVisualStyleBackColor = true;
			// Clicks and text edits go to the handlers named here. TextBox.Text is never assigned
			// in this method, so TextChanged is not raised during setup; assigning Text after this
			// line would fire the handler immediately.
			ClearColorButton.Click += new EventHandler(ClearColorButton_Click);
			ColorTextBox.TextChanged += new EventHandler(ColorTextBox_TextChanged);
			// The prompt has no explicit Size, so AutoSize lets its width follow the caption text.
			ColorLabel.AutoSize = true;
			// Every swatch receives the same settings: a hand cursor, AutoSize so the box takes
			// its image's size, TabStop false, and its own MouseLeave, Click and MouseEnter
			// handlers. A new color needs this whole block plus a location, a Controls.Add and a
			// BeginInit/EndInit pair.
			ColorColorlessPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorColorlessPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			// With TabStop false, keyboard Tab skips the swatches, so a swatch is chosen by mouse
			// click.
			ColorColorlessPictureBox.TabStop = false;
			// The three handlers subscribe to different events, so their order of attachment here
			// has no effect on which fires first.
			ColorColorlessPictureBox.MouseLeave += new EventHandler(ColorColorlessPictureBox_MouseLeave);
			ColorColorlessPictureBox.Click += new EventHandler(ColorColorlessPictureBox_Click);
			ColorColorlessPictureBox.MouseEnter += new EventHandler(ColorColorlessPictureBox_MouseEnter);
			ColorWhitePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorWhitePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorWhitePictureBox.TabStop = false;
			ColorWhitePictureBox.MouseLeave += new EventHandler(ColorWhitePictureBox_MouseLeave);
			ColorWhitePictureBox.Click += new EventHandler(ColorWhitePictureBox_Click);
			ColorWhitePictureBox.MouseEnter += new EventHandler(ColorWhitePictureBox_MouseEnter);
			ColorGreenPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorGreenPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorGreenPictureBox.TabStop = false;
			ColorGreenPictureBox.MouseLeave += new EventHandler(ColorGreenPictureBox_MouseLeave);
			ColorGreenPictureBox.Click += new EventHandler(ColorGreenPictureBox_Click);
			ColorGreenPictureBox.MouseEnter += new EventHandler(ColorGreenPictureBox_MouseEnter);
			ColorBrownPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorBrownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorBrownPictureBox.TabStop = false;
			ColorBrownPictureBox.MouseLeave += new EventHandler(ColorBrownPictureBox_MouseLeave);
			ColorBrownPictureBox.Click += new EventHandler(ColorBrownPictureBox_Click);
			ColorBrownPictureBox.MouseEnter += new EventHandler(ColorBrownPictureBox_MouseEnter);
			ColorVioletPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorVioletPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorVioletPictureBox.TabStop = false;
			ColorVioletPictureBox.MouseLeave += new EventHandler(ColorVioletPictureBox_MouseLeave);
			ColorVioletPictureBox.Click += new EventHandler(ColorVioletPictureBox_Click);
			ColorVioletPictureBox.MouseEnter += new EventHandler(ColorVioletPictureBox_MouseEnter);
			ColorYellowPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorYellowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorYellowPictureBox.TabStop = false;
			ColorYellowPictureBox.MouseLeave += new EventHandler(ColorYellowPictureBox_MouseLeave);
			ColorYellowPictureBox.Click += new EventHandler(ColorYellowPictureBox_Click);
			ColorYellowPictureBox.MouseEnter += new EventHandler(ColorYellowPictureBox_MouseEnter);
			ColorBluePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorBluePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorBluePictureBox.TabStop = false;
			ColorBluePictureBox.MouseLeave += new EventHandler(ColorBluePictureBox_MouseLeave);
			ColorBluePictureBox.Click += new EventHandler(ColorBluePictureBox_Click);
			ColorBluePictureBox.MouseEnter += new EventHandler(ColorBluePictureBox_MouseEnter);
			ColorGrayPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorGrayPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorGrayPictureBox.TabStop = false;
			ColorGrayPictureBox.MouseLeave += new EventHandler(ColorGrayPictureBox_MouseLeave);
			ColorGrayPictureBox.Click += new EventHandler(ColorGrayPictureBox_Click);
			ColorGrayPictureBox.MouseEnter += new EventHandler(ColorGrayPictureBox_MouseEnter);
			ColorBlackPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorBlackPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorBlackPictureBox.TabStop = false;
			ColorBlackPictureBox.MouseLeave += new EventHandler(ColorBlackPictureBox_MouseLeave);
			ColorBlackPictureBox.Click += new EventHandler(ColorBlackPictureBox_Click);
			ColorBlackPictureBox.MouseEnter += new EventHandler(ColorBlackPictureBox_MouseEnter);
			ColorOrangePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorOrangePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorOrangePictureBox.TabStop = false;
			ColorOrangePictureBox.MouseLeave += new EventHandler(ColorOrangePictureBox_MouseLeave);
			ColorOrangePictureBox.Click += new EventHandler(ColorOrangePictureBox_Click);
			ColorOrangePictureBox.MouseEnter += new EventHandler(ColorOrangePictureBox_MouseEnter);
			ColorRedPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			ColorRedPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			ColorRedPictureBox.TabStop = false;
			ColorRedPictureBox.MouseLeave += new EventHandler(ColorRedPictureBox_MouseLeave);
			ColorRedPictureBox.Click += new EventHandler(ColorRedPictureBox_Click);
			ColorRedPictureBox.MouseEnter += new EventHandler(ColorRedPictureBox_MouseEnter);
			// The eleven captions have no explicit Size either, so AutoSize fits each label to its
			// word, such as "Colorless" versus "Red".
			ColorWhiteLabel.AutoSize = true;
			ColorGreenLabel.AutoSize = true;
			ColorBlueLabel.AutoSize = true;
			ColorBrownLabel.AutoSize = true;
			ColorGrayLabel.AutoSize = true;
			ColorVioletLabel.AutoSize = true;
			ColorYellowLabel.AutoSize = true;
			ColorColorlessLabel.AutoSize = true;
			ColorBlackLabel.AutoSize = true;
			ColorOrangeLabel.AutoSize = true;
			ColorRedLabel.AutoSize = true;
			((System.ComponentModel.ISupportInitialize) ColorColorlessPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorWhitePictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorGreenPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorBrownPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorVioletPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorYellowPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorBluePictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorGrayPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorBlackPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorOrangePictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) ColorRedPictureBox).EndInit();
		}

	// **** streak tab ****

		Label StreakLabel;
		/// <summary>
		/// Streak-page counterparts of the color page's prompt, text box and clear button, kept in
		/// separate fields so each page has its own instances.
		/// </summary>
		TextBox StreakTextBox;
		Button StreakClearButton;
		/// <summary>
		/// Eleven streak swatches on a regular grid: columns at x 14, 138, 258 and 379, and rows at
		/// y 23, 130 and 239. The top row again holds only red, orange and black.
		/// </summary>
		PictureBox StreakColorlessPictureBox, StreakWhitePictureBox, StreakGreenPictureBox;
		PictureBox StreakBrownPictureBox, StreakVioletPictureBox, StreakYellowPictureBox;
		PictureBox StreakBluePictureBox, StreakGrayPictureBox, StreakBlackPictureBox;
		PictureBox StreakOrangePictureBox, StreakRedPictureBox;

		/// <summary>
		/// Builds the streak page in the same sequence as SetupColorTabSheet, but without caption
		/// labels for the swatches, so the prompt is the only Label on this page. Because the
		/// collection is never cleared, this method also adds a duplicate set if called twice.
		/// </summary>
		void SetupStreakTabSheet()
		{
			StreakClearButton    = new Button();
			StreakTextBox        = new TextBox();
			StreakLabel          = new Label();
			// Boxes are created in a different order from the color page (gray before yellow,
			// violet after blue). BeginInit, Controls.Add and EndInit follow this same order, not
			// the grid position.
			StreakColorlessPictureBox = new PictureBox();
			StreakWhitePictureBox     = new PictureBox();
			StreakGreenPictureBox     = new PictureBox();
			StreakBrownPictureBox     = new PictureBox();
			StreakGrayPictureBox      = new PictureBox();
			StreakYellowPictureBox    = new PictureBox();
			StreakBluePictureBox      = new PictureBox();
			StreakVioletPictureBox    = new PictureBox();
			StreakBlackPictureBox     = new PictureBox();
			StreakOrangePictureBox    = new PictureBox();
			StreakRedPictureBox       = new PictureBox();
			((System.ComponentModel.ISupportInitialize) StreakColorlessPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakWhitePictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakGreenPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakBrownPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakGrayPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakYellowPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakBluePictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakVioletPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakBlackPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakOrangePictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize) StreakRedPictureBox).BeginInit();
			// The text box sits at y 76 and the button at y 102, again 26 pixels apart in the x
			// 452 column. Both are 4 pixels lower than on the color page.
			StreakClearButton.Location = new System.Drawing.Point(452, 102);
			StreakTextBox.Location     = new System.Drawing.Point(452,  76);
			// The longer streak prompt starts at x 370, 42 pixels further left than the color
			// page's prompt at x 412.
			StreakLabel.Location          = new System.Drawing.Point(370,  24);
			// Columns and rows are fixed numbers per box. Moving one swatch means changing only
			// its own Location, since nothing derives positions from neighbours.
			StreakColorlessPictureBox.Location = new System.Drawing.Point(379, 239);
			StreakWhitePictureBox.Location     = new System.Drawing.Point(258, 239);
			StreakGreenPictureBox.Location     = new System.Drawing.Point(138, 239);
			StreakBrownPictureBox.Location     = new System.Drawing.Point(379, 130);
			StreakGrayPictureBox.Location      = new System.Drawing.Point(258, 130);
			StreakYellowPictureBox.Location    = new System.Drawing.Point( 14, 130);
			StreakBluePictureBox.Location      = new System.Drawing.Point( 14, 239);
			StreakVioletPictureBox.Location    = new System.Drawing.Point(138, 130);
			StreakBlackPictureBox.Location     = new System.Drawing.Point(258,  23);
			StreakOrangePictureBox.Location    = new System.Drawing.Point(138,  23);
			StreakRedPictureBox.Location       = new System.Drawing.Point( 14,  23);
			// The sizes match the color page's button (146 × 23) and text box (142 × 22).
			StreakClearButton.Size = new System.Drawing.Size(146,   23);
			StreakTextBox.Size     = new System.Drawing.Size(142,   22);
			// The caption and mnemonic letter are the same as on the color page's clear button.
			StreakClearButton.Text = "Clear Se&lection";
			StreakLabel.Text       = "Select one or two streak colors.";
			// Tab indices 84–86 keep the prompt, text box and button in that order. The swatches
			// get no tab index and are kept out of tabbing by TabStop false.
			StreakClearButton.TabIndex = 86;
			StreakTextBox.TabIndex     = 85;
			StreakLabel.TabIndex       = 84;
			// Add order matches creation order, so z-order follows it as well. It matters only if
			// controls overlap.
			StreakTabPage.Controls.Add(StreakClearButton);
			StreakTabPage.Controls.Add(StreakTextBox);
			StreakTabPage.Controls.Add(StreakLabel);
			StreakTabPage.Controls.Add(StreakColorlessPictureBox);
			StreakTabPage.Controls.Add(StreakWhitePictureBox);
			StreakTabPage.Controls.Add(StreakGreenPictureBox);
			StreakTabPage.Controls.Add(StreakBrownPictureBox);
			StreakTabPage.Controls.Add(StreakGrayPictureBox);
			StreakTabPage.Controls.Add(StreakYellowPictureBox);
			StreakTabPage.Controls.Add(StreakBluePictureBox);
			StreakTabPage.Controls.Add(StreakVioletPictureBox);
			StreakTabPage.Controls.Add(StreakBlackPictureBox);
			StreakTabPage.Controls.Add(StreakOrangePictureBox);
			StreakTabPage.Controls.Add(StreakRedPictureBox);
			// The button gets the same hand cursor and visual-style background as the color page's
			// clear button.
			StreakClearButton.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakClearButton.UseVisualStyleBackColor = true;
			StreakClearButton.Click += new EventHandler(StreakClearButton_Click);
			// As on the color page, Text is never set here, so this TextChanged handler does not
			// fire during setup.
			StreakTextBox.TextChanged += new EventHandler(StreakTextBox_TextChanged);
			// The prompt has no Size, so AutoSize fits it to "Select one or two streak colors."
			StreakLabel.AutoSize = true;
			// Each streak swatch gets the same settings as a color swatch: a hand cursor, an
			// image-sized AutoSize box, TabStop false, and its own MouseLeave, Click and
			// MouseEnter handlers.
			StreakColorlessPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakColorlessPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakColorlessPictureBox.TabStop = false;
			StreakColorlessPictureBox.MouseLeave += new EventHandler(StreakColorlessPictureBox_MouseLeave);
			StreakColorlessPictureBox.Click += new EventHandler(StreakColorlessPictureBox_Click);
			StreakColorlessPictureBox.MouseEnter += new EventHandler(StreakColorlessPictureBox_MouseEnter);
			StreakWhitePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakWhitePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakWhitePictureBox.TabStop = false;
			StreakWhitePictureBox.MouseLeave += new EventHandler(StreakWhitePictureBox_MouseLeave);
			StreakWhitePictureBox.Click += new EventHandler(StreakWhitePictureBox_Click);
			StreakWhitePictureBox.MouseEnter += new EventHandler(StreakWhitePictureBox_MouseEnter);
			StreakGreenPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakGreenPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakGreenPictureBox.TabStop = false;
			StreakGreenPictureBox.MouseLeave += new EventHandler(StreakGreenPictureBox_MouseLeave);
			StreakGreenPictureBox.Click += new EventHandler(StreakGreenPictureBox_Click);
			StreakGreenPictureBox.MouseEnter += new EventHandler(StreakGreenPictureBox_MouseEnter);
			StreakBrownPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakBrownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakBrownPictureBox.TabStop = false;
			StreakBrownPictureBox.MouseLeave += new EventHandler(StreakBrownPictureBox_MouseLeave);
			StreakBrownPictureBox.Click += new EventHandler(StreakBrownPictureBox_Click);
			StreakBrownPictureBox.MouseEnter += new EventHandler(StreakBrownPictureBox_MouseEnter);
			StreakGrayPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakGrayPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakGrayPictureBox.TabStop = false;
			StreakGrayPictureBox.MouseLeave += new EventHandler(StreakGrayPictureBox_MouseLeave);
			StreakGrayPictureBox.Click += new EventHandler(StreakGrayPictureBox_Click);
			StreakGrayPictureBox.MouseEnter += new EventHandler(StreakGrayPictureBox_MouseEnter);
			StreakYellowPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakYellowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakYellowPictureBox.TabStop = false;
			StreakYellowPictureBox.MouseLeave += new EventHandler(StreakYellowPictureBox_MouseLeave);
			StreakYellowPictureBox.Click += new EventHandler(StreakYellowPictureBox_Click);
			StreakYellowPictureBox.MouseEnter += new EventHandler(StreakYellowPictureBox_MouseEnter);
			StreakBluePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakBluePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakBluePictureBox.TabStop = false;
			StreakBluePictureBox.MouseLeave += new EventHandler(StreakBluePictureBox_MouseLeave);
			StreakBluePictureBox.Click += new EventHandler(StreakBluePictureBox_Click);
			StreakBluePictureBox.MouseEnter += new EventHandler(StreakBluePictureBox_MouseEnter);
			StreakVioletPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakVioletPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakVioletPictureBox.TabStop = false;
			StreakVioletPictureBox.MouseLeave += new EventHandler(StreakVioletPictureBox_MouseLeave);
			StreakVioletPictureBox.Click += new EventHandler(StreakVioletPictureBox_Click);
			StreakVioletPictureBox.MouseEnter += new EventHandler(StreakVioletPictureBox_MouseEnter);
			// The top-row boxes (black, orange and red) are configured last, matching their
			// creation order. The EndInit calls that follow close every batch opened above.
			StreakBlackPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakBlackPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakBlackPictureBox.TabStop = false;
			StreakBlackPictureBox.MouseLeave += new EventHandler(StreakBlackPictureBox_MouseLeave);
			StreakBlackPictureBox.Click += new EventHandler(StreakBlackPictureBox_Click);
			StreakBlackPictureBox.MouseEnter += new EventHandler(StreakBlackPictureBox_MouseEnter);
			StreakOrangePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakOrangePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakOrangePictureBox.TabStop = false;
			StreakOrangePictureBox.MouseLeave += new EventHandler(StreakOrangePictureBox_MouseLeave);
			StreakOrangePictureBox.Click += new EventHandler(StreakOrangePictureBox_Click);
			StreakOrangePictureBox.MouseEnter += new EventHandler(StreakOrangePictureBox_MouseEnter);
			StreakRedPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			StreakRedPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			StreakRedPictureBox.TabStop = false;
			StreakRedPictureBox.MouseLeave += new EventHandler(StreakRedPictureBox_MouseLeave);
			StreakRedPictureBox.Click += new EventHandler(StreakRedPictureBox_Click);
			StreakRedPictureBox.MouseEnter += new EventHandler(StreakRedPictureBox_MouseEnter);
			((System.ComponentModel.ISupportInitialize) StreakColorlessPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakWhitePictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakGreenPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakBrownPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakGrayPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakYellowPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakBluePictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakVioletPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakBlackPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakOrangePictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize) StreakRedPictureBox).EndInit();
		}
	}
}
