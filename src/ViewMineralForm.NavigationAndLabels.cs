using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace MineralSearch
{
    public partial class ViewMineralForm : Form
    {
        private void ShowImageFromIndex(OneMineral Mineral, int Index, string MineralName)
        {
            int ImageNumber;
            string ImageName;
            MemoryStream ms;
            string Caption, Locale;

            // Both caption rows are cleared first, so that every early return below leaves no
            // caption from the previous image.
            PictDescriptDataGridView.Rows[0].Cells[0].Value = "";
            PictDescriptDataGridView.Rows[1].Cells[0].Value = "";

            if (Mineral.ImageNumbers == null)
            {
                ShowNoImage();
                return;
            }

            // A negative first entry means the mineral has no images at all.
            if (Mineral.ImageNumbers[0] < 0)
            {
                ShowNoImage();
                return;
            }
            MainPictureLabelPanel.Visible = false;

            ImageNumber = Mineral.ImageNumbers[Index];
            if (ImageNumber < 0)
            {
                ShowNoImage();
                return;
            }

            // Image blobs are looked up by name in BrowseForm.ECData, using "MinImg" followed by
            // the image number.
            ImageName = "MinImg" + ImageNumber.ToString();

            if (!BrowseForm.ECData.FileNameExists(ImageName))
            {
                ShowNoImage();
                return;
            }


            // if more than 1 exist enable these
            if (Mineral.ImageNumbers[1] > 0)
            {
                PictureLeftButton.Enabled = true;
                PictureRightButton.Enabled = true;
            }
            // get caption and locale
            Caption = Mineral.Captions[Index].Trim();
            Locale = Mineral.ImageLocales[Index].Trim();
            // When there is no caption, the mineral name is shown in its place. The locale row is
            // filled either way.
            if (Caption == "")
            {
                PictDescriptDataGridView.Rows[0].Cells[0].Value = MineralName;
                PictDescriptDataGridView.Rows[1].Cells[0].Value = Locale;
            }
            else
            {
                PictDescriptDataGridView.Rows[0].Cells[0].Value = Caption;
                PictDescriptDataGridView.Rows[1].Cells[0].Value = Locale;
            }


            try
            {
                // The stream stays open after the call. Image.FromStream needs the stream to stay
                // readable for as long as the Image is in use.
                ms = new MemoryStream();
                if (!BrowseForm.ECData.ReadStreamFromBlocks(ms, ImageName))
                {
                    ShowNoImage();
                    return;
                }
                MainPictureLabelPanel.Visible = false;

                Image img = Image.FromStream(ms);
                MainPictureBox.Image = img;

                // show only if the Mineral is not one found in the database
                // or if the person clicked on Add Image, these can be edited
                if (Mineral.OriginalImageCount == 0 || Mineral.UserAdded == true)
                {
                    AddImageToolStripMenuItem.Visible = true;
                    deleteImageToolStripMenuItem.Visible = true;
                    editCaptionToolStripMenuItem.Visible = true;
                }
                else
                {
                    AddImageToolStripMenuItem.Visible = false;
                    deleteImageToolStripMenuItem.Visible = false;
                    editCaptionToolStripMenuItem.Visible = false;
                }
                ViewImageToolStripMenuItem.Visible = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nThere was an error reading/displaying the image: " + e.Message,
                    "Mineral Search", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

        internal void SetToNameViewMode()
        {
            // This first applies the full view mode and then hides every control for stepping
            // through a list. Only one named mineral is shown in this mode.
            SetToViewMode();
            BottomSpeedPanel.Visible = false;
            DeleteFromSearchButton.Visible = false;
            NextButton.Visible = false;
            PreviousButton.Visible = false;
            FirstButton.Visible = false;
            LastButton.Visible = false;
            SortButton.Enabled = false;
        }

        internal void SetToViewMode()
        {

            // shows the buttons used for moving through the minerals
            // of the current list
            BottomSpeedPanel.Visible = true;
            DeleteFromSearchButton.Visible = true;
            NextButton.Visible = true;
            PreviousButton.Visible = true;
            FirstButton.Visible = true;
            LastButton.Visible = true;
            SortButton.Visible = true;
            TopCountLabel.Visible = false;

            // make the fields text controls look like left labels
            SpecGravMaxTextBox.TextAlign = HorizontalAlignment.Right;
            SpecGravMinTextBox.TextAlign = HorizontalAlignment.Right;
            HardnessMaxTextBox.TextAlign = HorizontalAlignment.Right;
            HardnessMinTextBox.TextAlign = HorizontalAlignment.Right;
            RefractMaxTextBox.TextAlign = HorizontalAlignment.Right;
            RefractMinTextBox.TextAlign = HorizontalAlignment.Right;
            BirefringeMinTextBox.TextAlign = HorizontalAlignment.Right;
            BirefringeMaxTextBox.TextAlign = HorizontalAlignment.Right;
            DispersionMinTextBox.TextAlign = HorizontalAlignment.Right;
            DispersionMaxTextBox.TextAlign = HorizontalAlignment.Right;
            ConductMinTextBox.TextAlign = HorizontalAlignment.Right;
            ConductMaxTextBox.TextAlign = HorizontalAlignment.Right;


            // make fields readonly
            SpecGravMaxTextBox.ReadOnly = true;
            SpecGravMinTextBox.ReadOnly = true;
            HardnessMaxTextBox.ReadOnly = true;
            HardnessMinTextBox.ReadOnly = true;
            RefractMaxTextBox.ReadOnly = true;
            RefractMinTextBox.ReadOnly = true;
            ConductMinTextBox.ReadOnly = true;
            ConductMaxTextBox.ReadOnly = true;
            DispersionMinTextBox.ReadOnly = true;
            DispersionMaxTextBox.ReadOnly = true;
            BirefringeMinTextBox.ReadOnly = true;
            BirefringeMaxTextBox.ReadOnly = true;
            ColorTextBox.ReadOnly = true;
            CrystalSystemTextBox.ReadOnly = true;
            DanaNumberTextBox.ReadOnly = true;
            GroupTextBox.ReadOnly = true;
            StreakTextBox.ReadOnly = true;
            LusterTextBox.ReadOnly = true;
            CleavageTextBox.ReadOnly = true;
            // UserNotesTextBox is the one field left editable, so the user can still type notes
            // while the rest of the page is read-only.
            UserNotesTextBox.ReadOnly = false;
            RelatedNamesDataGridView.ReadOnly = true;
            TheUsesTextBox.ReadOnly = true;
            LocaleTextBox.ReadOnly = true;
            OccursTextBox.ReadOnly = true;
            TestsTextBox.ReadOnly = true;
            FusibilityTextBox.ReadOnly = true;
            SolubilityTextBox.ReadOnly = true;
            HabitTextBox.ReadOnly = true;
            FractureTextBox.ReadOnly = true;
        }


        // this is how we resize the window when needed
        // scaling using the desginer kinda sucks and does not work right
        // so fixed sizes will be used
        private void ViewMineralForm_Resize(object sender, EventArgs e)
        {
            Size cs = this.ClientSize;
            Size ms = ECMainMenuStrip.Size;


            // one adjustment while in display mode
            // the other adjustment while in edit mode
            if (BottomSpeedPanel.Visible)
            {
                cs.Height = cs.Height - MineralNamePanel.Height
                    - BottomSpeedPanel.Height - TopPanel.Height - ms.Height - 1;
            }
            else
            {
                cs.Height = cs.Height - MineralNamePanel.Height
                    - TopPanel.Height - ms.Height - 1;
            }

            ScrollPanel.Size = cs;
        }

        #region EVENTS
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // this should be easy, just close the Form
            // the code for showing the browser will be back executed
            Close();
        }

        // CURVE BALL
        private void SpecGrav1Label_Click(object sender, EventArgs e)
        {
            // Clicking a property label moves focus to its field and opens the glossary entry for
            // that term. This handler and the next one open the same entry.
            if (SpecGravMinTextBox.CanFocus) SpecGravMinTextBox.Focus();
            BrowseForm.ShowGlossary("Specific Gravity");
        }

        // CURVE BALL
        private void SpecGrav2Label_Click(object sender, EventArgs e)
        {
            if (SpecGravMinTextBox.CanFocus) SpecGravMinTextBox.Focus();
            BrowseForm.ShowGlossary("Specific Gravity");
        }


        // two scroll button for the pictures

        private void PictureLeftButton_Click(object sender, EventArgs e)
        {
            // if the database has no images, then ignore this
            if (MineralForImages.ImageNumbers == null) return;

            // if -1, then already at start, make one to last
            CurrentImageIndex--;
            if (CurrentImageIndex < 0)
            {
                int Max = MineralForImages.GetHighestImageIndex();
                if (Max < 0)
                {
                    CurrentImageIndex = 0;
                    return;
                }
                CurrentImageIndex = Max;
            }
            ShowImageFromIndex(MineralForImages, CurrentImageIndex, MineralNameLabel.Text.Trim());
            return;

        }

        private void PictureRightButton_Click(object sender, EventArgs e)
        {
            // if the database has no images, then ignore this
            if (MineralForImages.ImageNumbers == null) return;

            // if already at the end, then simply start over at the begin
            if (CurrentImageIndex + 1 >= OneMineral.ImageArraySize)
            {
                CurrentImageIndex = 0;
            }
            else
            {
                CurrentImageIndex++;
                if (MineralForImages.ImageNumbers[CurrentImageIndex] <= 0)
                {
                    // if this one has no images, restart the cycle at the very beginning
                    CurrentImageIndex = 0;
                }
            }

            ShowImageFromIndex(MineralForImages, CurrentImageIndex, MineralNameLabel.Text.Trim());
            return;
        }

        private void SortButton_Click(object sender, EventArgs e)
        {
            Point p = TopPanel.Location;
            Point pf = Location;
            // The menu is placed in screen coordinates. The form location is added to the location
            // of TopPanel, then a fixed offset of 14 and 40 pixels allows for the window border
            // and the title bar.
            p.X = pf.X + p.X + 14;
            p.Y = pf.Y + p.Y + 40;
            SortContextMenuStrip.Show(p);
        }


        // this changes the sort from name to Dana
        private void SortByDanaMenuItem_Click(object sender, EventArgs e)
        {
            DanaSpeedPanel.Visible = true;
            LetterSpeedPanel.Visible = false;
            // Changing the sort order rebuilds the list order, so the display restarts at position
            // 0.
            BrowseForm.SetToSortByDana();
            // start at beginning
            ShowMineral(0);
            return;
        }


        // switches it back to sorting by the name
        private void SortByNameMenuItem_Click(object sender, EventArgs e)
        {
            DanaSpeedPanel.Visible = false;
            LetterSpeedPanel.Visible = true;
            BrowseForm.SetToSortByName();
            // start at beginning
            ShowMineral(0);
            return;
        }


        private void DeleteFromSearchButton_Click(object sender, EventArgs e)
        {
            // to remove minerals from results of a search, I simply
            // set it's reveal to false, then show the next in the list
            // it will be as if, the first one in the list was simply
            // deleted from the list database in memory, it will not
            // be deleted from the file, but from the search only
            // RemoveMineralFromSearch takes a slot on the browse page and adds the page start.
            BrowseForm.RemoveMineralFromSearch(DisplayIndex - BrowseForm.DisplayStartAt);
            // adjust the index if it is at the end
            if (DisplayIndex >= BrowseForm.MineralList.SearchIndexLast)
            {
                DisplayIndex--;
            }
            // if we are through, display nothing
            if (DisplayIndex < 0)
            {
                MessageBox.Show("There are no more minerals left in the search.",
                    "Mineral Search", MessageBoxButtons.OK);
                BrowseForm.ClearSearch();
                Close();
            }
            else
            {
                // show the one after the delete one
                ShowMineral(DisplayIndex);
            }
        }


        // this shows the next mineral in the current search list, there is
        // no point going to a mineral that was not part of the search
        private void NextButton_Click(object sender, EventArgs e)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            // At the last mineral in the search, Next does nothing. It does not wrap around.
            if (DisplayIndex + 1 >= BrowseForm.MineralList.SearchIndexLast)
            {
                return;
            }
            DisplayIndex++;
            ShowMineral(DisplayIndex);
            return;

        }

        private void LastButton_Click(object sender, EventArgs e)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            // SearchIndexLast is treated as a count, so the last position is one less than it.
            DisplayIndex = BrowseForm.MineralList.SearchIndexLast - 1;
            ShowMineral(DisplayIndex);
            return;
        }
        private void FirstButton_Click(object sender, EventArgs e)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            DisplayIndex = 0;
            ShowMineral(DisplayIndex);
            return;
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            if (DisplayIndex == 0) return;
            DisplayIndex--;
            ShowMineral(DisplayIndex);
            return;
        }


        // this functions shows each letter/number at the bottom for quick
        // show at
        private void ShowLetterAt(char Letter)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            int Index = BrowseForm.MineralList.GetFirstLetterLocation(Letter);

            // if there is no one shown for that letter, simply show a message
            if (Index == int.MaxValue)
            {
                string theMessage = "No mineral starting with the letter "
                    + Letter.ToString().ToUpper()
                    + " exists in the current list of minerals selected and/or for which you searched.";

                MessageBox.Show(theMessage, "Mineral Search",
                    MessageBoxButtons.OK);
                return;
            }


            DisplayIndex = Index;
            ShowMineral(DisplayIndex);
        }

        private void SpeedAButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('A');
        }

        private void SpeedBButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('B');
        }

        private void SpeedCButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('C');
        }

        private void SpeedDButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('D');
        }

        private void SpeedEButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('E');
        }

        private void SpeedFButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('F');
        }

        private void SpeedGButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('G');
        }

        private void SpeedHButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('H');
        }

        private void SpeedIButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('I');
        }

        private void SpeedJButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('J');
        }

        private void SpeedKButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('K');
        }

        private void SpeedLButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('L');
        }

        private void SpeedMButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('M');
        }

        private void SpeedNButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('N');
        }

        private void SpeedOButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('O');
        }

        private void SpeedPButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('P');
        }

        private void SpeedQButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('Q');
        }

        private void SpeedRButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('R');
        }

        private void SpeedSButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('S');
        }

        private void SpeedTButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('T');
        }

        private void SpeedUButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('U');
        }

        private void SpeedVButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('V');
        }

        private void SpeedWButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('W');
        }

        private void SpeedXButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('X');
        }

        private void SpeedYButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('Y');
        }

        private void SpeedZButton_Click(object sender, EventArgs e)
        {
            ShowLetterAt('Z');
        }


        /// <summary>
        /// this is the code he start user interface to sort list by closest
        /// Dana number, when the mouse goes up, we find the closest Dana number
        /// and display the mineral for that number
        /// </summary>
        private void DanaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            int Number = DanaTrackBar.Value;
            // On mouse-up or key-up, the trackbar value is mapped to the position of the mineral
            // with the closest Dana number, and that mineral is shown.
            DisplayIndex = BrowseForm.MineralList.GetClosestDanaMatch(Number);
            ShowMineral(DisplayIndex);

        }

        private void DanaTrackBar_KeyUp(object sender, KeyEventArgs e)
        {
            // save up what we were currently looking at, before we go to
            // the next mineral
            if (!UpdateData2()) return;

            int Number = DanaTrackBar.Value;

            DisplayIndex = BrowseForm.MineralList.GetClosestDanaMatch(Number);
            ShowMineral(DisplayIndex);

        }

        // CURVBE BALL
        private void Hardness1Label_Click(object sender, EventArgs e)
        {
            if (HardnessMinTextBox.CanFocus) HardnessMinTextBox.Focus();
            HardnessMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Mohs' Hardness");
        }

        // CURVE BALL
        private void Hardness2Label_Click(object sender, EventArgs e)
        {
            if (HardnessMinTextBox.CanFocus) HardnessMinTextBox.Focus();
            HardnessMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Mohs' Hardness");
        }


        // CURVE BALL
        private void DanaNumberLabel_Click(object sender, EventArgs e)
        {
            if (DanaNumberTextBox.CanFocus) DanaNumberTextBox.Focus();
            DanaNumberTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Dana Number");
        }


        // CURVE BALL
        private void GroupLabel_Click(object sender, EventArgs e)
        {
            if (GroupTextBox.CanFocus) GroupTextBox.Focus();
            GroupTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Group");
        }

        // CURVE BALL
        private void CrystalSystemLabel_Click(object sender, EventArgs e)
        {
            if (CrystalSystemTextBox.CanFocus) CrystalSystemTextBox.Focus();
            CrystalSystemTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Crystal system");
        }

        // CURVE BALL
        private void Refract1Label_Click(object sender, EventArgs e)
        {
            if (RefractMinTextBox.CanFocus) RefractMinTextBox.Focus();
            RefractMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Refractive Index");
        }

        // CURVE BALL
        private void Refract2Label_Click(object sender, EventArgs e)
        {
            if (RefractMinTextBox.CanFocus) RefractMinTextBox.Focus();
            RefractMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Refractive Index");
        }

        // CURVE BALL
        private void BirefringenceLabel_Click(object sender, EventArgs e)
        {
            if (RefractMinTextBox.CanFocus) RefractMinTextBox.Focus();
            RefractMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Birefringence");
        }

        // CURVE BALL
        private void DispersionLabel_Click(object sender, EventArgs e)
        {
            if (RefractMinTextBox.CanFocus) RefractMinTextBox.Focus();
            RefractMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Dispersion");
        }


        // CURVE BALL
        private void ColorLabel_Click(object sender, EventArgs e)
        {
            if (ColorTextBox.CanFocus) ColorTextBox.Focus();
            ColorTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Color");
        }

        // CURVE BALL
        private void StreakLabel_Click(object sender, EventArgs e)
        {
            if (StreakTextBox.CanFocus) StreakTextBox.Focus();
            StreakTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Streak");
        }

        // CURVE BALL
        private void CleavageLabel_Click(object sender, EventArgs e)
        {
            if (CleavageTextBox.CanFocus) CleavageTextBox.Focus();
            CleavageTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Cleavage");
        }

        // CURVE BALL
        private void LusterLabel_Click(object sender, EventArgs e)
        {
            if (LusterTextBox.CanFocus) LusterTextBox.Focus();
            LusterTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Luster");
        }

        // CURVE BALL
        private void FormulaLabel_Click(object sender, EventArgs e)
        {
            if (LusterTextBox.CanFocus) LusterTextBox.Focus();
            LusterTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Formula");
        }

        // CURVE BALL
        private void HabitLabel_Click(object sender, EventArgs e)
        {
            if (HabitTextBox.CanFocus) HabitTextBox.Focus();
            HabitTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Habit");
        }

        // CURVE BALL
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

        /// <summary>
        /// With such few mineral having entries for the tests, they
        /// are not shown by the glossary
        /// </summary>
        private void TestsLabel_Click(object sender, EventArgs e)
        {
        }

        // CURVE BALL
        private void OccursLabel_Click(object sender, EventArgs e)
        {
            if (OccursTextBox.CanFocus) OccursTextBox.Focus();
            OccursTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Occurrence");
        }


        // CURVE BALL
        private void LocaleLabel_Click(object sender, EventArgs e)
        {
            if (LocaleTextBox.CanFocus) LocaleTextBox.Focus();
            LocaleTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Locale");
        }

        // CURVE BALL
        private void UsesLabel_Click(object sender, EventArgs e)
        {
            if (TheUsesTextBox.CanFocus) TheUsesTextBox.Focus();
            TheUsesTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Uses");
        }

        // CURVE BALL
        private void FractureLabel_Click(object sender, EventArgs e)
        {
            if (FractureTextBox.CanFocus) FractureTextBox.Focus();
            FractureTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Fracture");
        }


        // draws the chemical formula with its subscripts and superscripts
        private void ChemTextOut(string ChemS)
        {
            Size s = FormulaDisplayPanel.Size;
            Bitmap bitmap = new Bitmap(s.Width, s.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(Color.White))
            using (StringFormat stringformat = new StringFormat())
            using (Font font = new Font("Microsoft Sans Serif", 16.0F, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Font ifont = new Font("Microsoft Sans Serif", 16.0F, FontStyle.Italic, GraphicsUnit.Pixel))
            using (Font subscriptFont = new Font("Microsoft Sans Serif", 10.0F, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                // Each call draws the formula afresh onto a new bitmap the size of
                // FormulaDisplayPanel. The glyphs start 4 pixels in from the top left corner, and
                // x only ever grows, so a formula longer than the panel is clipped at the right
                // edge.
                graphics.Clear(VelvovexGreenish);
                stringformat.Alignment = StringAlignment.Near;
                stringformat.LineAlignment = StringAlignment.Near;
                stringformat.FormatFlags = StringFormatFlags.NoWrap;

                float x = 4.0f;
                float y = 4.0f;
                bool isSub = false;
                bool isSup = false;

                // draw array from formula stuff

                for (int i = 0; i < ChemS.Length; i++)
                {
                    string letter;

                    letter = ChemS[i].ToString();
                    // Markup characters are never drawn. A '<' starts superscript and a '>' ends
                    // it. A '{' starts subscript and a '}' ends it. For example, "SO{4}<2->" draws
                    // S O, then a lowered 4, then a raised 2 and minus sign.
                    if (letter == "<")
                    {
                        isSup = true;
                    }
                    else if (letter == ">")
                    {
                        isSup = false;
                    }
                    else if (letter == "{")
                    {
                        isSub = true;
                    }
                    else if (letter == "}")
                    {
                        isSub = false;
                    }
                    else if (isSup)
                    {
                        // A plus sign in superscript is lifted 7 pixels instead of 5 so that it
                        // sits level with the raised digits beside it.
                        if (letter == "+")
                        {
                            graphics.DrawString(letter, subscriptFont, brush, x, y - 7.0F, stringformat);
                        }
                        else
                        {
                            graphics.DrawString(letter, subscriptFont, brush, x, y - 5.0F, stringformat);
                        }
                        SizeF size = graphics.MeasureString(letter, subscriptFont);
                        // Each glyph advances x by its measured width minus a small overlap, 2
                        // pixels for the small font and 4 for the normal one. MeasureString pads
                        // its result, and without this overlap the letters would sit too far
                        // apart.
                        x = x + size.Width - 2;
                    }
                    else if (isSub)
                    {
                        graphics.DrawString(letter, subscriptFont, brush, x, y + 9.0F, stringformat);
                        SizeF size = graphics.MeasureString(letter, subscriptFont);
                        x = x + size.Width - 2;
                    }
                    else
                    {
                        // italicize an "n" that is followed by H, as in nH2O
                        if (i < ChemS.Length - 1)
                        {
                            string nextletter = ChemS[i + 1].ToString();
                            if (nextletter == "H" && letter == "n")
                            {
                                graphics.DrawString(letter, ifont, brush, x, y, stringformat);
                                SizeF isize = graphics.MeasureString(letter, ifont);
                                x = x + isize.Width + 5;
                                continue;
                            }
                        }
                        // A period is drawn 5 pixels higher so that it reads as a middle dot
                        // between the parts of a hydrate.
                        if (letter == ".")
                        {
                            graphics.DrawString(letter, font, brush, x, y - 5.0f, stringformat);
                        }
                        else
                        {
                            graphics.DrawString(letter, font, brush, x, y, stringformat);
                        }
                        SizeF size = graphics.MeasureString(letter, font);
                        x = x + size.Width - 4.0f;
                    }

                }
            }
            // output it on formula picture box
            FormulaPictureBox.Image = bitmap;

        }

        // CURVE BALL
        private void ConductivityLabel_Click(object sender, EventArgs e)
        {
            if (ConductMinTextBox.CanFocus) ConductMinTextBox.Focus();
            ConductMinTextBox.SelectionLength = 0;
            BrowseForm.ShowGlossary("Conductivity");
        }


        // shows the current dana number in the track bar
        private void DanaTrackBar_ValueChanged(object sender, EventArgs e)
        {
            int Number = DanaTrackBar.Value;
            // The "N0" format shows the number with group separators and no decimals, for example
            // 12345 shows as "12,345".
            DanaTrackTextBox.Text = Number.ToString("N0");
        }


        private void ScreenToClipboard()
        {
            StringBuilder sb = new StringBuilder();

            // The fields are copied to the clipboard as a single tab-separated row. The trailing
            // numbers mark the column positions, so keep this order if anything reads the columns
            // by position.
            sb.Append(MineralNameLabel.Text.Trim() + "\t");   // 0
            sb.Append(SpecGravMinTextBox.Text.Trim() + "\t");
            sb.Append(SpecGravMaxTextBox.Text.Trim() + "\t");
            sb.Append(HardnessMinTextBox.Text.Trim() + "\t");
            sb.Append(HardnessMaxTextBox.Text.Trim() + "\t");
            sb.Append(ConductMinTextBox.Text.Trim() + "\t");  // 5
            sb.Append(ConductMaxTextBox.Text.Trim() + "\t");
            sb.Append(RefractMinTextBox.Text.Trim() + "\t");
            sb.Append(RefractMaxTextBox.Text.Trim() + "\t");
            sb.Append(BirefringeMinTextBox.Text.Trim() + "\t");
            sb.Append(BirefringeMaxTextBox.Text.Trim() + "\t");   // 10
            sb.Append(OriginalMineral.DatabaseType + "\t");
            sb.Append(DanaNumberTextBox.Text.Trim() + "\t");
            sb.Append(GroupTextBox.Text.Trim() + "\t");
            sb.Append(CrystalSystemTextBox.Text.Trim() + "\t");
            sb.Append(DispersionMinTextBox.Text.Trim() + "\t");  // 15
            sb.Append(DispersionMaxTextBox.Text.Trim() + "\t");
            sb.Append(ColorTextBox.Text.Trim() + "\t");
            sb.Append(StreakTextBox.Text.Trim() + "\t");
            sb.Append(CleavageTextBox.Text.Trim() + "\t");
            sb.Append(LusterTextBox.Text.Trim() + "\t");   // 20
            sb.Append(FractureTextBox.Text.Trim() + "\t");
            sb.Append(OriginalMineral.ChemicalComp + "\t");
            sb.Append(HabitTextBox.Text.Trim() + "\t");
            sb.Append(SolubilityTextBox.Text.Trim() + "\t");
            sb.Append(FusibilityTextBox.Text.Trim() + "\t");  // 25
            sb.Append(TestsTextBox.Text.Trim() + "\t");
            sb.Append(OccursTextBox.Text.Trim() + "\t");
            sb.Append(LocaleTextBox.Text.Trim() + "\t");
            sb.Append(TheUsesTextBox.Text.Trim() + "\t");
            sb.Append(UserNotesTextBox.Text.Trim() + "\t");  // 30
            // related names are separated by a special character
            string ss = OriginalMineral.RelatedNames.Replace("Â", "\t");
            ss = ss.Replace("Á", "\t");
            sb.Append(ss + "\t");

            Clipboard.SetText(sb.ToString());

        }


        // these two fuctions will scale the entire window
        private bool ScaleFitsInScreen(float ScaleBy)
        {
            Screen currScreen = Screen.PrimaryScreen;
            Rectangle workingArea = currScreen.WorkingArea;
            Size s = this.Size;
            Point p = Location;

            // The bottom-right corner of the window, measured from the screen origin, is scaled
            // and checked against the working area of the primary screen. For example, with the
            // corner at x = 1000, a scale of 1.05 gives x = 1050, which fails on a working area
            // 1024 pixels wide.
            float x = (float)p.X + s.Width;
            float y = (float)p.Y + + s.Height;
            

            float ny = y * ScaleBy;

            float nx = x * ScaleBy;

            if (ny > workingArea.Height) return false;
            if (nx > workingArea.Width) return false;
            return true;
        }

        /// <summary>
        /// this scales the window up every so slightly, as long as the 
        /// current size plus the desired scaling factor does not exceed
        /// the limits of the screen (height and width)
        /// </summary>
        private void ScaleScreenUp()
        {
            Point p = Location;
            Point ops = new Point(1, 1);
            float ScaleBy = 1.05F;

            // first case is for basically at the top left corner
            // second case is for scaling up at the max size, where we must watch the limit
            //  and not go out of bounds
            if (!ScaleFitsInScreen(ScaleBy))
            {
                Location = ops;
            }
            if (!ScaleFitsInScreen(ScaleBy)) return;

            // scale both height and width slightly
            SizeF ms = new SizeF(ScaleBy, ScaleBy);
            Scale(ms);
        }


        /// <summary>
        /// this scales the window down every so slightly, as long as current
        /// size minus the desired unscaling factor does not exceed the limits
        /// of the screen (height and width)
        /// </summary>
        private void ScaleScreenDown()
        {
            Size s = Size;

            // this should put a lower limit on scaling down
            if (Size.Width < OriginalFormWidth) return;

            // scale both height and width slightly
            SizeF ms = new SizeF(0.95F, 0.95F);
            Scale(ms);
        }

        /// <summary>
        /// this countrols the scaling of window, and also is used for adding
        /// a picture to the window for the current mineral
        /// </summary>
        private void ViewMineralForm_KeyDown(object sender, KeyEventArgs e)
        {
            // PageUp and PageDown scroll by a fixed 400 pixels.
            int PageCount = 400;
            // F12 is for adding a picture
            if (e.KeyCode == Keys.F12)
            {
                AddPicture();
                return;
            }

            // Alt-Shift-F7 copies the shown mineral to the clipboard
            if (e.Alt && e.Shift && e.KeyCode == Keys.F7)
            {
                ScreenToClipboard();
            }

            if (e.Alt && e.KeyCode == Keys.C)
            {
                Close();
                return;
            }

            if (e.Control)
            {
                // Control plus the + or - key scales the window. No return follows, so control
                // falls through to the Control block's closing return, and the scroll keys below
                // are never reached while Control is held.
                if (e.KeyCode == Keys.Oemplus)
                {
                    ScaleScreenUp();
                }
                if (e.KeyCode == Keys.OemMinus)
                {
                    ScaleScreenDown();
                }
                if (e.KeyCode == Keys.Home)
                {
                    FirstButton_Click(sender, e);
                    return;
                }
                if (e.KeyCode == Keys.End)
                {
                    LastButton_Click(sender, e);
                    return;
                }
                if (e.KeyCode == Keys.Right)
                {
                    // Next and Previous are hidden in single-name view mode, so their keyboard
                    // shortcuts are ignored there too.
                    if (NextButton.Visible == true)
                    {
                        NextButton_Click(sender, e);
                    }
                    return;
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (PreviousButton.Visible == true)
                    {
                        PreviousButton_Click(sender, e);
                    }
                }
                return;
            }


            if (e.KeyCode == Keys.PageUp)
            {
                Point point = this.ScrollPanel.AutoScrollPosition;
                // AutoScrollPosition reads back as negative offsets but is set with positive ones,
                // so the values are made positive before they are adjusted. PageUp clamps the
                // position at 0. PageDown relies on the panel to clamp at its bottom.
                point.X = Math.Abs(point.X);
                point.Y = Math.Abs(point.Y);
                point.Y -= PageCount;
                if (point.Y < 0) point.Y = 0;
                this.ScrollPanel.AutoScrollPosition = point;
                return;
            }

            if (e.KeyCode == Keys.PageDown)
            {
                Point point = this.ScrollPanel.AutoScrollPosition;
                point.X = Math.Abs(point.X);
                point.Y = Math.Abs(point.Y);
                point.Y += PageCount;
                this.ScrollPanel.AutoScrollPosition = point;
                return;
            }

        }

        private void AddMineralButton_Click(object sender, EventArgs e)
        {
            // this was the first thing that was testing, it worked
            // well and so I implemented everything else off of this
            if (!UpdateData2()) return;

            using (AddMineralForm Form = new AddMineralForm())
            {
                Form.FirstTimeSetup(BrowseForm);
                // need to find if this mineral already exists
                OneMineral om = BrowseForm.MineralList.GetMineralByName(MineralNameLabel.Text.Trim());
                bool Indicator = false;
                // The add form is preloaded only with a mineral the user added. After the form
                // closes, that mineral is shown by the name the form returns, if the name is not
                // empty.
                if (om != null && om.UserAdded == true)
                {
                    Indicator = true;
                    Form.ShowMineralByName(MineralNameLabel.Text.Trim());
                }
                Form.ShowDialog();
                if (Indicator)
                {
                    string Name = Form.GetMineralName();
                    if (Name != "")
                    {
                        ShowMineralByName(Name);
                    }
                }
            }
            // Once the add form is closed, the search is cleared and this form closes either way.
            BrowseForm.ClearSearch();
            Close();
        }

        #endregion
    }
}
