using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch {
	// The Mineral Property Search window.
	public partial class PropertySearchForm : Form {
		// remove a leading zero in the string InString.
		private string RemoveLeadingZero(string InString) {
			// Remove spaces.
			InString = InString.Trim();
			// if the string is 2 characters or less, exit.
			if (InString.Length <= 2) {
				// Strings of two characters or fewer are returned trimmed but otherwise unchanged,
				// so a bare "0." or "-0" is never shortened to a lone sign or point.
				return InString;
			}
			// Check for a leading zero.
			if ((InString[0] == '0') && (InString[1] == '.')) {
				// Remove the leading zero.
				InString = InString.Remove(0, 1);
			}
			// Only do this if there are enough characters.
			if (InString.Length >= 3) {
				// Check for a leading zero after the minus sign.
				if ((InString[0] == '-') && (InString[1] == '0') && (InString[2] == '.')) {
					// Remove the leading zero.
					InString = InString.Remove(1, 1);
				}
				// Only do this if there are enough characters.
				if (InString.Length >= 3) {
					// Check for a leading zero after the plus sign.
					if ((InString[0] == '+') && (InString[1] == '0') && (InString[2] == '.')) {
						// Remove the leading zero.
						InString = InString.Remove(1, 1);
					}
				}
			}
			// Return the modified string.
			return InString;
		}

		// Specific Gravity lost focus.
		private void SpecGravTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			NumberO = -1;
			// Commas are stripped before parsing, so "1,5" becomes "15", not 1.5. Double.Parse
			// then reads the text with the current culture's number format.
			Enterstring = SpecGravTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Trim();
			// An empty box means this criterion is not being used. It is left blank with no
			// message and no formatting.
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The specific gravity entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				// Focus goes back to the box so the user stays on the field until the value is
				// corrected or cleared.
				this.SpecGravTextBox.Focus();
				return;
			}
			// The bounds are widened slightly past 0.9 and 22.0 so that entries of exactly 0.9 or
			// 22.0 pass even if the parsed double lands a hair outside them. For example, 0.9 is
			// accepted and 0.8999 is rejected.
			if ((NumberO < 0.89999) || (NumberO > 22.000001)) {
				MessageBox.Show("The specific gravity entered has to be in the range of 0.9 to 22.0.", "Mineral Search", MessageBoxButtons.OK);
				SpecGravTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			SpecGravTextBox.Text = NumberO.ToString("N2");
		}

		// Specific Gravity Percent lost focus.
		private void SpecGravPercentTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = SpecGravPercentTextBox.Text.Replace(",", "");
			// The percent sign is removed so that "10%" and "10" are both accepted as a tolerance
			// of 10.
			Enterstring = Enterstring.Replace("%", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The specific gravity percent range entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.SpecGravPercentTextBox.Focus();
				return;
			}
			// Zero passes this check; only negative values are rejected. The value is then shown
			// as a whole number, so 12.6 becomes "13".
			if (NumberO < 0) {
				MessageBox.Show("The specific gravity percent range entered has to be more than zero.", "Mineral Search", MessageBoxButtons.OK);
				SpecGravPercentTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			SpecGravPercentTextBox.Text = NumberO.ToString("N0");
		}

		// Hardness lost focus.
		private void HardnessTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = HardnessTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The hardness number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.HardnessTextBox.Focus();
				return;
			}
			// As with specific gravity, the bounds carry a small slack so that exactly 1 and
			// exactly 10 are accepted. The value is then shown with one decimal, so 7 becomes
			// "7.0".
			if ((NumberO < 0.99999) || (NumberO > 10.000001)) {
				MessageBox.Show("The hardness number entered has to be in the range from 1 to 10.", "Mineral Search", MessageBoxButtons.OK);
				HardnessTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			HardnessTextBox.Text = NumberO.ToString("N1");
		}

		// Hardness Percent lost focus.
		private void HardnessAllowTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = HardnessAllowTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Replace("%", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The hardness range number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.HardnessAllowTextBox.Focus();
				return;
			}
			// Zero is allowed, and the whole-number format drops any fraction, so 2.4 is shown as
			// "2".
			if (NumberO < 0) {
				MessageBox.Show("The hardness range number entered has to be more than zero.", "Mineral Search", MessageBoxButtons.OK);
				this.HardnessAllowTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			HardnessAllowTextBox.Text = NumberO.ToString("N0");
		}

		// Refractive Index lost focus.
		private void RefractTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = RefractTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The Refractive Index number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.RefractTextBox.Focus();
				return;
			}
			// The slack on both ends keeps exactly 1.3 and 4.1 valid. The value is shown with
			// three decimals, so 1.54 becomes "1.540".
			if ((NumberO < 1.299999) || (NumberO > 4.1000001)) {
				MessageBox.Show("The Refractive Index number entered has to be in the range from 1.3 to 4.1.", "Mineral Search", MessageBoxButtons.OK);
				RefractTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			RefractTextBox.Text = NumberO.ToString("N3");
		}

		// Refractive Index Percent lost focus.
		private void RefractAllowTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = RefractAllowTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Replace("%", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The Refractive Index range number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.RefractAllowTextBox.Focus();
				return;
			}
			// Only negative values are refused; zero and any positive tolerance pass and are shown
			// rounded to a whole number.
			if (NumberO < 0) {
				MessageBox.Show("The Refractive Index range number entered has to be more than zero.", "Mineral Search", MessageBoxButtons.OK);
				RefractAllowTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			RefractAllowTextBox.Text = NumberO.ToString("N0");
		}

		// Birefringence lost focus.
		private void BiRefringeTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = BiRefringeTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The Birefringence number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.BiRefringeTextBox.Focus();
				return;
			}
			// Update the birefringence sign.
			if (NumberO < 0) {
				// A negative entry is turned into its magnitude and the sign is moved to the
				// negative check box. For example, -0.012 becomes 0.012 with the box checked. This
				// runs before the range check, so the box stays checked even when the size is then
				// rejected.
				NumberO = Math.Abs(NumberO);
				BiReNegativeCheckBox.Checked = true;
			}
			// No lower bound is needed here because the value can no longer be negative after
			// Math.Abs. Only the 0.360 ceiling, with a little slack, is tested.
			if (NumberO > 0.3600001) {
				MessageBox.Show("The BiRefringence number entered has to be in the range from 0 to 0.360.", "Mineral Search", MessageBoxButtons.OK);
				BiRefringeTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			BiRefringeTextBox.Text = NumberO.ToString("N3");
		}

		// Birefringence Percent lost focus.
		private void BiRefringeAllowTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = BiRefringeAllowTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Replace("%", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The BiRefringence range number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.BiRefringeAllowTextBox.Focus();
				return;
			}
			// Zero is accepted, and fractions are rounded away by the whole-number format.
			if (NumberO < 0) {
				MessageBox.Show("The BiRefringence range number entered has to be more than zero.", "Mineral Search", MessageBoxButtons.OK);
				this.BiRefringeAllowTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			BiRefringeAllowTextBox.Text = NumberO.ToString("N0");
		}

		// Dispersion lost focus.
		private void DispersionTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = DispersionTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The Dispersion number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.DispersionTextBox.Focus();
				return;
			}
			// Accepted values are shown with three decimals and then lose the leading zero. For
			// example, 0.044 is formatted as "0.044" and displayed as ".044".
			if ((NumberO < 0) || (NumberO > 0.5000001)) {
				MessageBox.Show("The Dispersion number entered has to be in the range from 0 to 0.5.", "Mineral Search", MessageBoxButtons.OK);
				this.DispersionTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			DispersionTextBox.Text = RemoveLeadingZero(NumberO.ToString("N3"));
		}

		// Dispersion Percent lost focus.
		private void DispersionAllowTextBox_Leave(object sender, System.EventArgs e) {
			double NumberO;
			string Enterstring;

			// Remove any comma's from the start.
			NumberO = -1;
			Enterstring = DispersionAllowTextBox.Text.Replace(",", "");
			Enterstring = Enterstring.Replace("%", "");
			Enterstring = Enterstring.Trim();
			if (Enterstring == "") {
				return;
			}
			try {
				// Get the number from the text box.
				NumberO = Double.Parse(Enterstring);
			}
			catch {
				// Generalized user notice that no correct data to send, so need to reenter it and throw user on correct input field
				MessageBox.Show("The Dispersion range number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				this.DispersionAllowTextBox.Focus();
				return;
			}
			// Only negative values are refused; the value is redisplayed as a whole number.
			if (NumberO < 0) {
				MessageBox.Show("The Dispersion range number entered has to be more than zero.", "Mineral Search", MessageBoxButtons.OK);
				this.DispersionAllowTextBox.Focus();
				return;
			}
			// Format the text back out to the screen.
			DispersionAllowTextBox.Text = NumberO.ToString("N0");
		}

		// Show a calculator.
		private void CalculatorButton_Click(object sender, System.EventArgs e) {
			// The calculator is started through BrowseForm rather than directly, and this form
			// does not wait for it.
			BrowseForm.StartProgramOrFile("Calc.exe");
		}

		// Show the glossary.
		private void GlossaryButton_Click(object sender, System.EventArgs e) {
			// The empty string is passed as the glossary argument.
			BrowseForm.ShowGlossary("");
		}

		// Show help screen.
		private void ShowHelpButton_Click(object sender, System.EventArgs e) {
			string Message;
			// Show a help message box.
			Message = " Select the tab or tabs corresponding to the mineral\r\n" + " properties for which you want to search, and when\r\n" + " completed, select the \"Find Minerals\" button at the\r\n" + " top right.  Keyboard selection of a folder Tab is done\r\n" + " by Control-S, for Specific Gravity, for example.\r\n" + " \r\n" + " Note the summary section at the right of the screen\r\n" + " which keeps track of the criteria that you select for\r\n" + " your search.\r\n" + " \r\n" + " Also, use the radio buttons at the top right to switch\r\n" + " between desired databases from which to search.\r\n" + " \r\n" + " The Print function would normally be used to print this\r\n" + " screen when the summary data for which you are\r\n" + " searching is listed at the right, in case you want a\r\n" + " printed record of your measurements and observations\r\n" + " of the mineral you are trying to identify.";
			// Create a new guide with the proper primary guide text.
			using(GuideForm GeneralMineralPropertiesHelpForm = new GuideForm()) {
				// This fixed size is chosen for the long help text; the beginner guide below uses
				// a shorter height for its shorter message.
				GeneralMineralPropertiesHelpForm.Size = new Size(380, 350);
				// Passing an empty key and false here differs from the beginner guide, which
				// passes its config key and true.
				GeneralMineralPropertiesHelpForm.SetMainText(Message, "", this.BrowseForm, false);
				GeneralMineralPropertiesHelpForm.SetButtonPosition();
				// ShowDialog blocks until the guide is closed, and the using block disposes it
				// afterwards.
				GeneralMineralPropertiesHelpForm.ShowDialog();
			}
		}

		// Print this form.
		private void PrintButton_Click(object sender, System.EventArgs e) {
			

			// Set the document name and show the print dialog.
			this.printDocument1.DocumentName = "Mineral Search Property Search Screen";
			// If the user cancels, the method returns before anything is captured, so no bitmap is
			// created.
			if (System.Windows.Forms.DialogResult.Cancel == this.printDialog1.ShowDialog()) {
				return;
			}
			// Bring this form to the front.
			this.BringToFront();
			// The form is brought forward and repainted first, so the print dialog that just
			// closed is no longer covering it. The capture copies whatever pixels are on screen
			// over the form's area, including any other window still on top.
			this.Refresh();
			Application.DoEvents();
			// Capture the screen.
			CaptureScreen();
			// Print the document.
			printDocument1.DefaultPageSettings.Landscape = true;
			// Landscape is set before Print is called, because Print raises PrintPage, which draws
			// the bitmap captured just above.
			printDocument1.Print();
		}

		// Method performs the screen capture.
		private void CaptureScreen() {
			using (Graphics FormGraphics = this.CreateGraphics()) {
				Size FormSize = this.Size;
				// The bitmap uses the outer Size of the form, so the captured image includes the
				// border and title bar as well as the client area.
				ScreenImage = new Bitmap(FormSize.Width, FormSize.Height, FormGraphics);
				using (Graphics ImageGraphics = Graphics.FromImage(ScreenImage)) {
					// The form's Location is used as the screen source point, which lines up with
					// the screen only while this form is a top-level window.
					ImageGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, FormSize);
				}
			}
		}

		// This message is sent to the dialog after the Print button has been clicked (PrintButton_Click).
		// Print the image loaded from the PrintButton_Click routine.
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
			// With no captured image, the page handler draws nothing and simply returns.
			if (ScreenImage == null) {
				return;
			}
			// Leave a margin around the printed image.
			Rectangle PrintArea = printDocument1.DefaultPageSettings.Bounds;
			// Page bounds are measured in hundredths of an inch, so these offsets leave about a
			// one-inch margin on every side. The image is stretched to fill what remains.
			PrintArea.X += 100;
			PrintArea.Y += 100;
			PrintArea.Width -= 200;
			PrintArea.Height -= 200;
			e.Graphics.DrawImage(ScreenImage, PrintArea);
			// Release the captured image.
			ScreenImage.Dispose();
			// The image is released after the first page, so a later PrintPage without a new
			// capture finds null and draws nothing.
			ScreenImage = null;
		}

		// If the Beginner Guide is activated.
		private void GuideTimer_Tick(object sender, System.EventArgs e) {
			string TheMessage;
			// Disabled the timer.
			GuideTimer.Enabled = false;
			// Get the config setting for whether the beginner guide is set to no.
			string NeedToShowIntroMsg = BrowseForm.Config.GetValue("PropSearch Beginner Guide");
			// Only the exact value "No" suppresses the guide. A missing setting, or any other
			// text, still shows it.
			if (NeedToShowIntroMsg == "No") {
				return;
			}
			// Show a help message box.
			TheMessage = " Select the tab or tabs corresponding to the mineral\r\n" + " properties for which you want to search, and when\r\n" + " completed, select the \"Find Minerals\" button at the\r\n" + " top right.";
			// Create a new guide with the proper primary guide text.
			using (GuideForm GeneralMineralPropertiesSearchForm = new GuideForm()) {
				GeneralMineralPropertiesSearchForm.Size = new Size(380, 140);
				// The config key is passed along with true, unlike the help button, which passes
				// an empty key and false.
				GeneralMineralPropertiesSearchForm.SetMainText(TheMessage, "PropSearch Beginner Guide", BrowseForm, true);
				GeneralMineralPropertiesSearchForm.SetButtonPosition();
				GeneralMineralPropertiesSearchForm.ShowDialog();
			}
		}

		// Set up the positions and sizes of the RHS panels.
		private void SetupCriteriaLocationsSizes() {
			const int CritLeft = 62;
			const int CritYOffset = 6;
			const int CritYSpacing = 31;
			const int TotalMainHIndent = 2;
			const int TotalMainVIndent = 8;
			const int TotalMainYSpacing = 31;
			const int TotalMainHeight = 489;
			const int InnerMainHeight = 472;

			// Set up the position of the panel.
			this.RightPanel.Location = new System.Drawing.Point(622, 30);

			// Set up the position of the inner panel.
			this.RightInnerPanel.Location = new System.Drawing.Point(6, 6);

			Point CriteriaLocation;     //Set up the positions of the criteria.

			// Each summary text box is placed at Y = 6 + 31 × row, from row 0 for specific gravity
			// down to row 14 for notes. For example, row 14 gives 6 + 434 = 440.
			CriteriaLocation = new Point();
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset;
			this.CritSGTextBox.Location = CriteriaLocation;
			// The current location is read and then both X and Y are overwritten, so only the
			// fixed column and the row formula decide the final position.
			CriteriaLocation = this.CritHardTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing;
			this.CritHardTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritCondTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 2;
			this.CritCondTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritRITextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 3;
			this.CritRITextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritBiReTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 4;
			this.CritBiReTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritDispTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 5;
			this.CritDispTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritColorTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 6;
			this.CritColorTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritStreakTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 7;
			this.CritStreakTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritLusterTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 8;
			this.CritLusterTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritSystemTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 9;
			this.CritSystemTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritFormulaTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 10;
			this.CritFormulaTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritGroupTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 11;
			this.CritGroupTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritTestTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 12;
			this.CritTestTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritLocaleTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 13;
			this.CritLocaleTextBox.Location = CriteriaLocation;
			CriteriaLocation = this.CritNotesTextBox.Location;
			CriteriaLocation.X = CritLeft;
			CriteriaLocation.Y = CritYOffset + CritYSpacing * 14;
			this.CritNotesTextBox.Location = CriteriaLocation;

			// Set up the positions of the labels for criteria.
			CriteriaLocation = new Point();
			// Labels use the same 31-pixel rows but start at Y = 8, so each label sits 2 pixels
			// below its text box. For example, row 14 gives 8 + 434 = 442.
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent;
			this.CritSGLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritHardLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing;
			this.CritHardLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritCondLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 2;
			this.CritCondLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritRILabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 3;
			this.CritRILabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritBiReLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 4;
			this.CritBiReLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritDispLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 5;
			this.CritDispLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritColorLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 6;
			this.CritColorLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritStreakLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 7;
			this.CritStreakLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritLusterLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 8;
			this.CritLusterLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritSystemLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 9;
			this.CritSystemLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritFormulaLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 10;
			this.CritFormulaLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritGroupLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 11;
			this.CritGroupLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritTestsLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 12;
			this.CritTestsLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritLocaleLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 13;
			this.CritLocaleLabel.Location = CriteriaLocation;
			CriteriaLocation = this.CritNotesLabel.Location;
			CriteriaLocation.X = TotalMainHIndent;
			CriteriaLocation.Y = TotalMainVIndent + TotalMainYSpacing * 14;
			this.CritNotesLabel.Location = CriteriaLocation;

			// Set up the sizes of the RHS panels.
			this.RightPanel.Size = new System.Drawing.Size(172, TotalMainHeight);
			// The inner panel is 14 pixels narrower and 17 pixels shorter than the outer panel,
			// matching its offset of 6, 6 inside it.
			this.RightInnerPanel.Size = new System.Drawing.Size(158, InnerMainHeight);
			// Set up the sizes of the text boxes.
			System.Drawing.Size SetSize = this.CritSGTextBox.Size;
			// Only the width is changed; the height read from CritSGTextBox is kept, and the same
			// Size is applied to every summary box.
			SetSize.Width = 85;
			this.CritSGTextBox.Size = SetSize;
			this.CritNotesTextBox.Size = SetSize;
			this.CritLocaleTextBox.Size = SetSize;
			this.CritTestTextBox.Size = SetSize;
			this.CritGroupTextBox.Size = SetSize;
			this.CritFormulaTextBox.Size = SetSize;
			this.CritSystemTextBox.Size = SetSize;
			this.CritLusterTextBox.Size = SetSize;
			this.CritStreakTextBox.Size = SetSize;
			this.CritColorTextBox.Size = SetSize;
			this.CritDispTextBox.Size = SetSize;
			this.CritBiReTextBox.Size = SetSize;
			this.CritRITextBox.Size = SetSize;
			this.CritCondTextBox.Size = SetSize;
			this.CritHardTextBox.Size = SetSize;
		}

		// Make new components for the Criteria and TextBox.
		private void MakeNewCriteriaComponents() {
			// Create the new component reference objects.
			this.RightPanel = new System.Windows.Forms.Panel();
			// SetupCriteriaLocationsSizes dereferences these fields, so this method has to run
			// before it.
			this.RightInnerPanel = new System.Windows.Forms.Panel();

			this.CritNotesLabel = new System.Windows.Forms.Label();
			this.CritLocaleLabel = new System.Windows.Forms.Label();
			this.CritTestsLabel = new System.Windows.Forms.Label();
			this.CritGroupLabel = new System.Windows.Forms.Label();
			this.CritFormulaLabel = new System.Windows.Forms.Label();
			this.CritSystemLabel = new System.Windows.Forms.Label();
			this.CritLusterLabel = new System.Windows.Forms.Label();
			this.CritStreakLabel = new System.Windows.Forms.Label();
			this.CritColorLabel = new System.Windows.Forms.Label();
			this.CritDispLabel = new System.Windows.Forms.Label();
			this.CritBiReLabel = new System.Windows.Forms.Label();
			this.CritRILabel = new System.Windows.Forms.Label();
			this.CritCondLabel = new System.Windows.Forms.Label();
			this.CritHardLabel = new System.Windows.Forms.Label();
			this.CritSGLabel = new System.Windows.Forms.Label();

			this.CritNotesTextBox = new System.Windows.Forms.TextBox();
			this.CritLocaleTextBox = new System.Windows.Forms.TextBox();
			this.CritTestTextBox = new System.Windows.Forms.TextBox();
			this.CritGroupTextBox = new System.Windows.Forms.TextBox();
			this.CritFormulaTextBox = new System.Windows.Forms.TextBox();
			this.CritSystemTextBox = new System.Windows.Forms.TextBox();
			this.CritLusterTextBox = new System.Windows.Forms.TextBox();
			this.CritStreakTextBox = new System.Windows.Forms.TextBox();
			this.CritColorTextBox = new System.Windows.Forms.TextBox();
			this.CritDispTextBox = new System.Windows.Forms.TextBox();
			this.CritBiReTextBox = new System.Windows.Forms.TextBox();
			this.CritRITextBox = new System.Windows.Forms.TextBox();
			this.CritCondTextBox = new System.Windows.Forms.TextBox();
			this.CritHardTextBox = new System.Windows.Forms.TextBox();
			this.CritSGTextBox = new System.Windows.Forms.TextBox();
		}

		// Resume layout for group components when the form is loaded.
		private void ResumeLayoutAllComponents() {
			// Resume layout.
			this.GroupMainGuidePanel.ResumeLayout(false);
			this.GroupSilicatePanel.ResumeLayout(false);
			this.GroupOrganicPanel.ResumeLayout(false);
			this.GroupTungstatePanel.ResumeLayout(false);
			this.GroupAntimonatePanel.ResumeLayout(false);
			this.GroupPhosphatePanel.ResumeLayout(false);
			this.GroupSulfatePanel.ResumeLayout(false);
			this.GroupCarbonatePanel.ResumeLayout(false);
			this.GroupHalidePanel.ResumeLayout(false);
			this.GroupOxidePanel.ResumeLayout(false);
			this.GroupSulfidesPanel.ResumeLayout(false);
			this.GroupNativePanel.ResumeLayout(false);

			this.LocaleTabPage.ResumeLayout(false);

			// Resume layout.
			this.TopPanel.ResumeLayout(false);
			this.MainTabControl.ResumeLayout(false);
			this.SpecGravTabPage.ResumeLayout(false);
			this.MohsHardnessTabPage.ResumeLayout(false);

			// End initialization.
			((System.ComponentModel.ISupportInitialize)(this.HardnessAllowTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HardnessTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HardnessPictureBox)).EndInit();

			// Resume layout.
			this.ConductivityTabPage.ResumeLayout(false);
			this.RefractiveIndexTabPage.ResumeLayout(false);

			// End initialization.
			((System.ComponentModel.ISupportInitialize)(this.RefractAllowTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RefractTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RefractPictureBox)).EndInit();

			// Resume layout.
			this.BirefringenceTabPage.ResumeLayout(false);

			// End initialization.
			((System.ComponentModel.ISupportInitialize)(this.BirefringeAllowTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BirefringeTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BiRefringePictureBox)).EndInit();

			// Resume layout.
			this.DispersionTabPage.ResumeLayout(false);

			// End initialization.
			((System.ComponentModel.ISupportInitialize)(this.DispersionAllowTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DispersionTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DispersionPictureBox)).EndInit();

			// Resume layout.
			this.ColorTabPage.ResumeLayout(false);
			this.StreakTabPage.ResumeLayout(false);
			this.LusterTabPage.ResumeLayout(false);

			// End initialization.
			((System.ComponentModel.ISupportInitialize)(this.LusterWaxyPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterVitreousPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterPearlyPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterSilkyPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterDullPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterEarthyPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterMetallicPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterResinousPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterGreasyPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LusterAdamantinePictureBox)).EndInit();

			// Resume layout.
			this.CrystalSystemTabPage.ResumeLayout(false);
			this.CrystalBackPanel.ResumeLayout(false);
			this.AmorphousLabelPanel.ResumeLayout(false);
			this.AmorphousRadioPanel.ResumeLayout(false);
			this.TriclinicLabelPanel.ResumeLayout(false);
			this.MonoclinicLabelPanel.ResumeLayout(false);
			this.OrthoRhombicLabelPanel.ResumeLayout(false);
			this.HexagonalLabelPanel.ResumeLayout(false);
			this.TetragonalLabelPanel.ResumeLayout(false);
			this.IsometricLabelPanel.ResumeLayout(false);
			this.TriclinicRadioPanel.ResumeLayout(false);
			this.MonoClinicRadioPanel.ResumeLayout(false);
			this.OrthoRhombicRadioPanel.ResumeLayout(false);
			this.HexagonalRadioPanel.ResumeLayout(false);
			this.TetragonalRadioPanel.ResumeLayout(false);
			this.IsometricRadioPanel.ResumeLayout(false);

			// Resume layout.
			this.FormulaTabPage.ResumeLayout(false);

			// End initialization.
			((System.ComponentModel.ISupportInitialize)(this.ChemElementDataGridView)).EndInit();

			// Resume layout.
			this.ChemicalGuidePanel.ResumeLayout(false);
			this.ChemicalSymbolPanel.ResumeLayout(false);
			this.ChemicalElementPanel.ResumeLayout(false);

			// Resume layout.
			this.GroupTabPage.ResumeLayout(false);
			this.TestsTabPage.ResumeLayout(false);
			this.TestsGuidePanel.ResumeLayout(false);
			this.UserNotesTabPage.ResumeLayout(false);
			this.UserNotesGuidePanel.ResumeLayout(false);
			this.DoSearchPanel.ResumeLayout(false);
			this.RightPanel.ResumeLayout(false);
			this.RightInnerPanel.ResumeLayout(false);
			// The form's own layout is resumed without an immediate pass. A single PerformLayout
			// then lays everything out once, after all the children have been resumed.
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Suspend layout for all components before loading the form.
		private void SuspendLayoutAllComponents() {
			// Suspend layout.
			this.TopPanel.SuspendLayout();
			this.DoSearchPanel.SuspendLayout();
			this.RightPanel.SuspendLayout();
			this.RightInnerPanel.SuspendLayout();
			// The form itself is suspended last. ResumeLayoutAllComponents resumes it last as
			// well, so layout stays paused while the child panels are arranged.
			this.SuspendLayout();
		}
	}
}
