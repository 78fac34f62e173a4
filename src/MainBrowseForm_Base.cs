/*
 * Loads, imports and tears down the data behind the main browse window, and routes its menu items
 * and buttons to the dialogs they open. ReadAllData pulls the named streams "All Minerals" and
 * "Locale" out of ECData into memory streams and hands them to MineralList and
 * ReadLocaleFromMemStream. It then resets the search state and lets CheckDefaultDatabase apply the
 * saved sort and database choice before drawing. The import handler rebuilds ECData from text
 * files and then calls ReadAllData, so the display always reloads from the stored copy.
 * FormClosing may cancel the close or tear everything down, and FormClosed then releases the
 * single-instance mutex. Most buttons forward to the matching menu handler, so both share one code
 * path.
 */
using System.Windows;
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Security.Permissions;
using System.Threading;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;
using System.Drawing;

namespace MineralSearch
{
#region Main_Browse_Form
    public partial class MainBrowseForm : System.Windows.Forms.Form
    {
        #region startup
       

        /// <summary>
        /// Copies the main and image data files, each a .data and .indx pair, from FromDir to ToDir
        /// and overwrites any existing copies. Paths are built by plain concatenation, so both
        /// directories must end with a separator. For example, FromDir "D:\Setup\" gives
        /// "D:\Setup\MinSearchMain.data", while "D:\Setup" would give "D:\SetupMinSearchMain.data".
        /// </summary>
        private void CopyBasicDataFiles( string FromDir, string ToDir )
        {
            // The using block disposes the wait form whether the copies succeed or throw.
            using (PleaseWaitForm PleaseForm = new PleaseWaitForm())
            {

                Cursor = Cursors.WaitCursor;
                PleaseForm.SetMainText("Copying data...");
                // Showing the form and then refreshing it paints the wait text before the blocking
                // copies start, because no messages are pumped while File.Copy runs.
                PleaseForm.Show();
                PleaseForm.Refresh();

                string From, To;

                // The copies run in a fixed order, and the first failure skips the rest. Files
                // already copied stay in ToDir, so a failure can leave a mixed set there.
                try
                {
                    //The original Main
                    From = FromDir + @"MinSearchMain.data";
                    To = ToDir + @"MinSearchMain.data";
                    System.IO.File.Copy(From, To, true);

                    From = FromDir + @"MinSearchMain.indx";
                    To = ToDir + @"MinSearchMain.indx";
                    System.IO.File.Copy(From, To, true);

                    //The original Images
                    From = FromDir + @"MinSearchImages.data";
                    To = ToDir + @"MinSearchImages.data";
                    System.IO.File.Copy(From, To, true);

                    From = FromDir + @"MinSearchImages.indx";
                    To = ToDir + @"MinSearchImages.indx";
                    System.IO.File.Copy(From, To, true);


                }
                catch (Exception da)
                {
                    // Hides the wait form before the message box opens so the box is not covered.
                    // The message reports DataFilePathUser rather than the From or To path that
                    // failed.
                    PleaseForm.Hide();
                    Cursor = Cursors.Default;
                    MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + "Mineral Search can not copy the data files for the new installation." + "\r\n" + DataFilePathUser + "\r\n" + da.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The finally block runs after the catch as well, so the form is closed and
                    // the cursor restored on both success and failure.
                    PleaseForm.Close();
                    Cursor = Cursors.Default;
                }
            }

        }


        //*****************************************************************************************
        internal void ReadAllData()
        {
            // The outer catch covers every step, including Glossary.ReadData and the search-form
            // and radio-button calls below, and reports any failure as possible database
            // corruption.
            try
            {
                ShowStatus2("Reading all data.");

                // The list is cleared first, so a missing "All Minerals" stream leaves an empty
                // list rather than the previous data.
                MineralList.ClearEverything();

                try
                {
                    using (MemoryStream MinMemStream = new MemoryStream())
                    {

                        // The && short-circuits, so nothing is read unless the name exists and
                        // ReadStreamFromBlocks returns true. A missing stream is not treated as an
                        // error; the list simply stays empty.
                        if (ECData.FileNameExists("All Minerals") &&
                            ECData.ReadStreamFromBlocks(MinMemStream, "All Minerals"))
                        {
                            MineralList.ReadFromMemStream(MinMemStream);
                        }
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + "Could not read minerals from the memory stream: " + er.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here skips the glossary, locale, search reset and default-database
                    // steps, so the form keeps whatever state it had before the call, apart from
                    // the cleared mineral list.
                    return;
                }

                // This call is not wrapped in its own try, so an exception from it reaches the
                // outer catch below.
                Glossary.ReadData();

                try
                {
                    using (MemoryStream LocaleMemStream = new MemoryStream())
                    {

                        // Same pattern as the mineral stream. If "Locale" is absent,
                        // ReadLocaleFromMemStream is not called and LocaleList is passed on below
                        // as it stands.
                        if (ECData.FileNameExists("Locale") &&
                            ECData.ReadStreamFromBlocks(LocaleMemStream, "Locale"))
                        {
                            ReadLocaleFromMemStream(LocaleMemStream);
                        }
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + "Could not read Locale from the memory stream: " + er.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Depends on LocaleList having been filled just above, so it must stay after the
                // locale read.
                PropSearchForm.SetLocaleFromArrayList(LocaleList);

                MineralList.ClearSearchSpecs();

                // These lines reset the view to the first row and to the common database ("c").
                // They give a known state before CheckDefaultDatabase applies the saved
                // preference, which it may override.
                DisplayStartAt = 0;
                MineralList.SearchSpec.DatabaseType = "c";
                CommonDatabaseRadioButton.Checked = true;
                UpdateDatabaseRadioButton();
                CheckDefaultDatabase();


            }
            catch (Exception Err)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + "There was an error reading from the database. The database files may be corrupt." + "\r\n" + Err.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies two saved settings and then redraws. The sort setting uses Dana order only for
        /// the exact value "Dana"; any other value, including a missing one, sorts by name. The
        /// database setting matches "Gem", "Common" or "All" exactly and case-sensitively. Because
        /// TheValue is a single string, at most one of the three branches can match. Any other
        /// value, such as "gem", falls back to the common database. DisplayMinerals at the end
        /// means callers don't need to redraw.
        /// </summary>
        private void CheckDefaultDatabase()
        {
            bool DefaultFound = false;
            string TheValue;


            //Check SortType
            TheValue = Config.GetValue("Database Sort");
            if (TheValue == "Dana")
            {
                SetToSortByDana();
            }
            else
            {
                SetToSortByName();
            }

            //Check Database
            TheValue = Config.GetValue("Default Database");
            if (TheValue == "Gem")
            {
                DefaultFound = true;
                GemDatabaseRadioButton.Checked = true;
                UpdateDatabaseRadioButton();
            }

            if (TheValue == "Common")
            {
                DefaultFound = true;
                CommonDatabaseRadioButton.Checked = true;
                UpdateDatabaseRadioButton();
            }

            if (TheValue == "All")
            {
                DefaultFound = true;
                AllDatabaseRadioButton.Checked = true;
                UpdateDatabaseRadioButton();
            }

            // DefaultFound stays false only when none of the three exact strings matched.
            if (!DefaultFound)
            {
                CommonDatabaseRadioButton.Checked = true;
                UpdateDatabaseRadioButton();
            }

            DisplayMinerals();
        }

        #endregion

        #region Standard_Programs


        /// <summary>
        /// Returns without doing anything once AllStatForm is null, for example after FormClosing
        /// has cleared it. Setting WindowState to Normal restores the form if it was minimized
        /// before it is brought to the front.
        /// </summary>
        internal void ShowStatusForm()
        {
            if (AllStatForm == null)
            {
                return;
            }

            AllStatForm.Show();
            AllStatForm.WindowState = FormWindowState.Normal;
            AllStatForm.BringToFront();
            AllStatForm.ScrollToTop();
            AllStatForm.Update();
        }

        /// <summary>
        /// The null guard lets status lines be sent at any time. After FormClosing sets AllStatForm
        /// to null, those lines are silently dropped.
        /// </summary>
        internal void ShowStatus2(String TheLine)
        {
            if (AllStatForm != null)
            {
                AllStatForm.ShowStatus(TheLine);
            }
        }

        /// <summary>
        /// Uses the same null guard as ShowStatus2, so the call does nothing once the status form
        /// is gone.
        /// </summary>
        internal void ClearStatus()
        {
            if (AllStatForm != null)
            {
                AllStatForm.ClearStatus();
            }
        }

        /// <summary>
        /// A static handler for exceptions on the UI thread. Application.Exit sits in the finally
        /// block, so the program exits even if showing the message itself throws.
        /// </summary>
        internal static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            String TheMessage = t.Exception.Message;

            try
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation." + "\r\n\r\n" + "The program will close now." + "\r\n\r\n" + TheMessage, "Program Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Application.Exit();
            }
        }

       

        /// <summary>
        /// Runs after FormClosing has allowed the close. The mutex is released only when this
        /// instance recorded that it owns it. Mutex.ReleaseMutex throws if the calling thread does
        /// not own the mutex, and that case is reported here instead of being rethrown.
        /// </summary>
        private void MainBrowseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //If I have the mutex, then release it.
            if (OwnsInstanceMutex)
            {
                try
                {
                    SingleInstanceMutex.ReleaseMutex();
                }
                catch (Exception err)
                {
                    MessageBox.Show("There is a bug in the program with the single instance mutex: " + err.Message, "Program Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            //Release line stuff.

            BottomLettersPanel.Dispose();

            EndButton.Dispose();
            ForwardButton.Dispose();

            LetterZButton.Dispose();
            LetterYButton.Dispose();
            LetterXButton.Dispose();
            LetterWButton.Dispose();
            LetterVButton.Dispose();
            LetterUButton.Dispose();
            LetterTButton.Dispose();
            LetterSButton.Dispose();
            LetterRButton.Dispose();
            LetterQButton.Dispose();
            LetterPButton.Dispose();
            LetterOButton.Dispose();
            LetterNButton.Dispose();
            LetterMButton.Dispose();
            LetterLButton.Dispose();
            LetterKButton.Dispose();
            LetterJButton.Dispose();
            LetterIButton.Dispose();
            LetterHButton.Dispose();
            LetterGButton.Dispose();
            LetterFButton.Dispose();
            LetterEButton.Dispose();
            LetterDButton.Dispose();
            LetterCButton.Dispose();
            LetterBButton.Dispose();
            LetterAButton.Dispose();
            BackButton.Dispose();
            HomeButton.Dispose();

            DanaPanel.Dispose();
            DanaEndButton.Dispose();
            DanaNextButton.Dispose();
            DanaPreviousButton.Dispose();
            DanaHomeButton.Dispose();
            DanaGroupTextBox.Dispose();
            DanaNoTextBox.Dispose();
            DanaGroupLabel.Dispose();
            DanaLabel.Dispose();

            GuidePanel.Dispose();
            GuideLabel.Dispose();

        }

        /// <summary>
        /// Sets the fixed colour scheme for the form and its panels, using the VelvovexYellow and
        /// VelvovexGreenish values for the navigation and guide areas.
        /// </summary>
        private void SetComponentColors()
        {
            BackColor = Color.White;

            GuideLabel.BackColor = VelvovexYellow;
            TopPanel.BackColor = Color.Silver;
            SearchPropertyButton.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
            BottomLettersPanel.BackColor = VelvovexYellow;
            DanaPanel.BackColor = VelvovexYellow;
            DanaGroupTextBox.BackColor = VelvovexGreenish;
            DanaNoTextBox.BackColor = VelvovexGreenish;
            DanaNoTextBox.ForeColor = VelvovexYellow;
            DanaGroupTextBox.ForeColor = VelvovexYellow;

        }

        /// <summary>
        /// Asks for confirmation only while the property search form exists and a search result is
        /// showing. Any answer other than Yes clears the search and cancels the close, so the
        /// program stays open with the search removed.
        /// </summary>
        private void MainBrowseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PropSearchForm != null)
            {
                if (SearchIsShowing == true)
                {
                    if (DialogResult.Yes != MessageBox.Show("Are you sure you want to close the program?", MessageBoxTitle, MessageBoxButtons.YesNo))
                    {
                        ClearSearch();
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Refresh paints the wait cursor before the teardown, which can block the window for a
            // while.
            Cursor = Cursors.WaitCursor;
            Refresh();

            try
            {
                // The flag is set before the teardown below begins.
                ShuttingDown = true;
                if (ECData != null) ECData.CloseAll();
                // Only Dispose depends on the if; the assignment after the semicolon is a separate
                // statement, so PropSearchForm is always set to null.
                if (PropSearchForm != null) PropSearchForm.Dispose(); PropSearchForm = null;
                if (ToolTip1 != null) ToolTip1.Dispose();
                ToolTip1 = null;
                // The glossary form is reused by ShowGlossary for the whole session, so it is
                // closed and disposed only here.
                if (Glossary != null)
                {
                    Glossary.Close();
                    Glossary.Dispose();
                    Glossary = null;
                }
                MineralList = null;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // This and the status-form steps sit outside the try. If the teardown above throws,
            // the finally block restores the cursor, the exception propagates, and these steps are
            // skipped.
            DisposeOfComponents();

            // The status form is closed last, so status lines sent during the teardown still reach
            // it. AllStatForm must be set here, because it is used without a null check.
            AllStatForm.Close();
            AllStatForm.Dispose();
            AllStatForm = null;


            // Explicitly lets the close go ahead even though the handler may have cancelled it on
            // an earlier attempt.
            e.Cancel = false;
        }

        /// <summary>
        /// Disposes the 18 picture slots. Each slot has the same nine controls: the SG, HD and
        /// NoImage labels, the slot panel, the top label and top panel, the center and bottom
        /// panels, and the picture box. The navigation controls are disposed after them. Adding a
        /// slot means adding a matching block of nine calls here.
        /// </summary>
        private void DisposeOfComponents()
        {
            Picture1SGLabel.Dispose();
            Picture1HDLabel.Dispose();
            NoImage1Label.Dispose();
            Picture1Panel.Dispose();

            Picture1TopLabel.Dispose();
            Picture1TopPanel.Dispose();

            Picture1CenterPanel.Dispose();
            Picture1BottomPanel.Dispose();
            Picture1PictureBox.Dispose();

            Picture2SGLabel.Dispose();
            Picture2HDLabel.Dispose();
            NoImage2Label.Dispose();
            Picture2Panel.Dispose();

            Picture2TopLabel.Dispose();
            Picture2TopPanel.Dispose();

            Picture2CenterPanel.Dispose();
            Picture2BottomPanel.Dispose();
            Picture2PictureBox.Dispose();

            Picture3SGLabel.Dispose();
            Picture3HDLabel.Dispose();
            NoImage3Label.Dispose();
            Picture3Panel.Dispose();

            Picture3TopLabel.Dispose();
            Picture3TopPanel.Dispose();

            Picture3CenterPanel.Dispose();
            Picture3BottomPanel.Dispose();
            Picture3PictureBox.Dispose();

            Picture4SGLabel.Dispose();
            Picture4HDLabel.Dispose();
            NoImage4Label.Dispose();
            Picture4Panel.Dispose();

            Picture4TopLabel.Dispose();
            Picture4TopPanel.Dispose();

            Picture4CenterPanel.Dispose();
            Picture4BottomPanel.Dispose();
            Picture4PictureBox.Dispose();

            Picture5SGLabel.Dispose();
            Picture5HDLabel.Dispose();
            NoImage5Label.Dispose();
            Picture5Panel.Dispose();

            Picture5TopLabel.Dispose();
            Picture5TopPanel.Dispose();

            Picture5CenterPanel.Dispose();
            Picture5BottomPanel.Dispose();
            Picture5PictureBox.Dispose();

            Picture6SGLabel.Dispose();
            Picture6HDLabel.Dispose();
            NoImage6Label.Dispose();
            Picture6Panel.Dispose();

            Picture6TopLabel.Dispose();
            Picture6TopPanel.Dispose();

            Picture6CenterPanel.Dispose();
            Picture6BottomPanel.Dispose();
            Picture6PictureBox.Dispose();

            Picture7SGLabel.Dispose();
            Picture7HDLabel.Dispose();
            NoImage7Label.Dispose();
            Picture7Panel.Dispose();

            Picture7TopLabel.Dispose();
            Picture7TopPanel.Dispose();

            Picture7CenterPanel.Dispose();
            Picture7BottomPanel.Dispose();
            Picture7PictureBox.Dispose();

            Picture8SGLabel.Dispose();
            Picture8HDLabel.Dispose();
            NoImage8Label.Dispose();
            Picture8Panel.Dispose();

            Picture8TopLabel.Dispose();
            Picture8TopPanel.Dispose();

            Picture8CenterPanel.Dispose();
            Picture8BottomPanel.Dispose();
            Picture8PictureBox.Dispose();

            Picture9SGLabel.Dispose();
            Picture9HDLabel.Dispose();
            NoImage9Label.Dispose();
            Picture9Panel.Dispose();

            Picture9TopLabel.Dispose();
            Picture9TopPanel.Dispose();

            Picture9CenterPanel.Dispose();
            Picture9BottomPanel.Dispose();
            Picture9PictureBox.Dispose();

            Picture10SGLabel.Dispose();
            Picture10HDLabel.Dispose();
            NoImage10Label.Dispose();
            Picture10Panel.Dispose();

            Picture10TopLabel.Dispose();
            Picture10TopPanel.Dispose();

            Picture10CenterPanel.Dispose();
            Picture10BottomPanel.Dispose();
            Picture10PictureBox.Dispose();

            Picture11SGLabel.Dispose();
            Picture11HDLabel.Dispose();
            NoImage11Label.Dispose();
            Picture11Panel.Dispose();

            Picture11TopLabel.Dispose();
            Picture11TopPanel.Dispose();

            Picture11CenterPanel.Dispose();
            Picture11BottomPanel.Dispose();
            Picture11PictureBox.Dispose();

            Picture12SGLabel.Dispose();
            Picture12HDLabel.Dispose();
            NoImage12Label.Dispose();
            Picture12Panel.Dispose();

            Picture12TopLabel.Dispose();
            Picture12TopPanel.Dispose();

            Picture12CenterPanel.Dispose();
            Picture12BottomPanel.Dispose();
            Picture12PictureBox.Dispose();

            Picture13SGLabel.Dispose();
            Picture13HDLabel.Dispose();
            NoImage13Label.Dispose();
            Picture13Panel.Dispose();

            Picture13TopLabel.Dispose();
            Picture13TopPanel.Dispose();

            Picture13CenterPanel.Dispose();
            Picture13BottomPanel.Dispose();
            Picture13PictureBox.Dispose();

            Picture14SGLabel.Dispose();
            Picture14HDLabel.Dispose();
            NoImage14Label.Dispose();
            Picture14Panel.Dispose();

            Picture14TopLabel.Dispose();
            Picture14TopPanel.Dispose();

            Picture14CenterPanel.Dispose();
            Picture14BottomPanel.Dispose();
            Picture14PictureBox.Dispose();

            Picture15SGLabel.Dispose();
            Picture15HDLabel.Dispose();
            NoImage15Label.Dispose();
            Picture15Panel.Dispose();

            Picture15TopLabel.Dispose();
            Picture15TopPanel.Dispose();

            Picture15CenterPanel.Dispose();
            Picture15BottomPanel.Dispose();
            Picture15PictureBox.Dispose();

            Picture16SGLabel.Dispose();
            Picture16HDLabel.Dispose();
            NoImage16Label.Dispose();
            Picture16Panel.Dispose();

            Picture16TopLabel.Dispose();
            Picture16TopPanel.Dispose();

            Picture16CenterPanel.Dispose();
            Picture16BottomPanel.Dispose();
            Picture16PictureBox.Dispose();

            Picture17SGLabel.Dispose();
            Picture17HDLabel.Dispose();
            NoImage17Label.Dispose();
            Picture17Panel.Dispose();

            Picture17TopLabel.Dispose();
            Picture17TopPanel.Dispose();

            Picture17CenterPanel.Dispose();
            Picture17BottomPanel.Dispose();
            Picture17PictureBox.Dispose();

            Picture18SGLabel.Dispose();
            Picture18HDLabel.Dispose();
            NoImage18Label.Dispose();
            Picture18Panel.Dispose();

            Picture18TopLabel.Dispose();
            Picture18TopPanel.Dispose();

            Picture18CenterPanel.Dispose();
            Picture18BottomPanel.Dispose();
            Picture18PictureBox.Dispose();

            //Release line stuff.

            BottomLettersPanel.Dispose();

            LetterBButton.Dispose();
            LetterAButton.Dispose();
            BackButton.Dispose();
            HomeButton.Dispose();

            DanaPanel.Dispose();
            DanaGroupTextBox.Dispose();
            DanaNoTextBox.Dispose();
            DanaGroupLabel.Dispose();
            DanaLabel.Dispose();

            GuidePanel.Dispose();
            GuideLabel.Dispose();

            LetterGButton.Dispose();
            LetterFButton.Dispose();
            LetterEButton.Dispose();
            LetterDButton.Dispose();
            LetterCButton.Dispose();
            LetterKButton.Dispose();
            LetterJButton.Dispose();
            LetterIButton.Dispose();
            LetterHButton.Dispose();
            LetterOButton.Dispose();
            LetterNButton.Dispose();
            LetterMButton.Dispose();
            LetterLButton.Dispose();
            LetterRButton.Dispose();
            LetterQButton.Dispose();
            LetterPButton.Dispose();
            LetterTButton.Dispose();
            LetterSButton.Dispose();
            LetterXButton.Dispose();
            LetterWButton.Dispose();
            LetterVButton.Dispose();
            LetterUButton.Dispose();
            LetterZButton.Dispose();
            LetterYButton.Dispose();

            EndButton.Dispose();
            ForwardButton.Dispose();

            DanaEndButton.Dispose();
            DanaNextButton.Dispose();
            DanaPreviousButton.Dispose();
            DanaHomeButton.Dispose();


        }
        #endregion


        //Menu Items -------------------------------------------------------------

        #region Import

        private bool CheckImportFiles()
        {
            // Returns true only when all four import files exist under the local form of
            // c:\MinSearchImages\. The check runs before anything is cleared, so a missing file
            // leaves the current data untouched.
            String ErrorString = "";
            String BasePath = Utility.LocalPath(@"c:\MinSearchImages\");

            // A missing Pat.txt returns false with no message, so the import button then appears
            // to do nothing. Each of the other three missing files shows its own message.
            if (!System.IO.File.Exists(BasePath + "Pat.txt"))
            {
                return false;
            }

            if (!System.IO.File.Exists(BasePath + "Glossary.txt"))
            {
                ErrorString = "Error: The Glossary.txt file was not found. Importing was cancelled.";
                MessageBox.Show(ErrorString, MessageBoxTitle, MessageBoxButtons.OK);
                return false;
            }

            if (!System.IO.File.Exists(BasePath + "Locale.txt"))
            {
                ErrorString = "Error: The Locale.txt file was not found. Importing was cancelled.";
                MessageBox.Show(ErrorString, MessageBoxTitle, MessageBoxButtons.OK);
                return false;
            }

            if (!System.IO.File.Exists(BasePath + "Captions.txt"))
            {
                ErrorString = "Error: The file Captions.txt file was not found. Importing was cancelled.";
                MessageBox.Show(ErrorString, MessageBoxTitle, MessageBoxButtons.OK);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Rebuilds the stored data from the import files. After ClearAllData and ClearEverything,
        /// any early return leaves both stores empty, because nothing restores them. The minerals
        /// are read from Pat.txt and then captions are attached and image names matched, in that
        /// order. The result is written to ECData, the glossary and locale are imported, and
        /// ReadAllData reloads everything from ECData.
        /// </summary>
        private void ImportDataButton_Click(System.Object sender, System.EventArgs e)
        {
            if (!CheckImportFiles())
            {
                return;
            }

            ECData.ClearAllData();
            MineralList.ClearEverything();
            // From here on, each failed step returns without a message of its own.
            if (!ECData.ReadTimsImageFiles())
            {
                return;
            }

            String BasePath = Utility.LocalPath(@"c:\MinSearchImages\");


            if (!MineralList.ImportFromTimsTextFile(BasePath + "Pat.txt"))
            {
                return;
            }

            if (!MineralList.ImportCaptions())
            {
                return;
            }

            MineralList.ImportMatchImageNames();

            try
            {
                using (MemoryStream MinMemStream = new MemoryStream())
                {
                    MineralList.WriteToMemStream2(MinMemStream);
                    // An empty stream is not written. "All Minerals" then stays absent, and
                    // ReadAllData later loads an empty list.
                    if (MinMemStream.Length > 0)
                        ECData.WriteStreamToBlocks(MinMemStream, "All Minerals");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + "Could not save the minerals: " + er.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // DoEvents processes pending paint and input messages between the long import steps,
            // so the window keeps repainting. Clicks made during the import are also handled at
            // these points.
            Application.DoEvents();


            Glossary.ImportFromTextFile(BasePath + "Glossary.txt");
            Application.DoEvents();


            ImportLocaleFromTextFile(BasePath + "Locale.txt");

            // Switches back to the letter navigation bar before the reload. CheckDefaultDatabase,
            // called inside ReadAllData, then applies the saved sort.
            DanaPanel.Visible = false;
            BottomLettersPanel.Visible = true;
            ReadAllData();

            MessageBox.Show("Importing is finished.", MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        #endregion

        #region Start_Up_Programs

        /// <summary>
        /// Starts a program or opens a document, and returns false after showing the error if
        /// starting throws. On a non-Windows platform, a name not ending in ".exe" is replaced by
        /// an xdg-open call with the path quoted and backslashes turned into slashes. For example,
        /// ProgramPath "/opt/ms" plus "\Readme.rtf" gives "/opt/ms\Readme.rtf", which is opened as
        /// "/opt/ms/Readme.rtf". The ".exe" test is case-sensitive.
        /// </summary>
        internal bool StartProgramOrFile(String FileName)
        {

            Process MyProcess = new Process();

            try
            {
                //This should work like double clicking the exe in files explorer.
                MyProcess.StartInfo.FileName = FileName;
                // Elsewhere than Windows no shell opens a document, so it goes to the desktop's opener.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT && !FileName.EndsWith(".exe"))
                    MyProcess.StartInfo = new ProcessStartInfo("xdg-open", "\"" + FileName.Replace('\\', '/') + "\"");
                // These settings are applied to whichever StartInfo is current, including the
                // replacement built for xdg-open.
                MyProcess.StartInfo.Verb = "";
                MyProcess.StartInfo.CreateNoWindow = false;
                MyProcess.StartInfo.ErrorDialog = false;
                MyProcess.Start();
            }
            catch (Exception da)
            {
                MessageBox.Show("Could not start the program:\r\n" + FileName + "\r\n\r\nThe error was:\r\n" + da.Message,
                    MessageBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.None);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes the URL to IExplore.exe as its argument. It returns false after showing the error
        /// message if Process.Start throws, and true otherwise.
        /// </summary>
        public bool GoToWebSite(String URL)
        {
            try
            {
                Process.Start("IExplore.exe", (URL));
            }
            catch (Exception da)
            {
                MessageBox.Show("Could not go to the web site:\r\n" + URL + "\r\n\r\nThe error was:\r\n" + da.Message,
                    MessageBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.None);
                return false;
            }
            return true;
        }

        private void goToTorradexsWebSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The web-site button handler forwards here, so both open the same address.
            GoToWebSite("www.mineralsite.example");
        }

        private void openReadMeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name starts with a backslash, so ProgramPath is joined here without a
            // trailing separator.
            StartProgramOrFile(ProgramPath + @"\Readme.rtf");
        }

        #endregion

        #region Search_Property_Tools

        /// <summary>
        /// Every mineral is marked as in the search before the dialog opens, so each search starts
        /// from the full set. The current database choice is passed to the dialog as 'c', 'a' or
        /// 'g'.
        /// </summary>
        private void searchPropertyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MineralList.SetAllMineralsInSearch(true);

            if (CommonDatabaseRadioButton.Checked)
            {
                PropSearchForm.SetDatabaseRadioButtons('c');
            }

            if (AllDatabaseRadioButton.Checked)
            {
                PropSearchForm.SetDatabaseRadioButtons('a');
            }

            if (GemDatabaseRadioButton.Checked)
            {
                PropSearchForm.SetDatabaseRadioButtons('g');
            }


            try
            {
                // On Cancel, the search is cleared only when SearchIndexLast is 0; otherwise the
                // earlier results stay on screen.
                if (PropSearchForm.ShowDialog() == DialogResult.Cancel)
                {
                    if (MineralList.SearchIndexLast == 0)
                    {
                        ClearSearch();
                    }

                    return;
                }
            }
            catch (Exception da)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + "There is a bug in PropSearchForm.ShowDialog. " + da.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // FormClosing reads this flag to decide whether to ask before closing.
            SearchIsShowing = true;

            RemoveMineralMenuItem.Visible = true;

            if (MineralList.SearchSpec.DatabaseType == "c")
            {
                CommonDatabaseRadioButton.Checked = true;
            }

            // The All database is stored as an empty string in SearchSpec but passed to the search
            // form as 'a'.
            if (MineralList.SearchSpec.DatabaseType == "")
            {
                AllDatabaseRadioButton.Checked = true;
            }

            if (MineralList.SearchSpec.DatabaseType == "g")
            {
                GemDatabaseRadioButton.Checked = true;
            }


            // 'N' selects name order, and any other value of CurrentSortBy selects Dana order.
            if (CurrentSortBy == 'N')
            {
                MineralList.SortByName();
            }
            else
            {
                MineralList.SortByDanaNumber();
            }

            DisplayStartAt = 0;
            DisplayMinerals();

            ShowPropSearchGuide();
        }

        /// <summary>
        /// The guide is skipped only when the setting "PropSearch Delete Guide" is exactly "No".
        /// The same key is passed to the guide form with SetMainText.
        /// </summary>
        private void ShowPropSearchGuide()
        {
            String TheValue;

            TheValue = Config.GetValue("PropSearch Delete Guide");
            if (TheValue == "No")
            {
                return;
            }


            using (GuideForm TheGuide = new GuideForm())
            {
                String Body = " " +
                    "These minerals met your search criteria.  To narrow your search further," + "\r\n" +
                    " left-click on any mineral to view its complete description.  Or, right-click" + "\r\n" +
                    " on any mineral to delete it from the search selection.  This will not delete" + "\r\n" +
                    " the mineral from the program's database, only from your last search.";
                // Size is a struct, so the copy is changed and then assigned back; changing
                // TheGuide.Size.Height directly would not compile. The guide is fixed at 476 by
                // 140.
                Size MySize = TheGuide.Size;
                MySize.Height = 140;
                MySize.Width = 476;
                TheGuide.Size = MySize;
                TheGuide.SetMainText(Body, "PropSearch Delete Guide", this, true);
                TheGuide.SetButtonPosition();
                TheGuide.ShowDialog();
            }
        }

        #endregion

        #region Sort_Tools

        internal void SetToSortByName()
        {
            // Calls the menu handler directly, so a sort chosen from the saved settings runs the
            // same code as a menu click.
            sortByNameToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        internal void SetToSortByDana()
        {
            sortByDanaNumberToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        #endregion

        #region Mineral_Tools

        /// <summary>
        /// After the dialog closes, the view always switches to the All database and clears the
        /// search, whether or not a mineral was added.
        /// </summary>
        private void addANewMineralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AddMineralForm AddForm = new AddMineralForm())
            {
                AddForm.FirstTimeSetup(this);
                // The name is reset before the dialog opens so a stale value can't trigger the
                // scroll below.
                AddForm.RecentMineralName = "";

                AddForm.ShowDialog();
                AllDatabaseRadioButton.Checked = true;
                UpdateDatabaseRadioButton();
                ClearSearch();

                if (AddForm.RecentMineralName != "")
                {
                    // Scrolls to the closest name match for the mineral just entered. The offset
                    // goes through SetValidDisplayStartAt before drawing.
                    Int32 ofs = MineralList.GetClosestNameMatch(AddForm.RecentMineralName);
                    DisplayStartAt = ofs;
                    SetValidDisplayStartAt();
                    DisplayMinerals();
                }
            }
        }


        private void aboutMineralSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (AboutForm TheForm = new AboutForm())
            {
                // Gives the dialog a reference back to this form.
                TheForm.BrowseForm = this;
                TheForm.ShowDialog();
            }

        }


        //Tools Tab

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Calc.exe" ends with ".exe", so StartProgramOrFile starts it directly even off
            // Windows.
            StartProgramOrFile("Calc.exe");
        }





        private void MainBrowseForm_Shown(object sender, EventArgs e)
        {
            BringToFront();

            // The guard means the width is recorded and WelcomeTimer armed only on the first Shown
            // event. The timer is set to a 100 ms interval.
            if (!FormShownOnce)
            {
                FormShownOnce = true;
                Size MySize;

                MySize = Size;
                OriginalFormWidth = MySize.Width;

                WelcomeTimer.Interval = 100;
                WelcomeTimer.Enabled = true;
            }

        }


        private void technicalHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartProgramOrFile(ProgramPath + @"\Overview.rtf");
        }

        private void searchNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (NameSearchForm NameForm = new NameSearchForm())
            {
                // The empty string stands for the All database. If both radio buttons read as
                // checked, Gem wins because it is tested last.
                String TheDatabaseType = "";

                if (CommonDatabaseRadioButton.Checked)
                {
                    TheDatabaseType = "c";
                }

                if (GemDatabaseRadioButton.Checked)
                {
                    TheDatabaseType = "g";
                }

                NameForm.FirstSetup(this, TheDatabaseType);
                NameForm.ShowDialog();
            }
        }

        private void SearchNameButton_Click(object sender, EventArgs e)
        {
            // The button and the menu item share one handler.
            searchNameToolStripMenuItem_Click(sender, e);
        }


        private void SearchPropertyButton_Click(object sender, EventArgs e)
        {
            // The button and the menu item share one handler.
            searchPropertyToolStripMenuItem_Click(sender, e);
        }


        /// <summary>
        /// Each call creates a fresh catalog form, and the using block disposes it after the dialog
        /// closes.
        /// </summary>
        private void catalogMineralsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (CatalogForm BaseForm = new CatalogForm())
            {
                BaseForm.FirstTimeSetup(this);
                BaseForm.ShowDialog();
            }
        }


        /// <summary>
        /// Uses a catalog form without showing it, only to run its export. Errors go to the status
        /// form rather than a message box, so they are lost if AllStatForm is null.
        /// </summary>
        internal void ExportCatalogData()
        {
            try
            {
                using (CatalogForm BaseForm = new CatalogForm())
                {
                    BaseForm.FirstTimeSetup(this);
                    BaseForm.ExportEverything();
                }
            }
            catch (Exception er)
            {
                ShowStatus2("Error exporting in MainBrowseForm.ExportCatalogData().\r\n" + er.Message);
            }

        }

        /// <summary>
        /// Unlike ExportCatalogData, this method catches nothing; exceptions from the import reach
        /// the caller.
        /// </summary>
        internal void ImportCatalogData40(String DirectoryName, ImportSummaryForm SummaryForm)
        {
            using (CatalogForm BaseForm = new CatalogForm())
            {
                BaseForm.FirstTimeSetup(this);
                BaseForm.ImportEverything40(DirectoryName, SummaryForm);
            }
        }

        /// <summary>
        /// Same pattern as ImportCatalogData40: no catch here, and the form is disposed after the
        /// import.
        /// </summary>
        internal void ImportCatalogData31(String ToImport, ECDataBaseOld _ECDataBaseOld)
        {
            using (CatalogForm BaseForm = new CatalogForm())
            {
                BaseForm.FirstTimeSetup(this);
                BaseForm.ImportEverything31(ToImport, _ECDataBaseOld);
            }
        }

        private void CatalogButton_Click(object sender, EventArgs e)
        {
            // The button forwards to the menu handler.
            catalogMineralsToolStripMenuItem_Click(sender, e);
        }


        private void AddMineralButton_Click(object sender, EventArgs e)
        {
            // The button forwards to the menu handler.
            addANewMineralToolStripMenuItem_Click(sender, e);
        }

        private void glossaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty word opens the glossary without selecting a definition.
            ShowGlossary("");
        }

        /// <summary>
        /// Reuses the single glossary form. A form closed after ShowDialog is hidden, not disposed,
        /// so it can be shown again. The previous search is cleared first. When
        /// SetDisplayDefinition returns false for a given word, the dialog is not shown at all.
        /// </summary>
        internal void ShowGlossary(String TheWord)
        {
            Glossary.ClearSearch();

            if (TheWord != "")
            {
                Glossary.SetSearchText(TheWord);
                if (Glossary.SetDisplayDefinition(TheWord) == false)
                    return;
            }

            Glossary.ShowDialog();
            // Brings the main window back to the front after the modal glossary closes.
            BringToFront();
        }

        private void GlossaryButton_Click(object sender, EventArgs e)
        {
            glossaryToolStripMenuItem_Click(sender, e);
        }

        private void periodicTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPeriodicTable();
        }

        /// <summary>
        /// Creates a new periodic table form each time, gives it a reference back to this form, and
        /// disposes it after the dialog closes.
        /// </summary>
        internal void ShowPeriodicTable()
        {
            using (PeriodicTableForm TheForm = new PeriodicTableForm())
            {
                TheForm.BrowseForm = this;
                TheForm.ShowDialog();
            }
        }

        private void PeriodicTableButton_Click(object sender, EventArgs e)
        {
            // The button forwards to the menu handler.
            periodicTableToolStripMenuItem_Click(sender, e);
        }

        private void CalculatorButton_Click(object sender, EventArgs e)
        {
            // The button forwards to the menu handler.
            calculatorToolStripMenuItem_Click(sender, e);
        }

        private void RaltelioWebSiteButton_Click(object sender, EventArgs e)
        {
            // The button forwards to the web-site menu handler.
            goToTorradexsWebSiteToolStripMenuItem_Click(sender, e);
        }
        #endregion
    }

}
#endregion
