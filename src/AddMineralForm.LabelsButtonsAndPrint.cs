/*
 * Handles the add-mineral form's label clicks, formula preview, keyboard scrolling, screen reset,
 * image adding, help display and numeric field checks. Most label clicks move focus to the
 * matching input and open the glossary at a topic named after it. ChemTextOut turns formula text
 * with brace and angle-bracket markers into a bitmap shown in FormulaPictureBox. ClearScreen
 * resets every field and replaces the shared MineralForImages and OriginalMineral objects, which
 * AddPicture then extends. AddPicture runs a chosen file through ImageEditorForm, stores the
 * result under a new image number and shows it. CheckDataIsValidOnly parses each min/max pair and
 * stops at the first bad entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class AddMineralForm : Form
    {
        /// <summary>
        /// Same pattern as the other label handlers: focus moves to the field only when it can take
        /// focus, but its selection is cleared either way so no text is left highlighted, and the
        /// glossary then opens at the given topic.
        /// </summary>
        private void StreakLabel_Click(object sender, EventArgs e)
        {
            if (StreakComboBox.CanFocus) StreakComboBox.Focus();
            StreakComboBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Streak");
        }

        private void CleavageLabel_Click(object sender, EventArgs e)
        {
            if (CleavageTextBox.CanFocus) CleavageTextBox.Focus();
            CleavageTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Cleavage");
        }

        private void LusterLabel_Click(object sender, EventArgs e)
        {
            if (LusterComboBox.CanFocus) LusterComboBox.Focus();
            LusterComboBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Luster");
        }

        private void FormulaLabel_Click(object sender, EventArgs e)
        {
            if (FormulaTextBox.CanFocus) FormulaTextBox.Focus();
            FormulaTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Formula");
        }

        private void HabitLabel_Click(object sender, EventArgs e)
        {
            if (HabitTextBox.CanFocus) HabitTextBox.Focus();
            HabitTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Habit");
        }

        private void SolubilityLabel_Click(object sender, EventArgs e)
        {
            if (SolubilityTextBox.CanFocus) SolubilityTextBox.Focus();
            SolubilityTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Solubility");
        }

        private void FusibilityLabel_Click(object sender, EventArgs e)
        {
            if (FusibilityTextBox.CanFocus) FusibilityTextBox.Focus();
            FusibilityTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Fusibility");
        }

        private void TestsLabel_Click(object sender, EventArgs e)
        {

        }

        private void OccursLabel_Click(object sender, EventArgs e)
        {
            if (OccursTextBox.CanFocus) OccursTextBox.Focus();
            OccursTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Occurrence");
        }

        private void LocaleLabel_Click(object sender, EventArgs e)
        {
            if (LocaleTextBox.CanFocus) LocaleTextBox.Focus();
            LocaleTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Locale");
        }

        private void UsesLabel_Click(object sender, EventArgs e)
        {
            if (TheUsesTextBox.CanFocus) TheUsesTextBox.Focus();
            TheUsesTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Uses");
        }

        private void FractureLabel_Click(object sender, EventArgs e)
        {
            if (FractureTextBox.CanFocus) FractureTextBox.Focus();
            FractureTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Fracture");
        }

        /// <summary>
        /// Draws a formula one character at a time into an off-screen bitmap. Text inside { } is
        /// drawn small and low as a subscript, text inside &lt; &gt; small and high as a
        /// superscript, and the marker characters themselves are never drawn. For example, "Si{2}"
        /// draws S and i in the 16 px font at Y 4, then 2 in the 10 px font at Y 13. An empty
        /// string leaves only the cleared background, which is how ClearScreen blanks the preview.
        /// </summary>
        private void ChemTextOut(String ChemS)
        {
            int Wide = FormulaDisplayPanel.Width;
            int High = FormulaDisplayPanel.Height;

            // The bitmap takes its size from FormulaDisplayPanel, not from the picture box it ends
            // up in, and anything past its right edge is cut off.
            Bitmap NewBM = new Bitmap(Wide, High);

            using (Graphics offScreenDC = Graphics.FromImage(NewBM))
            {
                using (Brush br0 = new SolidBrush(Color.White))
                {
                    using (StringFormat fmt = new StringFormat())
                    {
                        using (Font font0 = new Font("Microsoft Sans Serif", 16.0F, FontStyle.Regular, GraphicsUnit.Pixel))
                        {
                            using (Font font8 = new Font("Microsoft Sans Serif", 16.0F, FontStyle.Italic, GraphicsUnit.Pixel))
                            {
                                using (Font font9 = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Pixel))
                                {
                                    // Fills the whole bitmap with the background colour first,
                                    // because the glyphs are drawn in white and would not show on
                                    // a transparent bitmap.
                                    offScreenDC.Clear(VelvovexGreenish);

                                    fmt.Alignment = StringAlignment.Near;
                                    fmt.LineAlignment = StringAlignment.Near;
                                    // NoWrap keeps each single-character draw on one line at the
                                    // exact X and Y given, since the loop does its own
                                    // positioning.
                                    fmt.FormatFlags = StringFormatFlags.NoWrap;

                                    // A 4 px margin from the top-left corner; Y stays fixed and
                                    // only X advances, so the whole formula is one line.
                                    float X = 4;
                                    float Y = 4;

                                    bool IsInBraces = false;
                                    bool IsInBrackets = false;

                                    for (int index = 0; index < ChemS.Length; index++)
                                    {
                                        string cTest = ChemS[index].ToString();
                                        // The markers only set or clear two flags and are not
                                        // counted, so "{{2}" behaves like "{2}". If both flags are
                                        // set, the bracket branch is tested first, so superscript
                                        // placement wins.
                                        if (cTest == "<") IsInBrackets = true;
                                        else if (cTest == ">") IsInBrackets = false;
                                        else if (cTest == "{") IsInBraces = true;
                                        else if (cTest == "}") IsInBraces = false;

                                        else if (IsInBrackets)
                                        {
                                            // A plus sign sits 2 px higher than other superscript
                                            // characters, so in "<3+>" the 3 is drawn at Y -1 and
                                            // the + at Y -3.
                                            if (cTest == "+")
                                            {
                                                offScreenDC.DrawString(cTest, font9, br0, X, (Y - 7), fmt);
                                            }
                                            else
                                            {
                                                offScreenDC.DrawString(cTest, font9, br0, X, (Y - 5), fmt);
                                            }
                                            // Advancing by the measured width minus 2 packs the
                                            // small glyphs more tightly, because MeasureString
                                            // adds padding around each string.
                                            SizeF xwide = offScreenDC.MeasureString(cTest, font9);
                                            X += xwide.Width - 2;
                                        }
                                        else if (IsInBraces)
                                        {
                                            // Subscripts drop 9 px below the baseline position, to
                                            // Y 13 with the default start.
                                            offScreenDC.DrawString(cTest, font9, br0, X, (Y + 9), fmt);
                                            SizeF xwide = offScreenDC.MeasureString(cTest, font9);
                                            X += xwide.Width - 2;
                                        }
                                        else
                                        {
                                            // The look-ahead is guarded so the last character
                                            // never reads past the end of the string.
                                            if (index < ChemS.Length - 1)
                                            {
                                                string cNext = ChemS[index + 1].ToString();
                                                // An "n" directly before "H" is drawn in italics
                                                // with a 5 px gap after it instead of the usual
                                                // tightening, so "nH{2}O" shows an italic n set
                                                // apart from the water group.
                                                if ((cNext == "H") && (cTest == "n"))
                                                {
                                                    offScreenDC.DrawString(cTest, font8, br0, X, Y, fmt);

                                                    SizeF xwide8 = offScreenDC.MeasureString(cTest, font8);
                                                    X += xwide8.Width + 5;
                                                    // Skips the normal drawing below so the character is
                                                    // not drawn twice.
                                                    continue;
                                                }
                                            }

                                            // A period is raised 5 px so it sits at mid-height as
                                            // a separating dot rather than on the baseline.
                                            if (cTest == ".")
                                            {
                                                offScreenDC.DrawString(cTest, font0, br0, X, Y - 5, fmt);
                                            }
                                            else
                                            {
                                                offScreenDC.DrawString(cTest, font0, br0, X, Y, fmt);
                                            }

                                            SizeF xwide = offScreenDC.MeasureString(cTest, font0);
                                            // Normal-size glyphs are tightened by 4 px instead of
                                            // 2 to make up for the larger padding of the 16 px
                                            // font.
                                            X += xwide.Width - 4;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The finished bitmap becomes the picture box image and replaces any earlier preview.
            FormulaPictureBox.Image = NewBM;
        }

        private void ConductivityLabel_Click(object sender, EventArgs e)
        {
            if (ConductMinTextBox.CanFocus) ConductMinTextBox.Focus();
            ConductMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Conductivity");
        }

        private void ViewMineralForm_KeyDown(object sender, KeyEventArgs e)
        {
            // One PageUp or PageDown press scrolls the panel by this many pixels.
            int MovePixels = 400;

            // F12 is a keyboard shortcut for the same picture adding as a left click on the
            // picture box.
            if (e.KeyCode == Keys.F12)
            {
                AddPicture();
                return;
            }

            if (e.KeyCode == Keys.PageUp)
            {
                // AutoScrollPosition reads back as negative offsets but is set with positive ones,
                // so both parts are made positive before the new position is worked out and
                // assigned.
                Point pp = ScrollPanel.AutoScrollPosition;
                pp.X = Math.Abs(pp.X);
                pp.Y = Math.Abs(pp.Y);
                pp.Y -= MovePixels;

                // Scrolling up is held at the top. For example, a position of 250 minus 400 gives
                // -150, which becomes 0.
                if (pp.Y < 0) pp.Y = 0;

                ScrollPanel.AutoScrollPosition = pp;
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                Point pp = ScrollPanel.AutoScrollPosition;
                pp.X = Math.Abs(pp.X);
                pp.Y = Math.Abs(pp.Y);
                // Scrolling down adds 400 with no limit checked here; the value is handed straight
                // to the panel.
                pp.Y += MovePixels;

                ScrollPanel.AutoScrollPosition = pp;
            }
        }

        /// <summary>
        /// Resets the form for a new entry. Fresh OneMineral objects replace both the image holder
        /// and the copy of the original, the picture controls go back to the no-picture state, and
        /// every text, combo and check field is emptied. The view then scrolls back to the top.
        /// </summary>
        private void ClearScreen()
        {
            MineralForImages = new OneMineral(BrowseForm);
            OriginalMineral = new OneMineral(BrowseForm);

            MainPictureBox.Visible = false;
            NoPictureLabel.Visible = true;
            PictureLeftButton.Visible = false;
            PictureRightButton.Visible = false;
            CheckEntryWasGood = true;
            ViewImageMenuItem.Visible = false;
            DeleteImageMenuItem.Visible = false;
            CurrentImageIndex = 0;

            MineralNameTextBox.ReadOnly = false;
            MineralNameTextBox.Text = "";
            // The old image is disposed before the reference is dropped so its bitmap resources
            // are released straight away.
            if (MainPictureBox.Image != null) MainPictureBox.Image.Dispose();
            MainPictureBox.Image = null;
            ConductMetalCheckBox.Checked = false;

            DatabaseCommonCheckBox.Checked = false;
            DatabaseGemCheckBox.Checked = false;

            SpecGravMinTextBox.Text = "";
            SpecGravMaxTextBox.Text = "";
            HardnessMinTextBox.Text = "";
            HardnessMaxTextBox.Text = "";
            RefractMinTextBox.Text = "";
            RefractMaxTextBox.Text = "";
            BirefringeMinTextBox.Text = "";
            BirefringeMaxTextBox.Text = "";
            DispersionMinTextBox.Text = "";
            DispersionMaxTextBox.Text = "";
            ConductMinTextBox.Text = "";
            ConductMaxTextBox.Text = "";

            ColorComboBox.Text = "";
            StreakComboBox.Text = "";
            LusterComboBox.Text = "";
            CleavageTextBox.Text = "";
            FractureTextBox.Text = "";
            CrystalSystemComboBox.Text = "";
            FormulaTextBox.Text = "";

            // Repaints the formula preview as an empty background, since clearing FormulaTextBox
            // alone does not redraw the bitmap.
            ChemTextOut("");

            DanaNumberTextBox.Text = "";
            GroupComboBox.Text = "";
            FusibilityTextBox.Text = "";
            SolubilityTextBox.Text = "";
            HabitTextBox.Text = "";
            TestsComboBox.Text = "";
            OccursTextBox.Text = "";
            LocaleTextBox.Text = "";

            // The related-names grid is rebuilt as ten rows 20 px high, each holding a single
            // space in both cells rather than an empty value.
            RelatedNamesDataGridView.RowCount = 10;
            for (int i = 0; i < RelatedNamesDataGridView.RowCount; i++)
            {
                RelatedNamesDataGridView.Rows[i].Height = 20;
                RelatedNamesDataGridView.Rows[i].Cells[0].Value = " ";
                RelatedNamesDataGridView.Rows[i].Cells[1].Value = " ";
            }

            TheUsesTextBox.Text = "";
            UserNotesTextBox.Text = "";

            // Expects the picture description grid to have at least two rows already.
            PictDescriptDataGridView.Rows[0].Cells[0].Value = "";
            PictDescriptDataGridView.Rows[1].Cells[0].Value = "";

            ScrollToTop();
        }

        /// <summary>
        /// Trims the text and drops the zero before the decimal point, so "0.456" becomes ".456"
        /// and "-0.25" becomes "-.25". Text of two characters or fewer, such as "0." or ".5", is
        /// returned trimmed but otherwise unchanged.
        /// </summary>
        private string RemoveLeadingZero(string InString)
        {
            InString = InString.Trim();
            if (InString.Length <= 2) return InString;

            if (InString.Length >= 3 && InString[0] == '-' && InString[1] == '0' && InString[2] == '.')
            {
                // Removing the first two characters of "-0.25" leaves ".25", and the minus sign is
                // put back in front.
                InString = InString.Remove(0, 2);
                return "-" + InString;
            }

            // Check for values like '0.x' only, because this function is also used
            // for values like .456.
            if (InString[0] == '0' && InString[1] == '.') InString = InString.Remove(0, 1);
            return InString;
        }

        private void MainPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button adds a picture; other buttons do nothing.
            if (e.Button == MouseButtons.Left) AddPicture();
        }

        /// <summary>
        /// Adds one image to the mineral being edited. It checks for a free slot, lets the user
        /// pick a file, runs the file through ImageEditorForm to get an edited temporary file with
        /// a caption and locale, records it in MineralForImages under a new image number, and then
        /// writes the file into BrowseForm.ECData. After that it shows the image and removes the
        /// temporary file. Each failure shows a message and returns before any later step runs.
        /// </summary>
        private void AddPicture()
        {
            String TmpFile = "";

            // MineralForImages is set by ClearScreen, so this returns when no picture holder has
            // been made yet.
            if (MineralForImages == null) return;

            // Slot 9 holding a number above zero means all ten image slots are used, so no
            // dialog is shown.
            if (MineralForImages.ImageNumbers != null && MineralForImages.ImageNumbers[9] > 0)
            {
                MessageBox.Show("A maximum of 10 images can be added to the mineral record.", "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            OpenFileDialog myOpenFileDialog = new OpenFileDialog();
            myOpenFileDialog.Title = " ";
            myOpenFileDialog.InitialDirectory = BrowseForm.getDataFilePathUser();
            myOpenFileDialog.FileName = "";
            // The first filter shows only .jpg files, but the second lets the user pick any file
            // type.
            myOpenFileDialog.Filter = "Image files (*.jpg)|*.jpg|All files (*.*)|*.*";
            myOpenFileDialog.RestoreDirectory = false;
            if (myOpenFileDialog.ShowDialog() != DialogResult.OK) return;

            if (!File.Exists(myOpenFileDialog.FileName))
            {
                MessageBox.Show("The file was not found:\r\n:" + myOpenFileDialog.FileName, "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            String TheCaption = "";
            String TheLocale = "";

            using (ImageEditorForm BrowserForm = new ImageEditorForm())
            {
                BrowserForm.FirstSetup(BrowseForm);
                // The temporary file name is kept before the editor form is disposed at the end of
                // the using block, because it is needed for writing and deleting afterwards.
                TmpFile = BrowserForm.TempFileName;
                // When the editor returns false, its temporary file is removed here. Delete errors
                // are ignored so that a missing file does not stop the return.
                if (BrowserForm.ShowFromFile(myOpenFileDialog.FileName, BrowseForm) == false)
                {
                    try { File.Delete(BrowserForm.TempFileName); }
                    catch { }
                    return;
                }

                TheCaption = BrowserForm.ImageCaption;
                TheLocale = BrowserForm.ImageLocale;
            }

            // Confirms the editor really left its output file before a new image number is taken.
            if (File.Exists(TmpFile) == false)
            {
                MessageBox.Show("The image file could not be found:\r\n" + TmpFile,"Mineral Search",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
 
            int NewImageNumber = BrowseForm.MineralList.GetNextImageNumber();

            // AddImage returns the new image's index in the mineral, or a negative number on
            // failure. The image is recorded in the mineral before its data is written.
            int ii = MineralForImages.AddImage(NewImageNumber, TheCaption, TheLocale);
            if (ii < 0)
            {
                MessageBox.Show("The image could not be added. Add Image returned < 0.", "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CurrentImageIndex = ii;

            // The image data is stored under "MinImg" plus the image number, so image number 57 is
            // stored as "MinImg57".
            BrowseForm.ECData.WriteImageToData(TmpFile, "MinImg" + NewImageNumber.ToString());

            // The new image is displayed before the temporary file is deleted.
            ShowImageFromIndex(MineralForImages, CurrentImageIndex, MineralNameTextBox.Text);
            BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Photo.wav");

            // Try to delete the temporary image file.
            try { File.Delete(TmpFile); }
            catch { }
        }

        private void GlossaryButton_Click(object sender, EventArgs e)
        {
            // An empty topic opens the glossary without asking for a specific entry.
            BrowseForm.ShowGlossary("");
        }

        private void PeriodicTableButton_Click(object sender, EventArgs e)
        {
            BrowseForm.ShowPeriodicTable();
        }

        private void ThisHelpButton_Click(object sender, System.EventArgs e)
        {
            // The guide form is disposed when the using block ends, after its modal ShowDialog
            // call returns.
            using(GuideForm TempGuideForm = new GuideForm())
            {
                String sTemp = " While Mineral Search already has a large database of minerals, you may wish\r\n" + 
				" to add even more.  The program will treat the new mineral as if it were an\r\n" + 
				" original one, except that you can later edit your data on that mineral, or even\r\n" + 
				" delete it.  Also, when adding a new mineral to the database, you can specify\r\n" + 
				" which sub-database, if any, under which to further classify the mineral --\r\n" +
				" for example, the Common Database and/or the Gem Database.  All added\r\n" + 
				" minerals, by default, will become part of the \"All\" Database.\r\n" +
				" \r\n" +
				" To add a new mineral, first type in the mineral name and then Tab through\r\n" + 
				" the other fields.  Valid entries for the numerical data are as follows:\r\n" + 
				" \r\n" +
				"\tSpecific Gravity .90 to 22.00\r\n" + 
				"\tMohs' Hardness 1.0 to 10.0.\r\n" + 
				"\tConductivity 0.0 to 8.0.  Also check the Metal box if your mineral\r\n" + 
				"\ttriggers the Metal buzzer when using the Presidium Gem Tester.\r\n" + 
				"\tRefractive Index 1.300 to 4.100\r\n" +
				"\tBirefringence -.300 to .360.\r\n" + 
				"\tDispersion .000 to .500.\r\n" + 
				" \r\n" +
				" In order for your added mineral to be sorted by Dana Number, your entry\r\n" +
				" needs to conform to that format, which is A.B.C.D, where A is a number\r\n" +
				" between 1 and 78, inclusive, with or without lower case letters following\r\n" +
				" it, and B, C, and D are any positive number, with or without lower case\r\n" +
				" letters following them.  Note that A, B, C, and D are separated from each\r\n" +
				" other by periods.\r\n" + 
				" \r\n" +
				" The Group field is related to the Dana Number, and in order for your added\r\n" + 
				" mineral to be found on a Property Search by Group, your entry needs to conform\r\n" + 
				" to the proper format, which is Group: Subgroup. For example, if you were adding\r\n" + 
				" the mineral Orthoclase, your entry would appear as Silicate: Feldspar, where\r\n" + 
				" Silicate is the Group, followed immediately by a colon, then a space, followed\r\n" + 
				" by the Subgroup Feldspar. You can review how Groups and Subgroups are\r\n" +
				" classified in this program by going to the Main Menu/Search Property/Group.\r\n" +
				" You can also access the major Group selections using the drop down list\r\n" +
				" provided.\r\n" + 
				" \r\n" +
				" Your mineral's Crystal System can either be typed in, or selected from the\r\n" + 
				" drop-down menu.  If your mineral also commonly shows a pseudomorphic\r\n" + 
				" crystal system, you may enter that, too, so that a Property Search for\r\n" + 
				" either crystal system will bring up your mineral.  An example might be\r\n" + 
				" Orthorhombic psIsometric, where the \"ps\" stands for \"pseudo\".\r\n" + 
				" \r\n" +
				" When entering data on Color, Streak, and Luster, which are properties by\r\n" + 
				" which you can later search, you are encouraged, although not required, to\r\n" +
				" choose from the drop down lists for each of these three properties.\r\n" +
				" \r\n" +
				" Enter the chemical formula as it reads, except surround subscripts with { }\r\n" + 
				" and superscripts with < >.  For example, Aegirine is entered as\r\n" + 
				" NaFe<3+>[Si{2}O{6}], where 3+ is a superscript, and 2 and 6 are subscripts.\r\n" + 
				" As you enter the formula, you can see in the field next to your entry how the\r\n" + 
				" formula will display.  Any separating \"bullets\" in your formula should be\r\n" +
				" entered as periods.  Any non-integral numbers denoting molecules should be\r\n" +
				" entered, for instance, as 1 1/2 versus 1.5.  Additional spaces for neatness\r\n" + 
				" and readability can also be added anywhere within the formula, according to\r\n" + 
				" personal preference.\r\n" +
				" \r\n" +
				" To enter data in the Tests field, you can either select from the drop down list,\r\n" + 
				" and edit those options further, or simply type your data into the field.\r\n" + 
				" \r\n" +
				" To add a Related Name and/or Description, type the Name in the Name edit\r\n" + 
				" box, Tab to the Description edit box and type in a Description.  To edit a\r\n" + 
				" Related Name or Description, double click on it and edit it.\r\n" +
				" \r\n" +
				" The User Notes field is designed for recording any other data of your choosing\r\n" + 
				" about your mineral, whether that be Occurrence or Locality data, or\r\n" + 
				" additional optical properties for a gem mineral, etc.  You can later search\r\n" + 
				" through this data from the Property Search menu to bring up only those\r\n" +
				" minerals that meet your specified search criteria.\r\n" +
				" \r\n" +
				" To add a picture, mouse click on the picture box, or press the F12 key.\r\n" + 
				" For any picture that you add, the box provided accommodates an image\r\n" +
				" with a 4 to 3 aspect ratio, so to fully fit the space, your picture should\r\n" +
				" share that same aspect ratio.  If not, the program will automatically resize\r\n" +
				" your picture, but this will not affect your original image.\r\n" +
				" \r\n" +
				" Any mineral that you add will be automatically saved upon exit from this\r\n" + 
				" screen, or upon adding additional minerals.  You will then be able to\r\n" + 
				" access your added mineral from the Main Menu or Search Name screen,\r\n" + 
				" etc. as if it were an original member of the mineral database.  To edit any\r\n" + 
				" mineral that you have added, you must return to this screen, choose\r\n" + 
				" Add/Edit Mineral, and make your changes.   Likewise, to delete any\r\n" + 
                " mineral that you have added, return to this screen and \"Delete Current\r\n" +
				" Mineral\".\r\n" +
                " \r\n" +
				" From this screen, you can also find a complete list of minerals that you\r\n" +
                " have added.  Choose the \"List Added Mineral\" menu or button, from where\r\n" +
				" you can then select any mineral to edit.";

                // The dialog is given a fixed 520 by 418 size before its text is set, and
                // SetButtonPosition runs after that, so the buttons are placed for this size.
                Size NewSize = TempGuideForm.Size;
                NewSize.Height = 418;
                NewSize.Width = 520;
                TempGuideForm.Size = NewSize;

                TempGuideForm.SetMainText(sTemp, "Add Mineral Help", BrowseForm,false);
                TempGuideForm.SetButtonPosition();
                TempGuideForm.ShowDialog();
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
        }

        private void CaptureScreen()
        {
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Checks that each numeric min/max pair on the form parses as a number and that min does
        /// not exceed max. On the first problem it shows a message, moves focus to the field at
        /// fault and returns false. The parsed values go into a throwaway OneMineral, so nothing on
        /// the form or in the data is changed. Only parsing and ordering are checked here, not the
        /// value ranges described in the help text.
        /// </summary>
        private Boolean CheckDataIsValidOnly()
        {
            String ClearFileName = TextToCleanFileText(MineralNameTextBox.Text.Trim(), 80);
            if (ClearFileName == "") return true;    // Already told them an error name.

            OneMineral TempMineral = new OneMineral(BrowseForm);

            // -1 marks a field left blank. The ordering check below only runs when both values are
            // zero or above, so a blank on either side skips it.
            TempMineral.SpecGravMin = -1;
            if (SpecGravMinTextBox.Text.Trim() != "")
            {
                // Double.Parse uses the current culture, so the decimal separator expected depends
                // on the system settings.
                try { TempMineral.SpecGravMin = Double.Parse(SpecGravMinTextBox.Text); }
                catch
                {
                    MessageBox.Show("Specific Gravity Min was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    SpecGravMinTextBox.Focus();
                    return false;
                }
            }

            TempMineral.SpecGravMax = -1;
            if (SpecGravMaxTextBox.Text.Trim() != "")
            {
                try { TempMineral.SpecGravMax = Double.Parse(SpecGravMaxTextBox.Text); }
                catch
                {
                    MessageBox.Show("Specific Gravity Max was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    SpecGravMaxTextBox.Focus();
                    return false;
                }
            }

            // For example, a min of "3.5" and a max of "2.7" fails here and puts focus on the min
            // field. A min of 2.7 with a blank max passes, because the max is still -1.
            if (TempMineral.SpecGravMin >= 0 && TempMineral.SpecGravMax >= 0 && TempMineral.SpecGravMin > TempMineral.SpecGravMax)
            {
                MessageBox.Show("Specific Gravity Min was more than Specific Gravity Max.", "Mineral Search", MessageBoxButtons.OK);
                SpecGravMinTextBox.Focus();
                return false;
            }

            TempMineral.MohsMin = -1;
            if (HardnessMinTextBox.Text.Trim() != "")
            {
                try { TempMineral.MohsMin = Double.Parse(HardnessMinTextBox.Text); }
                catch
                {
                    MessageBox.Show("Hardness Min was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    HardnessMinTextBox.Focus();
                    return false;
                }
            }

            TempMineral.MohsMax = -1;
            if (HardnessMaxTextBox.Text.Trim() != "")
            {
                try { TempMineral.MohsMax = Double.Parse(HardnessMaxTextBox.Text); }
                catch
                {
                    MessageBox.Show("Hardness Max was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    HardnessMaxTextBox.Focus();
                    return false;
                }
            }

            if (TempMineral.MohsMin >= 0 && TempMineral.MohsMax >= 0 && TempMineral.MohsMin > TempMineral.MohsMax)
            {
                MessageBox.Show("Hardness Min was more than Hardness Max.", "Mineral Search", MessageBoxButtons.OK);
                HardnessMinTextBox.Focus();
                return false;
            }

            TempMineral.RefractMin = -1;
            if (RefractMinTextBox.Text.Trim() != "")
            {
                try { TempMineral.RefractMin = Double.Parse(RefractMinTextBox.Text); }
                catch
                {
                    MessageBox.Show("Refractive Index Min was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    RefractMinTextBox.Focus();
                    return false;
                }
            }

            TempMineral.RefractMax = -1;
            if (RefractMaxTextBox.Text.Trim() != "")
            {
                try { TempMineral.RefractMax = Double.Parse(RefractMaxTextBox.Text); }
                catch
                {
                    MessageBox.Show("Refractive Index Max was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    RefractMaxTextBox.Focus();
                    return false;
                }
            }

            if (TempMineral.RefractMin >= 0 && TempMineral.RefractMax >= 0 && TempMineral.RefractMin > TempMineral.RefractMax)
            {
                MessageBox.Show("Refractive Index Min was more than Refractive Index Max.", "Mineral Search", MessageBoxButtons.OK);
                RefractMinTextBox.Focus();
                return false;
            }

            TempMineral.BirefringenceMin = -1;
            if (BirefringeMinTextBox.Text.Trim() != "")
            {
                try { TempMineral.BirefringenceMin = Double.Parse(BirefringeMinTextBox.Text); }
                catch
                {
                    MessageBox.Show("Birefringence Min was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    BirefringeMinTextBox.Focus();
                    return false;
                }
            }

            TempMineral.BirefringenceMax = -1;
            if (BirefringeMaxTextBox.Text.Trim() != "")
            {
                try { TempMineral.BirefringenceMax = Double.Parse(BirefringeMaxTextBox.Text); }
                catch
                {
                    MessageBox.Show("Birefringence Max was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    BirefringeMaxTextBox.Focus();
                    return false;
                }
            }

            // Because of the zero-or-above condition, a negative value such as -.1 is never
            // compared with the other side of its pair.
            if (TempMineral.BirefringenceMin >= 0 && TempMineral.BirefringenceMax >= 0 && TempMineral.BirefringenceMin > TempMineral.BirefringenceMax)
            {
                MessageBox.Show("Birefringence Min was more than Birefringence Max.", "Mineral Search", MessageBoxButtons.OK);
                BirefringeMinTextBox.Focus();
                return false;
            }

            TempMineral.DispersionMin = -1;
            if (DispersionMinTextBox.Text.Trim() != "")
            {
                try { TempMineral.DispersionMin = Double.Parse(DispersionMinTextBox.Text); }
                catch
                {
                    MessageBox.Show("Dispersion Min was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    DispersionMinTextBox.Focus();
                    return false;
                }
            }

            TempMineral.DispersionMax = -1;
            if (DispersionMaxTextBox.Text.Trim() != "")
            {
                try { TempMineral.DispersionMax = Double.Parse(DispersionMaxTextBox.Text); }
                catch
                {
                    MessageBox.Show("Dispersion Max was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    DispersionMaxTextBox.Focus();
                    return false;
                }
            }

            if (TempMineral.DispersionMin >= 0 && TempMineral.DispersionMax >= 0 && TempMineral.DispersionMin > TempMineral.DispersionMax)
            {
                MessageBox.Show("Dispersion Min was more than Dispersion Max.", "Mineral Search", MessageBoxButtons.OK);
                DispersionMinTextBox.Focus();
                return false;
            }

            TempMineral.ConductMin = -1;
            if (ConductMinTextBox.Text.Trim() != "")
            {
                // All lower- and upper-case "m" characters are removed before parsing, so "3M" or
                // "3m" is read as 3.
                String sTemp = ConductMinTextBox.Text.Replace("m", "");
                sTemp = sTemp.Replace("M", "");
                try { TempMineral.ConductMin = Double.Parse(sTemp); }
                catch
                {
                    MessageBox.Show("Conductivity Min was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    ConductMinTextBox.Focus();
                    return false;
                }
            }

            TempMineral.ConductMax = -1;
            if (ConductMaxTextBox.Text.Trim() != "")
            {
                String sTemp = ConductMaxTextBox.Text.Replace("m", "");
                sTemp = sTemp.Replace("M", "");
                try { TempMineral.ConductMax = Double.Parse(sTemp); }
                catch
                {
                    MessageBox.Show("Conductivity Max was an invalid number.", "Mineral Search", MessageBoxButtons.OK);
                    ConductMaxTextBox.Focus();
                    return false;
                }
            }

            // If any min equals its max, as in 3 and 3, the pair passes because only a strictly
            // larger min is rejected.
            if (TempMineral.ConductMin >= 0 && TempMineral.ConductMax >= 0 && TempMineral.ConductMin > TempMineral.ConductMax)
            {
                MessageBox.Show("Conductivity Min was more than Conductivity Max.", "Mineral Search", MessageBoxButtons.OK);
                ConductMinTextBox.Focus();
                return false;
            }

            // Reached only when every filled-in pair parsed and was in order.
            return true;
        }
    }
}
