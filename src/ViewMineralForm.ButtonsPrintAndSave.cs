/*
 * Clears and saves the View Mineral screen, prints it, shows its help, opens the catalog for the
 * current mineral, and suspends or resumes layout for all of its controls at once. ClearScreen
 * replaces both working OneMineral copies with blank ones. Later, UpdateData2 compares the edited
 * user notes and image set against OriginalMineral to decide whether BrowseForm must write the
 * mineral list to disk. Printing takes two steps that share the ScreenImage field:
 * PrintButton_Click has CaptureScreen snapshot the name panel and the tall content panel into one
 * bitmap, then starts the print job, whose PrintPage handler draws that bitmap and disposes it.
 * SuspendAllLayout and ResumeAllLayout are meant to be called as a pair around bulk updates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace MineralSearch
{
    public partial class ViewMineralForm : Form
    {
        /// <summary>
        /// Returns the screen to an empty state. MineralForImages and OriginalMineral are both
        /// replaced with blank OneMineral objects, so a later UpdateData2 compares against empty
        /// values, not against the mineral that was shown before.
        /// </summary>
        private void ClearScreen()
        {
            MineralForImages = new OneMineral(BrowseForm);
            OriginalMineral = new OneMineral(BrowseForm);

            DisplayIndex = 0;
            // The trackbar is reset to 1, not 0. A TrackBar setter throws if the value lies
            // outside Minimum..Maximum, so 1 must stay within the designer range.
            DanaTrackBar.Value = 1;
            DanaTrackTextBox.Text = "";
            CurrentImageIndex = 0;
            MineralNameLabel.Text = "";
            // The label panel is made visible because MainPictureBox is left with no image below.
            MainPictureLabelPanel.Visible = true;

            // The old bitmap is disposed before the reference is dropped, so its GDI+ resources
            // are freed now and not at finalization. The null check avoids calling Dispose on an
            // empty picture box.
            if (MainPictureBox.Image != null)
            {
                MainPictureBox.Image.Dispose();
            }
            MainPictureBox.Image = null;

            // Both picture arrows are disabled because there is no longer any image to step
            // between.
            PictureLeftButton.Enabled = false;
            PictureRightButton.Enabled = false;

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
            ColorTextBox.Text = "";
            StreakTextBox.Text = "";
            LusterTextBox.Text = "";
            CleavageTextBox.Text = "";
            FractureTextBox.Text = "";
            CrystalSystemTextBox.Text = "";
            // The formula is cleared through ChemTextOut, not by setting a text box directly like
            // the other fields.
            ChemTextOut("");
            DanaNumberTextBox.Text = "";
            GroupTextBox.Text = "";
            FusibilityTextBox.Text = "";
            SolubilityTextBox.Text = "";
            HabitTextBox.Text = "";
            TestsTextBox.Text = "";
            OccursTextBox.Text = "";
            LocaleTextBox.Text = "";

            // Setting RowCount adds or removes rows until the grid has exactly eight. Each row is
            // then given a 20-pixel height and a single space in both cells, so the grid keeps its
            // fixed eight-row layout even when no related names are shown.
            RelatedNamesDataGridView.RowCount = 8;
            for (int i = 0; i < RelatedNamesDataGridView.RowCount; ++i)
            {
                RelatedNamesDataGridView.Rows[i].Height = 20;
                RelatedNamesDataGridView.Rows[i].Cells[0].Value = " ";
                RelatedNamesDataGridView.Rows[i].Cells[1].Value = " ";
            }

            TheUsesTextBox.Text = "";
            UserNotesTextBox.Text = "";
            // The picture description grid is forced to two rows with fixed heights and a fixed
            // column width, and both of its cells are emptied.
            PictDescriptDataGridView.RowCount = 2;
            PictDescriptDataGridView.Columns[0].Width = 263;
            PictDescriptDataGridView.Rows[0].Height = 18;
            PictDescriptDataGridView.Rows[1].Height = 19;
            PictDescriptDataGridView.Rows[0].Cells[0].Value = "";
            PictDescriptDataGridView.Rows[1].Cells[0].Value = "";
        }

        /// <summary>
        /// Trims the input and drops a zero that stands before the decimal point, keeping any minus
        /// sign. For example, "0.75" becomes ".75", "-0.5" becomes "-.5", and "10.5" is returned
        /// unchanged. A null argument throws at Trim.
        /// </summary>
        private string RemoveLeadingZero(string InString)
        {
            InString = InString.Trim();

            // Strings of two characters or fewer come back as they are after trimming, so "0." and
            // "" stay unchanged. This check also makes the index reads at [1] and [2] below stay
            // in range.
            if (InString.Length <= 2)
            {
                return InString;
            }

            if (InString.Length >= 3 && InString[0] == '-' && InString[1] == '0' && InString[2] == '.')
            {
                // Remove(0, 2) drops the "-0" pair. Example: "-0.25" becomes ".25", which is
                // returned as "-.25".
                InString = InString.Remove(0, 2);
                return "-" + InString;
            }

            // Only a leading "0." counts here. A value such as "05" is left alone because its
            // second character is not a point.
            if (InString[0] == '0' && InString[1] == '.')
            {
                InString = InString.Remove(0, 1);
            }

            return InString;
        }
        /// <summary>
        /// Only the left button opens the viewer. Any other button returns without doing anything.
        /// </summary>
        private void MainPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            ShowImageInViewer();
        }
        /// <summary>
        /// Shows the current picture in a modal PictureViewerForm. A form shown with ShowDialog is
        /// not disposed when it closes, so the using block disposes it once ShowDialog returns.
        /// </summary>
        private void ShowImageInViewer()
        {
            // With no image loaded there is nothing to enlarge, so the click is ignored.
            if (MainPictureBox.Image == null)
            {
                return;
            }

            using (PictureViewerForm PictureViewerDialog = new PictureViewerForm())
            {
                PictureViewerDialog.SetImage(MainPictureBox.Image);
                PictureViewerDialog.ShowDialog();
            }
        }

        private void GlossaryButton_Click(object sender, EventArgs e)
        {
            // An empty term is passed to ShowGlossary.
            BrowseForm.ShowGlossary("");
        }

        private void PeriodicTableButton_Click(object sender, EventArgs e)
        {
            BrowseForm.ShowPeriodicTable();
        }

        /// <summary>
        /// Runs UpdateData2 before opening the catalog, so pending user-note and image edits are
        /// pushed into BrowseForm.MineralList, and saved if they changed, before the catalog dialog
        /// appears.
        /// </summary>
        private void CatalogButton_Click(object sender, EventArgs e)
        {
            if (!UpdateData2())
            {
                return;
            }

            // The dialog is given BrowseForm, cleared, and then given the trimmed mineral name, in
            // that order, before it is shown modally. The using block disposes it after it closes.
            using (CatalogForm CatalogDialog = new CatalogForm())
            {
                CatalogDialog.FirstTimeSetup(BrowseForm);
                CatalogDialog.ClearScreen();
                CatalogDialog.SetMineralName(MineralNameLabel.Text.Trim());
                CatalogDialog.ShowDialog();
            }
        }

        private void ThisHelpButton_Click(object sender, EventArgs e)
        {
            using (GuideForm GuideDialog = new GuideForm())
            {
                string S;
                // The help text is one string whose lines end in CRLF pairs, with a leading space
                // on every line. A line holding only a space and CRLF separates the paragraphs.
                S = " Review the mineral description before you.  If you encounter a term you\r\n" +
                    " need defined, select the Glossary icon on the menu bar to look up the\r\n" +
                    " definition.  In certain cases, a click of your mouse on a word will\r\n" +
                    " also bring up its definition.\r\n" +
                    " \r\n" +
                    " For any group of minerals viewable on this screen, you may sort them\r\n" +
                    " either alphabetically, which is the default mode, or by Dana Number, by\r\n" +
                    " selecting the \"Sort by Name or Dana Number\" icon on the menu bar.\r\n" +
                    " \r\n" +
                    " You can scroll from one mineral to the next on this screen by either\r\n" +
                    " clicking on the arrows at the top of the screen, or by pressing Ctrl, then\r\n" +
                    " Left or Right Arrow on your keyboard.  Also, the Ctrl Home and End keys\r\n" +
                    " on your keyboard will also take you to the beginning and end,\r\n" +
                    " respectively, of the list of minerals.\r\n" +
                    " \r\n" +
                    " To add any mineral viewed on this screen to your catalog, select the\r\n" +
                    " \"Add this Mineral to Catalog\" icon.  That will take you directly to the\r\n" +
                    " Catalog screen, where you are prompted to enter additional data on your\r\n" +
                    " catalogued mineral.  When you are finished entering any data on that\r\n" +
                    " mineral, exiting from that screen will save your catalogued record and\r\n" +
                    " return you here.\r\n" +
                    " \r\n" +
                    " If you have added any minerals to the original database of minerals that\r\n" +
                    " came with this program, you may edit the data on any such mineral by\r\n" +
                    " selecting the \"Add/Edit Mineral\" icon from the menu bar.  This option is\r\n" +
                    " unavailable for minerals that are part of the original database.\r\n" +
                    " \r\n" +
                    " The User Notes field, reached by scrolling to the bottom of this screen,\r\n" +
                    " is designed for recording any data of your choosing about this mineral\r\n" +
                    " species, whether that be Occurrence or Locality data, or additional\r\n" +
                    " optical properties for a gem mineral, etc.  You can later search through\r\n" +
                    " this data from the Search Property menu to bring up only\r\n" +
                    " those minerals that meet your specified search criteria.  As an example,\r\n" +
                    " if you recorded in User Notes, under Corundum and Chrysoberyl, that\r\n" +
                    " their Locality included Sri Lanka, and later searched for \"Sri Lanka\"\r\n" +
                    " under the User Notes section of the Search Property menu, then that\r\n" +
                    " search will bring up both Corundum and Chrysoberyl.\r\n" +
                    " \r\n" +
                    " Note the mineral picture.  Click on the image to enlarge it.  As to\r\n" +
                    " the Caption, the first line is a descriptive name, if any, for the\r\n" +
                    " particular specimen of the species, while the second line is its\r\n" +
                    " Locale, i.e. where that specimen was found in its native state.\r\n" +
                    " \r\n" +
                    " Certain minerals that came with your program, especially the less\r\n" +
                    " common ones, may lack an image.  In this case, you may add one\r\n" +
                    " or more of your own images by mouse-clicking on the image box\r\n" +
                    " or by pressing the F12 key.\r\n" +
                    " \r\n" +
                    " To neatly fill the image box, your image's ratio of width to height\r\n" +
                    " should equal 4 to 3.  Otherwise, the program will automatically\r\n" +
                    " resize it. You can also add Captions for your images.  Edits and\r\n" +
                    " deletions of images that you add can be made by right clicking on\r\n" +
                    " the mineral picture.";

                // Size is a struct, so GuideDialog.Size.Height cannot be assigned directly.
                // Instead a copy is changed and then assigned back, giving a 475 by 418 dialog.
                Size TempSize = GuideDialog.Size;
                TempSize.Height = 418;
                TempSize.Width = 475;
                GuideDialog.Size = TempSize;
                // The final argument is false here and true in GuideTimer_Tick. SetButtonPosition
                // is called after SetMainText and after the size change.
                GuideDialog.SetMainText(S, "View Mineral Help", BrowseForm, false);
                GuideDialog.SetButtonPosition();
                GuideDialog.ShowDialog();
            }
        }
        /// <summary>
        /// Prints a snapshot of the screen. A new capture is taken on every print, which is needed
        /// because printDocument1_PrintPage disposes ScreenImage after drawing it.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            printDocument1.DocumentName = "Mineral Search View Mineral Screen";
            printDialog1.Document = printDocument1;

            // If the user cancels the print dialog, the method returns before anything is captured
            // or printed.
            if (DialogResult.Cancel == printDialog1.ShowDialog())
            {
                return;
            }

            // After the print dialog closes, the form is raised and repainted so that the capture
            // that follows is taken from a current display.
            BringToFront();
            Refresh();
            CaptureScreen();

            // The page is set to portrait. Print raises printDocument1_PrintPage, which uses up
            // the ScreenImage that was just captured.
            printDocument1.DefaultPageSettings.Landscape = false;
            printDocument1.Print();
        }

        /// <summary>
        /// Builds one bitmap with the mineral name strip on top and the tall content panel below
        /// it. Its width is TallPanel's width and its height is the sum of both panels' heights.
        /// For example, a TallPanel of 800 by 2000 and a name panel 60 high give an 800 by 2060
        /// bitmap. The name is drawn into rows 0 to 59 and the content from y = 60 down.
        /// </summary>
        private void CaptureScreen()
        {
            using (System.Drawing.Graphics myGraphics = TallPanel.CreateGraphics())
            {
                System.Drawing.Size TallSize = TallPanel.Size;
                System.Drawing.Size NameSize = MineralNamePanel.Size;
                // The Graphics object is passed only to set the new bitmap's resolution from the
                // panel's display. It is disposed at the end of the using block, while the bitmap
                // it helped create lives on in ScreenImage.
                ScreenImage = new System.Drawing.Bitmap(TallSize.Width, TallSize.Height + NameSize.Height, myGraphics);

                Rectangle TempRectangle = new System.Drawing.Rectangle(0, 0, TallSize.Width, NameSize.Height);
                // The name panel is drawn at TallPanel's width, not its own, so both parts share
                // one column width in the image.
                MineralNamePanel.DrawToBitmap(ScreenImage, TempRectangle);
                TempRectangle = new System.Drawing.Rectangle(0, NameSize.Height, TallSize.Width, TallSize.Height);
                TallPanel.DrawToBitmap(ScreenImage, TempRectangle);
            }
        }
        /// <summary>
        /// Draws the captured screen onto a single page. HasMorePages is never set, so the job ends
        /// after this page.
        /// </summary>
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // If no capture exists, the handler returns and the page prints blank.
            if (ScreenImage == null)
            {
                return;
            }

            // DefaultPageSettings.Bounds is measured in hundredths of an inch. Moving the origin
            // by 100 and shrinking each size by 200 therefore leaves a one-inch margin on every
            // side. Example: an 850 by 1100 letter page gives the rectangle (100, 100, 650, 900).
            Rectangle TempRectangle = printDocument1.DefaultPageSettings.Bounds;
            TempRectangle.X += 100;
            TempRectangle.Y += 100;
            TempRectangle.Width -= 200;
            TempRectangle.Height -= 200;

            // DrawImage stretches the bitmap to fill the rectangle, so its aspect ratio is not
            // kept. An 800 by 2060 capture is squeezed into 650 by 900.
            e.Graphics.DrawImage(ScreenImage, TempRectangle);
            // The bitmap is disposed and the field is set to null right after drawing, so each
            // capture prints only once and its memory is freed.
            ScreenImage.Dispose();
            ScreenImage = null;
        }

        /// <summary>
        /// Writes the screen's user notes and image set back into BrowseForm.MineralList. The list
        /// is written to disk only when something differs from OriginalMineral. The method returns
        /// true on every path in this code.
        /// </summary>
        private bool UpdateData2()
        {
            // When the name label is empty, a message is shown and the method returns true without
            // updating anything.
            if (MineralNameLabel.Text.Trim() == "")
            {
                MessageBox.Show("This is a bug in view mineral UpdateData. The mineral name is empty.", "Mineral Search", MessageBoxButtons.OK);
                return true;
            }

            // The temporary mineral carries only Name and the cleaned UserNotes, and it is passed
            // to UpdateUserNotesOnly. The image data goes separately through MineralForImages.
            OneMineral MineralTemp = new OneMineral(BrowseForm);
            MineralTemp.Name = MineralNameLabel.Text.Trim();
            // Notes are capped at 255 characters and filtered by TextToCleanText, so the
            // comparison below is made against the stored form, not the raw text in the box.
            MineralTemp.UserNotes = TextToCleanText(UserNotesTextBox.Text, 255);

            // Both list updates run whether or not anything changed. Only the disk save and the
            // sound below depend on the comparison.
            BrowseForm.MineralList.UpdateUserNotesOnly(MineralTemp);
            BrowseForm.MineralList.UpdateImagesOnly(MineralForImages);

            // A save is needed if the notes text differs or ImagePartIsEqual reports a difference.
            // If the notes and images are both unchanged, there is no save and no sound.
            if (OriginalMineral.UserNotes != MineralTemp.UserNotes || !OriginalMineral.ImagePartIsEqual(MineralForImages))
            {
                BrowseForm.SaveMinerals2();
                // The sound file path is built from the program folder with a backslash separator.
                BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Save.wav");
            }

            return true;
        }
        private string TextToCleanText(string InString, int MaxLength)
        {
            InString = InString.Trim();

            // An empty or all-blank input returns "" at once.
            if (InString.Length == 0)
            {
                return InString;
            }

            // Remove(MaxLength) keeps the first MaxLength characters, so 300 characters become
            // 255. Trimming again removes any spaces the cut leaves at the end.
            if (InString.Length > MaxLength)
            {
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
            }

            // Filtering happens after truncation, so a result that lost characters here can be
            // shorter than MaxLength.
            StringBuilder SB = new StringBuilder();
            for (int i = 0; i < InString.Length; ++i)
            {
                if (InString[i] == '\0' || InString[i] > '~')
                {
                    continue;
                }
                SB.Append(InString[i].ToString());
            }
            return SB.ToString();
        }

        /// <summary>
        /// On closing, edits are first pushed into the list through UpdateData2. SaveMinerals2 then
        /// runs even when nothing changed, so closing always writes the mineral list once more.
        /// </summary>
        private void ViewMineralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateData2();
            BrowseForm.SaveMinerals2();
        }
        /// <summary>
        /// Starts GuideTimer with a 200 ms interval. The guide message then comes from
        /// GuideTimer_Tick, not from the caller.
        /// </summary>
        private void StartAddShowGuideTimer()
        {
            GuideTimer.Interval = 200;
            GuideTimer.Enabled = true;
        }

        private void GuideTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // The timer is turned off first, so it fires once per start. Otherwise it could tick
            // again and open more dialogs while the modal guide below is pumping messages.
            GuideTimer.Enabled = false;
            string TempString = BrowseForm.Config.GetValue("Add Mineral Not Ready");

            // The guide is skipped only when the config value is exactly "No". Any other value
            // shows it.
            if (TempString == "No")
            {
                return;
            }

            using (GuideForm GuideDialog = new GuideForm())
            {
                string S = " This is the screen for the Add Mineral function which is not\r\n" +
                           " yet fully complete.";

                // The same copy-and-assign of the Size struct as in the help button sets a small
                // 380 by 110 dialog.
                Size TempSize = GuideDialog.Size;
                TempSize.Height = 110;
                TempSize.Width = 380;
                GuideDialog.Size = TempSize;
                GuideDialog.SetMainText(S, "Add Mineral Not Ready", BrowseForm, true);
                GuideDialog.SetButtonPosition();
                GuideDialog.ShowDialog();
            }
        }
        /// <summary>
        /// Suspends layout on every listed control and then on the form itself. It first puts the
        /// five controls that implement ISupportInitialize into initialization mode. SuspendLayout
        /// calls are counted, so layout stays suspended until ResumeAllLayout makes the matching
        /// ResumeLayout calls.
        /// </summary>
        private void SuspendAllLayout()
        {
            ((ISupportInitialize)RelatedNamesDataGridView).BeginInit();
            ((ISupportInitialize)FormulaPictureBox).BeginInit();
            ((ISupportInitialize)PictDescriptDataGridView).BeginInit();
            ((ISupportInitialize)MainPictureBox).BeginInit();
            ((ISupportInitialize)DanaTrackBar).BeginInit();
            // Panels come first and then their child labels, text boxes and buttons.
            // ResumeAllLayout follows the same order.
            TopPanel.SuspendLayout();
            MineralNamePanel.SuspendLayout();
            ScrollPanel.SuspendLayout();
            TallPanel.SuspendLayout();
            SpecGravPanel.SuspendLayout();
            DanaNumberPanel.SuspendLayout();
            RefractIndexPanel.SuspendLayout();
            GroupPanel.SuspendLayout();
            DatabasePanel.SuspendLayout();
            PicturePanel.SuspendLayout();
            HardnessPanel.SuspendLayout();
            StreakPanel.SuspendLayout();
            LusterPanel.SuspendLayout();
            CleavagePanel.SuspendLayout();
            ColorPanel.SuspendLayout();
            CrystalSystemPanel.SuspendLayout();
            FusibilityPanel.SuspendLayout();
            SolubilityPanel.SuspendLayout();
            HabitPanel.SuspendLayout();
            FormulaPanel.SuspendLayout();
            FracturePanel.SuspendLayout();
            UserNotesPanel.SuspendLayout();
            RelatedNamesPanel.SuspendLayout();
            UsesPanel.SuspendLayout();
            LocalePanel.SuspendLayout();
            OccursPanel.SuspendLayout();
            TestsPanel.SuspendLayout();
            MainPictureBox.SuspendLayout();
            PictureDescriptionPanel.SuspendLayout();
            HabitLabel.SuspendLayout();
            FormulaLabel.SuspendLayout();
            FractureLabel.SuspendLayout();
            StreakLabel.SuspendLayout();
            LusterLabel.SuspendLayout();
            CleavageLabel.SuspendLayout();
            ColorLabel.SuspendLayout();
            CrystalSystemLabel.SuspendLayout();
            DanaNumberLabel.SuspendLayout();
            Refract2Label.SuspendLayout();
            Refract1Label.SuspendLayout();
            GroupLabel.SuspendLayout();
            DatabaseLabel.SuspendLayout();
            Hardness2Label.SuspendLayout();
            Hardness1Label.SuspendLayout();
            SpecGrav2Label.SuspendLayout();
            SpecGrav1Label.SuspendLayout();
            UserNotes1Label.SuspendLayout();
            RelatedNamesLabel.SuspendLayout();
            UsesLabel.SuspendLayout();
            LocaleLabel.SuspendLayout();
            OccursLabel.SuspendLayout();
            TestsLabel.SuspendLayout();
            FusibilityLabel.SuspendLayout();
            SolubilityLabel.SuspendLayout();
            UserNotes2Label.SuspendLayout();
            RefractMaxLabel.SuspendLayout();
            RefractMinLabel.SuspendLayout();
            HardnessMaxLabel.SuspendLayout();
            HardnessMinLabel.SuspendLayout();
            SpecGravMaxLabel.SuspendLayout();
            SpecGravMinLabel.SuspendLayout();
            RelatedDescriptionLabel.SuspendLayout();
            ColorTextBox.SuspendLayout();
            CrystalSystemTextBox.SuspendLayout();
            DanaNumberTextBox.SuspendLayout();
            RefractMaxTextBox.SuspendLayout();
            RefractMinTextBox.SuspendLayout();
            GroupTextBox.SuspendLayout();
            HardnessMaxTextBox.SuspendLayout();
            HardnessMinTextBox.SuspendLayout();
            SpecGravMaxTextBox.SuspendLayout();
            SpecGravMinTextBox.SuspendLayout();
            StreakTextBox.SuspendLayout();
            LusterTextBox.SuspendLayout();
            CleavageTextBox.SuspendLayout();
            UserNotesTextBox.SuspendLayout();
            TheUsesTextBox.SuspendLayout();
            LocaleTextBox.SuspendLayout();
            OccursTextBox.SuspendLayout();
            TestsTextBox.SuspendLayout();
            FusibilityTextBox.SuspendLayout();
            SolubilityTextBox.SuspendLayout();
            HabitTextBox.SuspendLayout();
            FractureTextBox.SuspendLayout();
            FormulaDisplayPanel.SuspendLayout();
            DatabaseCommonCheckBox.SuspendLayout();
            DatabaseGemCheckBox.SuspendLayout();
            BottomSpeedPanel.SuspendLayout();
            CloseButton.SuspendLayout();
            RelatedNamesDataGridView.SuspendLayout();
            ConductivityPanel.SuspendLayout();
            DispersionPanel.SuspendLayout();
            ConductivityLabel.SuspendLayout();
            BirefringencePanel.SuspendLayout();
            BirefringenceLabel.SuspendLayout();
            DispersionLabel.SuspendLayout();
            PictureRightButton.SuspendLayout();
            PictureLeftButton.SuspendLayout();
            DanaSpeedPanel.SuspendLayout();
            LetterSpeedPanel.SuspendLayout();
            BarLabel.SuspendLayout();
            SpeedLabel.SuspendLayout();
            SpeedAButton.SuspendLayout();
            SpeedBButton.SuspendLayout();
            SpeedCButton.SuspendLayout();
            SpeedDButton.SuspendLayout();
            SpeedEButton.SuspendLayout();
            SpeedFButton.SuspendLayout();
            SpeedGButton.SuspendLayout();
            SpeedGButton.SuspendLayout();
            SpeedIButton.SuspendLayout();
            SpeedJButton.SuspendLayout();
            SpeedKButton.SuspendLayout();
            SpeedLButton.SuspendLayout();
            SpeedMButton.SuspendLayout();
            SpeedNButton.SuspendLayout();
            SpeedOButton.SuspendLayout();
            SpeedPButton.SuspendLayout();
            SpeedQButton.SuspendLayout();
            SpeedRButton.SuspendLayout();
            SpeedSButton.SuspendLayout();
            SpeedTButton.SuspendLayout();
            SpeedUButton.SuspendLayout();
            SpeedVButton.SuspendLayout();
            SpeedWButton.SuspendLayout();
            SpeedXButton.SuspendLayout();
            SpeedYButton.SuspendLayout();
            SpeedZButton.SuspendLayout();
            DanaSpeedLabel.SuspendLayout();
            DanaTrackBar.SuspendLayout();
            SortButton.SuspendLayout();
            LastButton.SuspendLayout();
            NextButton.SuspendLayout();
            DeleteFromSearchButton.SuspendLayout();
            PreviousButton.SuspendLayout();
            FirstButton.SuspendLayout();
            PictDescriptDataGridView.SuspendLayout();
            MainPictureLabelPanel.SuspendLayout();
            NoPictureLabel.SuspendLayout();
            FormulaPictureBox.SuspendLayout();
            BirefringeMaxTextBox.SuspendLayout();
            BirefringeMinTextBox.SuspendLayout();
            BirefringeMaxLabel.SuspendLayout();
            BirefringeMinLabel.SuspendLayout();
            DispersionMaxTextBox.SuspendLayout();
            DispersionMinTextBox.SuspendLayout();
            DispersionMaxLabel.SuspendLayout();
            DispersionMinLabel.SuspendLayout();
            ConductMaxTextBox.SuspendLayout();
            ConductMinTextBox.SuspendLayout();
            ConductMaxLabel.SuspendLayout();
            ConductMinLabel.SuspendLayout();
            DanaTrackTextBox.SuspendLayout();
            MineralNameLabel.SuspendLayout();
            AddMineralButton.SuspendLayout();
            TopCountLabel.SuspendLayout();
            CatalogButton.SuspendLayout();
            PeriodicTableButton.SuspendLayout();
            GlossaryButton.SuspendLayout();
            ThisHelpButton.SuspendLayout();
            PrintButton.SuspendLayout();
            // The form's own layout is suspended last, after all of its children.
            SuspendLayout();
        }

        /// <summary>
        /// Undoes SuspendAllLayout. It resumes each control, ends initialization on the five
        /// ISupportInitialize controls, and then resumes the form and forces one layout pass.
        /// Calling it without a prior SuspendAllLayout leaves the suspend counts unbalanced.
        /// </summary>
        private void ResumeAllLayout()
        {
            // The child controls are resumed before EndInit and before the form, so the final
            // form-level layout sees children that are already up to date.
            TopPanel.ResumeLayout();
            MineralNamePanel.ResumeLayout();
            ScrollPanel.ResumeLayout();
            TallPanel.ResumeLayout();
            SpecGravPanel.ResumeLayout();
            DanaNumberPanel.ResumeLayout();
            RefractIndexPanel.ResumeLayout();
            GroupPanel.ResumeLayout();
            DatabasePanel.ResumeLayout();
            PicturePanel.ResumeLayout();
            HardnessPanel.ResumeLayout();
            StreakPanel.ResumeLayout();
            LusterPanel.ResumeLayout();
            CleavagePanel.ResumeLayout();
            ColorPanel.ResumeLayout();
            CrystalSystemPanel.ResumeLayout();
            FusibilityPanel.ResumeLayout();
            SolubilityPanel.ResumeLayout();
            HabitPanel.ResumeLayout();
            FormulaPanel.ResumeLayout();
            FracturePanel.ResumeLayout();
            UserNotesPanel.ResumeLayout();
            RelatedNamesPanel.ResumeLayout();
            UsesPanel.ResumeLayout();
            LocalePanel.ResumeLayout();
            OccursPanel.ResumeLayout();
            TestsPanel.ResumeLayout();
            MainPictureBox.ResumeLayout();
            PictureDescriptionPanel.ResumeLayout();
            HabitLabel.ResumeLayout();
            FormulaLabel.ResumeLayout();
            FractureLabel.ResumeLayout();
            StreakLabel.ResumeLayout();
            LusterLabel.ResumeLayout();
            CleavageLabel.ResumeLayout();
            ColorLabel.ResumeLayout();
            CrystalSystemLabel.ResumeLayout();
            DanaNumberLabel.ResumeLayout();
            Refract2Label.ResumeLayout();
            Refract1Label.ResumeLayout();
            GroupLabel.ResumeLayout();
            DatabaseLabel.ResumeLayout();
            Hardness2Label.ResumeLayout();
            Hardness1Label.ResumeLayout();
            SpecGrav2Label.ResumeLayout();
            SpecGrav1Label.ResumeLayout();
            UserNotes1Label.ResumeLayout();
            RelatedNamesLabel.ResumeLayout();
            UsesLabel.ResumeLayout();
            LocaleLabel.ResumeLayout();
            OccursLabel.ResumeLayout();
            TestsLabel.ResumeLayout();
            FusibilityLabel.ResumeLayout();
            SolubilityLabel.ResumeLayout();
            UserNotes2Label.ResumeLayout();
            RefractMaxLabel.ResumeLayout();
            RefractMinLabel.ResumeLayout();
            HardnessMaxLabel.ResumeLayout();
            HardnessMinLabel.ResumeLayout();
            SpecGravMaxLabel.ResumeLayout();
            SpecGravMinLabel.ResumeLayout();
            RelatedDescriptionLabel.ResumeLayout();
            ColorTextBox.ResumeLayout();
            CrystalSystemTextBox.ResumeLayout();
            DanaNumberTextBox.ResumeLayout();
            RefractMaxTextBox.ResumeLayout();
            RefractMinTextBox.ResumeLayout();
            GroupTextBox.ResumeLayout();
            HardnessMaxTextBox.ResumeLayout();
            HardnessMinTextBox.ResumeLayout();
            SpecGravMaxTextBox.ResumeLayout();
            SpecGravMinTextBox.ResumeLayout();
            StreakTextBox.ResumeLayout();
            LusterTextBox.ResumeLayout();
            CleavageTextBox.ResumeLayout();
            UserNotesTextBox.ResumeLayout();
            TheUsesTextBox.ResumeLayout();
            LocaleTextBox.ResumeLayout();
            OccursTextBox.ResumeLayout();
            TestsTextBox.ResumeLayout();
            FusibilityTextBox.ResumeLayout();
            SolubilityTextBox.ResumeLayout();
            HabitTextBox.ResumeLayout();
            FractureTextBox.ResumeLayout();
            FormulaDisplayPanel.ResumeLayout();
            DatabaseCommonCheckBox.ResumeLayout();
            DatabaseGemCheckBox.ResumeLayout();
            BottomSpeedPanel.ResumeLayout();
            CloseButton.ResumeLayout();
            RelatedNamesDataGridView.ResumeLayout();
            ConductivityPanel.ResumeLayout();
            DispersionPanel.ResumeLayout();
            ConductivityLabel.ResumeLayout();
            BirefringencePanel.ResumeLayout();
            BirefringenceLabel.ResumeLayout();
            DispersionLabel.ResumeLayout();
            PictureRightButton.ResumeLayout();
            PictureLeftButton.ResumeLayout();
            DanaSpeedPanel.ResumeLayout();
            LetterSpeedPanel.ResumeLayout();
            BarLabel.ResumeLayout();
            SpeedLabel.ResumeLayout();
            SpeedAButton.ResumeLayout();
            SpeedBButton.ResumeLayout();
            SpeedCButton.ResumeLayout();
            SpeedDButton.ResumeLayout();
            SpeedEButton.ResumeLayout();
            SpeedFButton.ResumeLayout();
            SpeedGButton.ResumeLayout();
            SpeedGButton.ResumeLayout();
            SpeedIButton.ResumeLayout();
            SpeedJButton.ResumeLayout();
            SpeedKButton.ResumeLayout();
            SpeedLButton.ResumeLayout();
            SpeedMButton.ResumeLayout();
            SpeedNButton.ResumeLayout();
            SpeedOButton.ResumeLayout();
            SpeedPButton.ResumeLayout();
            SpeedQButton.ResumeLayout();
            SpeedRButton.ResumeLayout();
            SpeedSButton.ResumeLayout();
            SpeedTButton.ResumeLayout();
            SpeedUButton.ResumeLayout();
            SpeedVButton.ResumeLayout();
            SpeedWButton.ResumeLayout();
            SpeedXButton.ResumeLayout();
            SpeedYButton.ResumeLayout();
            SpeedZButton.ResumeLayout();
            DanaSpeedLabel.ResumeLayout();
            DanaTrackBar.ResumeLayout();
            SortButton.ResumeLayout();
            LastButton.ResumeLayout();
            NextButton.ResumeLayout();
            DeleteFromSearchButton.ResumeLayout();
            PreviousButton.ResumeLayout();
            FirstButton.ResumeLayout();
            PictDescriptDataGridView.ResumeLayout();
            MainPictureLabelPanel.ResumeLayout();
            NoPictureLabel.ResumeLayout();
            FormulaPictureBox.ResumeLayout();
            BirefringeMaxTextBox.ResumeLayout();
            BirefringeMinTextBox.ResumeLayout();
            BirefringeMaxLabel.ResumeLayout();
            BirefringeMinLabel.ResumeLayout();
            DispersionMaxTextBox.ResumeLayout();
            DispersionMinTextBox.ResumeLayout();
            DispersionMaxLabel.ResumeLayout();
            DispersionMinLabel.ResumeLayout();
            ConductMaxTextBox.ResumeLayout();
            ConductMinTextBox.ResumeLayout();
            ConductMaxLabel.ResumeLayout();
            ConductMinLabel.ResumeLayout();
            DanaTrackTextBox.ResumeLayout();
            MineralNameLabel.ResumeLayout();
            AddMineralButton.ResumeLayout();
            TopCountLabel.ResumeLayout();
            CatalogButton.ResumeLayout();
            PeriodicTableButton.ResumeLayout();
            GlossaryButton.ResumeLayout();
            ThisHelpButton.ResumeLayout();
            PrintButton.ResumeLayout();
            ((ISupportInitialize)RelatedNamesDataGridView).EndInit();
            ((ISupportInitialize)FormulaPictureBox).EndInit();
            ((ISupportInitialize)PictDescriptDataGridView).EndInit();
            ((ISupportInitialize)MainPictureBox).EndInit();
            ((ISupportInitialize)DanaTrackBar).EndInit();
            // ResumeLayout() with no argument lays out the form at once. PerformLayout then forces
            // one more explicit pass over the whole form.
            ResumeLayout();
            PerformLayout();
        }
    }
}
