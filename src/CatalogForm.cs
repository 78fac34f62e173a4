/*
 * Edits one mineral catalog record at a time, taken from a CatalogList that holds the records plus
 * a search index of the current filtered, name-sorted selection. DisplayIndex points into that
 * search index, and DisplayAtCurrentIndex hands the chosen record to CatToScreen, which copies it
 * into both CurrentCat and OriginalCat and fills the text boxes. UpdateData reads the boxes back
 * into CurrentCat and saves only when the result differs from OriginalCat: it stores a copy in
 * CatList and rewrites the whole list to the "Catalog" entry of MainForm.ECData. Most navigation,
 * search, export and close actions first ask about a failed field check, then call UpdateData, so
 * edits are stored before the screen changes. Each record's images live as separate "CatImg" plus
 * number entries in the same store, and the record's ImageNumbers slots refer to them.
 * FirstTimeSetup must run after construction, because MainForm and CatList stay null until then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing.Printing;

namespace MineralSearch
    {
    public class CatalogForm : System.Windows.Forms.Form
        {
        /// <summary>
        /// Owner form, set by FirstTimeSetup; it supplies ECData, the currency symbol, file paths,
        /// sounds, status output and the demo flag used throughout.
        /// </summary>
        internal MainBrowseForm		MainForm;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel MainPanel;

		/// <summary>
		/// Panel colours, assigned in the constructor before SetupAllComponents reads them as back
		/// colours; if they were set later, those panels would get the default empty colour.
		/// </summary>
		private Color					VelvovexYellow;
		private Color					VelvovexGreenish;

		/// <summary>
		/// Lower bound for zoom-out. It starts at 800 and is replaced by the real form width the
		/// first time the form is shown.
		/// </summary>
		private int						OriginalFormWidth = 800;
		/// <summary>
		/// Lets CatalogForm_Shown record OriginalFormWidth only once, so later Shown events do not
		/// move the zoom-out floor to an already scaled width.
		/// </summary>
		private bool					FormShownOnce;



		private ToolTip					ToolTip1;
        private Panel CostPanel;
        private TextBox CostTextBox;
        private Label CostLabel;
        private Panel SpeedBarPanel;
        private Label Bar2Label;
        private Label Speed2Label;
        private Label Bar1Label;
        private Label Speed1Label;
        private Button PrintButton;
        private Button CloseButton;
        private Panel NavigatePanel;
        private Panel NotesPanel;
        private TextBox NotesTextBox;
        private Label NotesLabel;
        private Panel DateAquiredPanel;
        private Button LetterAButton;
        private Label TitleLabel;
        private Panel WhereAquiredPanel;
        private TextBox DateAcquiredTextBox;
        private Label DateAquiredLabel;
        private Button SumCostButton;
        private Button EndButton;
        private Button NextButton;
        private Button PreviousButton;
        private Button HomeButton;
        private Button ViewAllButton;
        private Button BrowseButton;
        private Button ExportButton;
        private Button SampleButton;
        private Button DeleteButton;
        private Button SearchButton;
        private Button NewRecordButton;
        private TextBox WhereAcquiredTextBox;
        private Label WhereAcquiredLabel;
        private Panel SizePanel;
        private TextBox SizeTextBox;
        private Label SizeLabel;
        private Panel PicturePanel;
        private Panel HabitPanel;
        private Panel LocalityPanel;
        private Panel ColorPanel;
        private Panel IDNumberPanel;
        private Panel SpecimenNamePanel;
        private Panel MineralNamePanel;
        private Button PictureRightButton;
        private Button PictureLeftButton;
        /// <summary>
        /// Working copy of the record on screen. UpdateData overwrites its fields from the text
        /// boxes, and image add and delete change its ImageNumbers directly.
        /// </summary>
        private Catalog				CurrentCat;
		/// <summary>
		/// Snapshot of the record as it was loaded. UpdateData compares CurrentCat with it through
		/// IsEqual to decide whether anything needs saving.
		/// </summary>
		private Catalog				OriginalCat;

		OpenFileDialog					OpenFileDialog1;

        /// <summary>
        /// All catalog records plus the search index (SearchIndex, SearchIndexLast) that decides
        /// which records are shown and in what order.
        /// </summary>
        internal CatalogList			CatList;

		/// <summary>
		/// Position within CatList.SearchIndex, not within CatList.CatList. DisplayAtCurrentIndex
		/// clamps it to 0 through SearchIndexLast - 1 before use.
		/// </summary>
		internal int					DisplayIndex;
        private TextBox MineralNameTextBox;
        private Label MineralNameLabel;
        private Button LetterFButton;
        private Button LetterEButton;
        private Button LetterDButton;
        private Button LetterCButton;
        private Button LetterBButton;
        private Button CatHelpButton;
        private Button LetterMButton;
        private Button LetterLButton;
        private Button LetterKButton;
        private Button LetterJButton;
        private Button LetterIButton;
        private Button LetterHButton;
        private Button LetterGButton;
        private Button LetterTButton;
        private Button LetterSButton;
        private Button LetterRButton;
        private Button LetterQButton;
        private Button LetterPButton;
        private Button LetterOButton;
        private Button LetterNButton;
        private Button LetterUButton;
        private Button LetterZButton;
        private Button LetterYButton;
        private Button LetterXButton;
        private Button LetterWButton;
        private Button LetterVButton;
        private Panel PictureBackPanel;
        private PictureBox MainPictureBox;
        private Label AddPicLabel;
        private Panel PictureBottomPanel;
        private Panel ValuePanel;
        private TextBox ValueTextBox;
        private Label ValueLabel;
        private TextBox IDNumberTextBox;
        private Label IDNumberLabel;
        private TextBox SpecimenNameTextBox;
        private Label SpecimenNameLabel;
        private TextBox HabitTextBox;
        private System.ComponentModel.IContainer components;
        private Label StatusLabel;
        private ContextMenuStrip ImageContextMenuStrip;
        private Label HabitLabel;
        private TextBox LocalityTextBox;
        private Label LocalityLabel;
        private TextBox ColorTextBox;
        private Label ColorLabel;
        /// <summary>
        /// Bitmap made by CaptureScreen and consumed by printDocument1_PrintPage, which disposes it
        /// and sets it back to null after drawing.
        /// </summary>
        private Bitmap ScreenImage;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem exportCatalogToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem databaseToolStripMenuItem;
        private ToolStripMenuItem newRecordToolStripMenuItem;
        private ToolStripMenuItem deleteRecordToolStripMenuItem;
        private ToolStripMenuItem searchRecordsToolStripMenuItem;
        private ToolStripMenuItem clearRecordToolStripMenuItem;
        private ToolStripMenuItem browseRecordsToolStripMenuItem;
        private ToolStripMenuItem sampleRecordToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem sumCollectonByCostToolStripMenuItem;
        private ToolStripMenuItem sumCollectionByValueToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem ViewImageMenuItem;
        private ToolStripMenuItem DeleteImageMenuItem;
        private ToolStripMenuItem AddImageMenuItem;
        private Button SumValueButton;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
		/// <summary>
		/// False after DateAcquiredTextBox_Leave rejects a date. Handlers that leave the record
		/// test it first and ask the user before going on; ClearScreen and a valid date set it back
		/// to true.
		/// </summary>
		private bool					CheckEntryWasGood;

		/// <summary>
		/// Slot index into CurrentCat.ImageNumbers, not an image number. It chooses which stored
		/// image ShowImageFromIndex loads and which one DeleteImage removes.
		/// </summary>
		private int						CurrentImageIndex;

        /// <summary>
        /// The order matters: InitializeComponent creates TopPanel, NavigatePanel,
        /// ImageContextMenuStrip and the navigation buttons that SetupAllComponents later adds to,
        /// colours and borrows images from, and the colours must be set before SetupAllComponents
        /// uses them.
        /// </summary>
        public CatalogForm()
            {
            InitializeComponent();
			//
			this.CheckEntryWasGood = true;
			//
			this.VelvovexYellow = Color.FromArgb(255, 255, 255, 128);
			this.VelvovexGreenish = Color.FromArgb(255, 0, 64, 64);
			SetupAllComponents();
            //
			ToolTip1 = new System.Windows.Forms.ToolTip();
			// Set up the delays for the ToolTip.
			ToolTip1.AutoPopDelay = 5000;
			// Delays are in milliseconds: a tip appears after 1 second, stays up for 5 seconds,
			// and takes half a second to reappear when moving between buttons.
			ToolTip1.InitialDelay = 1000;
			ToolTip1.ReshowDelay = 500;
			ToolTip1.OwnerDraw = false;
			ToolTip1.IsBalloon = true;
			//
			ToolTip1.SetToolTip(CatHelpButton, "Help");
			ToolTip1.SetToolTip(PrintButton, "Print");
			ToolTip1.SetToolTip(CloseButton, "Close");
			ToolTip1.SetToolTip(SumCostButton, "Sum of Cost");
			ToolTip1.SetToolTip(SumValueButton, "Sum of Value");
			ToolTip1.SetToolTip(EndButton, "Last Record");
			ToolTip1.SetToolTip(NextButton, "Next Record");
			ToolTip1.SetToolTip(PreviousButton, "Previous Record");
			ToolTip1.SetToolTip(HomeButton, "First Record");
			ToolTip1.SetToolTip(ViewAllButton, "Clear Search");
			ToolTip1.SetToolTip(BrowseButton, "Browse Records");
			ToolTip1.SetToolTip(ExportButton, "Export Catalog");
			ToolTip1.SetToolTip(SampleButton, "Sample Record");
			ToolTip1.SetToolTip(DeleteButton, "Delete Record");
			ToolTip1.SetToolTip(SearchButton, "Search Records");
			ToolTip1.SetToolTip(NewRecordButton, "New Record");
			ToolTip1.SetToolTip(PictureLeftButton, "Previous Image");
			ToolTip1.SetToolTip(PictureRightButton, "Next Image");
			//
			OriginalCat = new Catalog();
			CurrentCat = new Catalog();

			// AddZoomMenu appends to MainMenuStrip, which InitializeComponent has already pointed
			// at menuStrip1, so it must come after that call.
			AddZoomMenu();
            }

        /// <summary>
        /// Menu entry for Ctrl and plus; it goes through the same fit check as the keyboard
        /// shortcut in CatalogForm_KeyDown.
        /// </summary>
        private void ZoomMenuPlus_Click(object sender, EventArgs e)
			{
			ScaleScreenUp();
			}

        /// <summary>
        /// Menu entry for Ctrl and minus; ScaleScreenDown refuses once the form is narrower than
        /// OriginalFormWidth.
        /// </summary>
        private void ZoomMenuMinus_Click(object sender, EventArgs e)
			{
			ScaleScreenDown();
			}

        private void ZoomHelpMenu_Click(object sender, EventArgs e)
			{
			
			//
			string		Message;
			//

			Message = "While this program is designed for a small screen, you can use " +
						"this zoom menu to enlarge or reduce the program screen sizes. You " + 
						"can also use the Control + and Control - keys on your keyboard to zoom " +
						"in or out.";

            // Plain information box; it changes no state.
            MessageBox.Show(Message, "Mineral Search", MessageBoxButtons.OK);
			}


		/// <summary>
		/// Builds the Zoom menu in code and adds it after the menu items created by
		/// InitializeComponent, so it appears last on the menu bar. The leading spaces in its text
		/// push it away from the other menu titles, and the ampersands give Alt shortcuts.
		/// </summary>
		private void AddZoomMenu()
			{
			//
			ToolStripMenuItem		PlusTSMI, MinusTSMI, HelpTSMI, ZoomTSMI;


			ZoomTSMI = new ToolStripMenuItem();
			ZoomTSMI.Text = "             &Zoom";

			PlusTSMI = new ToolStripMenuItem();
			PlusTSMI.Text = "Zoom &In";
			PlusTSMI.Click += new System.EventHandler(ZoomMenuPlus_Click);
			MinusTSMI = new ToolStripMenuItem();
			MinusTSMI.Text = "Zoom &Out";
			MinusTSMI.Click += new System.EventHandler(ZoomMenuMinus_Click);
			HelpTSMI = new ToolStripMenuItem();
			HelpTSMI.Text = "Zoom &Help";
			HelpTSMI.Click += new System.EventHandler(ZoomHelpMenu_Click);

			this.MainMenuStrip.Items.Add(ZoomTSMI);
			ZoomTSMI.DropDownItems.AddRange(new ToolStripItem[] {PlusTSMI, MinusTSMI, HelpTSMI});
			}


        /// <summary>
        /// Must be called once, before the form is shown, because CatList and MainForm stay null
        /// until now. Clearing the search specs and running the search fills the index with all
        /// records, SortByNames orders them, and DisplayAtCurrentIndex shows position 0, or a blank
        /// screen when the list is empty.
        /// </summary>
        internal void FirstTimeSetup(MainBrowseForm UseForm)
			{
			this.MainForm = UseForm;
			//
			CatList = new CatalogList(this.MainForm);
			this.CurrentImageIndex = 0;
			this.DisplayIndex = 0;
			//
			CatList.ClearSearchSpecs();		// Set the specification to read all
			CatList.SearchByCurrentSpec();
			CatList.SortByNames();
			DisplayAtCurrentIndex();
			}

        private void CloseButton_Click(object sender, EventArgs e)
            {
			this.Close();
            }

        /// <summary>
        /// Both prompts share the same "Continue anyway?" wording: the first covers a date that
        /// failed its Leave check, the second a failure inside UpdateData. Answering Yes drops the
        /// unsaved edits, because DisplayAtCurrentIndex later reloads the screen from CatList.
        /// </summary>
        private void BrowseButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult	DResult;
			


			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}

			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}

			// The search is re-run and re-sorted so that a record just added or renamed by
			// UpdateData shows up in the browse list at its sorted place.
			CatList.SearchByCurrentSpec();		// Update the search results in case something changed.
			CatList.SortByNames();
			//
			using (CatalogBrowseForm	cbf = new CatalogBrowseForm())
				{
				// The browse dialog gets this form. Whatever DisplayIndex holds when the dialog
				// closes is what DisplayAtCurrentIndex shows afterwards.
				cbf.FirstSetup(this);
				cbf.ShowDialog();
				}
			DisplayAtCurrentIndex();
			}

		/// <summary>
		/// Returns false only for the missing-record cases and for a date that MakeDateTime
		/// rejected. It returns true when both names are blank, when nothing changed, when the demo
		/// limit blocks the save, and after a real save. Callers use false to ask whether to go on
		/// anyway.
		/// </summary>
		private bool UpdateData()
			{
			//
			//
			if (this.OriginalCat == null)
				{
				MessageBox.Show("Bug: OriginalCat is null.", "Mineral Search", MessageBoxButtons.OK);
				return false;
				}
			//
			if (this.CurrentCat == null)
				{
				MessageBox.Show("Bug: CurrentCat is null.", "Mineral Search", MessageBoxButtons.OK);
				return false;
				}
			//
			CurrentCat.MineralName = Utility.GetCleanAsciiString(MineralNameTextBox.Text.Trim(), 80);
			CurrentCat.SpecimenName = Utility.GetCleanAsciiString(SpecimenNameTextBox.Text.Trim(), 80);
			//
			if (CurrentCat.MineralName == "" && CurrentCat.SpecimenName == "")
				{
				return true;	// OK to leave the screen blank.
				}
			//
			//
			bool		RequiredReloadScreen;
			//
			RequiredReloadScreen = false;
			// A changed name can move the record to a different place in the name-sorted index, so
			// the search is rebuilt after saving.
			if (this.OriginalCat.MineralName != this.CurrentCat.MineralName || 
				this.OriginalCat.SpecimenName != this.CurrentCat.SpecimenName)
				{
				RequiredReloadScreen = true;
				}
			//
			CurrentCat.ID = TextToCleanText(IDNumberTextBox.Text, 80);
			CurrentCat.Size = TextToCleanText(SizeTextBox.Text, 80);
			CurrentCat.Habit = TextToCleanText(HabitTextBox.Text, 80);
			CurrentCat.Locality = TextToCleanText(LocalityTextBox.Text, 80);
			CurrentCat.Color = TextToCleanText(ColorTextBox.Text, 80);
			//
			string		CostString;
			CostString = TextToCleanText(CostTextBox.Text, 80);
			// GetValidCost turns unreadable or negative text into 0, so a typo in Cost is saved as
			// 0 rather than rejected.
			CurrentCat.Cost = GetValidCost(CostString);
			if (CurrentCat.Cost < 0)
				{
				return false;
				}
			//
			CostString = TextToCleanText(ValueTextBox.Text, 80);
			// A blank Value box copies Cost. For example Cost "$12.50" with Value empty stores
			// Value 12.5.
			if (CostString.Trim() == "")
				{
				CurrentCat.Value = CurrentCat.Cost;
				}
			else
				{
				CurrentCat.Value = GetValidCost(CostString);
				if (CurrentCat.Value < 0)
					{
					CurrentCat.Value = 0;
					}
				}
			//
			CurrentCat.Notes = TextToCleanText(NotesTextBox.Text, 32000);
			string		DateAcquiredString;
			DateAcquiredString = TextToCleanText(DateAcquiredTextBox.Text, 80);
			// An empty date box becomes today's date here. A malformed date becomes the year-1
			// marker from MakeDateTime, which the test below turns into a false return after the
			// user has already seen the reason.
			CurrentCat.DateAcquired = this.MakeDateTime(DateAcquiredString);
			if (CurrentCat.DateAcquired.Year < 1901)
				{
				return false;
				}
			CurrentCat.WhereAcquired = TextToCleanText(WhereAcquiredTextBox.Text, 80);
			//
			//
			//
			if (CurrentCat.IsEqual(this.OriginalCat) == true)
				{
				return true;	// No changes; nothing to do.
				}
			//
			if (CurrentCat.KeyNumber < 0)
				{
				CurrentCat.KeyNumber = CatList.GetNextKeyNumber();
				}
			//
			if (MainForm.GetDemoVersion() == true && CatList.GetCatListCount() >= 5)
				{
				MessageBox.Show("The unregistered version of Mineral Search only allows 5 catalog entries to be added.", "Mineral Search", 
					MessageBoxButtons.OK);
				return true;
				}

			// AddUpdateCopy stores a copy in the list. SaveDataToDatabase then serializes the
			// entire list, not just this record, to the "Catalog" entry.
			CatList.AddUpdateCopy(CurrentCat);
			SaveDataToDatabase();
			//
			if (RequiredReloadScreen == true)
				{
				// After a rename, the view resets to all records from position 0, which drops any
				// search the user had active.
				DisplayIndex = 0;
				CatList.ClearSearchSpecs();
				CatList.SearchByCurrentSpec();
				CatList.SortByNames();
				}
			//
			this.MainForm.PlaySound(this.MainForm.getProgramPath() + "\\Save.wav");

			return true;
			}

        /// <summary>
        /// Formats as Month/Day/Year without leading zeros, for example 3 February 1997 becomes
        /// "2/3/1997". MakeDateTime reads this back unchanged. Years below 1901 mean no date and
        /// give an empty string.
        /// </summary>
        private string DateTimeToECString(DateTime InDate)
			{
			//
			if (InDate.Year < 1901)
				{
				return "";	// Blank ok.
				}
			//
			return InDate.Month.ToString() + "/" + InDate.Day.ToString() + "/" + InDate.Year.ToString();
			}

        /// <summary>
        /// Callers treat any result with a year below 1901 as a failure. DefaultDate, year 1, is
        /// that marker, and a message has already been shown each time it is returned.
        /// </summary>
        private DateTime MakeDateTime(string InString)
			{
			//
			DateTime		DefaultDate = new DateTime(1, 1, 2);
			//
			InString = InString.Trim();
			if (InString == "")
				{
				// An empty box is not an error: it yields today's date, so
				// DateAcquiredTextBox_Leave accepts a blank field.
				return System.DateTime.Today;
				}
			//
			InString = InString.Replace('-', '/');
			string		[]Words;
			//
			Words = InString.Split('/');
			// Fewer than three parts is rejected. Extra parts are ignored, so "1/2/2000/9" is read
			// as 1/2/2000.
			if (Words.Length < 3)
				{
				MessageBox.Show("The date should be entered as Month/Day/Year (mm/dd/yyyy). The date entered is not a valid date.", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			//
			//
			int			Day, Month, Year;
			//
			//
			Month = 0; Day = 0; Year = 0;
			try
				{
				Month = int.Parse(Words[0]);
				}
			catch
				{
				MessageBox.Show("The month was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			// The range check lets 0 through, but month 0 is rejected further down when the
			// DateTime constructor throws.
			if (Month < 0 || Month > 12)
				{
				MessageBox.Show("The month was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			//
			//
			try
				{
				Day = int.Parse(Words[1]);
				}
			catch
				{
				MessageBox.Show("The Day was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			// Checks only 0 to 31. A day that does not exist in its month, such as 2/30/2001,
			// passes here and is caught by the DateTime constructor.
			if (Day < 0 || Day > 31)
				{
				MessageBox.Show("The Day was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			//
			try
				{
				Year = int.Parse(Words[2]);
				}
			catch
				{
				MessageBox.Show("The Year was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			//
			if (Year < 1900 || Year > 2100)
				{
				MessageBox.Show("The Year was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			//
			//
			DateTime			DT;
			try
				{
				// The constructor throws for impossible dates such as month 0, day 0 or 4/31; the
				// catch turns that into the year-1 marker.
				DT = new DateTime(Year, Month, Day);
				}
			catch
				{
				MessageBox.Show("The date entered was invalid. The date should be entered as Month/Day/Year (mm/dd/yyyy).", "Mineral Search", 
					MessageBoxButtons.OK);
				return DefaultDate;
				}
			//
			return DT;
			}

        /// <summary>
        /// Copies the record into both CurrentCat and OriginalCat, so UpdateData finds no change
        /// unless the user edits something. Cost and value are shown with CurrencySymbol2 and two
        /// decimals, for example 1234.5 as "$1,234.50", and GetValidCost strips the symbol and
        /// commas again on the way back.
        /// </summary>
        private void CatToScreen(Catalog Cat)
			{
			//
			if (CurrentCat == null)
				{
				CurrentCat = new Catalog();
				}
			CurrentCat.Copy(Cat);
			OriginalCat.Copy(Cat);
			//
			int		CatNumber;
			// Shown as a 1-based position within the search index: DisplayIndex 0 with 12 matches
			// reads "Catalog No: 1 out of 12".
			CatNumber = DisplayIndex + 1;
			StatusLabel.Text = "Catalog No: " + CatNumber.ToString("N0") + " out of " + CatList.SearchIndexLast.ToString("N0");

			MineralNameTextBox.Text = Cat.MineralName;
			SpecimenNameTextBox.Text = Cat.SpecimenName;
			IDNumberTextBox.Text = Cat.ID;
			SizeTextBox.Text = Cat.Size;
			HabitTextBox.Text = Cat.Habit;
			LocalityTextBox.Text = Cat.Locality;
			ColorTextBox.Text = Cat.Color;
			CostTextBox.Text = this.MainForm.CurrencySymbol2 + Cat.Cost.ToString("N2");
			ValueTextBox.Text = this.MainForm.CurrencySymbol2 + Cat.Value.ToString("N2");
			NotesTextBox.Text = Cat.Notes;
			//
			//
			if (Cat.DateAcquired.Year < 1901)
				{
				// Means blank date.
				DateAcquiredTextBox.Text = "";
				}
			else
				{
				DateAcquiredTextBox.Text = this.DateTimeToECString(Cat.DateAcquired);
				}
			WhereAcquiredTextBox.Text = Cat.WhereAcquired;
			//
			//
			this.CurrentImageIndex = 0;
			if (Cat.ImageNumbers != null)
				{
				this.ShowImageFromIndex(0);
				}
			else
				{
				this.ShowNoImage();
				}
			}

		/// <summary>
		/// The whole CatList is serialized into memory, then written under the name "Catalog". Any
		/// failure is shown in a message and not rethrown, so the caller carries on as if the save
		/// succeeded.
		/// </summary>
		private void SaveDataToDatabase()
			{
			//
			try
				{
				using (MemoryStream		ToStream = new MemoryStream())
					{
					CatList.WriteToMemStream(ToStream);
					MainForm.ECData.WriteStreamToBlocks(ToStream, "Catalog");
					}
				}
			catch (Exception		E)
				{
				MessageBox.Show("There was an unexpected error:\r\n\r\n" +
					"Please report this error message to Technical Support and report " +
					"exactly what events happened immediately before this error. We need " +
					"to know exactly which button was pressed, which window was open, et " +
					"cetera, in order to reproduce (exactly) the problem for evaluation. " +
					"Thank you." +
					"\r\n\r\n" +
					"Could not save the catalog data to the database: " + E.Message, "Mineral Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

		/// <summary>
		/// Fills CatList from the "Catalog" entry only if that entry exists and reads back;
		/// otherwise CatList stays as it was.
		/// </summary>
		private void ReadDataFromDatabase()
			{
			//
			try
				{
				using (System.IO.MemoryStream		FromStream = new System.IO.MemoryStream())
					{
					if (MainForm.ECData.FileNameExists("Catalog") == true)
						{
						if (MainForm.ECData.ReadStreamFromBlocks(FromStream, "Catalog") == true)
							{
							CatList.ReadFromMemStream(FromStream);
							}
						}
					}
				}
			catch (Exception		E)
				{
				MessageBox.Show("There was an unexpected error:\r\n\r\n" +
					"Please report this error message to Technical Support and report " +
					"exactly what events happened immediately before this error. We need " +
					"to know exactly which button was pressed, which window was open, et " +
					"cetera, in order to reproduce (exactly) the problem for evaluation. " +
					"Thank you." +
					"\r\n\r\n" +
					"Could not read catalog data from the database: " + E.Message, "Mineral Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

        /// <summary>
        /// Trims, cuts to MaxLength, trims again, then drops NUL, tab and every character above '~'
        /// (code 126), so accented and other non-ASCII letters vanish. Cutting happens before
        /// filtering, so the result can be shorter than MaxLength. For example "  Café\tRock "
        /// becomes "CafRock".
        /// </summary>
        private string TextToCleanText(string InString, int MaxLength)
			{
			//
			if (InString == null)
				{
				return "";
				}
			//
			InString = InString.Trim();
			//
			if (InString.Length == 0)
				{
				return "";
				}
			//
			if (InString.Length > MaxLength)
				{
				InString = InString.Remove(MaxLength);
				InString = InString.Trim();
				}
			//
			StringBuilder		Sb;
			Sb = new StringBuilder();
			//
			for (int Index = 0; Index < InString.Length; Index ++)
				{
				if (InString[Index] == 0)
					continue;
				if (InString[Index] == '\t')
					continue;
				if (InString[Index] > '~')
					continue;
				Sb.Append(InString[Index].ToString());
				}
			//
			return Sb.ToString();
			}

        /// <summary>
        /// Same two-step check as the navigation handlers. Setting e.Cancel keeps the form open
        /// with the record still on screen so it can be corrected.
        /// </summary>
        private void CatalogForm_FormClosing(object sender, 
			System.Windows.Forms.FormClosingEventArgs e)
			{
			//
			DialogResult		DResult;
			//
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Exit anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					{
					e.Cancel = true;
					return;
					}
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Exit anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					{
					e.Cancel = true;
					return;
					}
				}
			//
			e.Cancel = false;
			}

        /// <summary>
        /// Unlike the other handlers, a failed UpdateData returns without asking, so the invalid
        /// record stays on screen to be fixed and no blank record replaces it.
        /// </summary>
        private void NewRecordButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult	DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			//
			if (this.UpdateData() == false)
				{
				return;
				}
			ClearScreen();
			}

		/// <summary>
		/// Resets both records and every box. It also resets CheckEntryWasGood so a previous failed
		/// date does not block the blank record, and hides the image arrows.
		/// </summary>
		internal void ClearScreen()
			{
			//
			if (CurrentCat == null)
				{
				CurrentCat = new Catalog();
				}
			else
				{
				CurrentCat.Clear();
				}
			//
			if (OriginalCat == null)
				{
				OriginalCat = new Catalog();
				}
			else
				{
				OriginalCat.Clear();
				}
			//
			PictureLeftButton.Visible = false;
			PictureRightButton.Visible = false;
			//
			this.CurrentImageIndex = 0;
			this.CheckEntryWasGood = true;
			//
			StatusLabel.Text = "";
			MineralNameTextBox.Text = "";
			SpecimenNameTextBox.Text = "";
			IDNumberTextBox.Text = "";
			SizeTextBox.Text = "";
			HabitTextBox.Text = "";
			LocalityTextBox.Text = "";
			ColorTextBox.Text = "";
			CostTextBox.Text = "";
			ValueTextBox.Text = "";
			NotesTextBox.Text = "";
			DateAcquiredTextBox.Text = "";
			WhereAcquiredTextBox.Text = "";
			//
			if (MainPictureBox.Image != null)
				{
				// Disposing the shown image frees its bitmap before the reference is dropped; the
				// picture box does not dispose an image it is given.
				MainPictureBox.Image.Dispose();
				}
			MainPictureBox.Image = null;
			//
			if (MineralNameTextBox.CanFocus == true)
				{
				MineralNameTextBox.Focus();
				}
			}

		/// <summary>
		/// An empty search result shows a blank record instead of indexing into an empty list.
		/// Otherwise DisplayIndex is pulled back into range: with SearchIndexLast 3 and
		/// DisplayIndex 5 it becomes 2.
		/// </summary>
		internal void DisplayAtCurrentIndex()
			{
			//
			if (CatList.SearchIndexLast == 0)
				{
				ClearScreen();
				return;
				}
			//
			if (DisplayIndex >= CatList.SearchIndexLast)
				DisplayIndex = CatList.SearchIndexLast - 1;
			//
			if (DisplayIndex < 0)
				DisplayIndex = 0;
			//
			Catalog		CP;
			// SearchIndex maps the display position to a position in CatList.CatList, so the same
			// record can sit at different display positions for different searches.
			CP = (Catalog)CatList.CatList[CatList.SearchIndex[DisplayIndex]];
			//
			CatToScreen(CP);
			}

        /// <summary>
        /// Deletes the record by its KeyNumber, then saves the list, re-runs the current search and
        /// shows the record that now sits at the same position, or the one before it if the last
        /// record was removed. The current screen is not saved first, so edits to it are lost.
        /// </summary>
        private void DeleteButton_Click(object sender, System.EventArgs e)
			{
			//
			// Just delete it without checking for entry first.
			//
			if (CatList.DeleteByKeyNumber(CurrentCat.KeyNumber) == false)
				{
				MessageBox.Show("The catalog record was not found.  (To delete it.)", "Mineral Search", 
					MessageBoxButtons.OK);
				return;
				}
			//
			ClearScreen();
			SaveDataToDatabase();
			//
			CatList.SearchByCurrentSpec();
			CatList.SortByNames();
			if (DisplayIndex >= CatList.SearchIndexLast)
				DisplayIndex = CatList.SearchIndexLast - 1;
			if (DisplayIndex < 0)
				DisplayIndex = 0;
			DisplayAtCurrentIndex();
			}


        /// <summary>
        /// Saves through UpdateData, then jumps to the first record of the current search result.
        /// </summary>
        private void HomeButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult	DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			DisplayIndex = 0;
			DisplayAtCurrentIndex();
			}

        /// <summary>
        /// At the first record it returns before any prompt, so nothing is saved and the screen
        /// stays as it is.
        /// </summary>
        private void PreviousButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			if (DisplayIndex == 0)
				{
				return;
				}
			//
			//
			DialogResult	DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}

			DisplayIndex -= 1;
			DisplayAtCurrentIndex();
			}

        /// <summary>
        /// At the last record of the search result it returns before any prompt, so nothing is
        /// saved.
        /// </summary>
        private void NextButton_Click(object sender, System.EventArgs e)
			{
			//
			if (DisplayIndex + 1 >= CatList.SearchIndexLast)
				{
				return;
				}
			//
			//
			DialogResult		DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			DisplayIndex += 1;
			DisplayAtCurrentIndex();
			}

        /// <summary>
        /// Uses the same guard as NextButton_Click, so pressing End while already on the last
        /// record does nothing and saves nothing.
        /// </summary>
        private void EndButton_Click(object sender, EventArgs e)
			{
			//
			//
			if (DisplayIndex + 1 >= CatList.SearchIndexLast)
				{
				return;
				}
			//
			DialogResult		DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			DisplayIndex = CatList.SearchIndexLast - 1;
			DisplayAtCurrentIndex();
			}

        /// <summary>
        /// Only shows the sample dialog. The current record is neither checked nor saved.
        /// </summary>
        private void SampleButton_Click(object sender, System.EventArgs e)
			{
			//
			using(CatalogSampleForm csf = new CatalogSampleForm())
				{
				csf.ShowDialog();
				}
			}

        /// <summary>
        /// Saves, then drops the search so that all records show again in name order from the
        /// first.
        /// </summary>
        private void ViewAllButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult	DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			DisplayIndex = 0;
			CatList.ClearSearchSpecs();
			CatList.SearchByCurrentSpec();
			CatList.SortByNames();
			DisplayAtCurrentIndex();
			}

        /// <summary>
        /// Cancelling the search dialog leaves the previous search in place. On OK its specs
        /// replace CatList.SearchSpecs and the search runs from position 0.
        /// </summary>
        private void SearchButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult	DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			using (CatalogSearchForm	csf = new CatalogSearchForm())
				{
				csf.FirstTimeSetup(this.MainForm, this);
				DResult = csf.ShowDialog();
				if (DResult != System.Windows.Forms.DialogResult.OK)
					return;
				CatList.SearchSpecs = csf.SearchSpecs;
				}
			//
			DisplayIndex = 0;
			CatList.SearchByCurrentSpec();
			//
			if (CatList.SearchIndexLast == 0)
				{
				MessageBox.Show("Nothing was found to match your search.", "Mineral Search", MessageBoxButtons.OK);
				DisplayIndex = 0;
				CatList.ClearSearchSpecs();
				CatList.SearchByCurrentSpec();
				CatList.SortByNames();
				DisplayAtCurrentIndex();
				return;
				}
			//
			CatList.SortByNames();
			DisplayAtCurrentIndex();
			}


        /// <summary>
        /// The label under the picture is the click target for adding an image; clicking the
        /// picture itself opens the viewer instead.
        /// </summary>
        private void AddPicLabel_Click(object sender, System.EventArgs e)
			{
			//
			//
			AddPicture();
			}

		/// <summary>
		/// Ten slots per record; the test reads slot 9 as the last one, so this expects slots to
		/// fill from 0 upward. The chosen file is copied into the data store, so later changes to
		/// the original file do not reach the catalog.
		/// </summary>
		private void AddPicture()
			{
			//
			//
			if (CurrentCat.ImageNumbers != null)
				{
				// A negative entry marks an empty slot, so a value of 0 or more in slot 9 means
				// all ten are taken.
				if (CurrentCat.ImageNumbers[9] >= 0)
					{
					MessageBox.Show("A maximum of 10 images can be added to the catalog record.", "Mineral Search", 
						MessageBoxButtons.OK);
					return;
					}
				}
			//
			OpenFileDialog1.Title = " ";
			OpenFileDialog1.InitialDirectory = MainForm.getDataFilePathUser();
			OpenFileDialog1.FileName = "";
			OpenFileDialog1.Filter = "JPEG Image files (*.jpg)|*.jpg|BMP Image files (*.bmp)|*.bmp|TIF Image files (*.tif)|*.tif|GIF Image files (*.gif)|*.gif|All files (*.*)|*.*" ;
			OpenFileDialog1.RestoreDirectory = false;
			//
			if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
				{
				return;
				}
			//
			if (System.IO.File.Exists(OpenFileDialog1.FileName) == false)
				{
				MessageBox.Show("The file was not found:\r\n:" + OpenFileDialog1.FileName, "Mineral Search", 
					MessageBoxButtons.OK);
				return;
				}
			//
			int			NewNumber;
			// Image numbers come from the whole list, so each stored image name "CatImg" plus
			// number belongs to one record.
			NewNumber = CatList.GetNextImageNumber();
			//
			int			ImgIndex;
			// AddImage returns the slot the new number went into; that slot becomes the one shown.
			ImgIndex = CurrentCat.AddImage(NewNumber);
			//
			string			ImageName;
			ImageName = "CatImg" + NewNumber.ToString();
			//
			MainForm.ECData.WriteImageToData(OpenFileDialog1.FileName, ImageName);
			CurrentImageIndex = ImgIndex;
			ShowImageFromIndex(ImgIndex);
			this.MainForm.PlaySound(this.MainForm.getProgramPath() + "\\Photo.wav");
			//
			}

        /// <summary>
        /// Hides the arrows and empties the picture box. The previous image is not disposed here.
        /// </summary>
        private void ShowNoImage()
			{
			//
			// Need to show the default image.
			//
			PictureLeftButton.Visible = false;
			PictureRightButton.Visible = false;
			MainPictureBox.Image = null;
			}

		/// <summary>
		/// Loads the image for the given slot from the data store. If the stored name is missing, a
		/// blank picture is shown, and read errors are reported in a message rather than thrown.
		/// </summary>
		private void ShowImageFromIndex(int Index)
			{
			//
			if (CurrentCat == null)
				{
				ShowNoImage();
				return;
				}
			if (CurrentCat.ImageNumbers == null)
				{
				ShowNoImage();
				return;
				}
			//
			string			ImageName;
			ImageName = "CatImg" + CurrentCat.ImageNumbers[Index].ToString();
			//
			//
			try
				{
				// The stream stays open for the lifetime of the image.
				System.IO.MemoryStream		FromStream = new MemoryStream();
				//
				if (MainForm.ECData.FileNameExists(ImageName) == true)
					{
					// The stream is given a length and rewound before ReadStreamFromBlocks fills
					// it, so Image.FromStream starts reading at the first byte.
					FromStream.SetLength(1);
					FromStream.Seek(0, SeekOrigin.Begin);
					// On a failed read the method returns and the picture box keeps whatever it
					// showed before.
					if (MainForm.ECData.ReadStreamFromBlocks(FromStream, ImageName) == false)
						{
						// Err message already sent out.
						return;
						}
					Image			NewImage = Image.FromStream(FromStream);
					MainPictureBox.Image = NewImage;
					// The arrows appear only when slot 1 is in use, that is when the record has at
					// least two images.
					if (CurrentCat.ImageNumbers[1] >= 0)
						{
						PictureLeftButton.Visible = true;
						PictureRightButton.Visible = true;
						}
					else
						{
						PictureLeftButton.Visible = false;
						PictureRightButton.Visible = false;
						}
					}
				else
					{
					ShowNoImage();
					}
				}
			catch	(Exception		E)
				{
				MessageBox.Show("There was an unexpected error:\r\n\r\n" +
					"Please report this error message to Technical Support and report " +
					"exactly what events happened immediately before this error. We need " +
					"to know exactly which button was pressed, which window was open, et " +
					"cetera, in order to reproduce (exactly) the problem for evaluation. " +
					"Thank you." +
					"\r\n\r\n" +
					"There was an error reading/displaying the image: " + E.Message,
					"Mineral Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

        private void MainPictureBox_Click(object sender, System.EventArgs e)
			{
			}

        /// <summary>
        /// Each letter button passes its lowercase letter to GoToFirstLetter; B through Z below
        /// follow the same pattern.
        /// </summary>
        private void LetterAButton_Click(object sender, System.EventArgs e)
			{
			//
			GoToFirstLetter('a');
			}

		/// <summary>
		/// Saves like the other navigation handlers, then asks CatList for the first position in
		/// the current search result whose mineral starts with Letter.
		/// </summary>
		private void GoToFirstLetter(char Letter)
			{
			//
			//
			DialogResult	DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//			
			int				FoundHere;
			FoundHere = CatList.GetFirstLetterLocation(Letter);
			//
			if (FoundHere == int.MaxValue)
				{
				string		Message;
				//
				Message = "No mineral starting with the letter " + Letter.ToString().ToUpper() + " exists in the current list of minerals selected and/or for which you searched.";
				MessageBox.Show(Message, "Mineral Search", MessageBoxButtons.OK);
				return;
				}
			//
			if (FoundHere >= CatList.SearchIndexLast)
				{
				return;
				}
			if (FoundHere < 0)
				{
				FoundHere = 0;
				}
			//
			DisplayIndex = FoundHere;
			DisplayAtCurrentIndex();
			}


        private void LetterBButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('b');
			}

        private void LetterCButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('c');
			}

        private void LetterDButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('d');
			}

        private void LetterEButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('e');
			}

        private void LetterFButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('f');
			}

        private void LetterGButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('g');
			}

        private void LetterHButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('h');
			}

        private void LetterIButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('i');
			}

        private void LetterJButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('j');
			}

        private void LetterKButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('k');
			}

        private void LetterLButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('l');
			}

        private void LetterMButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('m');
			}

        private void LetterNButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('n');
			}

        private void LetterOButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('o');
			}

        private void LetterPButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('p');
			}

        private void LetterQButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('q');
			}

        private void LetterRButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('r');
			}

        private void LetterSButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('s');
			}

        private void LetterTButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('t');
			}

        private void LetterUButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('u');
			}

        private void LetterVButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('v');
			}

        private void LetterWButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('w');
			}

        private void LetterXButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('x');
			}

        private void LetterYButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('y');
			}

        private void LetterZButton_Click(object sender, EventArgs e)
			{
			GoToFirstLetter('z');
			}

        /// <summary>
        /// The guide text is built in code and shown in a modal GuideForm sized 490 by 300 pixels.
        /// SetButtonPosition runs after SetMainText and before ShowDialog.
        /// </summary>
        private void CatHelpButton_Click(object sender, EventArgs e)
			{
			//
			//
			string			GText;
			//
			//
			GText = " Catalog Entry:\r\n\r\n To create a new record, either mouse-click on the New record icon, or\r\n" + 
					" press the Page Down key.  But note that if your cursor is focused on the\r\n" +
					" Notes box when you press the Page Down key, you won''t create a new\r\n" +
					" record, so just Tab up to the Mineral Name box before pressing the Page\r\n" +
					" Down key.\r\n" + 
					" \r\n" +
					" In the Mineral Name field, you should enter the mineral species, such as\r\n" +
					" \"Quartz\". In the Specimen Name field, you should enter an identifying name\r\n" +
					" for your particular specimen of \"Quartz\", such as \"Amethyst\".  You might\r\n" +
					" have multiple specimens of Quartz in your collection, thus you can have\r\n" +
					" multiple \"Specimen Names\" for each \"Mineral Name\".  Use the ID No:\r\n" +
					" field to assign an optional number to your Specimen Name.\r\n" + 
					" \r\n" + 
					" In the Habit field, enter a descriptive form of your mineral, such as\r\n" +
					" Nugget, Crystal, Spheroidal mass, etc.\r\n" +
					" \r\n" +
					" Under Locality, enter the location of your mineral specimen's origin, such\r\n" +
					" as \"Silver Bell Mine, Pima County, Arizona\".  Under \"Where Acquired\", enter\r\n" +
					" the source from whence you acquired the mineral specimen, such as \"Joe's\r\n" +
					" Rock Shop, Tucson, Arizona\".\r\n" +
					" \r\n" +
					" Under Date Acquired, either leave the field blank, or enter the date in the\r\n" +
					" numerical format of Month/Day/Year, where the Year is 4 digits.  For example,\r\n" +
					" May 21, 1997 should be entered as 5/21/1997. If you do not know the exact\r\n" +
					" date, but only the year instead, for instance 1992, enter that as 1/1/1992 or\r\n" +
					" 12/31/1992, thus allowing you to still do a search by date later on.\r\n" +
					" \r\n" +
					" Under the Notes field, record any additional information on your mineral\r\n" +
					" specimen.  You can also use this field to set up different mineral\r\n" +
					" collections among individuals.  For instance, if both John and Mary have\r\n" +
					" their own mineral collections, and want to view them separately within this\r\n" +
					" program, then John would type his name here for every mineral in his\r\n" +
					" collection, and Mary would type hers.  Later, either of them could view his\r\n" +
					" or her own mineral collection by specifying their respective name in this\r\n" +
					" field on a search.\r\n" +
					" \r\n" +
					" You can add one or more images for each of your catalogued specimens.\r\n" +
					" Mouse click on the image box, or press the F12 key to add a picture.  To\r\n" +
					" neatly fill the image box, your image's ratio of width to height should equal\r\n" +
					" 4 to 3, so you may wish to crop your image accordingly.\r\n" +
					" \r\n" +
					" Catalog Export:  Select the Export Catalog menu or button for exporting\r\n" +
					" Catalog data for purposes of creating labels for your mineral and gem\r\n" +
					" collection.  More details are provided therein.";

			//
			using (GuideForm		GF = new GuideForm())
				{
				System.Drawing.Size			OrigSize = new Size(490, 300);
				OrigSize.Height = 300;
				OrigSize.Width = 490;
				GF.Size = OrigSize;
				GF.SetMainText(GText, "Guide Cat Help", MainForm, false);
				GF.SetButtonPosition();
				GF.ShowDialog();
				}
			//
			}


		/// <summary>
		/// Multiplies the form's right and bottom edges (location plus size) by the factor and
		/// compares them with the working area's width and height. For example, a form at (100, 50)
		/// sized 800 by 560 has edges 900 and 610, which at 1.05 become 945 and 640.5 and fit in a
		/// 1280 by 1024 area.
		/// </summary>
		private bool ScaleFitsInScreen(float ScaleBy)
			{
			//
			Screen			ThisScreen;
			ThisScreen = Screen.PrimaryScreen;
			//
			Rectangle		WorkingArea;
			WorkingArea = ThisScreen.WorkingArea;
			//
			Size			ThisSize;
			ThisSize = this.Size;
			//
			Point			ThisLocation;
			ThisLocation = this.Location;
			//
			float			RightX, BottomY;
			float			ScaledHeight, ScaledWidth;
			//
			RightX = ThisLocation.X + ThisSize.Width;
			BottomY = ThisLocation.Y + ThisSize.Height;
			//
			ScaledHeight = BottomY * ScaleBy;
			ScaledWidth = RightX * ScaleBy;
			//
			if (ScaledHeight > WorkingArea.Height)
				{
				return false;
				}
			if (ScaledWidth > WorkingArea.Width)
				{
				return false;
				}
			//
			//
			return true;
			}

		/// <summary>
		/// Each step grows the form and its controls by 5 percent. If the grown form would pass the
		/// screen edge, the form is first moved to (1, 1) and tested again. It stays moved even
		/// when the second test also fails and no zoom happens.
		/// </summary>
		private void ScaleScreenUp()
			{
			//
			//
			Point			OrigLocation;
			OrigLocation = this.Location;
			//
			Point			NewLocation = new System.Drawing.Point(1, 1);
			//
			SizeF			ScaleBy = new SizeF(1.05F, 1.05F);
			if (this.ScaleFitsInScreen(1.05F) == false)
				{
				Location = NewLocation;
				}
			//
			if (this.ScaleFitsInScreen(1.05F) == false)
				{
				return;		// Doesn't fit.
				}
			//
			this.Scale(ScaleBy);
			}

        /// <summary>
        /// The check comes before scaling, so the form can go one 5 percent step below
        /// OriginalFormWidth. For example, at width 800 with an original of 800 it shrinks to 760,
        /// and the next call stops.
        /// </summary>
        private void ScaleScreenDown()
			{
			//
			//
			Size			OrigSize;
			OrigSize = this.Size;
			//
			if (this.Size.Width < OriginalFormWidth)
				{
				return;
				}
			//
			SizeF			ScaleBy = new SizeF(0.95F, 0.95F);
			//
			this.Scale(ScaleBy);
			}



        /// <summary>
        /// The form gets keys before its controls because KeyPreview is set in InitializeComponent.
        /// F12 adds an image, Page Down (Keys.Next) starts a new record, and Ctrl with plus, minus,
        /// Home or End zooms or jumps. Oemplus and OemMinus are the main-keyboard keys, not the
        /// keypad ones.
        /// </summary>
        private void CatalogForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
			//
			//
			if (e.KeyCode == System.Windows.Forms.Keys.F12)
				{
				AddPicture();
				return;
				}
			//
			if (e.KeyCode == System.Windows.Forms.Keys.Next)
				{
				NewRecordButton_Click(sender, e);
				return;
				}
			//
            if (e.Control)
                {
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
                     HomeButton_Click(sender, e);
					 return;
					}
                if (e.KeyCode == Keys.End)
                    {
                    EndButton_Click(sender, e);
					}
                }
			}

        /// <summary>
        /// Only the left button opens the viewer, and only when a picture is loaded; the right
        /// button is left to the image context menu.
        /// </summary>
        private void MainPictureBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			//
			if (MainPictureBox.Image == null)
				{
				return;
				}
			//
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{
				ShowImageViewer();
				}
			}

    /// <summary>
    /// Context-menu entry that opens the same viewer as a left click.
    /// </summary>
    private void ViewImageMenuItem_Click(object sender, System.EventArgs e)
		{
		ShowImageViewer();
		}

		/// <summary>
		/// The viewer receives the image already shown in the picture box, so nothing is read from
		/// the data store again.
		/// </summary>
		private void ShowImageViewer()
			{
			//
			if (MainPictureBox.Image == null)
				{
				return;
				}
			//
			using (MineralSearch.PictureViewerForm		PVF = new PictureViewerForm())
				{
				PVF.SetImage(MainPictureBox.Image);
				PVF.ShowDialog();
				}
			}

    /// <summary>
    /// Asks first because DeleteImage removes the stored image data immediately, not only the
    /// reference in the record.
    /// </summary>
    private void DeleteImageMenuItem_Click(object sender, EventArgs e)
        {
        if (DialogResult.Yes == MessageBox.Show("Are you sure you want to permanently delete the image from the database?",
			"Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
            DeleteImage();
            }
        }

		/// <summary>
		/// Clears the stored "CatImg" entry first, then removes the slot from CurrentCat.
		/// DeleteImageAt returns the slot to show next, or a negative value when no image is left.
		/// </summary>
		private void DeleteImage()
			{
			//
			//
			if (CurrentCat == null)
				{
				return;
				}
			if (CurrentCat.ImageNumbers == null)
				{
				return;
				}
			//
			if (CurrentCat.ImageNumbers[CurrentImageIndex] < 0)
				{
				return;
				}
			//
			//
			//
			string			Name;
			Name = "CatImg" + CurrentCat.ImageNumbers[CurrentImageIndex].ToString();
			MainForm.ECData.ClearBlocksForFileName(Name);
			//
			//
			int			Result;
			Result = CurrentCat.DeleteImageAt(CurrentImageIndex);
			if (Result < 0)
				{
				MainPictureBox.Image = null;
				CurrentImageIndex = 0;
				}
			else
				{
				CurrentImageIndex = Result;
				ShowImageFromIndex(CurrentImageIndex);
				}
			MainForm.PlaySound(MainForm.getProgramPath() + "\\Save.wav");
			}

    private void AddImageMenuItem_Click(object sender, EventArgs e)
		{
		AddPicture();
		}

		//
		internal void SetMineralName(string Name)
			{
			//
			//
			MineralNameTextBox.Text = Name;
			}


        /// <summary>
        /// Runs through BeginInvoke after the focus has moved. An invalid date pulls the focus back
        /// to the box and sets CheckEntryWasGood to false, so navigation asks before leaving; a
        /// blank box counts as valid because MakeDateTime returns today for it.
        /// </summary>
        private void DateAcquiredTextBox_Leave(object sender, EventArgs e)
			{
			//
			DateTime	T;
			T = this.MakeDateTime(DateAcquiredTextBox.Text);
			//
			if (T.Year < 1901)
				{
				DateAcquiredTextBox.Focus();
				this.CheckEntryWasGood = false;
				return;
				}
			this.CheckEntryWasGood = true;
			}

		/// <summary>
		/// Strips CurrencySymbol2, "$" and commas, then parses what is left. For example
		/// "$1,234.50" gives 1234.5. Null, empty, unreadable and negative input all give 0, so the
		/// result is 0 or more.
		/// </summary>
		private double GetValidCost(string InString)
			{
			//
			if (InString == null)
				{
				return 0;
				}
			//
			InString = InString.Replace(this.MainForm.CurrencySymbol2, "");
			InString = InString.Replace("$", "");
			InString = InString.Replace(",", "");
			//
			InString = InString.Trim();
			//
			if (InString == "")
				{
				return 0;
				}
			double			Cost;
			//
			Cost = 0;
			try
				{
				Cost = Double.Parse(InString);
				}
			catch
				{
				return 0;
				}
			if (Cost < 0)
				{
				return 0;
				}
			//
			return Cost;
			}

        /// <summary>
        /// Rewrites the box in display form, for example "1234.5" becomes CurrencySymbol2 +
        /// "1,234.50"; unreadable text becomes "0.00" with the symbol.
        /// </summary>
        private void CostTextBox_Leave(object sender, System.EventArgs e)
			{
			double		Cost;
			Cost = this.GetValidCost(CostTextBox.Text);
			//
			if (Cost < 0)
				{
				CostTextBox.Focus();
				this.CheckEntryWasGood = false;
				return;
				}
			//
			CostTextBox.Text = this.MainForm.CurrencySymbol2 + Cost.ToString("N2");
			this.CheckEntryWasGood = true;
			}

		/// <summary>
		/// Leaving the box while it is blank writes a formatted 0.00 into it, so after that
		/// UpdateData no longer copies Cost into Value.
		/// </summary>
		private void ValueTextBox_Leave(object sender, System.EventArgs e)
			{
			double		Cost;
			Cost = this.GetValidCost(ValueTextBox.Text);
			//
			if (Cost < 0)
				{
				ValueTextBox.Focus();
				this.CheckEntryWasGood = true;
				return;
				}
			//
			ValueTextBox.Text = this.MainForm.CurrencySymbol2 + Cost.ToString("N2");
			this.CheckEntryWasGood = true;
			}

        /// <summary>
        /// The first showing records the unscaled width as the zoom-out floor. Every showing puts
        /// the cursor in the mineral name box with nothing selected.
        /// </summary>
        private void CatalogForm_Shown(object sender, System.EventArgs e)
        {
			if (FormShownOnce == false)
				{
				FormShownOnce = true;
				Size			NormalSize;
				//
				NormalSize = this.Size;
				OriginalFormWidth = NormalSize.Width;


				}

			//
			this.MineralNameTextBox.Focus();
			this.MineralNameTextBox.SelectionLength = 0;
        }

		/// <summary>
		/// Sums cost over the records CatList counts as selected and shows it rounded to whole
		/// units, for example 1234.56 as "1,235".
		/// </summary>
		internal void GetCostSum()
			{
			//
			//
			double		CostSum;
			CostSum = CatList.GetCostSum();
			string		Message;
			Message = "The total cost of the selected minerals is: " + this.MainForm.CurrencySymbol2 + CostSum.ToString("N0") + ".";
            MessageBox.Show(Message, "Mineral Search", MessageBoxButtons.OK);
			}

		internal void GetValueSum()
			{
			//
			//
			double		CostSum;
			// Math.Round uses round-half-to-even by default, so a total of 2.5 is shown as 2
			// before N0 formatting.
			CostSum = Math.Round(CatList.GetValueSum());
			string		Message;
			Message = "The total value of the selected minerals is: " + this.MainForm.CurrencySymbol2 + CostSum.ToString("N0") + ".";
            MessageBox.Show(Message, "Mineral Search", MessageBoxButtons.OK);
			}

        private void SumCostButton_Click(object sender, System.EventArgs e)
			{
			GetCostSum();
			}

        private void SumValueButton_Click(object sender, EventArgs e)
			{
			GetValueSum();
			}

		/// <summary>
		/// Absolute pixel layout for the controls created in SetupAllComponents. AutoScaleMode is
		/// None, so these numbers are not adjusted for screen DPI and only change through the zoom
		/// commands.
		/// </summary>
		private void SetupAllComponentLocationsAndSizes()
			{
			//
			//
			MainPanel.Size = new Size(764, 416);
			//
			ValuePanel.Size = new Size(222, 32);
			ValueTextBox.Size = new Size(156, 22);
			ValueLabel.Size = new Size(54, 17);
			//
			CostPanel.Size = new Size(222, 32);
			CostTextBox.Size = new Size(156, 22);
			CostLabel.Size = new Size(45, 17);
			//
			SpeedBarPanel.Size = new Size(746, 49);
			//
			NotesPanel.Size = new Size(510, 112);
			NotesTextBox.Size = new Size(440, 98);
			//
			DateAquiredPanel.Size = new Size(222, 32);
			DateAcquiredTextBox.Size = new Size(102, 22);
			//
			WhereAquiredPanel.Size = new Size(510, 32);
			WhereAcquiredTextBox.Size = new Size(378, 22);
			//
			SizePanel.Size = new Size(196, 32);
			SizeTextBox.Size = new Size(144, 22);
			//
			PicturePanel.Size = new Size(226, 196);
			//
			PictureBackPanel.Size = new Size(224, 168);
			MainPictureBox.Size = new Size(224, 168);
			PictureBottomPanel.Size = new Size(224, 26);
			//
			HabitPanel.Size = new Size(510, 32);
			HabitTextBox.Size = new Size(452, 22);
			//
			LocalityPanel.Size = new Size(510, 32);
			LocalityTextBox.Size = new Size(436, 22);
			//
			ColorPanel.Size = new Size(304, 32);
			ColorTextBox.Size = new Size(246, 22);
			//
			IDNumberPanel.Size = new Size(142, 32);
			IDNumberTextBox.Size = new Size(48, 22);
			//
			SpecimenNamePanel.Size = new Size(360, 32);
			SpecimenNameTextBox.Size = new Size(226, 22);
			//
			MineralNamePanel.Size = new Size(510, 32);
			MineralNameTextBox.Size = new Size(394, 22);
			//
			PictureRightButton.Size = new Size(22, 56);
			PictureLeftButton.Size = new Size(22, 56);
			//
			//
			PictureRightButton.Location = new Point(285, 0);
			PictureLeftButton.Location = new Point(0, 0);
			//
			MainPanel.Location = new Point(10, 102);
			MineralNamePanel.Location = new Point(6, 8);
			//
			ValuePanel.Location = new Point(530, 276);
			CostPanel.Location = new Point(530, 236);
			NotesPanel.Location = new Point(6, 236);
			DateAquiredPanel.Location = new Point(530, 316);
			WhereAquiredPanel.Location = new Point(6, 198);
			ColorPanel.Location = new Point(6, 84);
			SizePanel.Location = new Point(320, 84);
			PicturePanel.Location = new Point(530, 8);
			//
			PictureBackPanel.Location = new Point(0, 0);
			PictureBottomPanel.Location = new Point(0, 168);
			//
			HabitPanel.Location = new Point(6, 122);
			LocalityPanel.Location = new Point(6, 160);
			IDNumberPanel.Location = new Point(374, 46);
			SpecimenNamePanel.Location = new Point(6, 46);
			SpeedBarPanel.Location = new Point(6, 356);
			//
			//
			Bar2Label.Location = new Point(686, 24);
			Speed2Label.Location = new Point(674, 4);
			Bar1Label.Location = new Point(16, 24);
			Speed1Label.Location = new Point(8, 4);
			//
			Point		LL = new Point(4, 6);
			// Every field label sits at (4, 6) inside its own panel, so the panel positions alone
			// decide where labels appear.
			CostLabel.Location = LL; ValueLabel.Location = LL; NotesLabel.Location = LL;
			DateAquiredLabel.Location = LL; WhereAcquiredLabel.Location = LL;
			SizeLabel.Location = LL; HabitLabel.Location = LL; IDNumberLabel.Location = LL;
			LocalityLabel.Location = LL; ColorLabel.Location = LL; SpecimenNameLabel.Location = LL;
			MineralNameLabel.Location = LL;
			//
			//
			MainPictureBox.Location = new Point(0, 0);
			//
			//
			ValueTextBox.Location = new Point(60, 4);
			CostTextBox.Location = new Point(60, 4);
			NotesTextBox.Location = new Point(60, 4);
			DateAcquiredTextBox.Location = new Point(114, 4);
			WhereAcquiredTextBox.Location = new Point(126, 4);
			ColorTextBox.Location = new Point(52, 4);
			HabitTextBox.Location = new Point(52, 4);
			SizeTextBox.Location = new Point(46, 4);
			LocalityTextBox.Location = new Point(68, 4);
			IDNumberTextBox.Location = new Point(88, 4);
			SpecimenNameTextBox.Location = new Point(128, 4);
			MineralNameTextBox.Location = new Point(110, 4);
			//
			//
			Point			Loc;
			// Letter buttons sit at X = 82 + 22 * n: A at 82, M (n = 12) at 346 and Z (n = 25) at
			// 632. They are 21 pixels wide, leaving a 1 pixel gap, and Z ends at 653, before the
			// right-hand label at 674.
			int				StartX = 82, LeftRightSpacing = 22;
			Loc = this.LetterAButton.Location;
			Loc.Y = 10;
			Loc.X = StartX;
			LetterAButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing; LetterBButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 2; LetterCButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 3; LetterDButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 4; LetterEButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 5; LetterFButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 6; LetterGButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 7; LetterHButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 8; LetterIButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 9; LetterJButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 10; LetterKButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 11; LetterLButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 12; LetterMButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 13; LetterNButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 14; LetterOButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 15; LetterPButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 16; LetterQButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 17; LetterRButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 18; LetterSButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 19; LetterTButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 20; LetterUButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 21; LetterVButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 22; LetterWButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 23; LetterXButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 24; LetterYButton.Location = Loc;
			Loc.X = StartX + LeftRightSpacing * 25; LetterZButton.Location = Loc;
			}

		/// <summary>
		/// One bold 13 pixel font object is shared by all these labels and boxes.
		/// GraphicsUnit.Pixel keeps its size fixed whatever the system DPI.
		/// </summary>
		private void SetupAllComponentFonts()
			{
			//
			//
			Font		MyFont;
			MyFont = new Font("Microsoft Sans Serif", 13, FontStyle.Bold, GraphicsUnit.Pixel);
			//
			MineralNameLabel.Font = MyFont;
			MineralNameLabel.ForeColor = Color.Black;
			StatusLabel.Font = MyFont;
			StatusLabel.ForeColor = Color.Black;
			MineralNameTextBox.Font = MyFont;
			MineralNameTextBox.ForeColor = Color.White;
			MineralNameLabel.Font = MyFont;
			MineralNameLabel.ForeColor = Color.Black;
			CostTextBox.Font = MyFont;
			CostTextBox.ForeColor = Color.White;
			CostLabel.Font = MyFont;
			CostLabel.ForeColor = Color.Black;
			Bar2Label.Font = MyFont;
			Bar2Label.ForeColor = Color.Black;
			Speed2Label.Font = MyFont;
			Speed2Label.ForeColor = Color.Black;
			Bar1Label.Font = MyFont;
			Bar1Label.ForeColor = Color.Black;
			Speed1Label.Font = MyFont;
			Speed1Label.ForeColor = Color.Black;
			NotesTextBox.Font = MyFont;
			NotesTextBox.ForeColor = Color.White;
			NotesLabel.Font = MyFont;
			NotesLabel.ForeColor = Color.Black;
			DateAcquiredTextBox.Font = MyFont;
			DateAcquiredTextBox.ForeColor = Color.White;
			DateAquiredLabel.Font = MyFont;
			DateAquiredLabel.ForeColor = Color.Black;
			WhereAcquiredTextBox.Font = MyFont;
			WhereAcquiredTextBox.ForeColor = Color.White;
			WhereAcquiredLabel.Font = MyFont;
			WhereAcquiredLabel.ForeColor = Color.Black;
			SizeTextBox.Font = MyFont;
			SizeTextBox.ForeColor = Color.White;
			SizeLabel.Font = MyFont;
			SizeLabel.ForeColor = Color.Black;
			HabitTextBox.Font = MyFont;
			HabitTextBox.ForeColor = Color.White;
			HabitLabel.Font = MyFont;
			HabitLabel.ForeColor = Color.Black;
			LocalityTextBox.Font = MyFont;
			LocalityTextBox.ForeColor = Color.White;
			LocalityLabel.Font = MyFont;
			LocalityLabel.ForeColor = Color.Black;
			ColorTextBox.Font = MyFont;
			ColorTextBox.ForeColor = Color.White;
			ColorLabel.Font = MyFont;
			ColorLabel.ForeColor = Color.Black;
			IDNumberTextBox.Font = MyFont;
			IDNumberTextBox.ForeColor = Color.White;
			IDNumberLabel.Font = MyFont;
			IDNumberLabel.ForeColor = Color.Black;
			SpecimenNameTextBox.Font = MyFont;
			SpecimenNameTextBox.ForeColor = Color.White;
			SpecimenNameLabel.Font = MyFont;
			SpecimenNameLabel.ForeColor = Color.Black;
			AddPicLabel.Font = MyFont;
			AddPicLabel.ForeColor = Color.Black;
			ValueTextBox.Font = MyFont;
			ValueTextBox.ForeColor = Color.White;
			ValueLabel.Font = MyFont;
			ValueLabel.ForeColor = Color.Black;
			}

		/// <summary>
		/// FlatStyle.Flat is set first because FlatAppearance border size and hover colour only
		/// take effect on flat buttons.
		/// </summary>
		private void SetupLetterButtons()
			{
			//
			//
			LetterAButton.FlatStyle = FlatStyle.Flat;
			LetterBButton.FlatStyle = FlatStyle.Flat;
			LetterCButton.FlatStyle = FlatStyle.Flat;
			LetterDButton.FlatStyle = FlatStyle.Flat;
			LetterEButton.FlatStyle = FlatStyle.Flat;
			LetterFButton.FlatStyle = FlatStyle.Flat;
			LetterGButton.FlatStyle = FlatStyle.Flat;
			LetterHButton.FlatStyle = FlatStyle.Flat;
			LetterIButton.FlatStyle = FlatStyle.Flat;
			LetterJButton.FlatStyle = FlatStyle.Flat;
			LetterKButton.FlatStyle = FlatStyle.Flat;
			LetterLButton.FlatStyle = FlatStyle.Flat;
			LetterMButton.FlatStyle = FlatStyle.Flat;
			LetterNButton.FlatStyle = FlatStyle.Flat;
			LetterOButton.FlatStyle = FlatStyle.Flat;
			LetterPButton.FlatStyle = FlatStyle.Flat;
			LetterQButton.FlatStyle = FlatStyle.Flat;
			LetterRButton.FlatStyle = FlatStyle.Flat;
			LetterSButton.FlatStyle = FlatStyle.Flat;
			LetterTButton.FlatStyle = FlatStyle.Flat;
			LetterUButton.FlatStyle = FlatStyle.Flat;
			LetterVButton.FlatStyle = FlatStyle.Flat;
			LetterWButton.FlatStyle = FlatStyle.Flat;
			LetterXButton.FlatStyle = FlatStyle.Flat;
			LetterYButton.FlatStyle = FlatStyle.Flat;
			LetterZButton.FlatStyle = FlatStyle.Flat;
			//
			LetterAButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterBButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterCButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterDButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterEButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterFButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterGButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterHButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterIButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterJButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterKButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterLButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterMButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterNButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterOButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterPButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterQButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterRButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterSButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterTButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterUButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterVButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterWButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterXButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterYButton.TextAlign = ContentAlignment.MiddleCenter;
			LetterZButton.TextAlign = ContentAlignment.MiddleCenter;
			//
			//
			Size			LetterButtonSize = new Size(21, 26);
			LetterAButton.Size = LetterButtonSize;
			LetterBButton.Size = LetterButtonSize;
			LetterCButton.Size = LetterButtonSize;
			LetterDButton.Size = LetterButtonSize;
			LetterEButton.Size = LetterButtonSize;
			LetterFButton.Size = LetterButtonSize;
			LetterGButton.Size = LetterButtonSize;
			LetterHButton.Size = LetterButtonSize;
			LetterIButton.Size = LetterButtonSize;
			LetterJButton.Size = LetterButtonSize;
			LetterKButton.Size = LetterButtonSize;
			LetterLButton.Size = LetterButtonSize;
			LetterMButton.Size = LetterButtonSize;
			LetterNButton.Size = LetterButtonSize;
			LetterOButton.Size = LetterButtonSize;
			LetterPButton.Size = LetterButtonSize;
			LetterQButton.Size = LetterButtonSize;
			LetterRButton.Size = LetterButtonSize;
			LetterSButton.Size = LetterButtonSize;
			LetterTButton.Size = LetterButtonSize;
			LetterUButton.Size = LetterButtonSize;
			LetterVButton.Size = LetterButtonSize;
			LetterWButton.Size = LetterButtonSize;
			LetterXButton.Size = LetterButtonSize;
			LetterYButton.Size = LetterButtonSize;
			LetterZButton.Size = LetterButtonSize;
			//
			Font			ButtonFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
			LetterAButton.Font = ButtonFont;
			LetterBButton.Font = ButtonFont;
			LetterCButton.Font = ButtonFont;
			LetterDButton.Font = ButtonFont;
			LetterEButton.Font = ButtonFont;
			LetterFButton.Font = ButtonFont;
			LetterGButton.Font = ButtonFont;
			LetterHButton.Font = ButtonFont;
			LetterIButton.Font = ButtonFont;
			LetterJButton.Font = ButtonFont;
			LetterKButton.Font = ButtonFont;
			LetterLButton.Font = ButtonFont;
			LetterMButton.Font = ButtonFont;
			LetterNButton.Font = ButtonFont;
			LetterOButton.Font = ButtonFont;
			LetterPButton.Font = ButtonFont;
			LetterQButton.Font = ButtonFont;
			LetterRButton.Font = ButtonFont;
			LetterSButton.Font = ButtonFont;
			LetterTButton.Font = ButtonFont;
			LetterUButton.Font = ButtonFont;
			LetterVButton.Font = ButtonFont;
			LetterWButton.Font = ButtonFont;
			LetterXButton.Font = ButtonFont;
			LetterYButton.Font = ButtonFont;
			LetterZButton.Font = ButtonFont;
			//
			//
			int			BSize = 1;
			//
			LetterAButton.FlatAppearance.BorderSize = BSize;
			LetterBButton.FlatAppearance.BorderSize = BSize;
			LetterCButton.FlatAppearance.BorderSize = BSize;
			LetterDButton.FlatAppearance.BorderSize = BSize;
			LetterEButton.FlatAppearance.BorderSize = BSize;
			LetterFButton.FlatAppearance.BorderSize = BSize;
			LetterGButton.FlatAppearance.BorderSize = BSize;
			LetterHButton.FlatAppearance.BorderSize = BSize;
			LetterIButton.FlatAppearance.BorderSize = BSize;
			LetterJButton.FlatAppearance.BorderSize = BSize;
			LetterKButton.FlatAppearance.BorderSize = BSize;
			LetterLButton.FlatAppearance.BorderSize = BSize;
			LetterMButton.FlatAppearance.BorderSize = BSize;
			LetterNButton.FlatAppearance.BorderSize = BSize;
			LetterOButton.FlatAppearance.BorderSize = BSize;
			LetterPButton.FlatAppearance.BorderSize = BSize;
			LetterQButton.FlatAppearance.BorderSize = BSize;
			LetterRButton.FlatAppearance.BorderSize = BSize;
			LetterSButton.FlatAppearance.BorderSize = BSize;
			LetterTButton.FlatAppearance.BorderSize = BSize;
			LetterUButton.FlatAppearance.BorderSize = BSize;
			LetterVButton.FlatAppearance.BorderSize = BSize;
			LetterWButton.FlatAppearance.BorderSize = BSize;
			LetterXButton.FlatAppearance.BorderSize = BSize;
			LetterYButton.FlatAppearance.BorderSize = BSize;
			LetterZButton.FlatAppearance.BorderSize = BSize;
			//			
			LetterAButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterBButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterCButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterDButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterEButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterFButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterGButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterHButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterIButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterJButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterKButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterLButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterMButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterNButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterOButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterPButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterQButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterRButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterSButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterTButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterUButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterVButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterWButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterXButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterYButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			LetterZButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
			//
			LetterAButton.BackColor = Color.LightGreen;
			LetterBButton.BackColor = Color.LightGreen;
			LetterCButton.BackColor = Color.LightGreen;
			LetterDButton.BackColor = Color.LightGreen;
			LetterEButton.BackColor = Color.LightGreen;
			LetterFButton.BackColor = Color.LightGreen;
			LetterGButton.BackColor = Color.LightGreen;
			LetterHButton.BackColor = Color.LightGreen;
			LetterIButton.BackColor = Color.LightGreen;
			LetterJButton.BackColor = Color.LightGreen;
			LetterKButton.BackColor = Color.LightGreen;
			LetterLButton.BackColor = Color.LightGreen;
			LetterMButton.BackColor = Color.LightGreen;
			LetterNButton.BackColor = Color.LightGreen;
			LetterOButton.BackColor = Color.LightGreen;
			LetterPButton.BackColor = Color.LightGreen;
			LetterQButton.BackColor = Color.LightGreen;
			LetterRButton.BackColor = Color.LightGreen;
			LetterSButton.BackColor = Color.LightGreen;
			LetterTButton.BackColor = Color.LightGreen;
			LetterUButton.BackColor = Color.LightGreen;
			LetterVButton.BackColor = Color.LightGreen;
			LetterWButton.BackColor = Color.LightGreen;
			LetterXButton.BackColor = Color.LightGreen;
			LetterYButton.BackColor = Color.LightGreen;
			LetterZButton.BackColor = Color.LightGreen;	
			}

		/// <summary>
		/// Builds the record-entry part of the form in code, inside the form made by
		/// InitializeComponent. It relies on TopPanel, NavigatePanel, ImageContextMenuStrip and the
		/// Next and Previous buttons already existing, so it must run after InitializeComponent.
		/// </summary>
		private void SetupAllComponents()
			{
			//
			//
			MainPanel = new Panel();
			ValuePanel = new Panel();
			ValueTextBox = new TextBox();
			ValueLabel = new Label();
			CostPanel = new Panel();
			CostTextBox = new TextBox();
			CostLabel = new Label();
			SpeedBarPanel = new Panel();
			LetterAButton = new Button();
			LetterBButton = new Button();
			LetterCButton = new Button();
			LetterDButton = new Button();
			LetterEButton = new Button();
			LetterFButton = new Button();
			LetterGButton = new Button();
			LetterHButton = new Button();
			LetterIButton = new Button();
			LetterJButton = new Button();
			LetterKButton = new Button();
			LetterLButton = new Button();
			LetterMButton = new Button();
			LetterNButton = new Button();
			LetterOButton = new Button();
			LetterPButton = new Button();
			LetterQButton = new Button();
			LetterRButton = new Button();
			LetterSButton = new Button();
			LetterTButton = new Button();
			LetterUButton = new Button();
			LetterVButton = new Button();
			LetterWButton = new Button();
			LetterXButton = new Button();
			LetterYButton = new Button();
			LetterZButton = new Button();
			Bar2Label = new Label();
			Speed2Label = new Label();
			Bar1Label = new Label();
			Speed1Label = new Label();
			NotesPanel = new Panel();
			NotesTextBox = new TextBox();
			NotesLabel = new Label();
			DateAquiredPanel = new Panel();
			DateAcquiredTextBox = new TextBox();
			DateAquiredLabel = new Label();
			WhereAquiredPanel = new Panel();
			WhereAcquiredTextBox = new TextBox();
			WhereAcquiredLabel = new Label();
			SizePanel = new Panel();
			SizeTextBox = new TextBox();
			SizeLabel = new Label();
			PicturePanel = new Panel();
			PictureBackPanel = new Panel();
			MainPictureBox = new PictureBox();
			PictureBottomPanel = new Panel();
			AddPicLabel = new Label();
			HabitPanel = new Panel();
			HabitTextBox = new TextBox();
			HabitLabel = new Label();
			LocalityPanel = new Panel();
			LocalityTextBox = new TextBox();
			LocalityLabel = new Label();
			ColorPanel = new Panel();
			ColorTextBox = new TextBox();
			ColorLabel = new Label();
			IDNumberPanel = new Panel();
			IDNumberTextBox = new TextBox();
			IDNumberLabel = new Label();
			SpecimenNamePanel = new Panel();
			SpecimenNameTextBox = new TextBox();
			SpecimenNameLabel = new Label();
			MineralNamePanel = new Panel();
			MineralNameTextBox = new TextBox();
			MineralNameLabel = new Label();
			PictureRightButton = new Button();
			PictureLeftButton = new Button();
			PictureRightButton.SuspendLayout();
			PictureLeftButton.SuspendLayout();
			// Layout is suspended on every container while children and sizes are set, and resumed
			// at the end, so layout runs once instead of after each change.
			TopPanel.SuspendLayout();
			NavigatePanel.SuspendLayout();
			MainPanel.SuspendLayout();
			ValuePanel.SuspendLayout();
			CostPanel.SuspendLayout();
			SpeedBarPanel.SuspendLayout();
			NotesPanel.SuspendLayout();
			DateAquiredPanel.SuspendLayout();
			WhereAquiredPanel.SuspendLayout();
			SizePanel.SuspendLayout();
			PicturePanel.SuspendLayout();
			PictureBackPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(MainPictureBox)).BeginInit();
			ImageContextMenuStrip.SuspendLayout();
			PictureBottomPanel.SuspendLayout();
			HabitPanel.SuspendLayout();
			LocalityPanel.SuspendLayout();
			ColorPanel.SuspendLayout();
			IDNumberPanel.SuspendLayout();
			SpecimenNamePanel.SuspendLayout();
			MineralNamePanel.SuspendLayout();
			SuspendLayout();
			// 
			// MainPanel
			// 
			MainPanel.BorderStyle = BorderStyle.FixedSingle;
			MainPanel.Controls.Add(ValuePanel);
			MainPanel.Controls.Add(CostPanel);
			MainPanel.Controls.Add(SpeedBarPanel);
			MainPanel.Controls.Add(NotesPanel);
			MainPanel.Controls.Add(DateAquiredPanel);
			MainPanel.Controls.Add(WhereAquiredPanel);
			MainPanel.Controls.Add(SizePanel);
			MainPanel.Controls.Add(PicturePanel);
			MainPanel.Controls.Add(HabitPanel);
			MainPanel.Controls.Add(LocalityPanel);
			MainPanel.Controls.Add(ColorPanel);
			MainPanel.Controls.Add(IDNumberPanel);
			MainPanel.Controls.Add(SpecimenNamePanel);
			MainPanel.Controls.Add(MineralNamePanel);
			MainPanel.TabIndex = 2;
			// 
			// ValuePanel
			// 
			ValuePanel.BorderStyle = BorderStyle.FixedSingle;
			ValuePanel.Controls.Add(ValueTextBox);
			ValuePanel.Controls.Add(ValueLabel);
			ValuePanel.TabIndex = 10;
			// 
			// ValueTextBox
			// 
			ValueTextBox.TabIndex = 1;
			// Leaving the Value or Cost box reformats it with GetValidCost, so the text shown
			// always reads back to the number that will be saved.
			ValueTextBox.Leave += new EventHandler(ValueTextBox_Leave);
			// 
			// ValueLabel
			// 
			ValueLabel.AutoSize = true;
			ValueLabel.TabIndex = 0;
			ValueLabel.Text = "Value:";
			// 
			// CostPanel
			// 
			CostPanel.BorderStyle = BorderStyle.FixedSingle;
			CostPanel.Controls.Add(CostTextBox);
			CostPanel.Controls.Add(CostLabel);
			CostPanel.TabIndex = 9;
			// 
			// CostTextBox
			// 
			CostTextBox.TabIndex = 1;
			CostTextBox.Leave += new EventHandler(CostTextBox_Leave);
			// 
			// CostLabel
			// 
			CostLabel.AutoSize = true;
			CostLabel.TabIndex = 0;
			CostLabel.Text = "Cost:";
			// 
			// SpeedBarPanel
			// 
			SpeedBarPanel.BorderStyle = BorderStyle.FixedSingle;
			SpeedBarPanel.Controls.Add(LetterZButton);
			SpeedBarPanel.Controls.Add(LetterYButton);
			SpeedBarPanel.Controls.Add(LetterXButton);
			SpeedBarPanel.Controls.Add(LetterWButton);
			SpeedBarPanel.Controls.Add(LetterVButton);
			SpeedBarPanel.Controls.Add(LetterUButton);
			SpeedBarPanel.Controls.Add(LetterTButton);
			SpeedBarPanel.Controls.Add(LetterSButton);
			SpeedBarPanel.Controls.Add(LetterRButton);
			SpeedBarPanel.Controls.Add(LetterQButton);
			SpeedBarPanel.Controls.Add(LetterPButton);
			SpeedBarPanel.Controls.Add(LetterOButton);
			SpeedBarPanel.Controls.Add(LetterNButton);
			SpeedBarPanel.Controls.Add(LetterMButton);
			SpeedBarPanel.Controls.Add(LetterLButton);
			SpeedBarPanel.Controls.Add(LetterKButton);
			SpeedBarPanel.Controls.Add(LetterJButton);
			SpeedBarPanel.Controls.Add(LetterIButton);
			SpeedBarPanel.Controls.Add(LetterHButton);
			SpeedBarPanel.Controls.Add(LetterGButton);
			SpeedBarPanel.Controls.Add(LetterFButton);
			SpeedBarPanel.Controls.Add(LetterEButton);
			SpeedBarPanel.Controls.Add(LetterDButton);
			SpeedBarPanel.Controls.Add(LetterCButton);
			SpeedBarPanel.Controls.Add(LetterBButton);
			SpeedBarPanel.Controls.Add(LetterAButton);
			SpeedBarPanel.Controls.Add(Bar2Label);
			SpeedBarPanel.Controls.Add(Speed2Label);
			SpeedBarPanel.Controls.Add(Bar1Label);
			SpeedBarPanel.Controls.Add(Speed1Label);
			SpeedBarPanel.TabIndex = 12;
			// 
			// LetterAButton
			// 
			LetterAButton.Cursor = Cursors.Hand;
			LetterAButton.TabIndex = 1;
			LetterAButton.Text = "A";
			LetterAButton.Click += new EventHandler(LetterAButton_Click);
			// 
			// LetterBButton
			// 
			LetterBButton.Cursor = Cursors.Hand;
			LetterBButton.TabIndex = 1;
			LetterBButton.Text = "B";
			LetterBButton.Click += new EventHandler(LetterBButton_Click);
			// 
			// LetterCButton
			// 
			LetterCButton.Cursor = Cursors.Hand;
			LetterCButton.TabIndex = 1;
			LetterCButton.Text = "C";
			LetterCButton.Click += new EventHandler(LetterCButton_Click);
			// 
			// LetterDButton
			// 
			LetterDButton.Cursor = Cursors.Hand;
			LetterDButton.TabIndex = 1;
			LetterDButton.Text = "D";
			LetterDButton.Click += new EventHandler(LetterDButton_Click);
			// 
			// LetterEButton
			// 
			LetterEButton.Cursor = Cursors.Hand;
			LetterEButton.TabIndex = 1;
			LetterEButton.Text = "E";
			LetterEButton.Click += new EventHandler(LetterEButton_Click);
			// 
			// LetterFButton
			// 
			LetterFButton.Cursor = Cursors.Hand;
			LetterFButton.TabIndex = 1;
			LetterFButton.Text = "F";
			LetterFButton.Click += new EventHandler(LetterFButton_Click);
			// 
			// LetterGButton
			// 
			LetterGButton.Cursor = Cursors.Hand;
			LetterGButton.TabIndex = 1;
			LetterGButton.Text = "G";
			LetterGButton.Click += new EventHandler(LetterGButton_Click);
			// 
			// LetterHButton
			// 
			LetterHButton.Cursor = Cursors.Hand;
			LetterHButton.TabIndex = 1;
			LetterHButton.Text = "H";
			LetterHButton.Click += new EventHandler(LetterHButton_Click);
			// 
			// LetterIButton
			// 
			LetterIButton.Cursor = Cursors.Hand;
			LetterIButton.TabIndex = 1;
			LetterIButton.Text = "I";
			LetterIButton.Click += new EventHandler(LetterIButton_Click);
			// 
			// LetterJButton
			// 
			LetterJButton.Cursor = Cursors.Hand;
			LetterJButton.TabIndex = 1;
			LetterJButton.Text = "J";
			LetterJButton.Click += new EventHandler(LetterJButton_Click);
			// 
			// LetterKButton
			// 
			LetterKButton.Cursor = Cursors.Hand;
			LetterKButton.TabIndex = 1;
			LetterKButton.Text = "K";
			LetterKButton.Click += new EventHandler(LetterKButton_Click);
			// 
			// LetterLButton
			// 
			LetterLButton.Cursor = Cursors.Hand;
			LetterLButton.TabIndex = 1;
			LetterLButton.Text = "L";
			LetterLButton.Click += new EventHandler(LetterLButton_Click);
			// 
			// LetterMButton
			// 
			LetterMButton.Cursor = Cursors.Hand;
			LetterMButton.TabIndex = 1;
			LetterMButton.Text = "M";
			LetterMButton.Click += new EventHandler(LetterMButton_Click);
			// 
			// LetterNButton
			// 
			LetterNButton.Cursor = Cursors.Hand;
			LetterNButton.TabIndex = 1;
			LetterNButton.Text = "N";
			LetterNButton.Click += new EventHandler(LetterNButton_Click);
			// 
			// LetterOButton
			// 
			LetterOButton.Cursor = Cursors.Hand;
			LetterOButton.TabIndex = 1;
			LetterOButton.Text = "O";
			LetterOButton.Click += new EventHandler(LetterOButton_Click);
			// 
			// LetterPButton
			// 
			LetterPButton.Cursor = Cursors.Hand;
			LetterPButton.TabIndex = 1;
			LetterPButton.Text = "P";
			LetterPButton.Click += new EventHandler(LetterPButton_Click);
			// 
			// LetterQButton
			// 
			LetterQButton.Cursor = Cursors.Hand;
			LetterQButton.TabIndex = 1;
			LetterQButton.Text = "Q";
			LetterQButton.Click += new EventHandler(LetterQButton_Click);
			// 
			// LetterRButton
			// 
			LetterRButton.Cursor = Cursors.Hand;
			LetterRButton.TabIndex = 1;
			LetterRButton.Text = "R";
			LetterRButton.Click += new EventHandler(LetterRButton_Click);
			// 
			// LetterSButton
			// 
			LetterSButton.Cursor = Cursors.Hand;
			LetterSButton.TabIndex = 1;
			LetterSButton.Text = "S";
			LetterSButton.Click += new EventHandler(LetterSButton_Click);
			// 
			// LetterTButton
			// 
			LetterTButton.Cursor = Cursors.Hand;
			LetterTButton.TabIndex = 1;
			LetterTButton.Text = "T";
			LetterTButton.Click += new EventHandler(LetterTButton_Click);
			// 
			// LetterUButton
			// 
			LetterUButton.Cursor = Cursors.Hand;
			LetterUButton.TabIndex = 1;
			LetterUButton.Text = "U";
			LetterUButton.Click += new EventHandler(LetterUButton_Click);
			// 
			// LetterVButton
			// 
			LetterVButton.Cursor = Cursors.Hand;
			LetterVButton.TabIndex = 1;
			LetterVButton.Text = "V";
			LetterVButton.Click += new EventHandler(LetterVButton_Click);
			// 
			// LetterWButton
			// 
			LetterWButton.Cursor = Cursors.Hand;
			LetterWButton.TabIndex = 1;
			LetterWButton.Text = "W";
			LetterWButton.Click += new EventHandler(LetterWButton_Click);
			// 
			// LetterXButton
			// 
			LetterXButton.Cursor = Cursors.Hand;
			LetterXButton.TabIndex = 1;
			LetterXButton.Text = "X";
			LetterXButton.Click += new EventHandler(LetterXButton_Click);
			// 
			// LetterYButton
			// 
			LetterYButton.Cursor = Cursors.Hand;
			LetterYButton.TabIndex = 1;
			LetterYButton.Text = "Y";
			LetterYButton.Click += new EventHandler(LetterYButton_Click);
			// 
			// LetterZButton
			// 
			LetterZButton.Cursor = Cursors.Hand;
			LetterZButton.TabIndex = 1;
			LetterZButton.Text = "Z";
			LetterZButton.Click += new EventHandler(LetterZButton_Click);
			//
			SetupLetterButtons();
			// 
			// Bar2Label
			// 
			Bar2Label.AutoSize = true;
			Bar2Label.TabIndex = 3;
			Bar2Label.Text = "Bar";
			// 
			// Speed2Label
			// 
			Speed2Label.AutoSize = true;
			Speed2Label.TabIndex = 2;
			Speed2Label.Text = "Speed";
			// 
			// Bar1Label
			// 
			Bar1Label.AutoSize = true;
			Bar1Label.TabIndex = 1;
			Bar1Label.Text = "Bar";
			// 
			// Speed1Label
			// 
			Speed1Label.AutoSize = true;
			Speed1Label.TabIndex = 0;
			Speed1Label.Text = "Speed";
			// 
			// NotesPanel
			// 
			NotesPanel.BorderStyle = BorderStyle.FixedSingle;
			NotesPanel.Controls.Add(NotesTextBox);
			NotesPanel.Controls.Add(NotesLabel);
			NotesPanel.TabIndex = 8;
			// 
			// NotesTextBox
			// 
			NotesTextBox.Multiline = true;
			NotesTextBox.ScrollBars = ScrollBars.Vertical;
			NotesTextBox.TabIndex = 1;
			// 
			// NotesLabel
			// 
			NotesLabel.AutoSize = true;
			NotesLabel.TabIndex = 0;
			NotesLabel.Text = "Notes:";
			// 
			// DateAquiredPanel
			// 
			DateAquiredPanel.BorderStyle = BorderStyle.FixedSingle;
			DateAquiredPanel.Controls.Add(DateAcquiredTextBox);
			DateAquiredPanel.Controls.Add(DateAquiredLabel);
			DateAquiredPanel.TabIndex = 11;
			// 
			// DateAcquiredTextBox
			// 
			DateAcquiredTextBox.TabIndex = 1;
			// Checked once the focus has moved on, so the message and the Focus call in the handler
			// do not start another Leave while the focus change is still under way.
			DateAcquiredTextBox.Leave += (s, e) => BeginInvoke(new EventHandler(DateAcquiredTextBox_Leave), s, e);
			// 
			// DateAquiredLabel
			// 
			DateAquiredLabel.AutoSize = true;
			DateAquiredLabel.TabIndex = 0;
			DateAquiredLabel.Text = "Date Acquired:";
			// 
			// WhereAquiredPanel
			// 
			WhereAquiredPanel.BorderStyle = BorderStyle.FixedSingle;
			WhereAquiredPanel.Controls.Add(WhereAcquiredTextBox);
			WhereAquiredPanel.Controls.Add(WhereAcquiredLabel);
			WhereAquiredPanel.TabIndex = 7;
			// 
			// WhereAcquiredTextBox
			// 
			WhereAcquiredTextBox.TabIndex = 1;
			// 
			// WhereAcquiredLabel
			// 
			WhereAcquiredLabel.AutoSize = true;
			WhereAcquiredLabel.TabIndex = 0;
			WhereAcquiredLabel.Text = "Where Acquired:";
			// 
			// SizePanel
			// 
			SizePanel.BorderStyle = BorderStyle.FixedSingle;
			SizePanel.Controls.Add(SizeTextBox);
			SizePanel.Controls.Add(SizeLabel);
			SizePanel.TabIndex = 4;
			// 
			// SizeTextBox
			// 
			SizeTextBox.TabIndex = 1;
			// 
			// SizeLabel
			// 
			SizeLabel.AutoSize = true;
			SizeLabel.TabIndex = 0;
			SizeLabel.Text = "Size:";
			// 
			// PicturePanel
			// 
			PicturePanel.BorderStyle = BorderStyle.FixedSingle;
			PicturePanel.Controls.Add(PictureBackPanel);
			PicturePanel.Controls.Add(PictureBottomPanel);
			PicturePanel.TabIndex = 6;
			// 
			// PictureBackPanel
			// 
			PictureBackPanel.Controls.Add(MainPictureBox);
			PictureBackPanel.Dock = DockStyle.Fill;
			PictureBackPanel.TabIndex = 1;
			// 
			// MainPictureBox
			// 
			MainPictureBox.ContextMenuStrip = ImageContextMenuStrip;
			MainPictureBox.Cursor = Cursors.Hand;
			MainPictureBox.Dock = DockStyle.Fill;
			// The image is stretched to the 224 by 168 box, a 4 to 3 ratio; pictures with another
			// ratio are distorted rather than letterboxed.
			MainPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			MainPictureBox.TabIndex = 0;
			MainPictureBox.TabStop = false;
			MainPictureBox.MouseClick += new MouseEventHandler(MainPictureBox_MouseClick);
			// 
			// PictureRightButton
			// 
			PictureRightButton.Cursor = Cursors.Hand;
			PictureRightButton.Dock = DockStyle.Right;
			PictureRightButton.UseVisualStyleBackColor = true;
			PictureRightButton.Click += new EventHandler(PictureRightButton_Click);
			// 
			// PictureLeftButton
			// 
			PictureLeftButton.Cursor = Cursors.Hand;
			PictureLeftButton.Dock = DockStyle.Left;
			PictureLeftButton.UseVisualStyleBackColor = true;
			PictureLeftButton.Click += new EventHandler(PictureLeftButton_Click);
			// 
			PictureRightButton.Image = NextButton.Image;
			PictureLeftButton.Image = PreviousButton.Image;
			// 
			// PictureBottomPanel
			// 
			PictureBottomPanel.BorderStyle = BorderStyle.FixedSingle;
			PictureBottomPanel.Controls.Add(AddPicLabel);
			// AddPicLabel is added first, so it sits at the front of the z-order and is docked
			// last; its Fill dock takes the space the right and left buttons leave.
			PictureBottomPanel.Controls.Add(PictureRightButton);
			PictureBottomPanel.Controls.Add(PictureLeftButton);
			PictureBottomPanel.Dock = DockStyle.Bottom;
			PictureBottomPanel.TabIndex = 0;
			// 
			// AddPicLabel
			// 
			AddPicLabel.Cursor = Cursors.Hand;
			AddPicLabel.Dock = DockStyle.Fill;
			AddPicLabel.TabIndex = 0;
			AddPicLabel.Text = "Click here to add picture";
			AddPicLabel.TextAlign = ContentAlignment.MiddleCenter;
			AddPicLabel.Click += new EventHandler(AddPicLabel_Click);
			// 
			// HabitPanel
			// 
			HabitPanel.BorderStyle = BorderStyle.FixedSingle;
			HabitPanel.Controls.Add(HabitTextBox);
			HabitPanel.Controls.Add(HabitLabel);
			HabitPanel.TabIndex = 5;
			// 
			// HabitTextBox
			// 
			HabitTextBox.TabIndex = 1;
			// 
			// HabitLabel
			// 
			HabitLabel.AutoSize = true;
			HabitLabel.TabIndex = 0;
			HabitLabel.Text = "Habit:";
			// 
			// LocalityPanel
			// 
			LocalityPanel.BorderStyle = BorderStyle.FixedSingle;
			LocalityPanel.Controls.Add(LocalityTextBox);
			LocalityPanel.Controls.Add(LocalityLabel);
			LocalityPanel.TabIndex = 6;
			// 
			// LocalityTextBox
			// 
			LocalityTextBox.TabIndex = 1;
			// 
			// LocalityLabel
			// 
			LocalityLabel.AutoSize = true;
			LocalityLabel.TabIndex = 0;
			LocalityLabel.Text = "Locality:";
			// 
			// ColorPanel
			// 
			ColorPanel.BorderStyle = BorderStyle.FixedSingle;
			ColorPanel.Controls.Add(ColorTextBox);
			ColorPanel.Controls.Add(ColorLabel);
			ColorPanel.TabIndex = 3;
			// 
			// ColorTextBox
			// 
			ColorTextBox.TabIndex = 1;
			// 
			// ColorLabel
			// 
			ColorLabel.AutoSize = true;
			ColorLabel.TabIndex = 0;
			ColorLabel.Text = "Color:";
			// 
			// IDNumberPanel
			// 
			IDNumberPanel.BorderStyle = BorderStyle.FixedSingle;
			IDNumberPanel.Controls.Add(IDNumberTextBox);
			IDNumberPanel.Controls.Add(IDNumberLabel);
			IDNumberPanel.TabIndex = 2;
			// 
			// IDNumberTextBox
			// 
			IDNumberTextBox.TabIndex = 1;
			// 
			// IDNumberLabel
			// 
			IDNumberLabel.AutoSize = true;
			IDNumberLabel.TabIndex = 0;
			IDNumberLabel.Text = "ID Number:";
			// 
			// SpecimenNamePanel
			// 
			SpecimenNamePanel.BorderStyle = BorderStyle.FixedSingle;
			SpecimenNamePanel.Controls.Add(SpecimenNameTextBox);
			SpecimenNamePanel.Controls.Add(SpecimenNameLabel);
			SpecimenNamePanel.TabIndex = 1;
			// 
			// SpecimenNameTextBox
			// 
			SpecimenNameTextBox.TabIndex = 1;
			// 
			// SpecimenNameLabel
			// 
			SpecimenNameLabel.AutoSize = true;
			SpecimenNameLabel.TabIndex = 0;
			SpecimenNameLabel.Text = "Specimen Name:";
			// 
			// MineralNamePanel
			// 
			MineralNamePanel.BorderStyle = BorderStyle.FixedSingle;
			MineralNamePanel.Controls.Add(MineralNameTextBox);
			MineralNamePanel.Controls.Add(MineralNameLabel);
			MineralNamePanel.TabIndex = 0;
			// 
			// MineralNameTextBox
			// 
			MineralNameTextBox.TabIndex = 1;
			// 
			// MineralNameLabel
			// 
			MineralNameLabel.AutoSize = true;
			MineralNameLabel.TabIndex = 0;
			MineralNameLabel.Text = "Mineral Name:";
			// 
			// CatalogForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(MainPanel);
			BackColor = VelvovexGreenish;
			TopPanel.BackColor = Color.Silver;
			NavigatePanel.BackColor = VelvovexYellow;
			//
			MainPanel.BackColor = Color.White;
			IDNumberPanel.BackColor = VelvovexYellow;
			SpecimenNamePanel.BackColor = VelvovexYellow;
			MineralNamePanel.BackColor = VelvovexYellow;
			SizePanel.BackColor = VelvovexYellow;
			PicturePanel.BackColor = VelvovexYellow;
			PictureBackPanel.BackColor = Color.Black;
			HabitPanel.BackColor = VelvovexYellow;
			LocalityPanel.BackColor = VelvovexYellow;
			ColorPanel.BackColor = VelvovexYellow;
			//
			ValuePanel.BackColor = VelvovexYellow;
			MineralNameTextBox.BackColor = Color.Maroon;
			CostPanel.BackColor = VelvovexYellow;
			SpeedBarPanel.BackColor = VelvovexYellow;
			NotesPanel.BackColor = VelvovexYellow;
			DateAquiredPanel.BackColor = VelvovexYellow;
			WhereAquiredPanel.BackColor = VelvovexYellow;
			PictureBottomPanel.BackColor = VelvovexYellow;
			CostTextBox.BackColor = Color.Maroon;
			ValueTextBox.BackColor = Color.Maroon;
			NotesTextBox.BackColor = Color.Maroon;
			DateAcquiredTextBox.BackColor = Color.Maroon;
			WhereAcquiredTextBox.BackColor = Color.Maroon;
			SizeTextBox.BackColor = Color.Maroon;
			HabitTextBox.BackColor = Color.Maroon;
			LocalityTextBox.BackColor = Color.Maroon;
			ColorTextBox.BackColor = Color.Maroon;
			IDNumberTextBox.BackColor = Color.Maroon;
			SpecimenNameTextBox.BackColor = Color.Maroon;
			MineralNameTextBox.ForeColor = Color.White;
			SpecimenNameTextBox.ForeColor = Color.White;
			CostTextBox.ForeColor = Color.White;
			ValueTextBox.ForeColor = Color.White;
			NotesTextBox.ForeColor = Color.White;
			DateAcquiredTextBox.ForeColor = Color.White;
			WhereAcquiredTextBox.ForeColor = Color.White;
			SizeTextBox.ForeColor = Color.White;
			HabitTextBox.ForeColor = Color.White;
			LocalityTextBox.ForeColor = Color.White;
			ColorTextBox.ForeColor = Color.White;
			IDNumberTextBox.ForeColor = Color.White;
			//
			//
			PrintButton.FlatAppearance.BorderSize = 0;
			CloseButton.FlatAppearance.BorderSize = 0;
			SumCostButton.FlatAppearance.BorderSize = 0;
			EndButton.FlatAppearance.BorderSize = 0;
			NextButton.FlatAppearance.BorderSize = 0;
			PreviousButton.FlatAppearance.BorderSize = 0;
			HomeButton.FlatAppearance.BorderSize = 0;
			ViewAllButton.FlatAppearance.BorderSize = 0;
			BrowseButton.FlatAppearance.BorderSize = 0;
			ExportButton.FlatAppearance.BorderSize = 0;
			SampleButton.FlatAppearance.BorderSize = 0;
			DeleteButton.FlatAppearance.BorderSize = 0;
			SearchButton.FlatAppearance.BorderSize = 0;
			NewRecordButton.FlatAppearance.BorderSize = 0;
			CatHelpButton.FlatAppearance.BorderSize = 0;
			SumValueButton.FlatAppearance.BorderSize = 0;
			//
			PrintButton.FlatStyle = FlatStyle.Flat;
			CloseButton.FlatStyle = FlatStyle.Flat;
			SumCostButton.FlatStyle = FlatStyle.Flat;
			EndButton.FlatStyle = FlatStyle.Flat;
			NextButton.FlatStyle = FlatStyle.Flat;
			PreviousButton.FlatStyle = FlatStyle.Flat;
			HomeButton.FlatStyle = FlatStyle.Flat;
			ViewAllButton.FlatStyle = FlatStyle.Flat;
			BrowseButton.FlatStyle = FlatStyle.Flat;
			ExportButton.FlatStyle = FlatStyle.Flat;
			SampleButton.FlatStyle = FlatStyle.Flat;
			DeleteButton.FlatStyle = FlatStyle.Flat;
			SearchButton.FlatStyle = FlatStyle.Flat;
			NewRecordButton.FlatStyle = FlatStyle.Flat;
			CatHelpButton.FlatStyle = FlatStyle.Flat;
			SumValueButton.FlatStyle = FlatStyle.Flat;
			//
			//
			SetupAllComponentLocationsAndSizes();
			SetupAllComponentFonts();
			//
			PictureRightButton.ResumeLayout();
			PictureLeftButton.ResumeLayout();
			TopPanel.ResumeLayout(false);
			NavigatePanel.ResumeLayout(false);
			MainPanel.ResumeLayout(false);
			ValuePanel.ResumeLayout(false);
			CostPanel.ResumeLayout(false);
			SpeedBarPanel.ResumeLayout(false);
			NotesPanel.ResumeLayout(false);
			DateAquiredPanel.ResumeLayout(false);
			WhereAquiredPanel.ResumeLayout(false);
			SizePanel.ResumeLayout(false);
			PicturePanel.ResumeLayout(false);
			PictureBackPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).EndInit();
			ImageContextMenuStrip.ResumeLayout(false);
			PictureBottomPanel.ResumeLayout(false);
			HabitPanel.ResumeLayout(false);
			LocalityPanel.ResumeLayout(false);
			ColorPanel.ResumeLayout(false);
			IDNumberPanel.ResumeLayout(false);
			SpecimenNamePanel.ResumeLayout(false);
			MineralNamePanel.ResumeLayout(false);
			ResumeLayout(false);
			// One layout pass over the whole form once all the suspended containers have resumed.
			PerformLayout();
			}

        /// <summary>
        /// Saves the record like the navigation handlers, then opens the export dialog with this
        /// form set as its MainCatForm.
        /// </summary>
        private void ExportButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult		DResult;
			//
			if (this.CheckEntryWasGood == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			if (this.UpdateData() == false)
				{
				DResult = MessageBox.Show("An invalid entry was made for this record.  Continue anyway?", "Mineral Search", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DResult == DialogResult.No)
					return;
				}
			//
			//
			using(CatalogExportForm		cef = new CatalogExportForm())
				{
				cef.MainCatForm = this;
				cef.ShowDialog();
				}
			}

		/// <summary>
		/// Prints a picture of the form as it appears on screen. The form is brought to the front,
		/// repainted and given a DoEvents pass so that the closed print dialog no longer covers it
		/// when CaptureScreen copies the screen pixels.
		/// </summary>
		private void PrintButton_Click(object sender, System.EventArgs e)
			{
			//
			//
			DialogResult		DResult;
			//
			printDialog1.Document = printDocument1;
			DResult = printDialog1.ShowDialog();
			if (DResult == DialogResult.Cancel)
				{
				return;
				}
			//
			printDocument1.DocumentName = "Mineral Search Catalog Screen";
			//
			this.BringToFront();
			this.Refresh();
			Application.DoEvents();



			//
			CaptureScreen();
			//
			printDocument1.DefaultPageSettings.Landscape = true;
			// Print raises printDocument1_PrintPage, which draws and then disposes ScreenImage.
			printDocument1.Print();
			}

		/// <summary>
		/// Copies screen pixels at the form's outer bounds, title bar included. Any window
		/// overlapping the form at that moment is copied too.
		/// </summary>
		private void CaptureScreen()
			{
			//
			using (System.Drawing.Graphics MainGraphics = this.CreateGraphics())
				{
				Size		FormSize;
				FormSize = this.Size;
				//
				ScreenImage = new Bitmap(FormSize.Width, FormSize.Height, MainGraphics);
				//
				using (System.Drawing.Graphics ImageGraphics = System.Drawing.Graphics.FromImage(ScreenImage))
					{
					ImageGraphics.CopyFromScreen(Location.X, Location.Y, 0, 0, FormSize);
					}
				}
			}

		/// <summary>
		/// Page bounds are in hundredths of an inch, so the 100 offsets and 200 reductions leave a
		/// one inch margin. For example, a landscape letter page 1100 by 850 gives a box at (100,
		/// 100) sized 900 by 650. The picture is stretched to fill it, and only one page is
		/// printed.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
			{
			//
			if (ScreenImage == null)
				{
				return;
				}
			//
			Rectangle			PrintBounds;
			PrintBounds = printDocument1.DefaultPageSettings.Bounds;
			PrintBounds.X += 100;
			PrintBounds.Y += 100;
			PrintBounds.Width -= 200;
			PrintBounds.Height -= 200;
			//
			e.Graphics.DrawImage(ScreenImage, PrintBounds);
			ScreenImage.Dispose();
			ScreenImage = null;
			}

		/// <summary>
		/// Writes every field of every record to MyData\CatalogData.txt and each stored image to
		/// MyData\CatalogImages under the user data path. The path from getDataFilePathUser is
		/// joined directly with "MyData", so it must already end with a separator. Returns false
		/// only when a folder cannot be made or CheckEvents reports a stop.
		/// </summary>
		internal bool ExportEverything()
			{
			//
			//			
			//
			if (System.IO.Directory.Exists(MainForm.getDataFilePathUser() + "MyData") == false)
				{
				try
					{
					System.IO.Directory.CreateDirectory(MainForm.getDataFilePathUser() + "MyData");
					}
				catch (Exception Ep)
					{
					MessageBox.Show("There was an unexpected error:\r\n\r\n" +
						"Please report this error message to Technical Support and report " +
						"exactly what events happened immediately before this error. We need " +
						"to know exactly which button was pressed, which window was open, et " +
						"cetera, in order to reproduce (exactly) the problem for evaluation. " +
						"Thank you." +
						"\r\n\r\n" +
						"Mineral Search can not create the MyData directory.\r\n" + Ep.Message,
						"Mineral Search",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
					}
				}
			//
			if (System.IO.Directory.Exists(MainForm.getDataFilePathUser() + "MyData\\CatalogImages") == false)
				{
				try
					{
					System.IO.Directory.CreateDirectory(MainForm.getDataFilePathUser() + "MyData\\CatalogImages");
					}
				catch (Exception Ep)
					{
					MessageBox.Show("There was an unexpected error:\r\n\r\n" +
						"Please report this error message to Technical Support and report " +
						"exactly what events happened immediately before this error. We need " +
						"to know exactly which button was pressed, which window was open, et " +
						"cetera, in order to reproduce (exactly) the problem for evaluation. " +
						"Thank you." +
						"\r\n\r\n" +
						"Mineral Search can not create the MyData\\CatalogImages directory.\r\n" + Ep.Message,
						"Mineral Search",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
					}
				}
			//
			//
			CatExportSpecs		Specs;
			//
			//
			Specs = new CatExportSpecs();
			Specs.MineralName = true;
			Specs.SpecimenName = true;
			Specs.ID = true;
			Specs.Color = true;
			Specs.Size = true;
			Specs.Habit = true;
			Specs.Locality = true;
			Specs.Cost = true;
			Specs.Value = true;
			Specs.WhereAcquired = true;
			Specs.DateAcquired = true;
			Specs.Notes = true;
			//
			string			NewFileName = "";
			string			FileName;
			//
			FileName = MainForm.getDataFilePathUser() + "MyData\\CatalogData.txt";
			CatList.ExportToFile(Specs, FileName);
			//
			//
			ArrayList		AL;
			AL = new ArrayList();
			// Each entry is a tab-separated pair: the stored image name, then the file name to
			// write under CatalogImages.
			CatList.MakeAllImageFileNames(AL);
			this.MainForm.ShowStatus2("Image file count: " + AL.Count.ToString());
			//
			foreach (string X in AL)
				{
				try
					{
					string []	Words;
					//
					Words = X.Split('\t');
					// Entries with fewer than two parts or a stored name under 4 characters are
					// skipped silently.
					if (Words.Length < 2)
						{
						continue;
						}
					FileName = Words[0];
					NewFileName = MainForm.getDataFilePathUser() + "MyData\\CatalogImages\\" + Words[1];
					if (FileName == null)
						{
						continue;
						}
					if (FileName.Length < 4)
						{
						continue;
						}
					//
					if (MainForm.CheckEvents() == false)
						return false;
					//
					bool		AllIsWell;
					//
					AllIsWell = MainForm.ECData.ExportImageByName(FileName, NewFileName);
					// A failed image is reported in the status area and the loop goes on with the
					// next one, as it does for exceptions below.
					if (AllIsWell == false)
						{
						MainForm.ShowStatus2("Could not export image:\r\n " + NewFileName);
						continue;
						}
					}
				catch (Exception E)
					{
					MainForm.ShowStatus2("Can't export image name:\r\n" + NewFileName + "\r\n" + E.Message);
					}
				}
			//
			return true;
			}

		/// <summary>
		/// Reads records from DirectoryName\CatalogData.txt into CatList. SD collects names of what
		/// was added, and a SortedDictionary lists them alphabetically in the summary. Images come
		/// from the CatalogImages subfolder if present, then the whole list is saved. Returns false
		/// when the data file is missing or the save fails.
		/// </summary>
		internal bool ImportEverything40(string DirectoryName, ImportSummaryForm SummaryForm)
			{
			//
			//
			SortedDictionary<string, int>		SD;
			SD = new SortedDictionary<string, int>();
			//
			//
			//
			string					ImportSpecFileName;
			//
			ImportSpecFileName = DirectoryName + "\\CatalogData.txt";
			if (System.IO.File.Exists(ImportSpecFileName) == true)
				{
				CatList.ImportFromVersion40(ImportSpecFileName, SD);
				}
			else
				{
				// No file exists.
				return false;
				}
			//
			//
			SummaryForm.AddTextLine("Catalog records imported:");
			//
			if (SD.Count == 0)
				{
				SummaryForm.AddTextLine("No catalog records added.");
				return true;
				}
			//
			//
			foreach (KeyValuePair<string, int> KVP in SD)
				{
				SummaryForm.AddTextLine(KVP.Key);
				}
			SummaryForm.AddTextLine(" ");
			//
			if (System.IO.Directory.Exists(DirectoryName + "\\CatalogImages") == true)
				{
				// Yep, we found the Catalog images directory.
				ReadCatalogImageFiles40(DirectoryName + "\\CatalogImages");
				}
			//
			//
			//
			try
				{
				using (MemoryStream ToStream = new MemoryStream())
					{
					CatList.WriteToMemStream(ToStream);
					MainForm.ECData.WriteStreamToBlocks(ToStream, "Catalog");
					}
				return true;
				}
			catch (Exception E)
				{
				MessageBox.Show("There was an unexpected error:\r\n\r\n" +
						"Please report this error message to Technical Support and report " +
						"exactly what events happened immediately before this error. We need " +
						"to know exactly which button was pressed, which window was open, et " +
						"cetera, in order to reproduce (exactly) the problem for evaluation. " +
						"Thank you." +
						"\r\n\r\n" +
						"Could not save the catalog data to the database: " + E.Message, "Mineral Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			}

		/// <summary>
		/// Imports records from ToImport, then copies images for the records out of the older
		/// database and saves the whole list. SD being empty means nothing was added and nothing is
		/// saved; the counts before and after are shown in the status area.
		/// </summary>
		internal bool ImportEverything31(string ToImport, ECDataBaseOld dataBaseOld)
			{
			//
			//
			//
			MainForm.ShowStatus2("Importing Catalog data...");
			//
			//
			SortedDictionary<string, int>		SD;
			SD = new SortedDictionary<string, int>();
			//
			MainForm.ShowStatus2("Catalog count at start: " + CatList.GetCatListCount().ToString("N0"));
			this.CatList.ImportFromVersion31(ToImport, SD);
			MainForm.ShowStatus2("Catalog count after importing: " + CatList.GetCatListCount().ToString("N0"));
			//
			//
			if (SD.Count == 0)
				{
				MainForm.ShowStatus2("No catalog records added.");
				return true;
				}
			//
			MainForm.ShowStatus2(" ");
			ReadCatalogImageFiles31(dataBaseOld);
			//
			try
				{
				using (MemoryStream ToStream = new MemoryStream())
					{
					CatList.WriteToMemStream(ToStream);
					MainForm.ECData.WriteStreamToBlocks(ToStream, "Catalog");
					}
				MainForm.ShowStatus2("Finished reading Catalog data.");
				return true;
				}
			catch (Exception E)
				{
				MessageBox.Show("There was an unexpected error:\r\n\r\n" +
						"Please report this error message to Technical Support and report " +
						"exactly what events happened immediately before this error. We need " +
						"to know exactly which button was pressed, which window was open, et " +
						"cetera, in order to reproduce (exactly) the problem for evaluation. " +
						"Thank you." +
						"\r\n\r\n" +
						"Could not save the catalog data to the database: " + E.Message, "Mineral Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			}

		/// <summary>
		/// DirName must not be empty, because its last character is read. For each record in the
		/// whole list, it probes up to 100 files named mineral_specimen_n.jpg, for example
		/// "Quartz_Amethyst_0.jpg", with both names passed through Utility.CleanForFileName.
		/// </summary>
		internal bool ReadCatalogImageFiles40(string DirName)
			{
			//
			//
			if (DirName[DirName.Length - 1] != '\\')
				{
				DirName += "\\";
				}
			//
			for (int XIndex = 0; XIndex < CatList.CatList.Count; XIndex ++)
				{
				string		MinName;
				string		SpecimenName;
				//
				MinName = ((Catalog)CatList.CatList[XIndex]).MineralName.Trim();
				SpecimenName = ((Catalog)CatList.CatList[XIndex]).SpecimenName.Trim();
				//
				MinName = Utility.CleanForFileName(MinName);
				SpecimenName = Utility.CleanForFileName(SpecimenName);
				//
				//
				for (int Index = 0; Index < 100; Index ++)
					{
					// DoEvents runs on each of the 100 probes per record so the window keeps
					// repainting during a long scan.
					Application.DoEvents();
					string		ImageFileName;
					//
					ImageFileName = DirName + MinName + "_" + SpecimenName + "_" + Index.ToString() + ".jpg";
					//
					if (System.IO.File.Exists(ImageFileName) == true)
						{
						int				NewNumber;
						int				Where;
						//
						NewNumber = CatList.GetNextImageNumber();
						Where = ((Catalog)CatList.CatList[XIndex]).AddImage(NewNumber);
						//
						if (Where >= 0)
							{
							MainForm.ECData.WriteImageToData(ImageFileName, "CatImg" + NewNumber.ToString());
							}
						}
					}
				}
			//
			return true;
			}

		/// <summary>
		/// For each record with a MainImage31 name, the JPEG buffer named "JPEG" plus that name is
		/// fetched from the older database and written under a new "CatImg" number. CheckEvents
		/// runs every 100 records to keep the window responsive.
		/// </summary>
		internal bool ReadCatalogImageFiles31(ECDataBaseOld dataBaseOld)
			{
			//
			//
			//
			MainForm.ShowStatus2("Reading Catalog images.");
			//
			int			ImageCount = 0;
			//
			for (int XIndex = 0; XIndex < CatList.CatList.Count; XIndex ++)
				{
				if (XIndex % 100 == 0)
					{
					this.MainForm.CheckEvents();
					}
				//
				//
				if (((Catalog)CatList.CatList[XIndex]).MainImage31 != null && ((Catalog)CatList.CatList[XIndex]).MainImage31 != "")
					{
					string			ImageName;
					int				NewNumber;
					int				Where;
					//
					ImageName = "JPEG" + ((Catalog)CatList.CatList[XIndex]).MainImage31;
					NewNumber = CatList.GetNextImageNumber();
					Where = ((Catalog)CatList.CatList[XIndex]).AddImage(NewNumber);
					//
					if (Where >= 0)
						{
						byte[]		 FromBuffer;
						FromBuffer = dataBaseOld.GetJpegBuffer(ImageName);
						//
						if (FromBuffer != null)
							{
							MemoryStream		MS;
							MS = new MemoryStream();
							MS.Write(FromBuffer, 0, FromBuffer.Length);
							MainForm.ECData.WriteStreamToBlocks(MS, "CatImg" + NewNumber.ToString());
							ImageCount ++;
							}
						}
					}
				}
			//
			MainForm.ShowStatus2("Catalog images imported: " + ImageCount.ToString("N0"));
			return true;
			}

        /// <summary>
        /// Steps back one slot and wraps from slot 0 to the value GetHighestImageNumber returns,
        /// used as a slot index; a negative value means no images and resets to slot 0.
        /// </summary>
        private void PictureLeftButton_Click(object sender, System.EventArgs e)
			{
			//
			if (this.CurrentCat == null)
				{
				return;
				}
			if (this.CurrentCat.ImageNumbers == null)
				{
				return;
				}
			//
			//
			CurrentImageIndex -= 1;
			//
			if (CurrentImageIndex < 0)
				{
				int		HighestIndex;
				HighestIndex = this.CurrentCat.GetHighestImageNumber();
				if (HighestIndex < 0)
					{
					CurrentImageIndex = 0;
					return;
					}
				CurrentImageIndex = HighestIndex;
				}
			ShowImageFromIndex(CurrentImageIndex);
			}

        /// <summary>
        /// Steps forward one slot and wraps to slot 0 at the end of the array or at the first empty
        /// slot. For example, with images in slots 0 to 2, moving on from slot 2 finds slot 3 empty
        /// and shows slot 0.
        /// </summary>
        private void PictureRightButton_Click(object sender, System.EventArgs e)
			{
			//
			if (this.CurrentCat == null)
				{
				return;
				}
			if (this.CurrentCat.ImageNumbers == null)
				{
				return;
				}
			//
			//
			if (CurrentImageIndex + 1 >= Catalog.ImageArraySize)
				{
				CurrentImageIndex = 0;
				}
			else
				{
				CurrentImageIndex += 1;
				if (this.CurrentCat.ImageNumbers[CurrentImageIndex] < 0)
					{
					CurrentImageIndex = 0;
					}
				}
			//
			ShowImageFromIndex(CurrentImageIndex);
			}


        /// <summary>
        /// The menu items call the button handlers directly, so menu and button go through the same
        /// prompts and saves.
        /// </summary>
        private void sumCollectionByValueToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			SumValueButton_Click(sender, e);
			}

        private void sumCollectonByCostToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			SumCostButton_Click(sender, e);
			}

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			CloseButton_Click(sender, e);
			}

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			PrintButton_Click(sender, e);
			}

        private void newRecordToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			NewRecordButton_Click(sender, e);
			}

        private void deleteRecordToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			DeleteButton_Click(sender, e);
			}

        private void sampleRecordToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			SampleButton_Click(sender, e);
			}

        private void searchRecordsToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			SearchButton_Click(sender, e);
			}

        private void browseRecordsToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			BrowseButton_Click(sender, e);
			}

        private void clearRecordToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			ViewAllButton_Click(sender, e);
			}

        private void exportCatalogToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			ExportButton_Click(sender, e);
			}

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
			{
			//
			CatHelpButton_Click(sender, e);
			}

        /// <summary>
        /// components holds the image context menu, which InitializeComponent creates with it as
        /// container, so disposing components disposes that menu too.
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
        /// Builds the title bar panel, the navigation button bar, the menus, the image context menu
        /// and the print and file dialogs. It also sets KeyPreview and MainMenuStrip, which
        /// CatalogForm_KeyDown and AddZoomMenu rely on.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.CatHelpButton = new System.Windows.Forms.Button();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.NavigatePanel = new System.Windows.Forms.Panel();
            this.SumValueButton = new System.Windows.Forms.Button();
            this.SumCostButton = new System.Windows.Forms.Button();
            this.EndButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.HomeButton = new System.Windows.Forms.Button();
            this.ViewAllButton = new System.Windows.Forms.Button();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.SampleButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.NewRecordButton = new System.Windows.Forms.Button();
            this.ImageContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCatalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sampleRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sumCollectonByCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sumCollectionByValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopPanel.SuspendLayout();
            this.NavigatePanel.SuspendLayout();
            this.ImageContextMenuStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.StatusLabel);
            this.TopPanel.Controls.Add(this.CatHelpButton);
            this.TopPanel.Controls.Add(this.TitleLabel);
            this.TopPanel.Controls.Add(this.PrintButton);
            this.TopPanel.Controls.Add(this.CloseButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 28);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(782, 30);
            this.TopPanel.TabIndex = 0;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(544, 6);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(46, 17);
            this.StatusLabel.TabIndex = 14;
            this.StatusLabel.Text = "label1";
            // 
            // CatHelpButton
            // 
            this.CatHelpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CatHelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CatHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("CatHelpButton.Image")));
            this.CatHelpButton.Location = new System.Drawing.Point(56, 2);
            this.CatHelpButton.Name = "CatHelpButton";
            this.CatHelpButton.Size = new System.Drawing.Size(24, 24);
            this.CatHelpButton.TabIndex = 13;
            this.CatHelpButton.UseVisualStyleBackColor = true;
            this.CatHelpButton.Click += new System.EventHandler(this.CatHelpButton_Click);
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Location = new System.Drawing.Point(284, 2);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(218, 26);
            this.TitleLabel.TabIndex = 3;
            this.TitleLabel.Text = "Catalog of Minerals";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.Location = new System.Drawing.Point(29, 2);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(24, 24);
            this.PrintButton.TabIndex = 1;
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            this.CloseButton.Location = new System.Drawing.Point(2, 2);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(24, 24);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // NavigatePanel
            // 
            this.NavigatePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NavigatePanel.Controls.Add(this.SumValueButton);
            this.NavigatePanel.Controls.Add(this.SumCostButton);
            this.NavigatePanel.Controls.Add(this.EndButton);
            this.NavigatePanel.Controls.Add(this.NextButton);
            this.NavigatePanel.Controls.Add(this.PreviousButton);
            this.NavigatePanel.Controls.Add(this.HomeButton);
            this.NavigatePanel.Controls.Add(this.ViewAllButton);
            this.NavigatePanel.Controls.Add(this.BrowseButton);
            this.NavigatePanel.Controls.Add(this.ExportButton);
            this.NavigatePanel.Controls.Add(this.SampleButton);
            this.NavigatePanel.Controls.Add(this.DeleteButton);
            this.NavigatePanel.Controls.Add(this.SearchButton);
            this.NavigatePanel.Controls.Add(this.NewRecordButton);
            this.NavigatePanel.Location = new System.Drawing.Point(8, 64);
            this.NavigatePanel.Name = "NavigatePanel";
            this.NavigatePanel.Size = new System.Drawing.Size(764, 32);
            this.NavigatePanel.TabIndex = 1;
            // 
            // SumValueButton
            // 
            this.SumValueButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SumValueButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SumValueButton.Image = ((System.Drawing.Image)(resources.GetObject("SumValueButton.Image")));
            this.SumValueButton.Location = new System.Drawing.Point(736, 2);
            this.SumValueButton.Name = "SumValueButton";
            this.SumValueButton.Size = new System.Drawing.Size(24, 24);
            this.SumValueButton.TabIndex = 12;
            this.SumValueButton.UseVisualStyleBackColor = true;
            this.SumValueButton.Click += new System.EventHandler(this.SumValueButton_Click);
            // 
            // SumCostButton
            // 
            this.SumCostButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SumCostButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SumCostButton.Image = ((System.Drawing.Image)(resources.GetObject("SumCostButton.Image")));
            this.SumCostButton.Location = new System.Drawing.Point(708, 2);
            this.SumCostButton.Name = "SumCostButton";
            this.SumCostButton.Size = new System.Drawing.Size(24, 24);
            this.SumCostButton.TabIndex = 11;
            this.SumCostButton.UseVisualStyleBackColor = true;
            this.SumCostButton.Click += new System.EventHandler(this.SumCostButton_Click);
            // 
            // EndButton
            // 
            this.EndButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EndButton.FlatAppearance.BorderSize = 0;
            this.EndButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EndButton.Image = ((System.Drawing.Image)(resources.GetObject("EndButton.Image")));
            this.EndButton.Location = new System.Drawing.Point(421, 0);
            this.EndButton.Name = "EndButton";
            this.EndButton.Size = new System.Drawing.Size(28, 28);
            this.EndButton.TabIndex = 10;
            this.EndButton.UseVisualStyleBackColor = true;
            this.EndButton.Click += new System.EventHandler(this.EndButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextButton.Image = ((System.Drawing.Image)(resources.GetObject("NextButton.Image")));
            this.NextButton.Location = new System.Drawing.Point(388, 0);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(28, 28);
            this.NextButton.TabIndex = 9;
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PreviousButton.FlatAppearance.BorderSize = 0;
            this.PreviousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviousButton.Image = ((System.Drawing.Image)(resources.GetObject("PreviousButton.Image")));
            this.PreviousButton.Location = new System.Drawing.Point(339, 0);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(28, 28);
            this.PreviousButton.TabIndex = 8;
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // HomeButton
            // 
            this.HomeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HomeButton.Image = ((System.Drawing.Image)(resources.GetObject("HomeButton.Image")));
            this.HomeButton.Location = new System.Drawing.Point(305, 0);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(28, 28);
            this.HomeButton.TabIndex = 7;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // ViewAllButton
            // 
            this.ViewAllButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ViewAllButton.Image = ((System.Drawing.Image)(resources.GetObject("ViewAllButton.Image")));
            this.ViewAllButton.Location = new System.Drawing.Point(164, 2);
            this.ViewAllButton.Name = "ViewAllButton";
            this.ViewAllButton.Size = new System.Drawing.Size(24, 24);
            this.ViewAllButton.TabIndex = 6;
            this.ViewAllButton.UseVisualStyleBackColor = true;
            this.ViewAllButton.Click += new System.EventHandler(this.ViewAllButton_Click);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("BrowseButton.Image")));
            this.BrowseButton.Location = new System.Drawing.Point(110, 2);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(24, 24);
            this.BrowseButton.TabIndex = 5;
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ExportButton.Image = ((System.Drawing.Image)(resources.GetObject("ExportButton.Image")));
            this.ExportButton.Location = new System.Drawing.Point(137, 2);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(24, 24);
            this.ExportButton.TabIndex = 4;
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // SampleButton
            // 
            this.SampleButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SampleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SampleButton.Image = ((System.Drawing.Image)(resources.GetObject("SampleButton.Image")));
            this.SampleButton.Location = new System.Drawing.Point(56, 2);
            this.SampleButton.Name = "SampleButton";
            this.SampleButton.Size = new System.Drawing.Size(24, 24);
            this.SampleButton.TabIndex = 3;
            this.SampleButton.UseVisualStyleBackColor = true;
            this.SampleButton.Click += new System.EventHandler(this.SampleButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteButton.Image")));
            this.DeleteButton.Location = new System.Drawing.Point(29, 2);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(24, 24);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SearchButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchButton.Image")));
            this.SearchButton.Location = new System.Drawing.Point(83, 2);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(24, 24);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // NewRecordButton
            // 
            this.NewRecordButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NewRecordButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.NewRecordButton.Image = ((System.Drawing.Image)(resources.GetObject("NewRecordButton.Image")));
            this.NewRecordButton.Location = new System.Drawing.Point(2, 2);
            this.NewRecordButton.Name = "NewRecordButton";
            this.NewRecordButton.Size = new System.Drawing.Size(24, 24);
            this.NewRecordButton.TabIndex = 0;
            this.NewRecordButton.UseVisualStyleBackColor = true;
            this.NewRecordButton.Click += new System.EventHandler(this.NewRecordButton_Click);
            // 
            // ImageContextMenuStrip
            // 
            this.ImageContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewImageMenuItem,
            this.DeleteImageMenuItem,
            this.AddImageMenuItem});
            this.ImageContextMenuStrip.Name = "ImageContextMenuStrip";
            this.ImageContextMenuStrip.Size = new System.Drawing.Size(212, 76);
            // 
            // ViewImageMenuItem
            // 
            this.ViewImageMenuItem.Name = "ViewImageMenuItem";
            this.ViewImageMenuItem.Size = new System.Drawing.Size(211, 24);
            this.ViewImageMenuItem.Text = "Zoom Image";
            this.ViewImageMenuItem.Click += new System.EventHandler(this.ViewImageMenuItem_Click);
            // 
            // DeleteImageMenuItem
            // 
            this.DeleteImageMenuItem.Name = "DeleteImageMenuItem";
            this.DeleteImageMenuItem.Size = new System.Drawing.Size(211, 24);
            this.DeleteImageMenuItem.Text = "Delete Image";
            this.DeleteImageMenuItem.Click += new System.EventHandler(this.DeleteImageMenuItem_Click);
            // 
            // AddImageMenuItem
            // 
            this.AddImageMenuItem.Name = "AddImageMenuItem";
            this.AddImageMenuItem.Size = new System.Drawing.Size(211, 24);
            this.AddImageMenuItem.Text = "Add/Replace Image";
            this.AddImageMenuItem.Click += new System.EventHandler(this.AddImageMenuItem_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "openFileDialog1";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(782, 28);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.exportCatalogToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(177, 24);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exportCatalogToolStripMenuItem
            // 
            this.exportCatalogToolStripMenuItem.Name = "exportCatalogToolStripMenuItem";
            this.exportCatalogToolStripMenuItem.Size = new System.Drawing.Size(177, 24);
            this.exportCatalogToolStripMenuItem.Text = "E&xport Catalog";
            this.exportCatalogToolStripMenuItem.Click += new System.EventHandler(this.exportCatalogToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(177, 24);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newRecordToolStripMenuItem,
            this.deleteRecordToolStripMenuItem,
            this.searchRecordsToolStripMenuItem,
            this.clearRecordToolStripMenuItem,
            this.browseRecordsToolStripMenuItem,
            this.sampleRecordToolStripMenuItem});
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Size = new System.Drawing.Size(84, 24);
            this.databaseToolStripMenuItem.Text = "&Database";
            // 
            // newRecordToolStripMenuItem
            // 
            this.newRecordToolStripMenuItem.Name = "newRecordToolStripMenuItem";
            this.newRecordToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.newRecordToolStripMenuItem.Text = "&New Record";
            this.newRecordToolStripMenuItem.Click += new System.EventHandler(this.newRecordToolStripMenuItem_Click);
            // 
            // deleteRecordToolStripMenuItem
            // 
            this.deleteRecordToolStripMenuItem.Name = "deleteRecordToolStripMenuItem";
            this.deleteRecordToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.deleteRecordToolStripMenuItem.Text = "&Delete Record";
            this.deleteRecordToolStripMenuItem.Click += new System.EventHandler(this.deleteRecordToolStripMenuItem_Click);
            // 
            // searchRecordsToolStripMenuItem
            // 
            this.searchRecordsToolStripMenuItem.Name = "searchRecordsToolStripMenuItem";
            this.searchRecordsToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.searchRecordsToolStripMenuItem.Text = "&Search Records";
            this.searchRecordsToolStripMenuItem.Click += new System.EventHandler(this.searchRecordsToolStripMenuItem_Click);
            // 
            // clearRecordToolStripMenuItem
            // 
            this.clearRecordToolStripMenuItem.Name = "clearRecordToolStripMenuItem";
            this.clearRecordToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.clearRecordToolStripMenuItem.Text = "&Clear Search";
            this.clearRecordToolStripMenuItem.Click += new System.EventHandler(this.clearRecordToolStripMenuItem_Click);
            // 
            // browseRecordsToolStripMenuItem
            // 
            this.browseRecordsToolStripMenuItem.Name = "browseRecordsToolStripMenuItem";
            this.browseRecordsToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.browseRecordsToolStripMenuItem.Text = "&Browse Records";
            this.browseRecordsToolStripMenuItem.Click += new System.EventHandler(this.browseRecordsToolStripMenuItem_Click);
            // 
            // sampleRecordToolStripMenuItem
            // 
            this.sampleRecordToolStripMenuItem.Name = "sampleRecordToolStripMenuItem";
            this.sampleRecordToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.sampleRecordToolStripMenuItem.Text = "Sa&mple Record";
            this.sampleRecordToolStripMenuItem.Click += new System.EventHandler(this.sampleRecordToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumCollectonByCostToolStripMenuItem,
            this.sumCollectionByValueToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // sumCollectonByCostToolStripMenuItem
            // 
            this.sumCollectonByCostToolStripMenuItem.Name = "sumCollectonByCostToolStripMenuItem";
            this.sumCollectonByCostToolStripMenuItem.Size = new System.Drawing.Size(239, 24);
            this.sumCollectonByCostToolStripMenuItem.Text = "Sum Collecton by &Cost";
            this.sumCollectonByCostToolStripMenuItem.Click += new System.EventHandler(this.sumCollectonByCostToolStripMenuItem_Click);
            // 
            // sumCollectionByValueToolStripMenuItem
            // 
            this.sumCollectionByValueToolStripMenuItem.Name = "sumCollectionByValueToolStripMenuItem";
            this.sumCollectionByValueToolStripMenuItem.Size = new System.Drawing.Size(239, 24);
            this.sumCollectionByValueToolStripMenuItem.Text = "Sum Collection by &Value";
            this.sumCollectionByValueToolStripMenuItem.Click += new System.EventHandler(this.sumCollectionByValueToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // CatalogForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(782, 527);
            this.Controls.Add(this.NavigatePanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CatalogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Catalog Mineral";
            this.Shown += new System.EventHandler(this.CatalogForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CatalogForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CatalogForm_KeyDown);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.NavigatePanel.ResumeLayout(false);
            this.ImageContextMenuStrip.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
