using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MineralSearch
{
    public class UserSetupForm : System.Windows.Forms.Form
    {
        // *********************************************************************
        // Statement of User Setup Screen variables
        //
        // *********************************************************************
        private MainBrowseForm       BrowseForm;
        private System.Drawing.Color VelvovexYellow;
        private System.Drawing.Color VelvovexGreenish;
        //**********************************************************************
        // Methods
        //**********************************************************************

        public UserSetupForm()
        {
            InitializeComponent();

            VelvovexYellow = System.Drawing.Color.FromArgb(255, 255, 255, 128);
            VelvovexGreenish = System.Drawing.Color.FromArgb(255,   0,  64,  64);

            this.BackColor = VelvovexGreenish;

            GuideTextBox.BackColor = VelvovexYellow;

            DefaultDatabaseGroupBox.ForeColor = VelvovexYellow;
            DatabaseGemRadioButton.ForeColor = VelvovexYellow;
            DatabaseCommonRadioButton.ForeColor = VelvovexYellow;
            DatabaseAllRadioButton.ForeColor = VelvovexYellow;
            DatabaseSortGroupBox.ForeColor = VelvovexYellow;
            DataSortByDanaRadioButton.ForeColor = VelvovexYellow;
            DataSortByNameRadioButton.ForeColor = VelvovexYellow;

            ShowGuideGroupBox.ForeColor = VelvovexYellow;
            GuidePropSearchCheckBox.ForeColor = VelvovexYellow;
            GuidePropSearchBeginnerCheckBox.ForeColor = VelvovexYellow;
            WelcomeCheckBox.ForeColor = VelvovexYellow;
            AddMineralCheckBox.ForeColor = VelvovexYellow;
            OtherGroupBox.ForeColor = VelvovexYellow;
            PlaySoundCheckBox.ForeColor = VelvovexYellow;
            AutoExportCheckBox.ForeColor = VelvovexYellow;

            GuideTextBox.Text =
              " Use this menu to customize your personal settings for Mineral Search.\r\n" +
              " Here, you can choose which database to use for the program, among\r\n" +
              " Common minerals (default), or All minerals, or Gem minerals. You will\r\n" +
              " still be able to switch back and forth between various databases\r\n" +
              " throughout the program.  You can also specify whether the mineral\r\n" +
              " database will, on a default basis, be sorted Alphabetically by Name,\r\n" +
              " or by Dana Number.  Again, you can still switch back and forth between\r\n" +
              " these two sort modes within the program.  Here, you can also choose to\r\n" +
              " hide or show various Guide boxes encountered throughout the program.\r\n" +
              " \r\n" +
              " Also, if you are an upgrading from an earlier version of Mineral Search,\r\n" +
              " or reinstalling the current version, you will want to import any User Data\r\n" +
              " that you created including Added Minerals, Added Images and User\r\n" +
              " Notes to existing Minerals, and your Cataloged mineral collection, if\r\n" +
              " applicable.  Select the appropriate Import button below.";

            System.Drawing.Font NewFont = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            GuideTextBox.Font = NewFont;
            DefaultDatabaseGroupBox.Font = NewFont;
            DatabaseGemRadioButton.Font = NewFont;
            DatabaseCommonRadioButton.Font = NewFont;
            DatabaseAllRadioButton.Font = NewFont;
            DatabaseSortGroupBox.Font = NewFont;
            DataSortByDanaRadioButton.Font = NewFont;
            DataSortByNameRadioButton.Font = NewFont;
            ShowGuideGroupBox.Font = NewFont;
            GuidePropSearchCheckBox.Font = NewFont;
            SaveButton.Font = NewFont;
            ThisCancelButton.Font = NewFont;
            GuidePropSearchBeginnerCheckBox.Font = NewFont;
            WelcomeCheckBox.Font = NewFont;
            AddMineralCheckBox.Font = NewFont;
            ExportUserNotesButton.Font = NewFont;
            ImportUserNotesButton.Font = NewFont;
            Import31VersionButton.Font = NewFont;

            OtherGroupBox.Font = NewFont;
            PlaySoundCheckBox.Font = NewFont;
            AutoExportCheckBox.Font = NewFont;

            // May 26, 2023
            // Turn off AutoExport
            AutoExportCheckBox.Checked = false;
            AutoExportCheckBox.Enabled = false;
            AutoExportCheckBox.Visible = false;
        }

        // External Calls
        internal void FirstSetup(MainBrowseForm UseForm)
        {
            string Temp;

            BrowseForm = UseForm;

            Temp = BrowseForm.Config.GetValue("Play Sounds");
            if (Temp == "No")
            {
                PlaySoundCheckBox.Checked = false;
            }
            else
            {
                PlaySoundCheckBox.Checked = true;
            }

            Temp = BrowseForm.Config.GetValue("PropSearch Delete Guide");
            if (Temp == "No")
            {
                GuidePropSearchCheckBox.Checked = false;
            }
            else
            {
                GuidePropSearchCheckBox.Checked = true;
            }

            Temp = BrowseForm.Config.GetValue("PropSearch Beginner Guide");
            if (Temp == "No")
            {
                GuidePropSearchBeginnerCheckBox.Checked = false;
            }
            else
            {
                GuidePropSearchBeginnerCheckBox.Checked = true;
            }

            Temp = BrowseForm.Config.GetValue("Welcome Screen");
            if (Temp == "No")
            {
                WelcomeCheckBox.Checked = false;
            }
            else
            {
                WelcomeCheckBox.Checked = true;
            }

            if ("No" == BrowseForm.Config.GetValue("Add Mineral Guide"))
            {
                AddMineralCheckBox.Checked = false;
            }
            else
            {
                AddMineralCheckBox.Checked = true;
            }

            DatabaseCommonRadioButton.Checked = true;
            Temp = BrowseForm.Config.GetValue("Default Database");
            if (Temp == "Gem")
            {
                DatabaseGemRadioButton.Checked = true;
            }
            if (Temp == "Common")
            {
                DatabaseCommonRadioButton.Checked = true;
            }
            if (Temp == "All")
            {
                DatabaseAllRadioButton.Checked = true;
            }

            DataSortByNameRadioButton.Checked = true;
            Temp = BrowseForm.Config.GetValue("Database Sort");
            if (Temp == "Dana")
            {
                DataSortByDanaRadioButton.Checked = true;
            }
            if (Temp == "Name")
            {
                DataSortByNameRadioButton.Checked = true;
            }

            Temp = BrowseForm.Config.GetValue("Auto Export");
            if (Temp == "No")
            {
                AutoExportCheckBox.Checked = false;
            }
            else
            {
                AutoExportCheckBox.Checked = true;
            }
        }

        // Event hooks
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            if (DatabaseGemRadioButton.Checked)
            {
                BrowseForm.Config.SetValue("Default Database", "Gem");
            }
            if (DatabaseCommonRadioButton.Checked)
            {
                BrowseForm.Config.SetValue("Default Database", "Common");
            }
            if (DatabaseAllRadioButton.Checked)
            {
                BrowseForm.Config.SetValue("Default Database", "All");
            }

            if (DataSortByDanaRadioButton.Checked)
            {
                BrowseForm.Config.SetValue("Database Sort", "Dana");
            }
            if (DataSortByNameRadioButton.Checked)
            {
                BrowseForm.Config.SetValue("Database Sort", "Name");
            }

            if (PlaySoundCheckBox.Checked)
            {
                BrowseForm.Config.SetValue("Play Sounds", "Yes");
            }
            else
            {
                BrowseForm.Config.SetValue("Play Sounds", "No");
            }

            if (GuidePropSearchCheckBox.Checked)
            {
                BrowseForm.Config.SetValue("PropSearch Delete Guide", "Yes");
            }
            else
            {
                BrowseForm.Config.SetValue("PropSearch Delete Guide", "No");
            }

            if (GuidePropSearchBeginnerCheckBox.Checked)
            {
                BrowseForm.Config.SetValue("PropSearch Beginner Guide", "Yes");
            }
            else
            {
                BrowseForm.Config.SetValue("PropSearch Beginner Guide", "No");
            }

            if (WelcomeCheckBox.Checked)
            {
                BrowseForm.Config.SetValue("Welcome Screen", "Yes");
            }
            else
            {
                BrowseForm.Config.SetValue("Welcome Screen", "No");
            }

            if (AddMineralCheckBox.Checked)
            {
                BrowseForm.Config.SetValue("Add Mineral Guide", "Yes");
            }
            else
            {
                BrowseForm.Config.SetValue("Add Mineral Guide", "No");
            }

            if (AutoExportCheckBox.Checked)
            {
                BrowseForm.Config.SetValue("Auto Export", "Yes");
            }
            else
            {
                BrowseForm.Config.SetValue("Auto Export", "No");
            }

            BrowseForm.Config.WriteData();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void UserSetupForm_Shown(object sender, System.EventArgs e)
        {
            //Set focus to the Cancel button
            if (ThisCancelButton.CanFocus)
            {
                ThisCancelButton.Focus();
            }

        }

        private void ExportUserNotesButton_Click(object sender, System.EventArgs e)
        {
            BrowseForm.ClearStatus();
            BrowseForm.ShowStatus2("Version date: 10/28/2021");
            BrowseForm.ShowStatus2("Version: 4.61");
            BrowseForm.ShowStatus2(" ");

            try
            {
                using (PleaseWaitForm PleaseWait = new PleaseWaitForm())
                {
                    PleaseWait.SetMainText("Exporting data...");
                    PleaseWait.Show();
                    PleaseWait.Refresh();

                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        BrowseForm.MineralList.ExportEverything(true);

                        BrowseForm.ExportUserAddedImages();

                        BrowseForm.ExportCatalogData();
                    }
                    finally
                    {
                        PleaseWait.Close();
                        Cursor = Cursors.Default;
                    }
                }

                BrowseForm.ShowStatus2("Finished exporting.");
                BrowseForm.ShowStatusForm();
            }
            catch (System.Exception Exc)
            {
                BrowseForm.ShowStatus2("Error exporting in UserSetupForm.ExportUserNotesButton_Click().\r\n" + Exc.Message);
                System.Windows.Forms.MessageBox.Show("Error exporting:\r\n" + Exc.Message, "Mineral Search", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }

        private void UserSetupForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys KeyCode = e.KeyCode;
        }
        private void ImportUserNotesButton_Click(object sender, EventArgs e)
        {
            string UseDir;

            UseDir = "If your old data files are not already in the \\Users\\YourName\\MineralSearch4 directory, then close this program and copy them in to that directory and then restart the program. " +
              "Your old data files (4 of them) have file name extensions .data and .indx.";

            System.Windows.Forms.MessageBox.Show(UseDir, "Mineral Search", System.Windows.Forms.MessageBoxButtons.OK);
        }

        private bool ImportFromDirectory(string DirName)
        {
            string TestFileName;
            SortedDictionary<string, int> ImportImages = new SortedDictionary<string, int>();
            SortedDictionary<string, int> MissingImages = new SortedDictionary<string, int>();

            if (!(System.IO.Directory.Exists(DirName)))
            {
                System.Windows.Forms.MessageBox.Show("The folder\r\n" + DirName + "\r\ncould not be found.", "Mineral Search", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            using (ImportSummaryForm Summary = new ImportSummaryForm())
            {
                Summary.AddTextLine("You imported the following:");
                Summary.AddTextLine(" ");

                Summary.AddTextLine("New Minerals that you added to the database:");

                using (PleaseWaitForm PleaseWait = new PleaseWaitForm())
                {
                    this.Cursor = Cursors.WaitCursor;
                    PleaseWait.SetMainText("Importing data...");
                    PleaseWait.Show();
                    PleaseWait.Refresh();

                    try
                    {
                        // ADDED that you added by hand to the minerals list
                        TestFileName = DirName + "\\UserAddedMinerals.txt";
                        if (System.IO.File.Exists(TestFileName))
                        {
                            BrowseForm.MineralList.ImportVersion40(TestFileName, ImportImages, MissingImages);
                        }

                        if (ImportImages.Count == 0)
                        {
                            // Tell the user
                            Summary.AddTextLine("No user added minerals imported.");
                        }
                        else
                        {
                            foreach (KeyValuePair<string, int> TempPair in ImportImages)
                            {
                                Summary.AddTextLine(TempPair.Key);
                            }
                        }
                        Summary.AddTextLine(" ");

                        ImportImages.Clear();

                        //
                        // Images
                        Summary.AddTextLine("User Added Images:");
                        BrowseForm.MineralList.ImportImages40(DirName, ImportImages, MissingImages);

                        if (ImportImages.Count == 0)
                        {
                            // Tell the user
                            Summary.AddTextLine("No user added images imported.");
                        }
                        else
                        {
                            foreach (KeyValuePair<string, int> TempPair in ImportImages)
                            {
                                Summary.AddTextLine(TempPair.Key);
                            }
                        }
                        Summary.AddTextLine(" ");



                        //
                        // User added notes.
                        ImportImages.Clear();
                        Summary.AddTextLine("User Notes imported:");
                        TestFileName = DirName + "\\UserNotes.txt";
                        if (System.IO.File.Exists(TestFileName))
                        {
                            BrowseForm.MineralList.ImportUserAddedNotes(TestFileName, ImportImages);
                        }

                        if (ImportImages.Count == 0)
                        {
                            // Tell the user
                            Summary.AddTextLine("No user added notes imported.");
                        }
                        else
                        {
                            foreach (KeyValuePair<string, int> TempPair in ImportImages)
                            {
                                Summary.AddTextLine(TempPair.Key);
                            }
                        }
                        Summary.AddTextLine(" ");

                        BrowseForm.SaveMinerals2();

                        BrowseForm.ImportCatalogData40(DirName, Summary);

                        BrowseForm.UpdateDatabaseRadioButton();
                    }
                    finally
                    {
                        PleaseWait.Close();
                        this.Cursor = Cursors.Default;
                    }
                }

                Summary.ShowDialog();
            }
            return true;
        }

        private bool Import31FromFile(string FileName)
        {
            if (FileName.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("No File was selected.", "Mineral Search", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            ImportOldDelphiData(FileName);
            return true;
        }

        private void ImportOldDelphiData(string FileName)
        {
            BrowseForm.ShowStatusForm();
            BrowseForm.ShowStatus2(" ");
            BrowseForm.ShowStatus2("Importing data from:");
            BrowseForm.ShowStatus2(FileName);


            ECDataBaseOld OldFile;
            string BlockString;
            SortedDictionary<string, int> MissingImages = new SortedDictionary<string, int>();

            OldFile = new ECDataBaseOld(BrowseForm, FileName);
            OldFile.ReadAllBlocks();

            MissingImages.Clear();

            BlockString = OldFile.GetData1String();
            BrowseForm.MineralList.ImportVersion31(BlockString);

            BrowseForm.MineralList.ReadImageFiles31(OldFile);
            MissingImages.Clear();

            BlockString = OldFile.GetCatalogString();
            BrowseForm.ImportCatalogData31(BlockString, OldFile);

            BrowseForm.SaveMinerals2();
            BrowseForm.UpdateDatabaseRadioButton();

            OldFile.FreeAll();
            OldFile = null;

            MessageBox.Show("The data has been imported.", "Mineral Search", MessageBoxButtons.OK);
        }

        private void Import31VersionButton_Click(object sender, EventArgs e)
        {
            string Temp1 = "";
            string Temp2;

            BrowseForm.ClearStatus();
            BrowseForm.ShowStatus2("Version date: 10/28/2021");
            BrowseForm.ShowStatus2("Version: 4.61");

            Temp2 = "On the next screen, browse to and select the previous version data file called minsdata.ecd. For example, the file is installed by default in C:\\Mineral Search 2000\\minsdata.ecd";

            Temp1 = "C:\\RaltelioNewMS\\MineralSearch\\bin\\Release\\MinSearch2000\\MinsData.ecd";
            if (!System.IO.File.Exists(Temp1))
            {
                if (DialogResult.Cancel == MessageBox.Show(Temp2, "Mineral Search", MessageBoxButtons.OKCancel))
                {
                    return;
                }

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Title = "Open MinsData.ecd";
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                openFileDialog1.FileName = "";
                openFileDialog1.Filter = "Data files (*.ecd)|*.ecd";
                openFileDialog1.RestoreDirectory = false;

                if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                Temp1 = openFileDialog1.FileName;
            }

            if (!System.IO.File.Exists(Temp1))
            {
                string str = "The Mineral Search data file was not found.\r\nPlease check the location of the Mineral Search data.";
                System.Windows.Forms.MessageBox.Show(str, "Mineral Search", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            Import31FromFile(Temp1);
        }
        
        private void AutoExportCheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            // If the user checks AutoExport, then do that quietly
            if (AutoExportCheckBox.Checked)
            {
                return;
            }

            // Otherwise, ask if he wants to uncheck that
            // If so then uncheck it,
            // Otherwise, check it again.
            //
            // 23-07-10  changed to Yes/No buttons
            // in case user accidentally unchecks Auto Export checkbox
            string Temp2;

            Temp2 = "Are you sure you want to do that?  If you uncheck that box, then the only way to have an export or backup of your \"User Added Data\"" 
               +    " is to manually \"Export My Data from Mineral Search\" from this User Setup menu, by selecting the button of that name. "
               +    "If you fail to do that after each addition of your \"User Added Data\", you risk having no backup of your most recently added data, and the "
               +    "possibility that you may have to re-enter that data. On the other hand, if you will NOT be adding any of your own data to the program, then you "
               +    "SHOULD uncheck the box.\r\n\r\nUncheck it?";

            if (DialogResult.Yes == MessageBox.Show( Temp2, "Mineral Search", 
               MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                AutoExportCheckBox.Checked = false;
            }
            else
            {
                AutoExportCheckBox.Checked = true;
            }
        }

        private void ExportUtilTimer_Tick(object sender, EventArgs e)
        {
        }

    //**********************************************************************
    // UserSetupForm private variables

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox GuideTextBox;
    private System.Windows.Forms.GroupBox DefaultDatabaseGroupBox;
    private System.Windows.Forms.RadioButton DatabaseGemRadioButton;
    private System.Windows.Forms.RadioButton DatabaseCommonRadioButton;
    private System.Windows.Forms.RadioButton DatabaseAllRadioButton;
    private System.Windows.Forms.GroupBox DatabaseSortGroupBox;
    private System.Windows.Forms.RadioButton DataSortByDanaRadioButton;
    private System.Windows.Forms.RadioButton DataSortByNameRadioButton;
    private System.Windows.Forms.GroupBox ShowGuideGroupBox;
    private System.Windows.Forms.CheckBox GuidePropSearchCheckBox;
    private System.Windows.Forms.Button SaveButton;
    private System.Windows.Forms.Button ThisCancelButton;
    private System.Windows.Forms.CheckBox GuidePropSearchBeginnerCheckBox;
    private System.Windows.Forms.CheckBox WelcomeCheckBox;
    private System.Windows.Forms.CheckBox AddMineralCheckBox;
    private System.Windows.Forms.Button ExportUserNotesButton;
    private System.Windows.Forms.Button ImportUserNotesButton;
    private System.Windows.Forms.Button Import31VersionButton;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.GroupBox OtherGroupBox;
    private System.Windows.Forms.CheckBox PlaySoundCheckBox;
    private System.Windows.Forms.CheckBox AutoExportCheckBox;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Timer ExportUtilTimer;
    



    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MineralSearch.UserSetupForm));
            this.GuideTextBox = new System.Windows.Forms.TextBox();
            this.DefaultDatabaseGroupBox = new System.Windows.Forms.GroupBox();
            this.DatabaseGemRadioButton = new System.Windows.Forms.RadioButton();
            this.DatabaseCommonRadioButton = new System.Windows.Forms.RadioButton();
            this.DatabaseAllRadioButton = new System.Windows.Forms.RadioButton();
            this.DatabaseSortGroupBox = new System.Windows.Forms.GroupBox();
            this.DataSortByDanaRadioButton = new System.Windows.Forms.RadioButton();
            this.DataSortByNameRadioButton = new System.Windows.Forms.RadioButton();
            this.ShowGuideGroupBox = new System.Windows.Forms.GroupBox();
            this.AddMineralCheckBox = new System.Windows.Forms.CheckBox();
            this.WelcomeCheckBox = new System.Windows.Forms.CheckBox();
            this.GuidePropSearchBeginnerCheckBox = new System.Windows.Forms.CheckBox();
            this.GuidePropSearchCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ThisCancelButton = new System.Windows.Forms.Button();
            this.ExportUserNotesButton = new System.Windows.Forms.Button();
            this.ImportUserNotesButton = new System.Windows.Forms.Button();
            this.Import31VersionButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.OtherGroupBox = new System.Windows.Forms.GroupBox();
            this.AutoExportCheckBox = new System.Windows.Forms.CheckBox();
            this.PlaySoundCheckBox = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ExportUtilTimer = new System.Windows.Forms.Timer(this.components);
            this.DefaultDatabaseGroupBox.SuspendLayout();
            this.DatabaseSortGroupBox.SuspendLayout();
            this.ShowGuideGroupBox.SuspendLayout();
            this.OtherGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // GuideTextBox
            // 
            this.GuideTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GuideTextBox.Location = new System.Drawing.Point(8, 8);
            this.GuideTextBox.Multiline = true;
            this.GuideTextBox.Name = "GuideTextBox";
            this.GuideTextBox.ReadOnly = true;
            this.GuideTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GuideTextBox.Size = new System.Drawing.Size(466, 74);
            this.GuideTextBox.TabIndex = 0;
            this.GuideTextBox.Text = "Guide text...";
            // 
            // DefaultDatabaseGroupBox
            // 
            this.DefaultDatabaseGroupBox.Controls.Add(this.DatabaseGemRadioButton);
            this.DefaultDatabaseGroupBox.Controls.Add(this.DatabaseCommonRadioButton);
            this.DefaultDatabaseGroupBox.Controls.Add(this.DatabaseAllRadioButton);
            this.DefaultDatabaseGroupBox.Location = new System.Drawing.Point(8, 90);
            this.DefaultDatabaseGroupBox.Name = "DefaultDatabaseGroupBox";
            this.DefaultDatabaseGroupBox.Size = new System.Drawing.Size(200, 114);
            this.DefaultDatabaseGroupBox.TabIndex = 1;
            this.DefaultDatabaseGroupBox.TabStop = false;
            this.DefaultDatabaseGroupBox.Text = " Default Database ";
            // 
            // DatabaseGemRadioButton
            // 
            this.DatabaseGemRadioButton.AutoSize = true;
            this.DatabaseGemRadioButton.Location = new System.Drawing.Point(12, 82);
            this.DatabaseGemRadioButton.Name = "DatabaseGemRadioButton";
            this.DatabaseGemRadioButton.Size = new System.Drawing.Size(59, 21);
            this.DatabaseGemRadioButton.TabIndex = 2;
            this.DatabaseGemRadioButton.Text = "&Gem";
            this.DatabaseGemRadioButton.UseVisualStyleBackColor = true;
            // 
            // DatabaseCommonRadioButton
            // 
            this.DatabaseCommonRadioButton.AutoSize = true;
            this.DatabaseCommonRadioButton.Checked = true;
            this.DatabaseCommonRadioButton.Location = new System.Drawing.Point(12, 54);
            this.DatabaseCommonRadioButton.Name = "DatabaseCommonRadioButton";
            this.DatabaseCommonRadioButton.Size = new System.Drawing.Size(84, 21);
            this.DatabaseCommonRadioButton.TabIndex = 1;
            this.DatabaseCommonRadioButton.TabStop = true;
            this.DatabaseCommonRadioButton.Text = "&Common";
            this.DatabaseCommonRadioButton.UseVisualStyleBackColor = true;
            // 
            // DatabaseAllRadioButton
            // 
            this.DatabaseAllRadioButton.AutoSize = true;
            this.DatabaseAllRadioButton.Location = new System.Drawing.Point(12, 26);
            this.DatabaseAllRadioButton.Name = "DatabaseAllRadioButton";
            this.DatabaseAllRadioButton.Size = new System.Drawing.Size(44, 21);
            this.DatabaseAllRadioButton.TabIndex = 0;
            this.DatabaseAllRadioButton.Text = "&All";
            this.DatabaseAllRadioButton.UseVisualStyleBackColor = true;
            // 
            // DatabaseSortGroupBox
            // 
            this.DatabaseSortGroupBox.Controls.Add(this.DataSortByDanaRadioButton);
            this.DatabaseSortGroupBox.Controls.Add(this.DataSortByNameRadioButton);
            this.DatabaseSortGroupBox.Location = new System.Drawing.Point(8, 218);
            this.DatabaseSortGroupBox.Name = "DatabaseSortGroupBox";
            this.DatabaseSortGroupBox.Size = new System.Drawing.Size(200, 92);
            this.DatabaseSortGroupBox.TabIndex = 2;
            this.DatabaseSortGroupBox.TabStop = false;
            this.DatabaseSortGroupBox.Text = " Sort Minerals By: ";
            // 
            // DataSortByDanaRadioButton
            // 
            this.DataSortByDanaRadioButton.AutoSize = true;
            this.DataSortByDanaRadioButton.Location = new System.Drawing.Point(12, 58);
            this.DataSortByDanaRadioButton.Name = "DataSortByDanaRadioButton";
            this.DataSortByDanaRadioButton.Size = new System.Drawing.Size(117, 21);
            this.DataSortByDanaRadioButton.TabIndex = 1;
            this.DataSortByDanaRadioButton.Text = "&Dana Number";
            this.DataSortByDanaRadioButton.UseVisualStyleBackColor = true;
            // 
            // DataSortByNameRadioButton
            // 
            this.DataSortByNameRadioButton.AutoSize = true;
            this.DataSortByNameRadioButton.Checked = true;
            this.DataSortByNameRadioButton.Location = new System.Drawing.Point(12, 28);
            this.DataSortByNameRadioButton.Name = "DataSortByNameRadioButton";
            this.DataSortByNameRadioButton.Size = new System.Drawing.Size(116, 21);
            this.DataSortByNameRadioButton.TabIndex = 0;
            this.DataSortByNameRadioButton.TabStop = true;
            this.DataSortByNameRadioButton.Text = "Mineral &Name";
            this.DataSortByNameRadioButton.UseVisualStyleBackColor = true;
            // 
            // ShowGuideGroupBox
            // 
            this.ShowGuideGroupBox.Controls.Add(this.AddMineralCheckBox);
            this.ShowGuideGroupBox.Controls.Add(this.WelcomeCheckBox);
            this.ShowGuideGroupBox.Controls.Add(this.GuidePropSearchBeginnerCheckBox);
            this.ShowGuideGroupBox.Controls.Add(this.GuidePropSearchCheckBox);
            this.ShowGuideGroupBox.Location = new System.Drawing.Point(224, 90);
            this.ShowGuideGroupBox.Name = "ShowGuideGroupBox";
            this.ShowGuideGroupBox.Size = new System.Drawing.Size(250, 138);
            this.ShowGuideGroupBox.TabIndex = 3;
            this.ShowGuideGroupBox.TabStop = false;
            this.ShowGuideGroupBox.Text = "Show Guide Boxes";
            // 
            // AddMineralCheckBox
            // 
            this.AddMineralCheckBox.AutoSize = true;
            this.AddMineralCheckBox.Location = new System.Drawing.Point(12, 106);
            this.AddMineralCheckBox.Name = "AddMineralCheckBox";
            this.AddMineralCheckBox.Size = new System.Drawing.Size(147, 21);
            this.AddMineralCheckBox.TabIndex = 3;
            this.AddMineralCheckBox.Text = "Add &Mineral Guide";
            this.AddMineralCheckBox.UseVisualStyleBackColor = true;
            // 
            // WelcomeCheckBox
            // 
            this.WelcomeCheckBox.AutoSize = true;
            this.WelcomeCheckBox.Location = new System.Drawing.Point(12, 22);
            this.WelcomeCheckBox.Name = "WelcomeCheckBox";
            this.WelcomeCheckBox.Size = new System.Drawing.Size(137, 21);
            this.WelcomeCheckBox.TabIndex = 2;
            this.WelcomeCheckBox.Text = "&Welcome Screen";
            this.WelcomeCheckBox.UseVisualStyleBackColor = true;
            // 
            // GuidePropSearchBeginnerCheckBox
            // 
            this.GuidePropSearchBeginnerCheckBox.AutoSize = true;
            this.GuidePropSearchBeginnerCheckBox.Location = new System.Drawing.Point(12, 50);
            this.GuidePropSearchBeginnerCheckBox.Name = "GuidePropSearchBeginnerCheckBox";
            this.GuidePropSearchBeginnerCheckBox.Size = new System.Drawing.Size(195, 21);
            this.GuidePropSearchBeginnerCheckBox.TabIndex = 1;
            this.GuidePropSearchBeginnerCheckBox.Text = "Property Search &Overview";
            this.GuidePropSearchBeginnerCheckBox.UseVisualStyleBackColor = true;
            // 
            // GuidePropSearchCheckBox
            // 
            this.GuidePropSearchCheckBox.AutoSize = true;
            this.GuidePropSearchCheckBox.Location = new System.Drawing.Point(12, 78);
            this.GuidePropSearchCheckBox.Name = "GuidePropSearchCheckBox";
            this.GuidePropSearchCheckBox.Size = new System.Drawing.Size(184, 21);
            this.GuidePropSearchCheckBox.TabIndex = 0;
            this.GuidePropSearchCheckBox.Text = "Property Search &Results";
            this.GuidePropSearchCheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveButton
            // 
            this.SaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveButton.Location = new System.Drawing.Point(8, 412);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(122, 25);
            this.SaveButton.TabIndex = 5;
            this.SaveButton.Text = "&Save and Close";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ThisCancelButton
            // 
            this.ThisCancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ThisCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ThisCancelButton.Location = new System.Drawing.Point(140, 412);
            this.ThisCancelButton.Name = "ThisCancelButton";
            this.ThisCancelButton.Size = new System.Drawing.Size(68, 25);
            this.ThisCancelButton.TabIndex = 6;
            this.ThisCancelButton.Text = "Cance&l";
            this.ThisCancelButton.UseVisualStyleBackColor = true;
            this.ThisCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ExportUserNotesButton
            // 
            this.ExportUserNotesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ExportUserNotesButton.Location = new System.Drawing.Point(8, 318);
            this.ExportUserNotesButton.Name = "ExportUserNotesButton";
            this.ExportUserNotesButton.Size = new System.Drawing.Size(202, 25);
            this.ExportUserNotesButton.TabIndex = 7;
            this.ExportUserNotesButton.Text = "&Export User Data";
            this.ExportUserNotesButton.UseVisualStyleBackColor = true;
            this.ExportUserNotesButton.Click += new System.EventHandler(this.ExportUserNotesButton_Click);
            // 
            // ImportUserNotesButton
            // 
            this.ImportUserNotesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportUserNotesButton.Location = new System.Drawing.Point(8, 348);
            this.ImportUserNotesButton.Name = "ImportUserNotesButton";
            this.ImportUserNotesButton.Size = new System.Drawing.Size(202, 25);
            this.ImportUserNotesButton.TabIndex = 9;
            this.ImportUserNotesButton.Text = "&Import User Data from v. 4x";
            this.ImportUserNotesButton.UseVisualStyleBackColor = true;
            this.ImportUserNotesButton.Click += new System.EventHandler(this.ImportUserNotesButton_Click);
            // 
            // Import31VersionButton
            // 
            this.Import31VersionButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Import31VersionButton.Location = new System.Drawing.Point(8, 378);
            this.Import31VersionButton.Name = "Import31VersionButton";
            this.Import31VersionButton.Size = new System.Drawing.Size(202, 25);
            this.Import31VersionButton.TabIndex = 11;
            this.Import31VersionButton.Text = "Import User Data from v.2-3x";
            this.Import31VersionButton.UseVisualStyleBackColor = true;
            this.Import31VersionButton.Click += new System.EventHandler(this.Import31VersionButton_Click);
            // 
            // OtherGroupBox
            // 
            this.OtherGroupBox.Controls.Add(this.AutoExportCheckBox);
            this.OtherGroupBox.Controls.Add(this.PlaySoundCheckBox);
            this.OtherGroupBox.Location = new System.Drawing.Point(224, 316);
            this.OtherGroupBox.Name = "OtherGroupBox";
            this.OtherGroupBox.Size = new System.Drawing.Size(250, 86);
            this.OtherGroupBox.TabIndex = 12;
            this.OtherGroupBox.TabStop = false;
            this.OtherGroupBox.Text = " Other ";
            // 
            // AutoExportCheckBox
            // 
            this.AutoExportCheckBox.AutoSize = true;
            this.AutoExportCheckBox.Location = new System.Drawing.Point(12, 52);
            this.AutoExportCheckBox.Name = "AutoExportCheckBox";
            this.AutoExportCheckBox.Size = new System.Drawing.Size(191, 21);
            this.AutoExportCheckBox.TabIndex = 6;
            this.AutoExportCheckBox.Text = "Automatically E&xport Data";
            this.AutoExportCheckBox.UseVisualStyleBackColor = true;
            this.AutoExportCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AutoExportCheckBox_MouseUp);
            // 
            // PlaySoundCheckBox
            // 
            this.PlaySoundCheckBox.AutoSize = true;
            this.PlaySoundCheckBox.Location = new System.Drawing.Point(12, 24);
            this.PlaySoundCheckBox.Name = "PlaySoundCheckBox";
            this.PlaySoundCheckBox.Size = new System.Drawing.Size(109, 21);
            this.PlaySoundCheckBox.TabIndex = 5;
            this.PlaySoundCheckBox.Text = "&Play Sounds";
            this.PlaySoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ExportUtilTimer
            // 
            this.ExportUtilTimer.Tick += new System.EventHandler(this.ExportUtilTimer_Tick);
            // 
            // UserSetupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.ThisCancelButton;
            this.ClientSize = new System.Drawing.Size(484, 442);
            this.Controls.Add(this.OtherGroupBox);
            this.Controls.Add(this.Import31VersionButton);
            this.Controls.Add(this.ImportUserNotesButton);
            this.Controls.Add(this.ExportUserNotesButton);
            this.Controls.Add(this.ThisCancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ShowGuideGroupBox);
            this.Controls.Add(this.DatabaseSortGroupBox);
            this.Controls.Add(this.DefaultDatabaseGroupBox);
            this.Controls.Add(this.GuideTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserSetupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.Shown += new System.EventHandler(this.UserSetupForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserSetupForm_KeyDown);
            this.DefaultDatabaseGroupBox.ResumeLayout(false);
            this.DefaultDatabaseGroupBox.PerformLayout();
            this.DatabaseSortGroupBox.ResumeLayout(false);
            this.DatabaseSortGroupBox.PerformLayout();
            this.ShowGuideGroupBox.ResumeLayout(false);
            this.ShowGuideGroupBox.PerformLayout();
            this.OtherGroupBox.ResumeLayout(false);
            this.OtherGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    } // End of InitializeComponent()

    } // End of class UserSetupForm
    
} // End of namespace
