/*
 * Saves the mineral list into named storage blocks, builds the bottom letter, Dana and guide
 * panels in code, loads their button images from embedded resources, and exports user-added images
 * with a tab-delimited captions file. SetupOtherComponents creates and wires the new controls and
 * then calls SetupAllComponentFonts, so the fonts land on controls that already exist.
 * ReadImagesFromResources writes to the navigation buttons, so it needs those buttons to exist
 * first. The members share the form's fields, such as MineralList, ECData, Config and
 * DataFilePathUser. Failures show a message box instead of reaching the caller, and
 * ExportUserAddedImages also returns false so its caller can tell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;

namespace MineralSearch
{
	public partial class MainBrowseForm : Form
	{
		/// <summary>
		/// Serialises MineralList into a memory stream and hands the whole stream to ECData under
		/// the block name "All Minerals". The method returns nothing, so a caller cannot tell
		/// whether the save worked. An exception from either the serialisation or the block write
		/// is caught below, and the only sign of it is a message box.
		/// </summary>
		internal void SaveMinerals2()
		{
			try
			{
				using (MemoryStream MS = new MemoryStream())
				{
					MineralList.WriteToMemStream2(MS);
					// An empty stream means the list was not written, so the stored list stays.
					if (MS.Length > 0)
						ECData.WriteStreamToBlocks(MS, "All Minerals");
				}
			} // End try
			catch (Exception exc)
			{
				// After this message the method returns normally, and whatever the block store
				// held before the failed write is left as it was.
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not save the minerals: " + exc.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} // End try-catch

		} // End SaveMinerals2

		/// <summary>
		/// Forwards the same sender and event args to the menu handler, so the toolbar button and
		/// the Print menu item always run identical code.
		/// </summary>
		private void PrintButton_Click(object sender, System.EventArgs e)
		{
			printToolStripMenuItem_Click(sender, e);
		}

		/// <summary>
		/// Runs once after start-up and leads into the welcome screen and the registration check.
		/// </summary>
		private void WelcomeTimer_Tick(object sender, System.EventArgs e)
        {
            // The timer is switched off first because the modal dialog below runs its own message
            // loop, and a still-enabled timer would tick again and open a second welcome screen.
            WelcomeTimer.Enabled = false;

            // Only the exact, case-sensitive string "No" suppresses the welcome screen, because
            // string != compares ordinally. Any other stored value, including "no", shows it.
            if (Config.GetValue("Welcome Screen") != "No")
			{
				using (WelcomeForm WelcomeForm = new WelcomeForm())
				{
					// The welcome form is given a reference to this browse window before it is
					// shown.
					WelcomeForm.BrowseForm = this;
					// ShowDialog blocks until the welcome form closes. A form shown modally is not
					// disposed when it closes, so the using block is what releases it.
					WelcomeForm.ShowDialog();
                } // End using
			} // if

            // The registration check runs after the welcome screen has closed, and it runs whether
            // or not that screen was shown.
            if (! RegRN.CopyProtectKeyIsGood())
            {
                // StartRegistration is reached only when CopyProtectKeyIsGood returns false.
                StartRegistration();
            } // End if

		} // End WelcomeTimer_Tick

		/// <summary>
		/// Reuses the Clear Search button's handler, so the menu entry and the button behave the
		/// same way.
		/// </summary>
		private void clearSearchToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ClearSearchButton_Click(sender, e);
		}

		/// <summary>
		/// Sizes are given in GraphicsUnit.Pixel, so the text keeps a fixed pixel height whatever
		/// the screen DPI, which matches the fixed pixel layout set in SetupOtherComponents. One
		/// Font instance is shared by every control assigned from it, so disposing that instance
		/// would affect all of those controls.
		/// </summary>
		private void SetupAllComponentFonts()
		{
			// The first font is 14 px bold and goes to all 26 letter buttons and to the
			// mineral-number header label.
			Font BaseFont = new Font("Microsoft Sans Serif", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
			LetterAButton.Font = BaseFont;
			LetterBButton.Font = BaseFont;
			LetterCButton.Font = BaseFont;
			LetterDButton.Font = BaseFont;
			LetterEButton.Font = BaseFont;
			LetterFButton.Font = BaseFont;
			LetterGButton.Font = BaseFont;
			LetterHButton.Font = BaseFont;
			LetterIButton.Font = BaseFont;
			LetterJButton.Font = BaseFont;
			LetterKButton.Font = BaseFont;
			LetterLButton.Font = BaseFont;
			LetterMButton.Font = BaseFont;
			LetterNButton.Font = BaseFont;
			LetterOButton.Font = BaseFont;
			LetterPButton.Font = BaseFont;
			LetterQButton.Font = BaseFont;
			LetterRButton.Font = BaseFont;
			LetterSButton.Font = BaseFont;
			LetterTButton.Font = BaseFont;
			LetterUButton.Font = BaseFont;
			LetterVButton.Font = BaseFont;
			LetterWButton.Font = BaseFont;
			LetterXButton.Font = BaseFont;
			LetterYButton.Font = BaseFont;
			LetterZButton.Font = BaseFont;
			MineralNoHeaderLabel.Font = BaseFont;

			// This runs after the loop above, so the later assignment wins and W ends at 13 px
			// bold while every other letter stays at 14 px. Moving this line above the first group
			// would undo that.
			BaseFont = new Font("Microsoft Sans Serif", 13, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
			LetterWButton.Font = BaseFont;

			// A 13 px regular font is used for the Dana text boxes and labels, the guide label,
			// the mineral-number value label and the three database radio buttons.
			BaseFont = new Font("Microsoft Sans Serif", 13, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
			DanaGroupTextBox.Font = BaseFont;
			DanaNoTextBox.Font = BaseFont;
			DanaGroupLabel.Font = BaseFont;
			DanaLabel.Font = BaseFont;
			GuideLabel.Font = BaseFont;

			MineralNoValueLabel.Font = BaseFont;

			CommonDatabaseRadioButton.Font = BaseFont;
			GemDatabaseRadioButton.Font = BaseFont;
			AllDatabaseRadioButton.Font = BaseFont;

			// This is a new Font instance with the same 13 px bold settings as the one given to W,
			// used here only for the database label.
			BaseFont = new Font("Microsoft Sans Serif", 13, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
			DatabaseLabel.Font = BaseFont;

		} // End SetupAllComponentFonts
        
		/// <summary>
		/// Creates the letter, Dana and guide panels and their children in code, sets their sizes
		/// and tab order, and wires their events. It also calls SuspendLayout on TopPanel,
		/// MenuStrip1, SortContextMenuStrip and MineralContextMenuStrip, and reads
		/// MineralNoValueLabel. Those controls must already exist when this runs, or these calls
		/// throw NullReferenceException.
		/// </summary>
		private void SetupOtherComponents()
		{
			// Every control is constructed before any property is set, because the later lines add
			// children to panels and share Size values across controls created in this block.
			this.BottomLettersPanel = new System.Windows.Forms.Panel();
			this.EndButton = new System.Windows.Forms.Button();
			this.ForwardButton = new System.Windows.Forms.Button();
			this.LetterZButton = new System.Windows.Forms.Button();
			this.LetterYButton = new System.Windows.Forms.Button();
			this.LetterXButton = new System.Windows.Forms.Button();
			this.LetterWButton = new System.Windows.Forms.Button();
			this.LetterVButton = new System.Windows.Forms.Button();
			this.LetterUButton = new System.Windows.Forms.Button();
			this.LetterTButton = new System.Windows.Forms.Button();
			this.LetterSButton = new System.Windows.Forms.Button();
			this.LetterRButton = new System.Windows.Forms.Button();
			this.LetterQButton = new System.Windows.Forms.Button();
			this.LetterPButton = new System.Windows.Forms.Button();
			this.LetterOButton = new System.Windows.Forms.Button();
			this.LetterNButton = new System.Windows.Forms.Button();
			this.LetterMButton = new System.Windows.Forms.Button();
			this.LetterLButton = new System.Windows.Forms.Button();
			this.LetterKButton = new System.Windows.Forms.Button();
			this.LetterJButton = new System.Windows.Forms.Button();
			this.LetterIButton = new System.Windows.Forms.Button();
			this.LetterHButton = new System.Windows.Forms.Button();
			this.LetterGButton = new System.Windows.Forms.Button();
			this.LetterFButton = new System.Windows.Forms.Button();
			this.LetterEButton = new System.Windows.Forms.Button();
			this.LetterDButton = new System.Windows.Forms.Button();
			this.LetterCButton = new System.Windows.Forms.Button();
			this.LetterBButton = new System.Windows.Forms.Button();
			this.LetterAButton = new System.Windows.Forms.Button();
			this.BackButton = new System.Windows.Forms.Button();
			this.HomeButton = new System.Windows.Forms.Button();
			this.DanaPanel = new System.Windows.Forms.Panel();
			this.DanaEndButton = new System.Windows.Forms.Button();
			this.DanaNextButton = new System.Windows.Forms.Button();
			this.DanaPreviousButton = new System.Windows.Forms.Button();
			this.DanaHomeButton = new System.Windows.Forms.Button();
			this.DanaGroupTextBox = new System.Windows.Forms.TextBox();
			this.DanaNoTextBox = new System.Windows.Forms.TextBox();
			this.DanaGroupLabel = new System.Windows.Forms.Label();
			this.DanaLabel = new System.Windows.Forms.Label();
			this.GuidePanel = new System.Windows.Forms.Panel();
			this.GuideLabel = new System.Windows.Forms.Label();
			// Layout is suspended on every affected container so that adding and sizing dozens of
			// controls does not trigger a relayout each time. Each call is paired with a
			// ResumeLayout(false) at the end of this method.
			this.TopPanel.SuspendLayout();
			this.BottomLettersPanel.SuspendLayout();
			this.DanaPanel.SuspendLayout();
			this.MenuStrip1.SuspendLayout();
			this.GuidePanel.SuspendLayout();
			this.SortContextMenuStrip.SuspendLayout();
			this.MineralContextMenuStrip.SuspendLayout();
			// 
			// BottomLettersPanel
			// 
			this.BottomLettersPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Each Controls.Add appends the control to the end of the panel's collection, which
			// also sets its z-order: earlier children sit in front of later ones.
			this.BottomLettersPanel.Controls.Add(this.EndButton);
			this.BottomLettersPanel.Controls.Add(this.ForwardButton);
			this.BottomLettersPanel.Controls.Add(this.LetterZButton);
			this.BottomLettersPanel.Controls.Add(this.LetterYButton);
			this.BottomLettersPanel.Controls.Add(this.LetterXButton);
			this.BottomLettersPanel.Controls.Add(this.LetterWButton);
			this.BottomLettersPanel.Controls.Add(this.LetterVButton);
			this.BottomLettersPanel.Controls.Add(this.LetterUButton);
			this.BottomLettersPanel.Controls.Add(this.LetterTButton);
			this.BottomLettersPanel.Controls.Add(this.LetterSButton);
			this.BottomLettersPanel.Controls.Add(this.LetterRButton);
			this.BottomLettersPanel.Controls.Add(this.LetterQButton);
			this.BottomLettersPanel.Controls.Add(this.LetterPButton);
			this.BottomLettersPanel.Controls.Add(this.LetterOButton);
			this.BottomLettersPanel.Controls.Add(this.LetterNButton);
			this.BottomLettersPanel.Controls.Add(this.LetterMButton);
			this.BottomLettersPanel.Controls.Add(this.LetterLButton);
			this.BottomLettersPanel.Controls.Add(this.LetterKButton);
			this.BottomLettersPanel.Controls.Add(this.LetterJButton);
			this.BottomLettersPanel.Controls.Add(this.LetterIButton);
			this.BottomLettersPanel.Controls.Add(this.LetterHButton);
			this.BottomLettersPanel.Controls.Add(this.LetterGButton);
			this.BottomLettersPanel.Controls.Add(this.LetterFButton);
			this.BottomLettersPanel.Controls.Add(this.LetterEButton);
			this.BottomLettersPanel.Controls.Add(this.LetterDButton);
			this.BottomLettersPanel.Controls.Add(this.LetterCButton);
			this.BottomLettersPanel.Controls.Add(this.LetterBButton);
			this.BottomLettersPanel.Controls.Add(this.LetterAButton);
			this.BottomLettersPanel.Controls.Add(this.BackButton);
			this.BottomLettersPanel.Controls.Add(this.HomeButton);
			// The letter panel spans y = 478 to 512. The Dana panel starts at y = 522, leaving a
			// 10 px gap, and both panels are 769 px wide to line up.
			this.BottomLettersPanel.Location = new System.Drawing.Point(6, 478);
			this.BottomLettersPanel.Size = new System.Drawing.Size(769, 34);
			this.BottomLettersPanel.TabIndex = 16;
			// 
			// EndButton
			//
			this.EndButton.Cursor = System.Windows.Forms.Cursors.Hand;
			// Tab order in this panel runs Home 0, Back 1, letters A to Z as 2 to 27, Forward 28,
			// and End 29.
			this.EndButton.TabIndex = 29;
			this.EndButton.UseVisualStyleBackColor = true;
			// The Dana panel's End button is wired to this same handler further down, so both
			// panels move to the end through one method.
			this.EndButton.Click += new System.EventHandler(this.EndButton_Click);
			// 
			// ForwardButton
			//
			this.ForwardButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ForwardButton.TabIndex = 28;
			this.ForwardButton.UseVisualStyleBackColor = true;
			this.ForwardButton.Click += new System.EventHandler(this.ForwardButton_Click);
			// 
			// LetterZButton
			//
			this.LetterZButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterZButton.TabIndex = 27;
			// The button text is the single letter it stands for, and each letter button gets its
			// own Click handler.
			this.LetterZButton.Text = "Z";
			this.LetterZButton.UseVisualStyleBackColor = true;
			this.LetterZButton.Click += new System.EventHandler(this.LetterZButton_Click);
			// 
			// LetterYButton
			//
			this.LetterYButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterYButton.TabIndex = 26;
			this.LetterYButton.Text = "Y";
			this.LetterYButton.UseVisualStyleBackColor = true;
			this.LetterYButton.Click += new System.EventHandler(this.LetterYButton_Click);
			// 
			// LetterXButton
			//
			this.LetterXButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterXButton.TabIndex = 25;
			this.LetterXButton.Text = "X";
			this.LetterXButton.UseVisualStyleBackColor = true;
			this.LetterXButton.Click += new System.EventHandler(this.LetterXButton_Click);
			// 
			// LetterWButton
			//
			this.LetterWButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterWButton.TabIndex = 24;
			this.LetterWButton.Text = "W";
			this.LetterWButton.UseVisualStyleBackColor = true;
			this.LetterWButton.Click += new System.EventHandler(this.LetterWButton_Click);
			// 
			// LetterVButton
			//
			this.LetterVButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterVButton.TabIndex = 23;
			this.LetterVButton.Text = "V";
			this.LetterVButton.UseVisualStyleBackColor = true;
			this.LetterVButton.Click += new System.EventHandler(this.LetterVButton_Click);
			// 
			// LetterUButton
			//
			this.LetterUButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterUButton.TabIndex = 22;
			this.LetterUButton.Text = "U";
			this.LetterUButton.UseVisualStyleBackColor = true;
			this.LetterUButton.Click += new System.EventHandler(this.LetterUButton_Click);
			// 
			// LetterTButton
			//
			this.LetterTButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterTButton.TabIndex = 21;
			this.LetterTButton.Text = "T";
			this.LetterTButton.UseVisualStyleBackColor = true;
			this.LetterTButton.Click += new System.EventHandler(this.LetterTButton_Click);
			// 
			// LetterSButton
			//
			this.LetterSButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterSButton.TabIndex = 20;
			this.LetterSButton.Text = "S";
			this.LetterSButton.UseVisualStyleBackColor = true;
			this.LetterSButton.Click += new System.EventHandler(this.LetterSButton_Click);
			// 
			// LetterRButton
			//
			this.LetterRButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterRButton.TabIndex = 19;
			this.LetterRButton.Text = "R";
			this.LetterRButton.UseVisualStyleBackColor = true;
			this.LetterRButton.Click += new System.EventHandler(this.LetterRButton_Click);
			// 
			// LetterQButton
			//
			this.LetterQButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterQButton.TabIndex = 18;
			this.LetterQButton.Text = "Q";
			this.LetterQButton.UseVisualStyleBackColor = true;
			this.LetterQButton.Click += new System.EventHandler(this.LetterQButton_Click);
			// 
			// LetterPButton
			//
			this.LetterPButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterPButton.TabIndex = 17;
			this.LetterPButton.Text = "P";
			this.LetterPButton.UseVisualStyleBackColor = true;
			this.LetterPButton.Click += new System.EventHandler(this.LetterPButton_Click);
			// 
			// LetterOButton
			//
			this.LetterOButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterOButton.TabIndex = 16;
			this.LetterOButton.Text = "O";
			this.LetterOButton.UseVisualStyleBackColor = true;
			this.LetterOButton.Click += new System.EventHandler(this.LetterOButton_Click);
			// 
			// LetterNButton
			//
			this.LetterNButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterNButton.TabIndex = 15;
			this.LetterNButton.Text = "N";
			this.LetterNButton.UseVisualStyleBackColor = true;
			this.LetterNButton.Click += new System.EventHandler(this.LetterNButton_Click);
			// 
			// LetterMButton
			//
			this.LetterMButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterMButton.TabIndex = 14;
			this.LetterMButton.Text = "M";
			this.LetterMButton.UseVisualStyleBackColor = true;
			this.LetterMButton.Click += new System.EventHandler(this.LetterMButton_Click);
			// 
			// LetterLButton
			//
			this.LetterLButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterLButton.TabIndex = 13;
			this.LetterLButton.Text = "L";
			this.LetterLButton.UseVisualStyleBackColor = true;
			this.LetterLButton.Click += new System.EventHandler(this.LetterLButton_Click);
			// 
			// LetterKButton
			//
			this.LetterKButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterKButton.TabIndex = 12;
			this.LetterKButton.Text = "K";
			this.LetterKButton.UseVisualStyleBackColor = true;
			this.LetterKButton.Click += new System.EventHandler(this.LetterKButton_Click);
			// 
			// LetterJButton
			//
			this.LetterJButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterJButton.TabIndex = 11;
			this.LetterJButton.Text = "J";
			this.LetterJButton.UseVisualStyleBackColor = true;
			this.LetterJButton.Click += new System.EventHandler(this.LetterJButton_Click);
			// 
			// LetterIButton
			//
			this.LetterIButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterIButton.TabIndex = 10;
			this.LetterIButton.Text = "I";
			this.LetterIButton.UseVisualStyleBackColor = true;
			this.LetterIButton.Click += new System.EventHandler(this.LetterIButton_Click);
			// 
			// LetterHButton
			//
			this.LetterHButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterHButton.TabIndex = 9;
			this.LetterHButton.Text = "H";
			this.LetterHButton.UseVisualStyleBackColor = true;
			this.LetterHButton.Click += new System.EventHandler(this.LetterHButton_Click);
			// 
			// LetterGButton
			//
			this.LetterGButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterGButton.TabIndex = 8;
			this.LetterGButton.Text = "G";
			this.LetterGButton.UseVisualStyleBackColor = true;
			this.LetterGButton.Click += new System.EventHandler(this.LetterGButton_Click);
			// 
			// LetterFButton
			//
			this.LetterFButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterFButton.TabIndex = 7;
			this.LetterFButton.Text = "F";
			this.LetterFButton.UseVisualStyleBackColor = true;
			this.LetterFButton.Click += new System.EventHandler(this.LetterFButton_Click);
			// 
			// LetterEButton
			//
			this.LetterEButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterEButton.TabIndex = 6;
			this.LetterEButton.Text = "E";
			this.LetterEButton.UseVisualStyleBackColor = true;
			this.LetterEButton.Click += new System.EventHandler(this.LetterEButton_Click);
			// 
			// LetterDButton
			//
			this.LetterDButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterDButton.TabIndex = 5;
			this.LetterDButton.Text = "D";
			this.LetterDButton.UseVisualStyleBackColor = true;
			this.LetterDButton.Click += new System.EventHandler(this.LetterDButton_Click);
			// 
			// LetterCButton
			//
			this.LetterCButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterCButton.TabIndex = 4;
			this.LetterCButton.Text = "C";
			this.LetterCButton.UseVisualStyleBackColor = true;
			this.LetterCButton.Click += new System.EventHandler(this.LetterCButton_Click);
			// 
			// LetterBButton
			//
			this.LetterBButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterBButton.TabIndex = 3;
			this.LetterBButton.Text = "B";
			this.LetterBButton.UseVisualStyleBackColor = true;
			this.LetterBButton.Click += new System.EventHandler(this.LetterBButton_Click);
			// 
			// LetterAButton
			//
            System.Drawing.Size ButtonSize = new System.Drawing.Size(21, 26);
            // Size is a struct, so every assignment copies the 21 x 26 value. Reassigning
            // ButtonSize later does not change the letter buttons.
            LetterAButton.Size = ButtonSize;
            LetterBButton.Size = ButtonSize;
            LetterCButton.Size = ButtonSize;
            LetterDButton.Size = ButtonSize;
            LetterEButton.Size = ButtonSize;
            LetterFButton.Size = ButtonSize;
            LetterGButton.Size = ButtonSize;
            LetterHButton.Size = ButtonSize;
            LetterIButton.Size = ButtonSize;
            LetterJButton.Size = ButtonSize;
            LetterKButton.Size = ButtonSize;
            LetterLButton.Size = ButtonSize;
            LetterMButton.Size = ButtonSize;
            LetterNButton.Size = ButtonSize;
            LetterOButton.Size = ButtonSize;
            LetterPButton.Size = ButtonSize;
            LetterQButton.Size = ButtonSize;
            LetterRButton.Size = ButtonSize;
            LetterSButton.Size = ButtonSize;
            LetterTButton.Size = ButtonSize;
            LetterUButton.Size = ButtonSize;
            LetterVButton.Size = ButtonSize;
            LetterWButton.Size = ButtonSize;
            LetterXButton.Size = ButtonSize;
            LetterYButton.Size = ButtonSize;
            LetterZButton.Size = ButtonSize;

            // Every letter button centres its text, which matters for the narrow 21 px width.
            LetterAButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            LetterBButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterCButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterDButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterEButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterFButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterGButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterHButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterIButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterJButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterKButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterLButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterMButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterNButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterOButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterPButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterQButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterRButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterSButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterTButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterUButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterVButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterWButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterXButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterYButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LetterZButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// Button A gets the same cursor, visual style and per-letter handler as the other
			// letters, with TabIndex 2 so it follows Back.
			this.LetterAButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LetterAButton.TabIndex = 2;
			this.LetterAButton.Text = "A";
			this.LetterAButton.UseVisualStyleBackColor = true;
			this.LetterAButton.Click += new System.EventHandler(this.LetterAButton_Click);
			// 
			// BackButton
			// 
            ButtonSize = new System.Drawing.Size(28, 28);
            // The eight navigation buttons, four in each panel, share a 28 x 28 size. That is
            // taller than the 26 px letters and fits inside the 34 px panels.
            DanaNextButton.Size = ButtonSize;
            DanaEndButton.Size = ButtonSize;
            DanaPreviousButton.Size = ButtonSize;
            DanaHomeButton.Size = ButtonSize;
            BackButton.Size = ButtonSize;
            HomeButton.Size = ButtonSize;
            EndButton.Size = ButtonSize;
            ForwardButton.Size = ButtonSize;

			// Back sits at TabIndex 1 in the letter panel, just after Home and before A.
			this.BackButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BackButton.TabIndex = 1;
			this.BackButton.UseVisualStyleBackColor = true;
			this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
			// 
			// HomeButton
			// 
			this.HomeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			// Home has TabIndex 0, so it takes focus first when tabbing within the letter panel.
			this.HomeButton.TabIndex = 0;
			this.HomeButton.UseVisualStyleBackColor = true;
			this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
			// 
			// DanaPanel
			// 
			this.DanaPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The Dana panel holds four navigation buttons, the two text boxes and their two
			// labels.
			this.DanaPanel.Controls.Add(this.DanaEndButton);
			this.DanaPanel.Controls.Add(this.DanaNextButton);
			this.DanaPanel.Controls.Add(this.DanaPreviousButton);
			this.DanaPanel.Controls.Add(this.DanaHomeButton);
			this.DanaPanel.Controls.Add(this.DanaGroupTextBox);
			this.DanaPanel.Controls.Add(this.DanaNoTextBox);
			this.DanaPanel.Controls.Add(this.DanaGroupLabel);
			this.DanaPanel.Controls.Add(this.DanaLabel);
			// The Dana panel sits below the letter panel at the same x and with the same 769 x 34
			// size.
			this.DanaPanel.Location = new System.Drawing.Point(6, 522);
			this.DanaPanel.Size = new System.Drawing.Size(769, 34);
			this.DanaPanel.TabIndex = 17;
			// 
			// DanaEndButton
			//
			this.DanaEndButton.Cursor = System.Windows.Forms.Cursors.Hand;
			// TabIndex only orders controls within the same container. Values 30 and 31 simply
			// place Next and End after the Dana panel's controls numbered 0 to 5.
			this.DanaEndButton.TabIndex = 31;
			this.DanaEndButton.UseVisualStyleBackColor = true;
			// The Dana panel's End, Next, Previous and Home buttons call the same End, Forward,
			// Back and Home handlers as the letter panel, so both panels navigate through one set
			// of methods.
			this.DanaEndButton.Click += new System.EventHandler(this.EndButton_Click);
			// 
			// DanaNextButton
			//
			this.DanaNextButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DanaNextButton.TabIndex = 30;
			this.DanaNextButton.UseVisualStyleBackColor = true;
			this.DanaNextButton.Click += new System.EventHandler(this.ForwardButton_Click);
			// 
			// DanaPreviousButton
			//
			this.DanaPreviousButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DanaPreviousButton.TabIndex = 5;
			this.DanaPreviousButton.UseVisualStyleBackColor = true;
			// Previous maps to BackButton_Click and Next maps to ForwardButton_Click.
			this.DanaPreviousButton.Click += new System.EventHandler(this.BackButton_Click);
			// 
			// DanaHomeButton
			//
			this.DanaHomeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DanaHomeButton.TabIndex = 4;
			this.DanaHomeButton.UseVisualStyleBackColor = true;
			this.DanaHomeButton.Click += new System.EventHandler(this.HomeButton_Click);
			// 
			// DanaGroupTextBox
			// 
			this.DanaGroupTextBox.Location = new System.Drawing.Point(296, 5);
			this.DanaGroupTextBox.Size = new System.Drawing.Size(342, 22);
			this.DanaGroupTextBox.TabIndex = 3;
			// 
			// DanaNoTextBox
			//
			this.DanaNoTextBox.Location = new System.Drawing.Point(196, 5);
			// The prefix box is only 32 px wide and is meant for a short Dana prefix.
			this.DanaNoTextBox.Size = new System.Drawing.Size(32, 22);
			this.DanaNoTextBox.TabIndex = 2;
			// KeyDown and Leave are both handled. Leave jumps to the nearest Dana match, as
			// described on its handler.
			this.DanaNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DanaNoTextBox_KeyDown);
			this.DanaNoTextBox.Leave += new System.EventHandler(this.DanaNoTextBox_Leave);
			// 
			// DanaGroupLabel
			// 
			this.DanaGroupLabel.AutoSize = true;
			this.DanaGroupLabel.Location = new System.Drawing.Point(240, 8);
			this.DanaGroupLabel.Size = new System.Drawing.Size(52, 17);
			this.DanaGroupLabel.TabIndex = 1;
			this.DanaGroupLabel.Text = "Group:";
			// 
			// DanaLabel
			// 
			this.DanaLabel.AutoSize = true;
			// AutoSize is on here too, so this label's width follows its text and the font set
			// later.
			this.DanaLabel.Location = new System.Drawing.Point(108, 8);
			this.DanaLabel.Size = new System.Drawing.Size(85, 17);
			this.DanaLabel.TabIndex = 0;
			this.DanaLabel.Text = "Dana Prefix:";
			// 
			// GuidePanel
			// 
			this.GuidePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The guide panel is a thin 769 x 22 strip at y = 62, holding one label.
			this.GuidePanel.Controls.Add(GuideLabel);
			this.GuidePanel.Location = new System.Drawing.Point(6, 62);
			this.GuidePanel.Size = new System.Drawing.Size(769, 22);
			this.GuidePanel.TabIndex = 22;
			// 
			// GuideLabel
			// 
			this.GuideLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GuideLabel.Location = new System.Drawing.Point(0, 0);
			this.GuideLabel.Size = new System.Drawing.Size(742, 20);
			this.GuideLabel.TabIndex = 0;
			this.GuideLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Fonts are applied only after every control above exists, because
            // SetupAllComponentFonts writes to the new letter, Dana and guide controls.
            SetupAllComponentFonts();
            // Point is a struct, so changing TempPoint.X alone would not move the label. The
            // changed copy must be assigned back, which shifts the label 6 px to the right of its
            // current spot.
            System.Drawing.Point TempPoint = MineralNoValueLabel.Location;
            TempPoint.X += 6;
            MineralNoValueLabel.Location = TempPoint;

            // 
            // MainBrowseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // With AutoScaleMode set to None, the pixel positions and pixel fonts here are not
            // rescaled for DPI or font changes.
            this.Controls.Add(this.GuidePanel);
            this.Controls.Add(this.DanaPanel);
            this.Controls.Add(this.BottomLettersPanel);
            // KeyPreview lets the form see key events before the focused control does.
            this.KeyPreview = true;
            // A Manual start position makes the form open at its Location property instead of a
            // position Windows picks.
            this.StartPosition = FormStartPosition.Manual;
            // The window title is the same text used as the title of every message box in this
            // class.
            this.Text = MessageBoxTitle;
            // Layout resumes on every container suspended above, with false so that no immediate
            // layout pass is forced for each one.
            this.TopPanel.ResumeLayout(false);
			this.BottomLettersPanel.ResumeLayout(false);
			this.DanaPanel.ResumeLayout(false);
			this.MenuStrip1.ResumeLayout(false);
			this.GuidePanel.ResumeLayout(false);
			this.SortContextMenuStrip.ResumeLayout(false);
			this.MineralContextMenuStrip.ResumeLayout(false);
		} // End SetupOtherComponents

		/// <summary>
		/// Loads four GIFs embedded in the assembly and gives each bitmap to a letter-panel button
		/// and its Dana-panel twin. Resource names take the form default namespace, then folder,
		/// then file name, so renaming or moving a file changes the name needed here. If a name
		/// does not match, GetManifestResourceStream returns null and building the Bitmap throws.
		/// The catch then shows a message, and the images assigned before the failure stay in place
		/// while the rest are skipped.
		/// </summary>
		private void ReadImagesFromResources()
        {
            try
            {
                System.Reflection.Assembly MyAssembly;
				System.IO.Stream StreamImage;
				MyAssembly = System.Reflection.Assembly.GetExecutingAssembly();

				// A Bitmap made from a stream needs that stream kept open while the Bitmap is in
				// use, so disposing StreamImage here would break the images.
				StreamImage = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.first_square_24_h.gif");
				HomeButton.Image = new Bitmap(StreamImage);
                // Both buttons hold the same Image instance, so disposing or changing it affects
                // both of them.
                DanaHomeButton.Image = HomeButton.Image;

                StreamImage = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.previous_square_24_h.gif");
                BackButton.Image = new Bitmap(StreamImage);
                DanaPreviousButton.Image = BackButton.Image;

                StreamImage = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.next_square_24_h.gif");
                ForwardButton.Image = new Bitmap(StreamImage);
                DanaNextButton.Image = ForwardButton.Image;

                StreamImage = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.last_square_24_h.gif");
                EndButton.Image = new Bitmap(StreamImage);
                DanaEndButton.Image = EndButton.Image;
			} // End try
			catch (Exception exc)
			{
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not read button images from resources for the main browse screen.\r\n" + exc.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} // End try-catch

		} // End ReadImagesFromResources

		/// <summary>
		/// Leaving the prefix box jumps to the nearest matching Dana entry, so an incomplete or
		/// unmatched prefix still lands somewhere in the list. While the window closes, disposing
		/// the focused box also leaves it, after the mineral list is gone.
		/// </summary>
		private void DanaNoTextBox_Leave(object sender, System.EventArgs e)
		{
			if (ShuttingDown)
				return;
			SetNearestDanaDisplay();
		} // End DanaNoTextBox_Leave

        /// <summary>
        /// Writes every user-added image into MyData\UserAddedImages and a captions file into
        /// MyData, under DataFilePathUser. It returns false on the first failure: a directory that
        /// cannot be created, an image that will not export, or a captions file that cannot be
        /// written. It returns true only when all three steps finish. Paths are joined with plain
        /// string concatenation, so DataFilePathUser must end with a backslash; for example
        /// "D:\Data\" gives "D:\Data\MyData".
        /// </summary>
        internal bool ExportUserAddedImages()
        {
            // Try to create the directory if it does not exist.
            if (!Directory.Exists(DataFilePathUser + "MyData"))
            {
                try
                {
                    // A failure here returns before any image is touched.
                    Directory.CreateDirectory(DataFilePathUser + "MyData");
                }
                catch (Exception exc)
                {
                    MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nMineral Search can not create the MyData directory.\r\n" + exc.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                } // End try-catch
            } // End if

            if (!Directory.Exists(DataFilePathUser + "MyData\\UserAddedImages"))
            {
                try
                {
                    // This folder is the destination for every exported image.
                    Directory.CreateDirectory(DataFilePathUser + "MyData\\UserAddedImages");
                }
                catch (Exception exc)
                {
                    MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nMineral Search can not create the MyData\\UserAddedImages directory.\r\n" + exc.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                } // End try-catch
            } // End if

            // The dictionary stores the export name as the key then the caption and locale data for the first occurance of the name.
            SortedDictionary<string, string> ExportImageNames = new SortedDictionary<string, string>();

            // MakeUserAddedImageFileNames fills this list with tab-delimited strings. Every
            // element must be a string, because the foreach below casts each one.
            ArrayList LocalArrayList = new ArrayList();
            MineralList.MakeUserAddedImageFileNames(LocalArrayList);
            string DestinationPath = DataFilePathUser + "MyData\\UserAddedImages\\";
            // Entries with fewer than four fields are skipped without any message, and fields
            // after the fourth are ignored.
            foreach (string Temp in LocalArrayList)
            {
                string[] LocalArray = Temp.Split('\t');
                if(LocalArray.Length >= 4 )
                {
                    // The image is located by field 0 and exported under the name in field 1.
                    string ExportName = LocalArray[1];
					// The export name is appended to the folder path as it stands, so it must be a
					// bare file name with its extension.
					string DestinationFileName = DestinationPath + ExportName;
                    // A failed export stops the loop at once. Images already written stay on disk
                    // and no captions file is written.
                    if (!ECData.ExportImageByName(LocalArray[0], DestinationFileName))
                        return false;
                    // Add image info to the dictionary if not already there. Add the image caption (field 2) and the image locale (field 3)
                    if (!ExportImageNames.ContainsKey(ExportName))
                        ExportImageNames.Add(ExportName, LocalArray[2] + "\t" + LocalArray[3]);
                } // End if the is enough info to export the image
            } // End foreach Temp

            // Make an import formatted data file for the user added images that has an extential image filename, the caption, and the locale for all exported images.
            try
            {
                // StreamWriter with only a path replaces any existing ImageCaptions.txt and writes
                // UTF-8 text.
                using (StreamWriter SW1 = new StreamWriter(DataFilePathUser + "MyData\\ImageCaptions.txt"))
                {
                    string Temp1;
                    // The header names three tab-separated columns.
                    Temp1 = "Image Name\tCaption\tLocale";
                    SW1.WriteLine(Temp1);
                    // SortedDictionary uses the default string comparer, so rows come out in
                    // culture-aware order of export name rather than in list order. When two
                    // entries share an export name, the image is exported again for each one, but
                    // only the first entry's caption and locale are kept.
                    foreach (KeyValuePair<string, string> Pair in ExportImageNames)
                    {
                        // Pair.key is the export image file name with extention. Pair.value is the image caption and its locale in tab delimited format,
                        SW1.WriteLine(Pair.Key + "\t" + Pair.Value + "\t");
                    } // End foreach Temp
                    // The file always ends with a line holding a single space after the data rows,
                    // even when no image was exported.
                    SW1.WriteLine(" ");
                } // End using SW1
            } // End try
            catch(Exception exc)
            {
                // Any image files exported before this failure are already on disk.
                MessageBox.Show("Error: Could not write the image captions data to the export file.\r\n" + exc.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            } // End try-catch

            // Reached only after every qualifying image was exported and the captions file was
            // closed.
            return true;
        } // End ExportUserAddedImages

        /// <summary>
        /// Selects the Common database from the menu by checking its radio button.
        /// </summary>
        private void commonToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonDatabaseRadioButton.Checked = true;
            // The Checked setter raises CheckedChanged only when the value actually changes. This
            // explicit call makes the update run even if Common was already selected.
            UpdateDatabaseRadioButton();
        } // End commonToolStripMenuItem_Click
    } // End MainBrowseForm
} // End namespace MineralSearch
