/*
 * Starts the mineral browser's main window and prepares everything it needs before it is shown.
 * The constructor works out the per-user data folder, creates any missing data folders and copies
 * the starter data, loads the settings and the copy-protection result, builds the controls, then
 * calls FirstTimeSetup. FirstTimeSetup lets only one running instance continue, loads the mineral
 * data behind a splash form, shows the first page of minerals and sizes the window to the screen.
 * The order matters: the data folder path must exist before the .ini file is opened, and the data
 * must be loaded before anything is displayed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class MainBrowseForm : Form
    {
        internal const string VersionDate = "10/28/2021";
        internal const string VersionNumber = "4.61";
        internal const string MessageBoxTitle = "Mineral Search";

        /// <summary>
        /// Starts as the fallback folder, but the constructor replaces it with the result of
        /// MakeUserDataFilePath before any file work is done.
        /// </summary>
        private string DataFilePathUser = @"C:\MineralSearchUserData\";
        /// <summary>
        /// Static and read-only, so it is resolved once for the whole process, before any instance
        /// of the form is built.
        /// </summary>
        private static readonly string DataFilePathProgram = Utility.LocalPath(@"C:\MinSearchProgramData\");

        /// <summary>
        /// Starts true and becomes false only when RegRN.CopyProtectKeyIsGood returns true during
        /// construction; GetDemoVersion returns it.
        /// </summary>
        private bool DemoVersion = true;
        /// <summary>
        /// Put in front of the directory error messages in FirstTimeCopyDataFiles, followed by the
        /// specific failure text.
        /// </summary>
        internal const string BadErrorString = "There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\n";
        internal ServerProcessForm RegServerProcForm;
        private bool NetConnectionForRegistationShown = false;
        private ECTime StartRegistrationtime = null;
        private bool ShuttingDown = false;
        internal Registration RegRN;
        internal bool SearchIsShowing = false;
        /// <summary>
        /// Kept in a field rather than a local, so the single-instance mutex object stays reachable
        /// for as long as the form exists.
        /// </summary>
        private Mutex     SingleInstanceMutex = null;
        /// <summary>
        /// True only once FirstTimeSetup has confirmed this process created the named mutex; it
        /// stays false when another instance already held it.
        /// </summary>
        private bool      OwnsInstanceMutex;
        /// <summary>
        /// Null until FirstTimeSetup gets past the single-instance check; then it holds
        /// Application.StartupPath.
        /// </summary>
        private string    ProgramPath;
        internal ECDataWrap ECData;
        internal MineralsList MineralList;
        private System.Windows.Forms.ToolTip ToolTip1;
        private bool FormShownOnce = false;
        internal int DisplayStartAt;
        private string CurrentDataBaseText;
        /// <summary>
        /// The eighteen mineral tiles use the same set of nine controls each: three labels, a
        /// no-image label, an outer panel with top, center and bottom panels, and a PictureBox.
        /// </summary>
        private System.Windows.Forms.Label Picture1SGLabel;
        private System.Windows.Forms.Label Picture1HDLabel;
        private System.Windows.Forms.Label NoImage1Label;
        private System.Windows.Forms.Panel Picture1Panel;
        private System.Windows.Forms.Label Picture1TopLabel;
        private System.Windows.Forms.Panel Picture1TopPanel;
        private System.Windows.Forms.Panel Picture1CenterPanel;
        private System.Windows.Forms.Panel Picture1BottomPanel;
        private System.Windows.Forms.PictureBox Picture1PictureBox;
        private System.Windows.Forms.Label Picture2SGLabel;
        private System.Windows.Forms.Label Picture2HDLabel;
        private System.Windows.Forms.Label NoImage2Label;
        private System.Windows.Forms.Panel Picture2Panel;
        private System.Windows.Forms.Label Picture2TopLabel;
        private System.Windows.Forms.Panel Picture2TopPanel;
        private System.Windows.Forms.Panel Picture2CenterPanel;
        private System.Windows.Forms.Panel Picture2BottomPanel;
        private System.Windows.Forms.PictureBox Picture2PictureBox;
        private System.Windows.Forms.Label Picture3SGLabel;
        private System.Windows.Forms.Label Picture3HDLabel;
        private System.Windows.Forms.Label NoImage3Label;
        private System.Windows.Forms.Panel Picture3Panel;
        private System.Windows.Forms.Label Picture3TopLabel;
        private System.Windows.Forms.Panel Picture3TopPanel;
        private System.Windows.Forms.Panel Picture3CenterPanel;
        private System.Windows.Forms.Panel Picture3BottomPanel;
        private System.Windows.Forms.PictureBox Picture3PictureBox;
        private System.Windows.Forms.Label Picture4SGLabel;
        private System.Windows.Forms.Label Picture4HDLabel;
        private System.Windows.Forms.Label NoImage4Label;
        private System.Windows.Forms.Panel Picture4Panel;
        private System.Windows.Forms.Label Picture4TopLabel;
        private System.Windows.Forms.Panel Picture4TopPanel;
        private System.Windows.Forms.Panel Picture4CenterPanel;
        private System.Windows.Forms.Panel Picture4BottomPanel;
        private System.Windows.Forms.PictureBox Picture4PictureBox;
        private System.Windows.Forms.Label Picture5SGLabel;
        private System.Windows.Forms.Label Picture5HDLabel;
        private System.Windows.Forms.Label NoImage5Label;
        private System.Windows.Forms.Panel Picture5Panel;
        private System.Windows.Forms.Label Picture5TopLabel;
        private System.Windows.Forms.Panel Picture5TopPanel;
        private System.Windows.Forms.Panel Picture5CenterPanel;
        private System.Windows.Forms.Panel Picture5BottomPanel;
        private System.Windows.Forms.PictureBox Picture5PictureBox;
        private System.Windows.Forms.Label Picture6SGLabel;
        private System.Windows.Forms.Label Picture6HDLabel;
        private System.Windows.Forms.Label NoImage6Label;
        private System.Windows.Forms.Panel Picture6Panel;
        private System.Windows.Forms.Label Picture6TopLabel;
        private System.Windows.Forms.Panel Picture6TopPanel;
        private System.Windows.Forms.Panel Picture6CenterPanel;
        private System.Windows.Forms.Panel Picture6BottomPanel;
        private System.Windows.Forms.PictureBox Picture6PictureBox;
        private System.Windows.Forms.Label Picture7SGLabel;
        private System.Windows.Forms.Label Picture7HDLabel;
        private System.Windows.Forms.Label NoImage7Label;
        private System.Windows.Forms.Panel Picture7Panel;
        private System.Windows.Forms.Label Picture7TopLabel;
        private System.Windows.Forms.Panel Picture7TopPanel;
        private System.Windows.Forms.Panel Picture7CenterPanel;
        private System.Windows.Forms.Panel Picture7BottomPanel;
        private System.Windows.Forms.PictureBox Picture7PictureBox;
        private System.Windows.Forms.Label Picture8SGLabel;
        private System.Windows.Forms.Label Picture8HDLabel;
        private System.Windows.Forms.Label NoImage8Label;
        private System.Windows.Forms.Panel Picture8Panel;
        private System.Windows.Forms.Label Picture8TopLabel;
        private System.Windows.Forms.Panel Picture8TopPanel;
        private System.Windows.Forms.Panel Picture8CenterPanel;
        private System.Windows.Forms.Panel Picture8BottomPanel;
        private System.Windows.Forms.PictureBox Picture8PictureBox;
        private System.Windows.Forms.Label Picture9SGLabel;
        private System.Windows.Forms.Label Picture9HDLabel;
        private System.Windows.Forms.Label NoImage9Label;
        private System.Windows.Forms.Panel Picture9Panel;
        private System.Windows.Forms.Label Picture9TopLabel;
        private System.Windows.Forms.Panel Picture9TopPanel;
        private System.Windows.Forms.Panel Picture9CenterPanel;
        private System.Windows.Forms.Panel Picture9BottomPanel;
        private System.Windows.Forms.PictureBox Picture9PictureBox;
        private System.Windows.Forms.Label Picture10SGLabel;
        private System.Windows.Forms.Label Picture10HDLabel;
        private System.Windows.Forms.Label NoImage10Label;
        private System.Windows.Forms.Panel Picture10Panel;
        private System.Windows.Forms.Label Picture10TopLabel;
        private System.Windows.Forms.Panel Picture10TopPanel;
        private System.Windows.Forms.Panel Picture10CenterPanel;
        private System.Windows.Forms.Panel Picture10BottomPanel;
        private System.Windows.Forms.PictureBox Picture10PictureBox;
        private System.Windows.Forms.Label Picture11SGLabel;
        private System.Windows.Forms.Label Picture11HDLabel;
        private System.Windows.Forms.Label NoImage11Label;
        private System.Windows.Forms.Panel Picture11Panel;
        private System.Windows.Forms.Label Picture11TopLabel;
        private System.Windows.Forms.Panel Picture11TopPanel;
        private System.Windows.Forms.Panel Picture11CenterPanel;
        private System.Windows.Forms.Panel Picture11BottomPanel;
        private System.Windows.Forms.PictureBox Picture11PictureBox;
        private System.Windows.Forms.Label Picture12SGLabel;
        private System.Windows.Forms.Label Picture12HDLabel;
        private System.Windows.Forms.Label NoImage12Label;
        private System.Windows.Forms.Panel Picture12Panel;
        private System.Windows.Forms.Label Picture12TopLabel;
        private System.Windows.Forms.Panel Picture12TopPanel;
        private System.Windows.Forms.Panel Picture12CenterPanel;
        private System.Windows.Forms.Panel Picture12BottomPanel;
        private System.Windows.Forms.PictureBox Picture12PictureBox;
        private System.Windows.Forms.Label Picture13SGLabel;
        private System.Windows.Forms.Label Picture13HDLabel;
        private System.Windows.Forms.Label NoImage13Label;
        private System.Windows.Forms.Panel Picture13Panel;
        private System.Windows.Forms.Label Picture13TopLabel;
        private System.Windows.Forms.Panel Picture13TopPanel;
        private System.Windows.Forms.Panel Picture13CenterPanel;
        private System.Windows.Forms.Panel Picture13BottomPanel;
        private System.Windows.Forms.PictureBox Picture13PictureBox;
        private System.Windows.Forms.Label Picture14SGLabel;
        private System.Windows.Forms.Label Picture14HDLabel;
        private System.Windows.Forms.Label NoImage14Label;
        private System.Windows.Forms.Panel Picture14Panel;
        private System.Windows.Forms.Label Picture14TopLabel;
        private System.Windows.Forms.Panel Picture14TopPanel;
        private System.Windows.Forms.Panel Picture14CenterPanel;
        private System.Windows.Forms.Panel Picture14BottomPanel;
        private System.Windows.Forms.PictureBox Picture14PictureBox;
        private System.Windows.Forms.Label Picture15SGLabel;
        private System.Windows.Forms.Label Picture15HDLabel;
        private System.Windows.Forms.Label NoImage15Label;
        private System.Windows.Forms.Panel Picture15Panel;
        private System.Windows.Forms.Label Picture15TopLabel;
        private System.Windows.Forms.Panel Picture15TopPanel;
        private System.Windows.Forms.Panel Picture15CenterPanel;
        private System.Windows.Forms.Panel Picture15BottomPanel;
        private System.Windows.Forms.PictureBox Picture15PictureBox;
        private System.Windows.Forms.Label Picture16SGLabel;
        private System.Windows.Forms.Label Picture16HDLabel;
        private System.Windows.Forms.Label NoImage16Label;
        private System.Windows.Forms.Panel Picture16Panel;
        private System.Windows.Forms.Label Picture16TopLabel;
        private System.Windows.Forms.Panel Picture16TopPanel;
        private System.Windows.Forms.Panel Picture16CenterPanel;
        private System.Windows.Forms.Panel Picture16BottomPanel;
        private System.Windows.Forms.PictureBox Picture16PictureBox;
        private System.Windows.Forms.Label Picture17SGLabel;
        private System.Windows.Forms.Label Picture17HDLabel;
        private System.Windows.Forms.Label NoImage17Label;
        private System.Windows.Forms.Panel Picture17Panel;
        private System.Windows.Forms.Label Picture17TopLabel;
        private System.Windows.Forms.Panel Picture17TopPanel;
        private System.Windows.Forms.Panel Picture17CenterPanel;
        private System.Windows.Forms.Panel Picture17BottomPanel;
        private System.Windows.Forms.PictureBox Picture17PictureBox;
        private System.Windows.Forms.Label Picture18SGLabel;
        private System.Windows.Forms.Label Picture18HDLabel;
        private System.Windows.Forms.Label NoImage18Label;
        private System.Windows.Forms.Panel Picture18Panel;
        private System.Windows.Forms.Label Picture18TopLabel;
        private System.Windows.Forms.Panel Picture18TopPanel;
        private System.Windows.Forms.Panel Picture18CenterPanel;
        private System.Windows.Forms.Panel Picture18BottomPanel;
        private System.Windows.Forms.PictureBox Picture18PictureBox;
        private System.Windows.Forms.Panel BottomLettersPanel;
        /// <summary>
        /// Twenty-six letter buttons, one for each letter A through Z, declared here in no
        /// particular order.
        /// </summary>
        private System.Windows.Forms.Button LetterBButton;
        private System.Windows.Forms.Button LetterAButton;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button HomeButton;
        private System.Windows.Forms.Panel DanaPanel;
        private System.Windows.Forms.TextBox DanaGroupTextBox;
        private System.Windows.Forms.TextBox DanaNoTextBox;
        private System.Windows.Forms.Label DanaGroupLabel;
        private System.Windows.Forms.Label DanaLabel;
        private System.Windows.Forms.Panel GuidePanel;
        private System.Windows.Forms.Label GuideLabel;
        private System.Windows.Forms.Button LetterGButton;
        private System.Windows.Forms.Button LetterFButton;
        private System.Windows.Forms.Button LetterEButton;
        private System.Windows.Forms.Button LetterDButton;
        private System.Windows.Forms.Button LetterCButton;
        private System.Windows.Forms.Button LetterKButton;
        private System.Windows.Forms.Button LetterJButton;
        private System.Windows.Forms.Button LetterIButton;
        private System.Windows.Forms.Button LetterHButton;
        private System.Windows.Forms.Button LetterOButton;
        private System.Windows.Forms.Button LetterNButton;
        private System.Windows.Forms.Button LetterMButton;
        private System.Windows.Forms.Button LetterLButton;
        private System.Windows.Forms.Button LetterRButton;
        private System.Windows.Forms.Button LetterQButton;
        private System.Windows.Forms.Button LetterPButton;
        private System.Windows.Forms.Button LetterTButton;
        private System.Windows.Forms.Button LetterSButton;
        private System.Windows.Forms.Button LetterXButton;
        private System.Windows.Forms.Button LetterWButton;
        private System.Windows.Forms.Button LetterVButton;
        private System.Windows.Forms.Button LetterUButton;
        private System.Windows.Forms.Button LetterZButton;
        private System.Windows.Forms.Button LetterYButton;
        private System.Windows.Forms.Button EndButton;
        private System.Windows.Forms.Button ForwardButton;
        private System.Windows.Forms.Button DanaEndButton;
        private System.Windows.Forms.Button DanaNextButton;
        private System.Windows.Forms.Button DanaPreviousButton;
        private System.Windows.Forms.Button DanaHomeButton;
        internal StatusForm AllStatForm;
        private Bitmap ScreenImage;
        private GlossaryForm Glossary;
        private ArrayList LocaleList;
        private PropertySearchForm PropSearchForm;
        internal Configure Config;
        private int MineralMenuIndex;
        /// <summary>
        /// Set in the constructor to an opaque light yellow (255,255,128) and an opaque dark teal
        /// (0,64,64).
        /// </summary>
        private Color VelvovexYellow;
        private Color VelvovexGreenish;
        private MemoryStream DisplayMemStream = null;
        /// <summary>
        /// Starts as 'N'; the sort tooltip offers sorting by name or by Dana number.
        /// </summary>
        private char CurrentSortBy = 'N';
        /// <summary>
        /// Created and given its Tick handler in the constructor but not started there, since a
        /// Forms timer starts disabled.
        /// </summary>
        private System.Windows.Forms.Timer RegistTimer;
        internal string CurrencySymbol2 = "$"; // for prices in the Configure panel.
        /// <summary>
        /// A fixed width of 800; FirstTimeSetup centres the window using the current Width, not
        /// this value.
        /// </summary>
        private int OriginalFormWidth = 800;

        /// <summary>
        /// Steps run in a set order. The culture is forced before anything is parsed, the user path
        /// is found before folders are made, and files are copied before Configure reads the .ini
        /// file. Registration is checked before the controls are built, and the controls exist
        /// before FirstTimeSetup loads data into them. Any exception is caught and shown with the
        /// TestVar stage number instead of being thrown on.
        /// </summary>
        public MainBrowseForm()
        {
            InitializeComponent();

            // Marks how far the constructor got (1, then 2 after Configure, then 3 after
            // registration) so the error message shows the stage. For example, an exception thrown
            // while the components are being set up shows "Test is: 3".
            int TestVar = 1;
            try
            {
                // Runs first so the currency symbol is read from the user's own culture before the
                // culture is switched to en-US.
                SetLocaleEnglish();
                // Created before the first ShowStatus2 call below.
                AllStatForm = new StatusForm();
                // Must come before FirstTimeCopyDataFiles and Configure, because both build their
                // paths from DataFilePathUser.
                DataFilePathUser = MakeUserDataFilePath();
                ShowStatus2("Version date: " + VersionDate);
                ShowStatus2("Version: " + VersionNumber);
                ShowStatus2(" ");
                RegistTimer = new System.Windows.Forms.Timer();

				RegistTimer.Tick += new System.EventHandler(RegistrationTimer_Tick);

				// Makes sure the folders and the starter data exist, so the Configure line below
				// can find MineralSearch.ini in the user folder.
				FirstTimeCopyDataFiles();
                Config = new Configure(DataFilePathUser + "MineralSearch.ini", this);
                StartRegistrationtime = new ECTime();
                TestVar = 2;
                // The copy-protection check decides DemoVersion once here; nothing shown in this
                // file sets it again.
                RegRN = new Registration(this);
                if(RegRN.CopyProtectKeyIsGood() == true)
                {
                    DemoVersion = false;
                }
                else
                {
                    DemoVersion = true;
                }

                TestVar = 3;
                
                VelvovexYellow = Color.FromArgb(255, 255, 255, 128);
                VelvovexGreenish = Color.FromArgb(255, 0, 64, 64);
                
                // Keeps KillTimer off, so it only runs if FirstTimeSetup finds that another
                // instance already holds the mutex.
                KillTimer.Enabled = false;
                // Layout is held back while the controls are added and FirstTimeSetup resizes the
                // window. It is then applied once, through ResumeLayout(false) and PerformLayout.
                this.SuspendLayout();
                SetupOtherComponents();
                AddPictureBoxes();

                // If another instance is running, this returns early and starts KillTimer, leaving
                // ECData, MineralList and the other data objects unset. The calls below still run.
                FirstTimeSetup();   // This runs the Splash form.
                
                ReadImagesFromResources();
                SetComponentColors();
                // These two items are hidden whatever the registration result.
                ImportDataButton.Visible = false;
                RemoveMineralMenuItem.Visible = false;

                this.ResumeLayout(false);
                this.PerformLayout();
                MineralNoValueLabel.Visible = false;

                AddZoomMenu();
            }
            catch (Exception ex)
            {
                // The error is only shown, so construction finishes and the form may still appear,
                // only partly set up.
                MessageBox.Show("Error starting Mineral Search. Test is: " + TestVar.ToString() +"\r\n" + ex.Message, MessageBoxTitle,
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the local currency symbol, falling back to "$" when the region gives none. It
        /// then switches the application culture to en-US unless it already is en-US. An exception
        /// from RegionInfo, such as for a neutral or invariant culture name, is not caught here and
        /// reaches the constructor's catch with TestVar at 1.
        /// </summary>
        private void SetLocaleEnglish()
        {
            RegionInfo ri = new System.Globalization.RegionInfo(System.Windows.Forms.Application.CurrentCulture.Name);
            CurrencySymbol2 = ri.CurrencySymbol;
            if (CurrencySymbol2 == null) CurrencySymbol2 = "$";
            if (CurrencySymbol2.Length == 0) CurrencySymbol2 = "$";

            // The English name is read before any switch, so the warning message names the user's
            // original culture.
            string TempName = System.Windows.Forms.Application.CurrentCulture.Name;
            string EngName = System.Windows.Forms.Application.CurrentCulture.EnglishName;
            // The check compares exact names, so "en-GB" or "en" are also replaced by en-US; if
            // the switch fails, the message is shown and the original culture stays.
            if (TempName != "en-US")
            {
                try
                {
                    CultureInfo TempCulture1 = new CultureInfo("en-US");
                    System.Windows.Forms.Application.CurrentCulture = TempCulture1;
                }
                catch
                {
                    MessageBox.Show("This program may not work correctly in this culture. Could not set the culture to English (United States). Culture name is: " + EngName,
                        MessageBoxTitle, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Gives the result of the copy-protection check made in the constructor: true means the
        /// key was not accepted.
        /// </summary>
        internal bool GetDemoVersion()
        {
            return DemoVersion;
        }
            
        internal string getDataFilePathUser()
        {
            return DataFilePathUser;
        }

        internal string GetDataFilePathProgram()
        {
            return DataFilePathProgram;
        }

        /// <summary>
        /// Lets only one copy of the program run, using a named system mutex. When this process
        /// owns the mutex it places the second button panel, shows the splash form and builds the
        /// data objects in order. It then shows the first page of minerals and fits the window to
        /// the screen's working area. When another copy holds the mutex, it shows a message, starts
        /// KillTimer with a 100 ms interval, and returns before any data is loaded.
        /// </summary>
        private void FirstTimeSetup()
        {
            Boolean CreatedNew;
            OwnsInstanceMutex = false;

            
            try
            {
                // Asks to own the mutex at once; CreatedNew reports whether this call created it,
                // which is true only for the first running instance.
                SingleInstanceMutex = new System.Threading.Mutex(true, "Mineral Search Single Instance", out CreatedNew);
            }
            catch
            {
                MessageBox.Show("Exception: Another instance of Mineral Search is already running. " + 
                    "This instance will close.", MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                KillTimer.Interval = 100;
                KillTimer.Start();  // shut down program now.
                return;
            }

            if (CreatedNew == false)
            {
                MessageBox.Show("Another instance of Mineral Search is already running. " +
                            "This instance will close.", MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                KillTimer.Interval = 100;
                KillTimer.Start();  // shut down program now.
                return;
            }
            
            // Set only after both checks pass; an early return leaves it false.
            OwnsInstanceMutex = true;

            // DanaPanel starts hidden and is moved to the same vertical position as
            // BottomLettersPanel, keeping its own X, so that either one can fill that slot.
            DanaPanel.Visible = false;
            Point DanaLocation = this.BottomLettersPanel.Location;
            Point BottomLocation = DanaPanel.Location;
            BottomLocation.Y = DanaLocation.Y;
            DanaPanel.Location = BottomLocation;
            // A starting height; the screen checks at the end of this method may replace it.
            this.Height = 560;
            CurrentDataBaseText = "Common";

            // Refresh paints the splash at once, because the loading below keeps the UI thread
            // busy until Splash1.Close.
            Splash Splash1 = new Splash();
            
            Splash1.Show();
            Splash1.Refresh();
            ProgramPath = Application.StartupPath;
            // ECData is built and loaded before MineralList, GlossaryForm and PropertySearchForm
            // are created, all of which are given this form.
            ECData = new ECDataWrap(this);
            ECData.LoadDataBase();
            MineralList = new MineralsList(this);
            
            Glossary = new GlossaryForm();
            Glossary.FirstTimeSetup(this);
            SetupToolTips();
            // BrowseForm is assigned before ClearSearch is called on the new search form.
            PropSearchForm = new PropertySearchForm();
            PropSearchForm.BrowseForm = this;
            PropSearchForm.ClearSearch();
            ReadAllData();
            // Runs after ReadAllData, and DisplayStartAt is set to 0 just before the first
            // DisplayMinerals call.
            ECData.WriteStarterStreamToBlocks();
            DisplayStartAt = 0;
            DisplayMinerals();
            Splash1.Close();

            // Uses the working area (the screen less the taskbar) of the monitor the form is on.
            Screen MyScreen = Screen.FromControl(this);
            Rectangle MyArea = MyScreen.WorkingArea;
            
            // Only when the working area is under 600 pixels high is the height clipped to it; the
            // else branch below then takes off 2 more pixels.
            if (MyArea.Height < 600)
            {
                this.Height = MyArea.Height;
            }
            
            Point TempPoint = this.Location;
            Size TempSize = this.Size;
            

            // The two branches use > 600 and an else, so a working area exactly 600 high takes the
            // else branch: the form is placed at (1,1) with height 598.
            if (MyArea.Height > 600)
            {
                TempPoint.Y = 40;
                // Centres horizontally, keeping X at 1 or more. For example, a 1920-wide area and
                // an 800-wide form give 960 - 400 - 1 = 559.
                int xx = (MyArea.Width / 2) - (this.Width / 2) - 1;
                if(xx < 1)
                {
                    xx = 1;
                }
                TempPoint.X = xx;
            }
            else
            {
                // On short screens the form sits in the top-left corner. For example, a
                // 500-pixel-high area gives Y=1 and height 498.
                TempPoint.Y = 1;
                TempPoint.X = 1;
                TempSize.Height = MyArea.Height - 2;
            }
            
            this.Location = TempPoint;
            this.Size = TempSize;
            
        }

        /// <summary>
        /// Null until FirstTimeSetup gets past the single-instance check.
        /// </summary>
        internal string getProgramPath()
        {
            return ProgramPath;
        }

        /// <summary>
        /// Creates a balloon tooltip for the toolbar and navigation buttons. Both sets of First,
        /// Previous, Next and Last buttons get the same texts.
        /// </summary>
        private void SetupToolTips()
        {
            this.ToolTip1 = new System.Windows.Forms.ToolTip();
            // Values are in milliseconds: 1 s before a tip appears, 5 s on screen, and 0.5 s
            // between tips when moving from one control to another.
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 1000;
            this.ToolTip1.ReshowDelay = 500;
            this.ToolTip1.IsBalloon = true;

            this.ToolTip1.SetToolTip(this.SearchNameButton, "Search Name");
            this.ToolTip1.SetToolTip(this.SearchPropertyButton, "Search Property");
            this.ToolTip1.SetToolTip(this.CatalogButton, "Catalog Minerals");
            this.ToolTip1.SetToolTip(this.AddMineralButton, "Add a Mineral");
            this.ToolTip1.SetToolTip(this.GlossaryButton, "Glossary");
            this.ToolTip1.SetToolTip(this.PeriodicTableButton, "Periodic Table");
            this.ToolTip1.SetToolTip(this.CalculatorButton, "Calculator");
            this.ToolTip1.SetToolTip(this.RaltelioWebSiteButton, "Go to Torradex's Web Site");
            this.ToolTip1.SetToolTip(this.HomeButton, "First screen");
            this.ToolTip1.SetToolTip(this.BackButton, "Previous screen");
            this.ToolTip1.SetToolTip(this.ForwardButton, "Next screen");
            this.ToolTip1.SetToolTip(this.EndButton, "Last screen");
            this.ToolTip1.SetToolTip(this.DanaHomeButton, "First screen");
            this.ToolTip1.SetToolTip(this.DanaPreviousButton, "Previous screen");
            this.ToolTip1.SetToolTip(this.DanaNextButton, "Next screen");
            this.ToolTip1.SetToolTip(this.DanaEndButton, "Last screen");
            this.ToolTip1.SetToolTip(this.SortButton, "Sort by Name or Dana Number");
            this.ToolTip1.SetToolTip(this.ClearSearchButton, "Clear Search");
            this.ToolTip1.SetToolTip(this.PrintButton, "Print");
            this.ToolTip1.OwnerDraw = false;
        }

        /// <summary>
        /// Creates the user folder, the program data folder and the user's MyData subfolder, in
        /// that order. If any of them cannot be created, it shows an error and returns at once,
        /// skipping the remaining folders and the copy. The starter data is copied only when
        /// MinSearchMain.data is not yet in the user folder, so existing user data is never
        /// replaced here.
        /// </summary>
        private void FirstTimeCopyDataFiles()
        {
            if (System.IO.Directory.Exists(DataFilePathUser) == false)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(DataFilePathUser);
                    ShowStatus2("Created: " + DataFilePathUser);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(BadErrorString + "Mineral Search can not create the directory.\r\n" +
                        DataFilePathUser + "\r\n" + ex.Message, 
                        MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                	return;
                }
            }

            if (System.IO.Directory.Exists(DataFilePathProgram) == false)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(DataFilePathProgram);
                    ShowStatus2("Created: " + DataFilePathProgram);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(BadErrorString + "Mineral Search can not create the directory.\r\n" +
                        DataFilePathProgram + "\r\n" + ex.Message, MessageBoxTitle, 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                	return;
                }
            }
        
            // DataFilePathUser ends in a separator, so "MyData" is added directly as a subfolder
            // name.
            if (System.IO.Directory.Exists(DataFilePathUser + "MyData") == false)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(DataFilePathUser + "MyData");
                    ShowStatus2("Created: " + DataFilePathUser + "MyData");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(BadErrorString + "Mineral Search can not create the MyData directory.\r\n" +                        
                        ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                	return;
                }
            }

            // The presence of this one file decides whether the install data counts as already
            // copied; other files are not checked.
            string TestFilePath = DataFilePathUser + "MinSearchMain.data";
            if (System.IO.File.Exists(TestFilePath) == true)
            {
                ShowStatus2("Data file already exists at:\r\n" + TestFilePath);
                return;    // data is already there.
            }

            CopyNewInstallData();
        }

        private string MakeUserDataFilePath()
        {
            try
            {
                string UserDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // IndexOf finds the first match only, and the cut is made only when the match is
                // past position 0, so a path that starts with the separator and "Documents" is
                // left whole.
                int xxx = UserDir.IndexOf(System.IO.Path.DirectorySeparatorChar + "Documents");

                if (xxx > 0)
                {
                    UserDir = UserDir.Remove(xxx);
                }
                UserDir = UserDir.Trim();

                if (UserDir.Length < 2)
                {
                    MessageBox.Show("Error creating the program's directories.\r\n",
                            MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return @"C:\MineralSearchUserData\";
                }
                // Adds a separator only when one is missing, so a root such as "C:\" does not end
                // up with a doubled separator.
                if (UserDir[UserDir.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                {
                    UserDir = UserDir + System.IO.Path.DirectorySeparatorChar;
                }
                UserDir = UserDir + "MineralSearch4" + System.IO.Path.DirectorySeparatorChar;
                return UserDir;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error creating the program's directories.\r\n" + ex.Message,
                        MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return @"C:\MineralSearchUserData\";
            }
        }

        /// <summary>
        /// Copies the basic data files from the folder the program started from into the user data
        /// folder. Any exception is shown in a message and not thrown on, so the constructor goes
        /// on to open the settings either way.
        /// </summary>
        private void CopyNewInstallData()
        {
            try
            {
                ShowStatus2("Copying new install data files.");
                // Get the base data file and image files.

                string ProgFolder = Application.StartupPath + System.IO.Path.DirectorySeparatorChar;

                // The source path ends with a separator, just as DataFilePathUser does.
                CopyBasicDataFiles(ProgFolder, DataFilePathUser);
                
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error in CopyNewInstallData().\r\n" + ex.Message, MessageBoxTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
    }
}
