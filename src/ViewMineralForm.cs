/*
 * Displays one mineral record taken from the browse form's list, together with its picture
 * captions, a related-names grid and navigation, sort, print and zoom controls. FirstTimeSetup has
 * to be called before the form is shown, because the Shown handler and ShowMineralBothWays both
 * read the MainBrowseForm it stores (its SearchIsShowing flag and its MineralList). ShowMineral
 * and ShowMineralByName both lead into ShowMineralBothWays, which finds the record by search
 * position or by name, keeps two copies of it, and turns each property into display text. On its
 * first showing the form is sized to the screen's working area, and a Zoom menu added in the
 * constructor passes work to the scaling routines.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace MineralSearch
{
	public partial class ViewMineralForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Position of the shown mineral within the current search results, zero-based;
		/// ShowMineralBothWays clamps it to the result range, or sets it to 0 when the mineral was
		/// looked up by name.
		/// </summary>
		internal int DisplayIndex;
		/// <summary>
		/// Owner of the mineral list and search state; it is set only in FirstTimeSetup and read by
		/// nearly every display step, so it must be set before the form is shown or filled.
		/// </summary>
		MainBrowseForm BrowseForm;
		/// <summary>
		/// Copy of the displayed mineral that the image code works on; ShowNoImage reads its
		/// OriginalImageCount and UserAdded to decide whether adding an image is offered.
		/// </summary>
		internal OneMineral MineralForImages;
		/// <summary>
		/// A second, separate copy of the displayed mineral, made at the same time as
		/// MineralForImages and from the same source record.
		/// </summary>
		OneMineral OriginalMineral;
		ToolTip ToolTip1;
		/// <summary>
		/// The 800 is only the starting value; the first Shown event replaces it with the form's
		/// actual width at that moment.
		/// </summary>
		int OriginalFormWidth = 800;
		Color VelvovexYellow;
		Color VelvovexGreenish;
		/// <summary>
		/// Index of the picture being shown for the current mineral; it is reset to 0 each time a
		/// new mineral is displayed.
		/// </summary>
		int CurrentImageIndex;
		/// <summary>
		/// Set after the first Shown event so that the form is sized and scrolled to the top only
		/// once, not each time it is shown again.
		/// </summary>
		bool ScreenShownOnce;
		Bitmap ScreenImage;
		private System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3;
		private System.Windows.Forms.Panel MineralNamePanel;
		private System.Windows.Forms.Panel ScrollPanel;
		private System.Windows.Forms.Panel TallPanel;
		private System.Windows.Forms.Panel SpecGravPanel;
		private System.Windows.Forms.Panel DanaNumberPanel;
		private System.Windows.Forms.Panel RefractIndexPanel;
		private System.Windows.Forms.Panel GroupPanel;
		private System.Windows.Forms.Panel DatabasePanel;
		private System.Windows.Forms.Panel PicturePanel;
		private System.Windows.Forms.Panel HardnessPanel;
		private System.Windows.Forms.Panel StreakPanel;
		private System.Windows.Forms.Panel LusterPanel;
		private System.Windows.Forms.Panel CleavagePanel;
		private System.Windows.Forms.Panel ColorPanel;
		private System.Windows.Forms.Panel CrystalSystemPanel;
		private System.Windows.Forms.Panel FusibilityPanel;
		private System.Windows.Forms.Panel SolubilityPanel;
		private System.Windows.Forms.Panel HabitPanel;
		private System.Windows.Forms.Panel FormulaPanel;
		private System.Windows.Forms.Panel FracturePanel;
		private System.Windows.Forms.Panel UserNotesPanel;
		private System.Windows.Forms.Panel RelatedNamesPanel;
		private System.Windows.Forms.Panel UsesPanel;
		private System.Windows.Forms.Panel LocalePanel;
		private System.Windows.Forms.Panel OccursPanel;
		private System.Windows.Forms.Panel TestsPanel;
		private System.Windows.Forms.PictureBox MainPictureBox;
		private System.Windows.Forms.Panel PictureDescriptionPanel;
		private System.Windows.Forms.Label HabitLabel;
		private System.Windows.Forms.Label FormulaLabel;
		private System.Windows.Forms.Label FractureLabel;
		private System.Windows.Forms.Label StreakLabel;
		private System.Windows.Forms.Label LusterLabel;
		private System.Windows.Forms.Label CleavageLabel;
		private System.Windows.Forms.Label ColorLabel;
		private System.Windows.Forms.Label CrystalSystemLabel;
		private System.Windows.Forms.Label DanaNumberLabel;
		private System.Windows.Forms.Label Refract2Label;
		private System.Windows.Forms.Label Refract1Label;
		private System.Windows.Forms.Label GroupLabel;
		private System.Windows.Forms.Label DatabaseLabel;
		private System.Windows.Forms.Label Hardness2Label;
		private System.Windows.Forms.Label Hardness1Label;
		private System.Windows.Forms.Label SpecGrav2Label;
		private System.Windows.Forms.Label SpecGrav1Label;
		private System.Windows.Forms.Label UserNotes1Label;
		private System.Windows.Forms.Label RelatedNamesLabel;
		private System.Windows.Forms.Label UsesLabel;
		private System.Windows.Forms.Label LocaleLabel;
		private System.Windows.Forms.Label OccursLabel;
		private System.Windows.Forms.Label TestsLabel;
		private System.Windows.Forms.Label FusibilityLabel;
		private System.Windows.Forms.Label SolubilityLabel;
		private System.Windows.Forms.Label UserNotes2Label;
		private System.Windows.Forms.Label RefractMaxLabel;
		private System.Windows.Forms.Label RefractMinLabel;
		private System.Windows.Forms.Label HardnessMaxLabel;
		private System.Windows.Forms.Label HardnessMinLabel;
		private System.Windows.Forms.Label SpecGravMaxLabel;
		private System.Windows.Forms.Label SpecGravMinLabel;
		private System.Windows.Forms.Label RelatedDescriptionLabel;
		private System.Windows.Forms.TextBox ColorTextBox;
		private System.Windows.Forms.TextBox CrystalSystemTextBox;
		private System.Windows.Forms.TextBox DanaNumberTextBox;
		private System.Windows.Forms.TextBox RefractMaxTextBox;
		private System.Windows.Forms.TextBox RefractMinTextBox;
		private System.Windows.Forms.TextBox GroupTextBox;
		private System.Windows.Forms.TextBox HardnessMaxTextBox;
		private System.Windows.Forms.TextBox HardnessMinTextBox;
		private System.Windows.Forms.TextBox SpecGravMaxTextBox;
		private System.Windows.Forms.TextBox SpecGravMinTextBox;
		private System.Windows.Forms.TextBox StreakTextBox;
		private System.Windows.Forms.TextBox LusterTextBox;
		private System.Windows.Forms.TextBox CleavageTextBox;
		private System.Windows.Forms.TextBox UserNotesTextBox;
		private System.Windows.Forms.TextBox TheUsesTextBox;
		private System.Windows.Forms.TextBox LocaleTextBox;
		private System.Windows.Forms.TextBox OccursTextBox;
		private System.Windows.Forms.TextBox TestsTextBox;
		private System.Windows.Forms.TextBox FusibilityTextBox;
		private System.Windows.Forms.TextBox SolubilityTextBox;
		private System.Windows.Forms.TextBox HabitTextBox;
		private System.Windows.Forms.TextBox FractureTextBox;
		private System.Windows.Forms.Panel FormulaDisplayPanel;
		private System.Windows.Forms.CheckBox DatabaseCommonCheckBox;
		private System.Windows.Forms.CheckBox DatabaseGemCheckBox;
		private System.Windows.Forms.Panel BottomSpeedPanel;
		private System.Windows.Forms.DataGridView RelatedNamesDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn RelatedColumnName;
		private System.Windows.Forms.DataGridViewTextBoxColumn RelatedColumnDescription;
		private System.Windows.Forms.Panel ConductivityPanel;
		private System.Windows.Forms.Panel DispersionPanel;
		private System.Windows.Forms.Label ConductivityLabel;
		private System.Windows.Forms.Panel BirefringencePanel;
		private System.Windows.Forms.Label BirefringenceLabel;
		private System.Windows.Forms.Label DispersionLabel;
		private System.Windows.Forms.Button PictureRightButton;
		private System.Windows.Forms.Button PictureLeftButton;
		private System.Windows.Forms.Panel DanaSpeedPanel;
		private System.Windows.Forms.Panel LetterSpeedPanel;
		private System.Windows.Forms.Label BarLabel;
		private System.Windows.Forms.Label SpeedLabel;
		private System.Windows.Forms.Button SpeedAButton;
		private System.Windows.Forms.Button SpeedBButton;
		private System.Windows.Forms.Button SpeedCButton;
		private System.Windows.Forms.Button SpeedDButton;
		private System.Windows.Forms.Button SpeedEButton;
		private System.Windows.Forms.Button SpeedFButton;
		private System.Windows.Forms.Button SpeedGButton;
		private System.Windows.Forms.Button SpeedHButton;
		private System.Windows.Forms.Button SpeedIButton;
		private System.Windows.Forms.Button SpeedJButton;
		private System.Windows.Forms.Button SpeedKButton;
		private System.Windows.Forms.Button SpeedLButton;
		private System.Windows.Forms.Button SpeedMButton;
		private System.Windows.Forms.Button SpeedNButton;
		private System.Windows.Forms.Button SpeedOButton;
		private System.Windows.Forms.Button SpeedPButton;
		private System.Windows.Forms.Button SpeedQButton;
		private System.Windows.Forms.Button SpeedRButton;
		private System.Windows.Forms.Button SpeedSButton;
		private System.Windows.Forms.Button SpeedTButton;
		private System.Windows.Forms.Button SpeedUButton;
		private System.Windows.Forms.Button SpeedVButton;
		private System.Windows.Forms.Button SpeedWButton;
		private System.Windows.Forms.Button SpeedXButton;
		private System.Windows.Forms.Button SpeedYButton;
		private System.Windows.Forms.Button SpeedZButton;
		private System.Windows.Forms.Label DanaSpeedLabel;
		private System.Windows.Forms.TrackBar DanaTrackBar;
		private System.Windows.Forms.DataGridView PictDescriptDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn PictureOneColumn;
		private System.Windows.Forms.Panel MainPictureLabelPanel;
		private System.Windows.Forms.Label NoPictureLabel;
		private System.Windows.Forms.PictureBox FormulaPictureBox;
		private System.Windows.Forms.TextBox BirefringeMaxTextBox;
		private System.Windows.Forms.TextBox BirefringeMinTextBox;
		private System.Windows.Forms.Label BirefringeMaxLabel;
		private System.Windows.Forms.Label BirefringeMinLabel;
		private System.Windows.Forms.TextBox DispersionMaxTextBox;
		private System.Windows.Forms.TextBox DispersionMinTextBox;
		private System.Windows.Forms.Label DispersionMaxLabel;
		private System.Windows.Forms.Label DispersionMinLabel;
		private System.Windows.Forms.TextBox ConductMaxTextBox;
		private System.Windows.Forms.TextBox ConductMinTextBox;
		private System.Windows.Forms.Label ConductMaxLabel;
		private System.Windows.Forms.Label ConductMinLabel;
		private System.Windows.Forms.TextBox DanaTrackTextBox;
		private System.Windows.Forms.Label MineralNameLabel;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel TopPanel;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.Button SortButton;
		private System.Windows.Forms.ContextMenuStrip SortContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem SortByDanaMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SortByNameMenuItem;
		private System.Windows.Forms.Button LastButton;
		private System.Windows.Forms.Button NextButton;
		private System.Windows.Forms.Button DeleteFromSearchButton;
		private System.Windows.Forms.Button PreviousButton;
		private System.Windows.Forms.Button FirstButton;
		private System.Windows.Forms.Button AddMineralButton;
		private System.Windows.Forms.Label TopCountLabel;
		private System.Windows.Forms.Button CatalogButton;
		private System.Windows.Forms.Button PeriodicTableButton;
		private System.Windows.Forms.Button GlossaryButton;
		private System.Windows.Forms.Button ThisHelpButton;
		private System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.ContextMenuStrip TextBoxContextMenuStrip;
		private System.Windows.Forms.Timer GuideTimer;
		private System.Windows.Forms.ContextMenuStrip ImageContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem ViewImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editCaptionToolStripMenuItem;
		private System.Windows.Forms.MenuStrip ECMainMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sortToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sortDatabaseByDanaNumberToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sortDatabaseByNameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem glossaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem periodicTableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mineralToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addAMineralToDatabaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addThisMineralToMyCatalogToolStripMenuItem;

		public ViewMineralForm()
		{
			// InitializeComponent must run first, because SetupComponents and AddZoomMenu work on
			// designer-created controls such as ECMainMenuStrip, which do not exist until then.
			InitializeComponent();
			// Both colours are fully opaque (alpha 255); the three numbers that follow are the
			// red, green and blue parts.
			VelvovexYellow = Color.FromArgb(255, 255, 255, 128);
			VelvovexGreenish = Color.FromArgb(255, 0, 64, 64);
			SetupComponents();
			// The Zoom menu is built in code and added after the designer's menu items, so it
			// appears last on the menu strip.
			AddZoomMenu();
		}

		void ZoomMenuPlus_Click(object sender, EventArgs e)
		{
			// Menu route to enlarging the screen; per the zoom help text, the keyboard Control +
			// key does the same.
			ScaleScreenUp();
		}

		void ZoomMenuMinus_Click(object sender, EventArgs e)
		{
			ScaleScreenDown();
		}

		void ZoomHelpMenu_Click(object sender, EventArgs e)
		{
			// Help text for the zoom menu; it names the Control + and Control - shortcuts as
			// alternatives to the menu items.
			string Msg = "While this program is designed for a small screen, you can use this zoom menu to enlarge or " +
				"reduce the program screen sizes. You can also use the Control + and Control - keys on your keyboard " +
				"to zoom in or out.";
			MessageBox.Show(Msg, "Mineral Search", MessageBoxButtons.OK);
		}

		void AddZoomMenu()
		{
			ToolStripMenuItem ZoomMenu = new ToolStripMenuItem();
			ToolStripMenuItem ZoomMenuPlus = new ToolStripMenuItem();
			ToolStripMenuItem ZoomMenuMinus = new ToolStripMenuItem();
			ToolStripMenuItem ZoomHelpMenu = new ToolStripMenuItem();
			// The leading spaces push the Zoom heading to the right of the other menu headings;
			// the ampersand marks Z as its access key.
			ZoomMenu.Text = "             &Zoom";
			ZoomMenuPlus.Text = "Zoom &In";
			ZoomMenuMinus.Text = "Zoom &Out";
			ZoomHelpMenu.Text = "Zoom &Help";
			// Each sub-item only forwards to a handler, so zoom behaviour can be changed in
			// ScaleScreenUp and ScaleScreenDown without touching the menu.
			ZoomMenuPlus.Click += new System.EventHandler(ZoomMenuPlus_Click);
			ZoomMenuMinus.Click += new System.EventHandler(ZoomMenuMinus_Click);
			ZoomHelpMenu.Click += new System.EventHandler(ZoomHelpMenu_Click);
			ECMainMenuStrip.Items.Add(ZoomMenu);
			// The sub-items are added in the order In, Out, Help, which is the order shown in the
			// drop-down.
			ZoomMenu.DropDownItems.AddRange(new ToolStripItem[] { ZoomMenuPlus, ZoomMenuMinus, ZoomHelpMenu });
		}
		
		/// <summary>
		/// One-time wiring called by the browse form: it stores that form, chooses which quick-jump
		/// strip to show, shapes the picture caption grid and attaches the tooltips.
		/// </summary>
		internal void FirstTimeSetup(MainBrowseForm UseBrowseForm, bool SortByDana)
		{
			BrowseForm = UseBrowseForm;
			// Sorting by Dana number shows the Dana track-bar strip; otherwise the A to Z letter
			// buttons are shown. Exactly one of the two panels is visible.
			if(SortByDana)
			{
				DanaSpeedPanel.Visible = true;
				LetterSpeedPanel.Visible = false;
			}
			else
			{
				DanaSpeedPanel.Visible = false;
				LetterSpeedPanel.Visible = true;
			}
			// The caption grid always has two rows: ShowNoImage writes the mineral name into row 0
			// and clears row 1, so both rows must exist before any mineral is shown.
			PictDescriptDataGridView.RowCount = 2;
			PictDescriptDataGridView.Columns[0].Width = 263;
			PictDescriptDataGridView.Rows[0].Height = 28;
			PictDescriptDataGridView.Rows[1].Height = 28;
			// Delays are in milliseconds: a tip appears after 1 second, stays for 5 seconds, and
			// takes 0.5 seconds to reappear when the pointer moves to another control.
			ToolTip1 = new ToolTip();
			ToolTip1.AutoPopDelay = 5000;
			ToolTip1.InitialDelay = 1000;
			ToolTip1.ReshowDelay = 500;
			ToolTip1.OwnerDraw = false;
			ToolTip1.IsBalloon = true;
			ToolTip1.SetToolTip(MainPictureBox, "Click on the image to enlarge it. Right click for menu.");
			ToolTip1.SetToolTip(SpecGrav1Label, "Click on the label for the glossary definition.");
			ToolTip1.SetToolTip(SpecGrav2Label, "Click on the label for the glossary definition.");
			ToolTip1.SetToolTip(SortButton, "Sort by Name or Dana Number");
			ToolTip1.SetToolTip(GlossaryButton, "Glossary");
			ToolTip1.SetToolTip(PeriodicTableButton, "Periodic Table");
			ToolTip1.SetToolTip(CatalogButton, "Add this Mineral to Catalog");
			ToolTip1.SetToolTip(PrintButton, "Print");
			ToolTip1.SetToolTip(ThisHelpButton, "Help");
			ToolTip1.SetToolTip(PictureLeftButton, "Previous Image");
			ToolTip1.SetToolTip(PictureRightButton, "Next Image");
			ToolTip1.SetToolTip(AddMineralButton, "Add a Mineral");
			ToolTip1.SetToolTip(CloseButton, "Close");
			ToolTip1.SetToolTip(LastButton, "Last Mineral");
			ToolTip1.SetToolTip(NextButton, "Next Mineral");
			ToolTip1.SetToolTip(PreviousButton, "Previous Mineral");
			ToolTip1.SetToolTip(FirstButton, "First Mineral");
			ToolTip1.SetToolTip(DeleteFromSearchButton, "Remove from Search");
		}

		/// <summary>
		/// Runs every time the form is shown, not only the first time, so the remove button always
		/// follows the browse form's current search state.
		/// </summary>
		private void ViewMineralForm_Shown(object sender, EventArgs e)
		{
			// Removing a mineral from the search only makes sense while a search is showing, so
			// the button is hidden otherwise.
			if (BrowseForm.SearchIsShowing)
			{
				DeleteFromSearchButton.Visible = true;
			}
			else
			{
				DeleteFromSearchButton.Visible = false;
			}
			// Sizing and scrolling happen only on the first showing; later showings keep whatever
			// size and position the user has set.
			if (! ScreenShownOnce)
			{
				Size SZ = this.Size;
				// Records the width as laid out at first showing, before SetScreenSizeFirstTime
				// changes the height and position.
				OriginalFormWidth = SZ.Width;
				SetScreenSizeFirstTime();
				ScrollToTop();
				ScreenShownOnce = true;
			}
		}

		/// <summary>
		/// Makes the form almost as tall as the working area of the screen it is on and centres it
		/// horizontally near the top edge.
		/// </summary>
		void SetScreenSizeFirstTime()
		{
			// A null BrowseForm here means FirstTimeSetup was not called before the form was
			// shown.
			if (BrowseForm == null)
				MessageBox.Show("This is a bug.  The browse form is null in the view mineral form.", "Mineral Search", MessageBoxButtons.OK);
			Screen ThisScreen = Screen.FromControl(this);
			Rectangle R = ThisScreen.WorkingArea;
			// WorkingArea leaves out the taskbar; subtracting 3 keeps the bottom edge just inside
			// it.
			this.Height = R.Height - 3;
			Point P = this.Location;
			P.Y = 1;
			// Centring example: a 1920-pixel working area and an 800-pixel form give 960 - 400 - 1
			// = 559 for the left edge.
			int Width= R.Width / 2 - this.Width / 2 - 1;
			// If the form is at least as wide as the screen the result is zero or negative, so the
			// left edge is held at 1.
			if (Width < 1)
				Width = 1;
			P.X = Width;
			this.Location = P;
		}

		/// <summary>
		/// Returns the scrolling panel to its top-left corner and puts the caret in the first data
		/// box without selecting its text.
		/// </summary>
		void ScrollToTop()
		{
			Point P = new Point(0,0);
			ScrollPanel.AutoScrollPosition = P;
			// Focusing a TextBox can select its whole text; setting SelectionLength to 0
			// afterwards clears that highlight.
			SpecGravMinTextBox.Focus();
			SpecGravMinTextBox.SelectionLength = 0;
		}

		/// <summary>
		/// Looks a mineral up by name instead of by search position; the -1 index tells
		/// ShowMineralBothWays to take the name path.
		/// </summary>
		internal bool ShowMineralByName(string MineralName)
		{
			return ShowMineralBothWays(-1, MineralName);
		}

		internal bool ShowMineral(int Index)
		{
			// The empty name is ignored on this path, because any index of zero or above selects
			// the mineral by its search position.
			return ShowMineralBothWays(Index, "");
		}

		/// <summary>
		/// Returns false, after showing a message, when the mineral cannot be found; otherwise it
		/// fills every field on the form and returns true.
		/// </summary>
		bool ShowMineralBothWays(int Index, string MineralName)
		{
			OneMineral ThisMineral;
			// A negative index means a lookup by name. The count label is hidden because a mineral
			// found by name has no place in the search order.
			if(Index < 0)
			{
				DisplayIndex = 0;
				TopCountLabel.Visible = false;
				ThisMineral = BrowseForm.MineralList.GetMineralByName(MineralName);
				if (ThisMineral == null)
				{
					MessageBox.Show("Could not find the mineral with the name: " + MineralName, "Mineral Search", MessageBoxButtons.OK);
					return false;
				}
			}
			else
			{
				TopCountLabel.Visible = true;
				DisplayIndex = Index;
				// Clamps the index into the search results: with SearchIndexLast 10, an index of
				// 12 becomes 9 and -3 becomes 0.
				if (DisplayIndex >= BrowseForm.MineralList.SearchIndexLast)
					DisplayIndex = BrowseForm.MineralList.SearchIndexLast - 1;
				if (DisplayIndex < 0)
					DisplayIndex = 0;
				// SearchIndex maps a position in the search results to the mineral's position in
				// the full list, so result 0 may be any mineral in the list.
				ThisMineral = BrowseForm.MineralList.GetMineralByIndex(BrowseForm.MineralList.SearchIndex[DisplayIndex]);
				if (ThisMineral == null)
				{
					MessageBox.Show("Could not find the mineral by index in Add Mineral.", "Mineral Search", MessageBoxButtons.OK);
					return false;
				}
			}
			// The constructor and the Copy call are run twice, giving two separate objects filled
			// from the same record.
			MineralForImages = new OneMineral(BrowseForm);
			MineralForImages.Copy(ThisMineral);
			OriginalMineral = new OneMineral(BrowseForm);
			OriginalMineral.Copy(ThisMineral);
			// The Add button's tooltip says "Add/Edit" only for minerals the user added; the
			// button itself is shown in both cases.
			if (ThisMineral.UserAdded)
				ToolTip1.SetToolTip(AddMineralButton, "Add/Edit Mineral");
			else
				ToolTip1.SetToolTip(AddMineralButton, "Add a Mineral");
			AddMineralButton.Visible = true;
			// The count shown to the user is one-based: a DisplayIndex of 0 reads "No: 1 out of
			// N".
			int N = DisplayIndex + 1;
			TopCountLabel.Text = "No: " + N.ToString() + " out of " + BrowseForm.MineralList.SearchIndexLast.ToString();
			// Setting Maximum before Minimum keeps the range valid for any earlier settings; Value
			// must then lie between 1 and 78.
			DanaTrackBar.Maximum = 78;
			DanaTrackBar.Minimum = 1;
			// TrackBar.Value throws if it is given a value outside its range, so a DanaFirst
			// outside 1 to 78 puts the thumb at 1 instead.
			if (ThisMineral.DanaFirst > DanaTrackBar.Maximum || ThisMineral.DanaFirst < DanaTrackBar.Minimum)
				DanaTrackBar.Value = 1;
			else
				DanaTrackBar.Value = ThisMineral.DanaFirst;
			DanaTrackTextBox.Text = DanaTrackBar.Value.ToString("N0");
			CurrentImageIndex = 0;
			string TheName = ThisMineral.Name;
			MineralNameLabel.Text = "   " + TheName;
			// Picture display always starts at the first image, in step with CurrentImageIndex,
			// which was reset to 0 just above.
			ShowImageFromIndex(MineralForImages, 0, TheName);
			// The database type is tested by letter: after lowercasing, any "c" checks the common
			// box and any "g" checks the gem box, so "CG" checks both.
			string TempType = ThisMineral.DatabaseType.ToLower();
			if (TempType == "")
			{
				DatabaseCommonCheckBox.Checked = false;
				DatabaseGemCheckBox.Checked = false;
			}
			else
			{
				DatabaseCommonCheckBox.Checked = TempType.Contains("c");
				DatabaseGemCheckBox.Checked = TempType.Contains("g");
			}


			// Negative values are used as a "no data" marker and shown as "n/a"; specific gravity
			// is shown with two decimals.
			if (ThisMineral.SpecGravMin < 0)
				SpecGravMinTextBox.Text = "n/a";
			else
				SpecGravMinTextBox.Text = ThisMineral.SpecGravMin.ToString("N2");
			if (ThisMineral.SpecGravMax < 0)
				SpecGravMaxTextBox.Text = "n/a";
			else
				SpecGravMaxTextBox.Text = ThisMineral.SpecGravMax.ToString("N2");

			// Mohs hardness uses the same negative marker but is shown with one decimal, for
			// example 6.5.
			if (ThisMineral.MohsMin < 0)
				HardnessMinTextBox.Text = "n/a";
			else
				HardnessMinTextBox.Text = ThisMineral.MohsMin.ToString("N1");
			if (ThisMineral.MohsMax < 0)
				HardnessMaxTextBox.Text = "n/a";
			else
				HardnessMaxTextBox.Text = ThisMineral.MohsMax.ToString("N1");
			// The cut-off for refractive index is -0.5 rather than 0, so only clearly negative
			// values count as missing; valid values are shown with three decimals.
			if (ThisMineral.RefractMin < -0.5)
				RefractMinTextBox.Text = "n/a";
			else
				RefractMinTextBox.Text = ThisMineral.RefractMin.ToString("N3");
			if (ThisMineral.RefractMax < -0.5)
				RefractMaxTextBox.Text = "n/a";
			else
				RefractMaxTextBox.Text = ThisMineral.RefractMax.ToString("N3");
			// Birefringence has three cases: below -0.9 is missing, within 0.0001 of zero reads
			// "None", and anything else is formatted to three decimals and passed through
			// RemoveLeadingZero.
			if (ThisMineral.BirefringenceMin < -0.9)
				BirefringeMinTextBox.Text = "n/a";
			else if (ThisMineral.BirefringenceMin > -0.0001 && ThisMineral.BirefringenceMin < 0.0001)
				BirefringeMinTextBox.Text = "None";
			else
				BirefringeMinTextBox.Text = RemoveLeadingZero(ThisMineral.BirefringenceMin.ToString("N3"));
			if (ThisMineral.BirefringenceMax < -0.9)
				BirefringeMaxTextBox.Text = "n/a";
			else if (ThisMineral.BirefringenceMax > -0.0001 && ThisMineral.BirefringenceMax < 0.0001)
				BirefringeMaxTextBox.Text = "None";
			else
				BirefringeMaxTextBox.Text = RemoveLeadingZero(ThisMineral.BirefringenceMax.ToString("N3"));
			// The text is cleared first because the bands below do not cover every value; for
			// example, a value of 0.75 matches none of them and leaves the box blank.
			DispersionMinTextBox.Text = "";
			if (ThisMineral.DispersionMin < -0.5)
			{
				DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
				DispersionMinTextBox.Text = "n/a";
			}
			else
			{
				// Values from 0 up to 0.6 are shown as numbers aligned to the right; values near
				// 1, 2 and 3 are shown as the words Weak, Moderate and Strong, aligned to the
				// left.
				if (ThisMineral.DispersionMin >= 0 && ThisMineral.DispersionMin < 0.6)
				{
					DispersionMinTextBox.TextAlign = HorizontalAlignment.Right;
					DispersionMinTextBox.Text = RemoveLeadingZero(ThisMineral.DispersionMin.ToString("N3"));
				}
				if (ThisMineral.DispersionMin > 0.9 && ThisMineral.DispersionMin < 1.1)
				{
					DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
					DispersionMinTextBox.Text = "Weak";
				}
				if (ThisMineral.DispersionMin > 1.9 && ThisMineral.DispersionMin < 2.1)
				{
					DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
					DispersionMinTextBox.Text = "Moderate";
				}
				if (ThisMineral.DispersionMin > 2.9 && ThisMineral.DispersionMin < 3.1)
				{
					DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
					DispersionMinTextBox.Text = "Strong";
				}
			}
			// The maximum box uses the same rules as the minimum box: it is cleared first, then
			// filled from the first band that matches.
			DispersionMaxTextBox.Text = "";
			if (ThisMineral.DispersionMax < -0.5)
			{
				DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
				DispersionMaxTextBox.Text = "n/a";
			}
			else
			{
				if (ThisMineral.DispersionMax >= 0 && ThisMineral.DispersionMax < 0.6)
				{
					DispersionMaxTextBox.TextAlign = HorizontalAlignment.Right;
					DispersionMaxTextBox.Text = RemoveLeadingZero(ThisMineral.DispersionMax.ToString("N3"));
				}
				if (ThisMineral.DispersionMax > 0.9 && ThisMineral.DispersionMax < 1.1)
				{
					DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
					DispersionMaxTextBox.Text = "Weak";
				}
				if (ThisMineral.DispersionMax > 1.9 && ThisMineral.DispersionMax < 2.1)
				{
					DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
					DispersionMaxTextBox.Text = "Moderate";
				}
				if (ThisMineral.DispersionMax > 2.9 && ThisMineral.DispersionMax < 3.1)
				{
					DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
					DispersionMaxTextBox.Text = "Strong";
				}
			}
			// A Metal value of 'M' puts "M " in front of the conductivity figure; missing values
			// still show "n/a" without the prefix.
			if (ThisMineral.ConductMin < -0.5)
				ConductMinTextBox.Text = "n/a";
			else if(ThisMineral.Metal == 'M')
				ConductMinTextBox.Text = "M " + ThisMineral.ConductMin.ToString("N1");
			else
				ConductMinTextBox.Text = ThisMineral.ConductMin.ToString("N1");
			if (ThisMineral.ConductMax < -0.5)
				ConductMaxTextBox.Text = "n/a";
			else if (ThisMineral.Metal == 'M')
				ConductMaxTextBox.Text = "M " + ThisMineral.ConductMax.ToString("N1");
			else
				ConductMaxTextBox.Text = ThisMineral.ConductMax.ToString("N1");
			ColorTextBox.Text = ThisMineral.Color;
			StreakTextBox.Text = ThisMineral.Streak;
			LusterTextBox.Text = ThisMineral.Luster;
			CleavageTextBox.Text = ThisMineral.Cleavage;
			FractureTextBox.Text = ThisMineral.Fracture;
			CrystalSystemTextBox.Text = ThisMineral.CrystalSystem;
			// The chemical formula goes to ChemTextOut rather than a plain TextBox, since the form
			// shows it in its own panel and picture box.
			ChemTextOut(ThisMineral.ChemicalComp);
			DanaNumberTextBox.Text = ThisMineral.DanaNumber;
			GroupTextBox.Text = ThisMineral.Group;
			// The subgroup is added after a colon only when it is not empty, for example "Group:
			// Subgroup".
			if (ThisMineral.Subgroup.Length > 0)
				GroupTextBox.Text += ": " + ThisMineral.Subgroup;
			FusibilityTextBox.Text = ThisMineral.Fusibility;
			SolubilityTextBox.Text = ThisMineral.Solubility;
			HabitTextBox.Text = ThisMineral.Habit;
			TestsTextBox.Text = ThisMineral.Tests;
			OccursTextBox.Text = ThisMineral.Occurrence;
			LocaleTextBox.Text = ThisMineral.Locale;
			string Temp7 = ThisMineral.RelatedNames;
			// RelatedNames holds entries split by one separator character; each entry then holds a
			// name and a description split by a second one.
			string[] Lines1 = Temp7.Split('Â');
			Font GridFont = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			int GridRowIndex = 0;
			// Split always returns at least one element, so the grid gets at least one row and the
			// Rows[0] access below always has a row.
			RelatedNamesDataGridView.RowCount = Lines1.Length;
			// Every row is blanked first, so rows left over from a previously shown mineral, or
			// entries that cannot be parsed, show as blanks.
			for (int n = 0; n < RelatedNamesDataGridView.RowCount; n++)
			{
				RelatedNamesDataGridView.Rows[n].DefaultCellStyle.Font = GridFont;
				RelatedNamesDataGridView.Rows[n].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				RelatedNamesDataGridView.Rows[n].Cells[0].Value = " ";
				RelatedNamesDataGridView.Rows[n].Cells[1].Value = " ";
			}
			foreach (string s in Lines1)
			{
				string[] Words = s.Split('Á');
				// An entry without the inner separator is skipped and does not take up a row, so
				// filled rows stay together at the top and any blank rows fall at the end.
				if (Words.Length >= 2)
				{
					string Rel = Words[0];
					string Descrip = Words[1];
					RelatedNamesDataGridView.Rows[GridRowIndex].Cells[0].Value = Rel;
					RelatedNamesDataGridView.Rows[GridRowIndex].Cells[1].Value = " " + Descrip;
					GridRowIndex++;
				}
			}
			// Scrolls the grid back to its first row, which would otherwise keep the scroll
			// position from the previous mineral.
			RelatedNamesDataGridView.FirstDisplayedCell = RelatedNamesDataGridView.Rows[0].Cells[0];
			TheUsesTextBox.Text = ThisMineral.TheUses;
			UserNotesTextBox.Text = ThisMineral.UserNotes;
			return true;
		}
		
		/// <summary>
		/// Resets the picture area for a mineral with no image to show: the caption becomes the
		/// mineral name, image browsing is turned off, and the menu offers only what can apply.
		/// </summary>
		void ShowNoImage()
		{
			// The name label holds three leading spaces added for display; Trim removes them
			// before the name is used as the caption.
			PictDescriptDataGridView.Rows[0].Cells[0].Value = MineralNameLabel.Text.Trim();
			PictDescriptDataGridView.Rows[1].Cells[0].Value = "";
			deleteImageToolStripMenuItem.Visible = false;
			editCaptionToolStripMenuItem.Visible = false;
			// Adding an image is offered when the mineral came with no images of its own, or when
			// the user added the mineral, whatever its image count.
			if (MineralForImages.OriginalImageCount == 0 || MineralForImages.UserAdded)
				AddImageToolStripMenuItem.Visible = true;
			else
				AddImageToolStripMenuItem.Visible = false;
			ViewImageToolStripMenuItem.Visible = false;
			// With no image loaded there is nothing to step through, so both picture arrows are
			// disabled.
			PictureLeftButton.Enabled = false;
			PictureRightButton.Enabled = false;
			MainPictureLabelPanel.Visible = true;
			// The old bitmap is disposed before the reference is cleared so that its resources are
			// freed now rather than at garbage collection.
			if (MainPictureBox.Image != null)
				MainPictureBox.Image.Dispose();
			MainPictureBox.Image = null;
		}
	}
}
