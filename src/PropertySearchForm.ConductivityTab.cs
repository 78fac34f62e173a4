/*
 * Builds the controls for two tab pages of the property search form, one for conductivity and one
 * for locale. SetupConductivityTab creates its controls, places them (including two rows of scale
 * labels whose x positions are computed from a start and a spacing), wires their change, leave and
 * click handlers, and adds them to ConductivityTabPage. SetupLocaleTabSheet does the same for a
 * read-only guide text, a sorted combo box, two radio buttons and a checkbox on LocaleTabPage.
 * Both methods assign into fields of the partial class and call Controls.Add on tab pages that
 * must already exist before either method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch {

	public partial class PropertySearchForm : Form {

			/// <summary>
			/// Creates new control instances on every call, so it should run once per form; a
			/// second call would replace the fields and add a second set of controls to the tab
			/// page. All controls are constructed first so that later steps can refer to any of
			/// them in any order.
			/// </summary>
			void SetupConductivityTab() {
			this.ConductHelpButton = new System.Windows.Forms.Button();
			this.ConductMetalCheckBox = new System.Windows.Forms.CheckBox();
			this.ConductAllowLabel10 = new System.Windows.Forms.Label();
			this.ConductAllowLabel9 = new System.Windows.Forms.Label();
			this.ConductAllowLabel8 = new System.Windows.Forms.Label();
			this.ConductAllowLabel7 = new System.Windows.Forms.Label();
			this.ConductAllowLabel6 = new System.Windows.Forms.Label();
			this.ConductAllowLabel5 = new System.Windows.Forms.Label();
			this.ConductAllowLabel4 = new System.Windows.Forms.Label();
			this.ConductivityAllowTextBox = new System.Windows.Forms.TextBox();
			this.ConductivityTextBox = new System.Windows.Forms.TextBox();
			this.ConductAllowLabel3 = new System.Windows.Forms.Label();
			this.ConductAllowLabel2 = new System.Windows.Forms.Label();
			this.ConductAllowLabel1 = new System.Windows.Forms.Label();
			this.ConductAllowLabel0 = new System.Windows.Forms.Label();
			this.Conduct8Label = new System.Windows.Forms.Label();
			this.Conduct7Label = new System.Windows.Forms.Label();
			this.Conduct6Label = new System.Windows.Forms.Label();
			this.Conduct5Label = new System.Windows.Forms.Label();
			this.Conduct4Label = new System.Windows.Forms.Label();
			this.Conduct3Label = new System.Windows.Forms.Label();
			this.Conduct2Label = new System.Windows.Forms.Label();
			this.Conduct1Label = new System.Windows.Forms.Label();
			this.Conduct0Label = new System.Windows.Forms.Label();
			// The two trackbars and the picture box are ISupportInitialize components. BeginInit
			// is called right after creation and EndInit only after every control is added, so a
			// TrackBar holds off applying range settings such as Maximum until initialization
			// ends.
			this.ConductivityAllowTrackBar = new System.Windows.Forms.TrackBar();
			this.ConductivityAllow2Label = new System.Windows.Forms.Label();
			this.ConductivityAllowLabel = new System.Windows.Forms.Label();
			this.ConductivityTrackBar = new System.Windows.Forms.TrackBar();
			this.ConductivityLabel = new System.Windows.Forms.Label();
			this.ConductivityPictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.ConductivityAllowTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConductivityTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConductivityPictureBox)).BeginInit();
			//====================================================================================
			this.ConductivityAllowTextBox.Location = new System.Drawing.Point(505, 164);
			this.ConductivityTextBox.Location = new System.Drawing.Point(508, 10);
			this.ConductMetalCheckBox.Location = new System.Drawing.Point(508, 116);
			// The help button spans x 400 to 484, with its width of 84 set below, which leaves a
			// gap before the Metal checkbox at x 508 on nearly the same row.
			this.ConductHelpButton.Location = new System.Drawing.Point(400, 114);
			this.ConductivityAllowTextBox.Size = new System.Drawing.Size(84, 22);
			this.ConductivityTextBox.Size = new System.Drawing.Size(84, 22);
			this.ConductHelpButton.Size = new System.Drawing.Size(84, 23);
			this.ConductHelpButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ConductHelpButton.UseVisualStyleBackColor = true;
			// Clicking the help button runs ConductHelpButton_Click. Nothing else on this tab is
			// wired to it.
			this.ConductHelpButton.Click += new System.EventHandler(this.ConductHelpButton_Click);
			this.ConductivityAllowTrackBar.Location = new System.Drawing.Point(204, 216);
			// The main trackbar starts at x 14 and, with the width of 581 set below, ends at x
			// 595. The scale labels placed next lie between those two edges.
			this.ConductivityTrackBar.Location = new System.Drawing.Point(14, 49);
			this.ConductivityPictureBox.Location = new System.Drawing.Point(6, 146);
			this.ConductivityAllow2Label.Location = new System.Drawing.Point(200, 181);
			this.ConductivityAllowLabel.Location = new System.Drawing.Point(200, 164);
			this.ConductivityLabel.Location = new System.Drawing.Point(14, 10);
			// Point is a struct, so each assignment to Location copies loc. Changing loc
			// afterwards does not move a label that has already been placed, which is why one
			// variable can be reused for every label.
			Point loc = new Point();
			// First row: nine labels at y 86 with x = 18 + 69 × i. For example, Conduct0Label is
			// at x 18, Conduct4Label at 18 + 276 = 294, and Conduct8Label at 18 + 552 = 570.
			int y = 86;
			int Spacer = 69;
			int left = 18;

			loc.X = left;
			loc.Y = y;
			this.Conduct0Label.Location = loc;
			loc.X = left + Spacer;
			loc.Y = y;
			this.Conduct1Label.Location = loc;
			loc.X = left + Spacer * 2;
			loc.Y = y;
			this.Conduct2Label.Location = loc;
			loc.X = left + Spacer * 3;
			loc.Y = y;
			this.Conduct3Label.Location = loc;
			loc.X = left + Spacer * 4;
			loc.Y = y;
			this.Conduct4Label.Location = loc;
			loc.X = left + Spacer * 5;
			loc.Y = y;
			this.Conduct5Label.Location = loc;
			loc.X = left + Spacer * 6;
			loc.Y = y;
			this.Conduct6Label.Location = loc;
			loc.X = left + Spacer * 7;
			loc.Y = y;
			this.Conduct7Label.Location = loc;
			loc.X = left + Spacer * 8;
			loc.Y = y;
			this.Conduct8Label.Location = loc;
			// Second row: eleven allowance labels at y 258 with x = 210 + 35 × i, under the
			// allowance trackbar that starts at x 204 and is 381 wide. ConductAllowLabel9 lands at
			// 210 + 315 = 525.
			y = 258;
			Spacer = 35;
			left = 210;

			loc.X = left ;
			loc.Y = y;
			this.ConductAllowLabel0.Location = loc;
			loc.X = left + Spacer ;
			loc.Y = y;
			this.ConductAllowLabel1.Location = loc;
			loc.X = left + Spacer * 2;
			loc.Y = y;
			this.ConductAllowLabel2.Location = loc;
			loc.X = left + Spacer * 3;
			loc.Y = y;
			this.ConductAllowLabel3.Location = loc;
			loc.X = left + Spacer * 4;
			loc.Y = y;
			this.ConductAllowLabel4.Location = loc;
			loc.X = left + Spacer * 5;
			loc.Y = y;
			this.ConductAllowLabel5.Location = loc;
			loc.X = left + Spacer * 6;
			loc.Y = y;
			this.ConductAllowLabel6.Location = loc;
			loc.X = left + Spacer * 7;
			loc.Y = y;
			this.ConductAllowLabel7.Location = loc;
			loc.X = left + Spacer * 8;
			loc.Y = y;
			this.ConductAllowLabel8.Location = loc;
			loc.X = left + Spacer * 9;
			loc.Y = y;
			this.ConductAllowLabel9.Location = loc;
			// The last label breaks the pattern by 4 pixels, sitting at 556 instead of 560.
			loc.X = left + Spacer * 10 - 4;
			loc.Y = y;
			this.ConductAllowLabel10.Location = loc;
			//====================================================================================
			this.ConductivityAllowTrackBar.Size = new System.Drawing.Size(381, 56);
			// Both trackbars are 56 high, but the main one is 200 pixels wider. That matches the
			// first label row spreading about twice as far as the second.
			this.ConductivityTrackBar.Size = new System.Drawing.Size(581, 56);
			this.ConductivityPictureBox.Size = new System.Drawing.Size(185, 165);
			// The ampersand makes P the mnemonic, so Alt+P activates the help button. The other
			// ampersands on this tab work the same way.
			this.ConductHelpButton.Text = "Hel&p";
			// The allowance trackbar's range is never set here, so TrackBar's defaults of Minimum
			// 0 and Maximum 10 apply. That gives eleven positions, one for each of the eleven
			// labels from 0 to 1.0.
			this.ConductAllowLabel10.Text = "1.0";
			this.ConductAllowLabel9.Text = ".9";
			this.ConductAllowLabel8.Text = ".8";
			this.ConductAllowLabel7.Text = ".7";
			this.ConductAllowLabel6.Text = ".6";
			this.ConductAllowLabel5.Text = ".5";
			this.ConductAllowLabel4.Text = ".4";
			this.ConductAllowLabel3.Text = ".3";
			this.ConductAllowLabel2.Text = ".2";
			this.ConductAllowLabel1.Text = ".1";
			this.ConductAllowLabel0.Text = "0";
			// These labels read 0.0 to 8.0, while ConductivityTrackBar is given Maximum 80 further
			// down. One labelled unit therefore spans ten trackbar steps.
			this.Conduct8Label.Text = "8.0";
			this.Conduct7Label.Text = "7.0";
			this.Conduct6Label.Text = "6.0";
			this.Conduct5Label.Text = "5.0";
			this.Conduct4Label.Text = "4.0";
			this.Conduct3Label.Text = "3.0";
			this.Conduct2Label.Text = "2.0";
			this.Conduct1Label.Text = "1.0";
			this.Conduct0Label.Text = "0.0";
			// A label's mnemonic moves focus to the next control in tab order. With the TabIndex
			// values set below, Alt+C lands in ConductivityTextBox and Alt+A lands in
			// ConductivityAllowTextBox.
			this.ConductivityLabel.Text = "Enter or select a &Conductivity value between 0 and 8.0.";
			this.ConductivityAllowLabel.Text = "Enter or select any desired &allowance";
			this.ConductivityAllow2Label.Text = "for your search.";
			//====================================================================================
			this.ConductAllowLabel10.AutoSize = true;
			this.ConductAllowLabel9.AutoSize = true;
			this.ConductAllowLabel8.AutoSize = true;
			this.ConductAllowLabel7.AutoSize = true;
			this.ConductAllowLabel6.AutoSize = true;
			this.ConductAllowLabel5.AutoSize = true;
			this.ConductAllowLabel4.AutoSize = true;
			// Each textbox gets two handlers: a TextChanged handler that runs on every edit, and a
			// Leave handler that runs once when focus moves off the box. Any per-keystroke work
			// and any work done on leaving happen in these separate methods.
			this.ConductivityAllowTextBox.TextChanged += new System.EventHandler(this.ConductivityAllowTextBox_TextChanged);
			this.ConductivityAllowTextBox.Leave += new System.EventHandler(this.ConductivityAllowTextBox_Leave);
			this.ConductivityTextBox.TextChanged += new System.EventHandler(this.ConductivityTextBox_TextChanged);
			this.ConductivityTextBox.Leave += new System.EventHandler(this.ConductivityTextBox_Leave);
			//====================================================================================
			this.ConductAllowLabel3.AutoSize = true;
			this.ConductAllowLabel2.AutoSize = true;
			this.ConductAllowLabel1.AutoSize = true;
			this.ConductAllowLabel0.AutoSize = true;
			this.Conduct8Label.AutoSize = true;
			this.Conduct7Label.AutoSize = true;
			this.Conduct6Label.AutoSize = true;
			this.Conduct5Label.AutoSize = true;
			this.Conduct4Label.AutoSize = true;
			this.Conduct3Label.AutoSize = true;
			this.Conduct2Label.AutoSize = true;
			this.Conduct1Label.AutoSize = true;
			this.Conduct0Label.AutoSize = true;
			// ValueChanged fires for mouse, keyboard and code changes to the trackbar's Value
			// alike, so any code that sets Value will also run this handler.
			this.ConductivityAllowTrackBar.ValueChanged += new System.EventHandler(this.ConductivityAllowTrackBar_ValueChanged);
	    //====================================================================================
			this.ConductivityAllow2Label.AutoSize = true;
			this.ConductivityAllowLabel.AutoSize = true;
			// LargeChange 10 makes Page Up, Page Down or a click on the track move one labelled
			// unit. TickFrequency 10 over the range 0 to 80 draws ticks at 0, 10, …, 80, nine in
			// all, matching the nine labels above.
			this.ConductivityTrackBar.LargeChange = 10;
			this.ConductivityTrackBar.Maximum = 80;
			this.ConductivityTrackBar.TickFrequency = 10;
			this.ConductivityTrackBar.ValueChanged += new System.EventHandler(this.ConductivityTrackBar_ValueChanged);
			//====================================================================================
			this.ConductivityLabel.AutoSize = true;
			// With AutoSize, the picture box resizes to whatever image it is given. The 185 × 165
			// size set above holds only until an image is assigned.
			this.ConductivityPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.ConductivityPictureBox.TabStop = false;
			//====================================================================================
			this.ConductivityLabel.TabIndex = 1;
			this.ConductivityTextBox.TabIndex = 2;
			this.ConductivityAllowLabel.TabIndex = 3;
			this.ConductivityAllowTextBox.TabIndex = 4;
			//====================================================================================
			this.ConductMetalCheckBox.Checked = false;
			this.ConductMetalCheckBox.Text = "&Metal";
			this.ConductMetalCheckBox.AutoSize = true;
			this.ConductMetalCheckBox.AutoCheck = false;
			this.ConductMetalCheckBox.Click += new System.EventHandler(this.ConductMetalCheckBoxClick);
			//====================================================================================
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel10);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel9);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel8);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel7);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel6);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel5);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel4);
			this.ConductivityTabPage.Controls.Add(this.ConductivityAllowTextBox);
			this.ConductivityTabPage.Controls.Add(this.ConductivityTextBox);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel3);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel2);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel1);
			this.ConductivityTabPage.Controls.Add(this.ConductAllowLabel0);
			this.ConductivityTabPage.Controls.Add(this.Conduct8Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct7Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct6Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct5Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct4Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct3Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct2Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct1Label);
			this.ConductivityTabPage.Controls.Add(this.Conduct0Label);
			this.ConductivityTabPage.Controls.Add(this.ConductivityAllowTrackBar);
			this.ConductivityTabPage.Controls.Add(this.ConductivityAllow2Label);
			this.ConductivityTabPage.Controls.Add(this.ConductivityAllowLabel);
			this.ConductivityTabPage.Controls.Add(this.ConductivityTrackBar);
			this.ConductivityTabPage.Controls.Add(this.ConductivityLabel);
			this.ConductivityTabPage.Controls.Add(this.ConductivityPictureBox);
			this.ConductivityTabPage.Controls.Add(this.ConductMetalCheckBox);
			this.ConductivityTabPage.Controls.Add(this.ConductHelpButton);
			((System.ComponentModel.ISupportInitialize)(this.ConductivityAllowTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConductivityTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConductivityPictureBox)).EndInit();
		}

		/// <summary>
		/// Unlike the conductivity tab, this method makes no BeginInit or EndInit calls, and it
		/// sets no positions by calculation. Every location here is a fixed point.
		/// </summary>
		void SetupLocaleTabSheet()
		{
			this.LocaleTypeInLabel = new System.Windows.Forms.Label();
			this.LocaleGuideTextBox = new System.Windows.Forms.TextBox();
			this.LocaleCaseSensitiveCheckBox = new System.Windows.Forms.CheckBox();
			this.LocaleSearchAnyWordsRadioButton = new System.Windows.Forms.RadioButton();
			this.LocaleSearchAllWordsRadioButton = new System.Windows.Forms.RadioButton();
			this.LocaleComboBox = new System.Windows.Forms.ComboBox();
			//====================================================================================
			this.LocaleTypeInLabel.AutoSize = true;
			this.LocaleCaseSensitiveCheckBox.Text = "Make The Search &Case Sensitive";
			this.LocaleSearchAnyWordsRadioButton.Text = "Search For An&y Words";
			this.LocaleSearchAllWordsRadioButton.Text = "Search For All &Words";
			this.LocaleTypeInLabel.Text = "Ty&pe your Locale entry here:";
			// A verbatim string, so the line breaks and leading spaces in the source become part
			// of Text, and each doubled quote yields one literal quote character. The breaks show
			// as separate lines only because Multiline is turned on below.
			this.LocaleGuideTextBox.Text = @" Search here for word(s) in the Locale field.  Keep in mind, however, that
 locales for many minerals are far too numerous to include, so view this field
 as only somewhat effective in returning a mineral.  To conduct a search,
 type the word(s) for which you are searching in the box below, or use the
 drop-down list to select from the locales.

 A few notes to improve the effectiveness of your search:  US states and
 Canadian provinces are always abbreviated using their two to three letter
 postal codes. For example, use IN to search for Indiana, but check the Case
 Sensitive box to prevent locales from India also returning.  Other locales in
 the database may also be abbreviated.  For instance, Germany may be
 shortened to ""Germ"", and Minas Gerais to ""MG"", so type in both options
 (example: Minas Gerais, MG) and check the Search For Any Words box.

 Synthetically produced minerals and gems can be found in a search by typing
 in the word Synthetic.";
			this.LocaleGuideTextBox.Location = new System.Drawing.Point(38, 10);
			this.LocaleTypeInLabel.Location = new System.Drawing.Point(38, 240);
			this.LocaleComboBox.Location = new System.Drawing.Point(38, 260);
			this.LocaleCaseSensitiveCheckBox.Location = new System.Drawing.Point(38, 320);
			// Both radio buttons share LocaleTabPage as their container, so checking one unchecks
			// the other. They sit on the same row at y 294, with All words on the left at x 38 and
			// Any words at x 270.
			this.LocaleSearchAnyWordsRadioButton.Location = new System.Drawing.Point(270, 294);
			this.LocaleSearchAllWordsRadioButton.Location = new System.Drawing.Point(38, 294);
			//====================================================================================
			this.LocaleTypeInLabel.TabIndex = 0;
			this.LocaleComboBox.TabIndex = 1;
			this.LocaleSearchAllWordsRadioButton.TabIndex = 2;
			this.LocaleSearchAnyWordsRadioButton.TabIndex = 3;
			this.LocaleCaseSensitiveCheckBox.TabIndex = 4;
			this.LocaleGuideTextBox.TabIndex = 25;
			//====================================================================================
			this.LocaleGuideTextBox.Multiline = true;
			this.LocaleGuideTextBox.ReadOnly = true;
			this.LocaleGuideTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			//====================================================================================
			this.LocaleCaseSensitiveCheckBox.AutoSize = true;
			this.LocaleCaseSensitiveCheckBox.UseVisualStyleBackColor = true;
			// These handlers use Click rather than CheckedChanged, so they run on user clicks or
			// keyboard activation and not when code sets Checked directly.
			this.LocaleCaseSensitiveCheckBox.Click += new System.EventHandler(LocaleCaseSensitiveCheckBox_Click);
			this.LocaleSearchAnyWordsRadioButton.AutoSize = true;
			this.LocaleSearchAnyWordsRadioButton.TabStop = true;
			this.LocaleSearchAnyWordsRadioButton.UseVisualStyleBackColor = true;
			this.LocaleSearchAnyWordsRadioButton.Click += new System.EventHandler(LocaleSearchAnyWordsRadioButton_Click);
			this.LocaleSearchAllWordsRadioButton.AutoSize = true;
			this.LocaleSearchAllWordsRadioButton.TabStop = true;
			this.LocaleSearchAllWordsRadioButton.UseVisualStyleBackColor = true;
			this.LocaleSearchAllWordsRadioButton.Click += new System.EventHandler(LocaleSearchAllWordsRadioButton_Click);
			//====================================================================================
			this.LocaleComboBox.DropDownHeight = 80;
			this.LocaleComboBox.FormattingEnabled = true;
			this.LocaleComboBox.IntegralHeight = false;
			this.LocaleComboBox.Sorted = true;
			// TextChanged fires both when the user types and when an item picked from the list
			// replaces the text, so a single handler covers both ways of choosing a locale.
			this.LocaleComboBox.TextChanged += new System.EventHandler(LocaleComboBox_TextChanged);
			//====================================================================================
			this.LocaleGuideTextBox.Size = new System.Drawing.Size(542, 222);
			this.LocaleComboBox.Size = new System.Drawing.Size(535, 24);
			//====================================================================================
			this.LocaleGuideTextBox.BackColor = VelvovexGreenish;
			this.LocaleGuideTextBox.ForeColor = VelvovexYellow;
			//====================================================================================
			this.LocaleTabPage.Controls.Add(this.LocaleGuideTextBox);
			this.LocaleTabPage.Controls.Add(this.LocaleCaseSensitiveCheckBox);
			this.LocaleTabPage.Controls.Add(this.LocaleSearchAnyWordsRadioButton);
			this.LocaleTabPage.Controls.Add(this.LocaleSearchAllWordsRadioButton);
			this.LocaleTabPage.Controls.Add(this.LocaleComboBox);
			this.LocaleTabPage.Controls.Add(this.LocaleTypeInLabel);
		}
	} // End class PropertySearchForm : Form
} // End namespace MineralSearch
