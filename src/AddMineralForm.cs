/*
 * Loads one mineral record from the main browse form's list into editable fields and an image
 * viewer. FirstTimeSetup must run after construction to link the browse form, which supplies the
 * mineral list, the image store and the glossary. The first Shown event then sizes and positions
 * the window. ShowMineral and ShowMineralByName both lead into ShowMineralBothWays, which keeps
 * two copies of the found mineral, turns each numeric property into field text (blank for sentinel
 * or out-of-range values) and fills the related-names grid. The left and right buttons page
 * through the image slots and redraw through ShowImageFromIndex, which falls back to ShowNoImage
 * when a slot or image file is missing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class AddMineralForm : Form
    {
        /// <summary>
        /// Owner form set by FirstTimeSetup; it supplies MineralList, ECData and ShowGlossary, so
        /// nearly every method here assumes it is non-null.
        /// </summary>
        private MainBrowseForm BrowseForm;
        private ToolTip ToolTip1;
        private System.Drawing.Color VelvovexYellow;
        private System.Drawing.Color VelvovexGreenish;
        /// <summary>
        /// Slot in the image-number array of MineralForImages that is on screen; the paging buttons
        /// move it and ShowImageFromIndex reads it for the caption.
        /// </summary>
        private int CurrentImageIndex;
        /// <summary>
        /// Becomes true on the first Shown event so that sizing, scrolling and the guide timer
        /// start only once.
        /// </summary>
        private bool ScreenShownOnce;
        private bool CheckEntryWasGood;
        /// <summary>
        /// Separate copy of the shown mineral that the image paging and caption lookup read from.
        /// </summary>
        private OneMineral MineralForImages;
        /// <summary>
        /// Second copy of the mineral as it was when shown, held apart from MineralForImages.
        /// </summary>
        private OneMineral OriginalMineral;
        /// <summary>
        /// Name of the mineral most recently shown by ShowMineralBothWays; it is internal so other
        /// forms can read it.
        /// </summary>
        internal string RecentMineralName;
        private CheckBox ConductMetalCheckBox;
        private Label PictureAddLabel;
        private Button PictureRightButton;
        private Button PictureLeftButton;
        private DataGridViewCellStyle dataGridViewCellStyle3;
        private Panel MineralNamePanel;
        private Panel ScrollPanel;
        private Panel TallPanel;
        private Panel SpecGravPanel;
        private Panel DanaNumberPanel;
        private Panel RefractIndexPanel;
        private Panel GroupPanel;
        private Panel DatabasePanel;
        private Panel PicturePanel;
        private Panel HardnessPanel;
        private Panel StreakPanel;
        private Panel LusterPanel;
        private Panel CleavagePanel;
        private Panel ColorPanel;
        private Panel CrystalSystemPanel;
        private Panel FusibilityPanel;
        private Panel SolubilityPanel;
        private Panel HabitPanel;
        private Panel FormulaPanel;
        private Panel FracturePanel;
        private Panel UserNotesPanel;
        private Panel RelatedNamesPanel;
        private Panel UsesPanel;
        private Panel LocalePanel;
        private Panel OccursPanel;
        private Panel TestsPanel;
        private PictureBox MainPictureBox;
        private Panel PictureDescriptionPanel;
        private Label HabitLabel;
        private Label FormulaLabel;
        private TextBox FormulaTextBox;
        private Label FractureLabel;
        private Label StreakLabel;
        private Label LusterLabel;
        private Label CleavageLabel;
        private Label ColorLabel;
        private Label CrystalSystemLabel;
        private Label DanaNumberLabel;
        private Label Refract2Label;
        private Label Refract1Label;
        private Label GroupLabel;
        private Label DatabaseLabel;
        private Label Hardness2Label;
        private Label Hardness1Label;
        private Label SpecGrav2Label;
        private Label SpecGrav1Label;
        private Label UserNotes1Label;
        private Label RelatedNamesLabel;
        private Label UsesLabel;
        private Label LocaleLabel;
        private Label OccursLabel;
        private Label TestsLabel;
        private Label FusibilityLabel;
        private Label SolubilityLabel;
        private Label UserNotes2Label;
        private Label RefractMaxLabel;
        private Label RefractMinLabel;
        private Label HardnessMaxLabel;
        private Label HardnessMinLabel;
        private Label SpecGravMaxLabel;
        private Label SpecGravMinLabel;
        private Label RelatedDescriptionLabel;
        private ComboBox ColorComboBox;
        private ComboBox CrystalSystemComboBox;
        private TextBox DanaNumberTextBox;
        private TextBox RefractMaxTextBox;
        private TextBox RefractMinTextBox;
        private ComboBox GroupComboBox;
        private TextBox HardnessMaxTextBox;
        private TextBox HardnessMinTextBox;
        private TextBox SpecGravMaxTextBox;
        private TextBox SpecGravMinTextBox;
        private ComboBox StreakComboBox;
        private ComboBox LusterComboBox;
        private TextBox CleavageTextBox;
        private TextBox UserNotesTextBox;
        private TextBox TheUsesTextBox;
        private TextBox LocaleTextBox;
        private TextBox OccursTextBox;
        private ComboBox TestsComboBox;
        private TextBox FusibilityTextBox;
        private TextBox SolubilityTextBox;
        private TextBox HabitTextBox;
        private TextBox FractureTextBox;
        private Panel FormulaDisplayPanel;
        private CheckBox DatabaseCommonCheckBox;
        private CheckBox DatabaseGemCheckBox;
        private DataGridView RelatedNamesDataGridView;
        private DataGridViewTextBoxColumn RelatedColumnName;
        private DataGridViewTextBoxColumn RelatedColumnDescription;
        private Panel ConductivityPanel;
        private Panel DispersionPanel;
        private Label ConductivityLabel;
        private Panel BirefringencePanel;
        private Label BirefringenceLabel;
        private Label DispersionLabel;
        private DataGridView PictDescriptDataGridView;
        private DataGridViewTextBoxColumn PictureOneColumn;
        private Panel MainPicturePanel;
        private Label NoPictureLabel;
        private PictureBox FormulaPictureBox;
        private TextBox BirefringeMaxTextBox;
        private TextBox BirefringeMinTextBox;
        private Label BirefringeMaxLabel;
        private Label BirefringeMinLabel;
        private TextBox DispersionMaxTextBox;
        private TextBox DispersionMinTextBox;
        private Label DispersionMaxLabel;
        private Label DispersionMinLabel;
        private TextBox ConductMaxTextBox;
        private TextBox ConductMinTextBox;
        private Label ConductMaxLabel;
        private Label ConductMinLabel;
        private Label MineralNameFrontLabel;
        private TextBox MineralNameTextBox;
        private System.Windows.Forms.Timer GuideTimer;
        private System.ComponentModel.IContainer components;
        private Panel TopPanel;
        private Button GlossaryButton;
        private Button PeriodicTableButton;
        private Button ClearScreenButton;
        private Button CloseButton;
        private Button PrintButton;
        private Button ThisHelpButton;
        private Button DeleteMineralButton;
        private Button SaveButton;
        private Button NewRecordButton;
        private ContextMenuStrip ImageContextMenuStrip;
        private ToolStripMenuItem ViewImageMenuItem;
        private ToolStripMenuItem DeleteImageMenuItem;
        private ToolStripMenuItem AddImageMenuItem;
        private ToolStripMenuItem editCaptionToolStripMenuItem;
        private Button ListAddedMineralsButton;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem closeAndSaveToolStripMenuItem;
        private ToolStripMenuItem mineralToolStripMenuItem;
        private ToolStripMenuItem addEditMineralToolStripMenuItem;
        private ToolStripMenuItem deleteCurrentMineralToolStripMenuItem;
        private ToolStripMenuItem listAddedMineralsToolStripMenuItem;
        private ToolStripMenuItem clearScreenToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem glossaryToolStripMenuItem;
        private ToolStripMenuItem periodicTableToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;

        /// <summary>
        /// Builds the controls, sets the colour fields and hides the Print and Save buttons; links
        /// to the browse form come later, in FirstTimeSetup.
        /// </summary>
        public AddMineralForm()
        {
            // Must come first, because SetupComponents and the button changes below touch controls
            // that InitializeComponent creates.
            this.InitializeComponent();
            this.CheckEntryWasGood = true;
            this.VelvovexYellow = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff, 0x80);
            this.VelvovexGreenish = System.Drawing.Color.FromArgb(0xff, 0x00, 0x40, 0x40);
            SetupComponents();
            // Print and Save stay hidden on this form however the designer set them.
            this.PrintButton.Visible = false;
            this.SaveButton.Visible = false;
        }

        /// <summary>
        /// Links the browse form and prepares tooltips, images and a cleared screen; it must run
        /// before the form is shown, because the Shown handler and ShowMineral both go through
        /// BrowseForm.
        /// </summary>
        internal void FirstTimeSetup(MainBrowseForm UseBrowseForm)
        {
            this.BrowseForm = UseBrowseForm;
            // Balloon tooltips appear after 1 second over a control, stay 5 seconds and reappear
            // after half a second when moving between controls.
            this.ToolTip1 = new ToolTip();
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 1000;
            this.ToolTip1.ReshowDelay = 500;
            this.ToolTip1.OwnerDraw = false;
            this.ToolTip1.IsBalloon = true;
            this.ToolTip1.SetToolTip(this.MainPictureBox, "Click on the image area to add an image.");
            this.ToolTip1.SetToolTip(this.SpecGrav1Label, "Click on the label for the glossary definition.");
            this.ToolTip1.SetToolTip(this.SpecGrav2Label, "Click on the label for the glossary definition.");
            this.ToolTip1.SetToolTip(this.GlossaryButton, "Glossary");
            this.ToolTip1.SetToolTip(this.PeriodicTableButton, "Periodic Table");
            this.ToolTip1.SetToolTip(this.NewRecordButton, "Add/Edit New Mineral");
            this.ToolTip1.SetToolTip(this.DeleteMineralButton, "Delete Current Mineral");
            this.ToolTip1.SetToolTip(this.ThisHelpButton, "Help");
            this.ToolTip1.SetToolTip(this.PictureLeftButton, "Previous Image");
            this.ToolTip1.SetToolTip(this.PictureRightButton, "Next Image");
            this.ToolTip1.SetToolTip(this.ClearScreenButton, "Clear Screen");
            this.ToolTip1.SetToolTip(this.CloseButton, "Close and Save");
            this.ToolTip1.SetToolTip(this.ListAddedMineralsButton, "List Added Minerals");
            // Images are read before ClearScreen so that the cleared layout can use them.
            ReadImagesFromResources();
            ClearScreen();
        }

        /// <summary>
        /// Only the first Shown event sizes the window, scrolls to the top and starts the guide
        /// timer; later events do nothing because of the flag.
        /// </summary>
        private void ViewMineralForm_Shown(object sender, EventArgs e)
        {
            if (this.ScreenShownOnce == false)
            {
                // Sizing runs before ScrollToTop so the scroll and focus apply to the final
                // layout.
                SetScreenSizeFirstTime();
                ScrollToTop();
                this.ScreenShownOnce = true;
                StartAddShowGuideTimer();
            }
        }

        /// <summary>
        /// Stretches the form to the working area's height less 3 pixels, puts its top at y = 1 and
        /// centres it horizontally, with the left edge clamped to at least 1.
        /// </summary>
        private void SetScreenSizeFirstTime()
        {
            if (BrowseForm == null)
            {
                MessageBox.Show("This is a bug.  The browse form is null in the Add Mineral form.",
                                    "Mineral Search", MessageBoxButtons.OK);
            }

            System.Drawing.Rectangle ScreenSize;
            Screen MyMineralScreen;
            // The working area comes from the screen that holds this form, so on multiple monitors
            // the form is sized for its own screen and the taskbar is excluded.
            MyMineralScreen = Screen.FromControl(this);
            ScreenSize = MyMineralScreen.WorkingArea;

            this.Height = ScreenSize.Height - 3;
            System.Drawing.Point LocNow = this.Location;
            LocNow.Y = 1;
            // Example: a working area 1920 wide and a form 1000 wide give 960 - 500 - 1 = 459; a
            // form wider than the screen gives a negative result, which becomes 1.
            int UseLeft = (ScreenSize.Width / 2) - (this.Width / 2) - 1;
            if (UseLeft < 1)
            {
                UseLeft = 1;
            }
            LocNow.X = UseLeft;
            this.Location = LocNow;
        }

        /// <summary>
        /// Scrolls the main panel back to its origin and puts the cursor in the name box.
        /// </summary>
        private void ScrollToTop()
        {
            System.Drawing.Point PanelScrollPos = new System.Drawing.Point(0, 0);
            this.ScrollPanel.AutoScrollPosition = PanelScrollPos;
            this.MineralNameTextBox.Focus();
        }

        /// <summary>
        /// Passing -1 as the index makes ShowMineralBothWays search by name instead.
        /// </summary>
        internal bool ShowMineralByName(string MineralName)
        {
            return ShowMineralBothWays(-1,MineralName);
        }

        /// <summary>
        /// An empty name is passed because the index path never reads it.
        /// </summary>
        internal bool ShowMineral(int Index)
        {
            return ShowMineralBothWays(Index,"");
        }

        /// <summary>
        /// Shows a mineral found by name when Index is negative, or else by its position in the
        /// current search results; returns false, after a message box, when no mineral is found.
        /// </summary>
        private bool ShowMineralBothWays(int Index, string MineralName)
        {
            OneMineral Mineral;
            if (Index < 0)
            {
                // No index given, do a name search.
                Mineral = BrowseForm.MineralList.GetMineralByName(MineralName);
                if (Mineral == null)
                {
                    MessageBox.Show("Could not find the mineral with the name: " + MineralName, "Mineral Search", MessageBoxButtons.OK);
                    return false;
                }
            }
            else
            {
                // Look the mineral up by its position in the search results.
                if (Index >= BrowseForm.MineralList.SearchIndexLast)
                {
                    // Clamps an index past the end of the results to the last one. Example:
                    // SearchIndexLast = 5 and Index = 9 give 4; with no results it becomes -1, and
                    // the next check raises it to 0.
                    Index = BrowseForm.MineralList.SearchIndexLast - 1;
                }
                if (Index < 0)
                {
                    Index = 0;
                }

                // SearchIndex maps a position in the search results to the index in the full list.
                Mineral = BrowseForm.MineralList.GetMineralByIndex(BrowseForm.MineralList.SearchIndex[Index]);
                if (Mineral == null)
                {

                    MessageBox.Show("Could not find the mineral by index in Add Mineral.", "Mineral Search", MessageBoxButtons.OK);
                    return false;
                }
            }

            // Save the original mineral.
            this.OriginalMineral = new OneMineral(this.BrowseForm);
            OriginalMineral.Copy(Mineral);

            // The image copy must be set before ShowImageFromIndex below, because that method
            // reads captions and locales from MineralForImages rather than from its Mineral
            // argument.
            this.MineralForImages = new OneMineral(this.BrowseForm);
            this.MineralForImages.Copy(Mineral);

            string UseName = Mineral.Name;
            this.MineralNameTextBox.Text = UseName;
            // Recorded so other code can tell which mineral was last loaded into this form.
            RecentMineralName = UseName;

            // Each newly shown mineral starts on its first image slot.
            this.CurrentImageIndex = 0;
            ShowImageFromIndex(Mineral, this.CurrentImageIndex, this.MineralNameTextBox.Text);

            // Only the character 'M' checks the metal conductor box; any other value clears it.
            if (Mineral.Metal == 'M')
            {
                this.ConductMetalCheckBox.Checked = true;
            }
            else
            {
                this.ConductMetalCheckBox.Checked = false;
            }

            // Lowercased so that "C" and "c" both count; a type such as "cg" checks both boxes.
            string SomeType = Mineral.DatabaseType.ToLower();
            if (SomeType == "")
            {
                this.DatabaseCommonCheckBox.Checked = false;
                this.DatabaseGemCheckBox.Checked = false;
            }
            else
            {
                // Each checkbox is checked when its letter appears in the type and cleared
                // otherwise.
                if (SomeType.Contains("c"))
                {
                    this.DatabaseCommonCheckBox.Checked = true;
                }
                else
                {
                    this.DatabaseCommonCheckBox.Checked = false;
                }
                if (SomeType.Contains("g"))
                {
                    this.DatabaseGemCheckBox.Checked = true;
                }
                else
                {
                    this.DatabaseGemCheckBox.Checked = false;
                }
            }

            // Negative numbers mark an unset value and show as a blank field; for example 2.65
            // shows as "2.65" with the N2 format.
            if (Mineral.SpecGravMin < 0.0)
            {
                this.SpecGravMinTextBox.Text = "";
            }
            else
            {
                this.SpecGravMinTextBox.Text = Mineral.SpecGravMin.ToString("N2");
            }

            if (Mineral.SpecGravMax < 0.0)
            {
                this.SpecGravMaxTextBox.Text = "";
            }
            else
            {
                this.SpecGravMaxTextBox.Text = Mineral.SpecGravMax.ToString("N2");
            }

            // Hardness uses one decimal place, so 6.5 shows as "6.5".
            if (Mineral.MohsMin < 0.0)
            {
                this.HardnessMinTextBox.Text = "";
            }
            else
            {
                this.HardnessMinTextBox.Text = Mineral.MohsMin.ToString("N1");
            }

            if (Mineral.MohsMax < 0.0)
            {
                this.HardnessMaxTextBox.Text = "";
            }
            else
            {
                this.HardnessMaxTextBox.Text = Mineral.MohsMax.ToString("N1");
            }

            // Refractive index counts as unset below -0.5 and otherwise shows three decimals, so
            // 1.544 shows as "1.544".
            if (Mineral.RefractMin < -0.5)
            {
                this.RefractMinTextBox.Text = "";
            }
            else
            {
                this.RefractMinTextBox.Text = Mineral.RefractMin.ToString("N3");
            }

            if (Mineral.RefractMax < -0.5)
            {
                this.RefractMaxTextBox.Text = "";
            }
            else
            {
                this.RefractMaxTextBox.Text = Mineral.RefractMax.ToString("N3");
            }

            // Birefringence is blank when it is below -0.999 or within 0.0001 of zero; otherwise
            // the three-decimal text, for example "0.009", goes through RemoveLeadingZero.
            if ( Mineral.BirefringenceMin < -0.999 )
            {
                this.BirefringeMinTextBox.Text = "";
            }
            else if ((Mineral.BirefringenceMin > -0.0001) &&
                     (Mineral.BirefringenceMin < 0.0001 ))
            {
                this.BirefringeMinTextBox.Text = "";
            }
            else
            {
                this.BirefringeMinTextBox.Text = RemoveLeadingZero(Mineral.BirefringenceMin.ToString("N3"));
            }

            if (Mineral.BirefringenceMax < -0.999)
            {
                this.BirefringeMaxTextBox.Text = "";
            }
            else if ((Mineral.BirefringenceMax > -0.0001) &&
                     (Mineral.BirefringenceMax < 0.0001))
            {
                this.BirefringeMaxTextBox.Text = "";
            }
            else
            {
                this.BirefringeMaxTextBox.Text = RemoveLeadingZero(Mineral.BirefringenceMax.ToString("N3"));
            }

            // The text is cleared first, so a value that matches none of the bands below leaves
            // the field blank with its alignment unchanged.
            this.DispersionMinTextBox.Text = "";
            if (Mineral.DispersionMin < -0.5)
            {
                this.DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
                this.DispersionMinTextBox.Text = "";
            }
            else
            {
                // Only values from 0 up to, but not including, 0.6 are shown, right-aligned with
                // three decimals; 0.044 is formatted "0.044" before RemoveLeadingZero.
                if ((Mineral.DispersionMin >= 0.0) && (Mineral.DispersionMin < 0.6))
                {
                    this.DispersionMinTextBox.TextAlign = HorizontalAlignment.Right;
                    this.DispersionMinTextBox.Text = RemoveLeadingZero(Mineral.DispersionMin.ToString("N3"));
                }
                // Values within 0.1 of 1, 2 or 3 are shown as a blank, left-aligned field; a value
                // such as 0.7 or 5 matches no band and stays blank.
                if ((Mineral.DispersionMin > 0.9) && (Mineral.DispersionMin < 1.1))
                {
                    this.DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
                    this.DispersionMinTextBox.Text = "";
                }
                if ((Mineral.DispersionMin > 1.9) && (Mineral.DispersionMin < 2.1))
                {
                    this.DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
                    this.DispersionMinTextBox.Text = "";
                }
                if ((Mineral.DispersionMin > 2.9) && (Mineral.DispersionMin < 3.1))
                {
                    this.DispersionMinTextBox.TextAlign = HorizontalAlignment.Left;
                    this.DispersionMinTextBox.Text = "";
                }
            }

            this.DispersionMaxTextBox.Text = "";
            if (Mineral.DispersionMax < -0.5)
            {
                this.DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
                this.DispersionMaxTextBox.Text = "";
            }
            else
            {
                if ((Mineral.DispersionMax >= 0.0) && (Mineral.DispersionMax < 0.6))
                {
                    this.DispersionMaxTextBox.TextAlign = HorizontalAlignment.Right;
                    this.DispersionMaxTextBox.Text = RemoveLeadingZero(Mineral.DispersionMax.ToString("N3"));
                }
                if ((Mineral.DispersionMax > 0.9) && (Mineral.DispersionMax < 1.1))
                {
                    this.DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
                    this.DispersionMaxTextBox.Text = "";
                }
                if ((Mineral.DispersionMax > 1.9) && (Mineral.DispersionMax < 2.1))
                {
                    this.DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
                    this.DispersionMaxTextBox.Text = "";
                }
                if ((Mineral.DispersionMax > 2.9) && (Mineral.DispersionMax < 3.1))
                {
                    this.DispersionMaxTextBox.TextAlign = HorizontalAlignment.Left;
                    this.DispersionMaxTextBox.Text = "";
                }
            }

            // Conductivity shows with one decimal only from -0.5 up to 8; the tiny tolerance keeps
            // exactly 8.0 visible as "8.0", while 8.5 shows blank.
            if ( Mineral.ConductMin < -0.5)
            {
                this.ConductMinTextBox.Text = "";
            }
            else if (Mineral.ConductMin > 8.0 + 0.000001 )
            {
                this.ConductMinTextBox.Text = "";
            }
            else
            {
                this.ConductMinTextBox.Text = Mineral.ConductMin.ToString("N1");
            }

            if (Mineral.ConductMax < -0.5)
            {
                this.ConductMaxTextBox.Text = "";
            }
            else if (Mineral.ConductMax > 8.0 + 0.000001)
            {
                this.ConductMaxTextBox.Text = "";
            }
            else
            {
                this.ConductMaxTextBox.Text = Mineral.ConductMax.ToString("N1");
            }

            // Text properties are copied straight into their boxes; combo boxes get the text even
            // when it is not one of their list items.
            this.ColorComboBox.Text = Mineral.Color;
            this.StreakComboBox.Text = Mineral.Streak;
            this.LusterComboBox.Text = Mineral.Luster;
            this.CleavageTextBox.Text = Mineral.Cleavage;
            this.FractureTextBox.Text = Mineral.Fracture;
            this.CrystalSystemComboBox.Text = Mineral.CrystalSystem;
            // The formula goes both to ChemTextOut and, unchanged, into the formula text box.
            ChemTextOut(Mineral.ChemicalComp);
            this.FormulaTextBox.Text = Mineral.ChemicalComp;
            this.DanaNumberTextBox.Text = Mineral.DanaNumber;
            this.GroupComboBox.Text = Mineral.Group;
            // A non-empty subgroup is added after a colon, so group "A" with subgroup "B" shows as
            // "A: B".
            if (Mineral.Subgroup.Length > 0)
            {
                this.GroupComboBox.Text +=  ": " + Mineral.Subgroup;
            }
            this.FusibilityTextBox.Text = Mineral.Fusibility;
            this.SolubilityTextBox.Text = Mineral.Solubility;
            this.HabitTextBox.Text = Mineral.Habit;
            this.TestsComboBox.Text = Mineral.Tests;
            this.OccursTextBox.Text = Mineral.Occurrence;
            this.LocaleTextBox.Text = Mineral.Locale;

            string RelatedFull = Mineral.RelatedNames;
            string[] RelatedSplit;
            // Character 194 separates related-name entries and character 193 separates a name from
            // its one-line description; an empty string still yields one empty entry.
            RelatedSplit = RelatedFull.Split((char)194);
            // A single 14-pixel font object is shared by every row's style.
            System.Drawing.Font Font16 = new System.Drawing.Font("Microsoft Sans Serif", 14, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            int index = 0;

            // Ten spare rows beyond the entry count leave room to type new names; for example 2
            // entries give 12 rows.
            this.RelatedNamesDataGridView.RowCount = RelatedSplit.Length + 10;
            for (int RowNum = 0; RowNum < this.RelatedNamesDataGridView.RowCount; RowNum++)
            { 
                this.RelatedNamesDataGridView.Rows[RowNum].DefaultCellStyle.Font = Font16;
                this.RelatedNamesDataGridView.Rows[RowNum].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // Every row is filled with a single space first so that rows from a previously
                // shown mineral do not stay behind.
                this.RelatedNamesDataGridView.Rows[RowNum].Cells[0].Value = " ";
                this.RelatedNamesDataGridView.Rows[RowNum].Cells[1].Value = " ";
            }

            foreach ( string Next in RelatedSplit )
            {
                string[] TwoPartSplit;
                TwoPartSplit = Next.Split((char)193);
                // Entries without a 193 separator are skipped and do not advance the row index, so
                // the filled rows stay together at the top.
                if (TwoPartSplit.Length >= 2)
                {
                    string RelatedName = TwoPartSplit[0];
                    string RelatedOneLine = TwoPartSplit[1];

                    this.RelatedNamesDataGridView.Rows[index].Cells[0].Value = RelatedName;
                    // A space is put before each description in its cell.
                    this.RelatedNamesDataGridView.Rows[index].Cells[1].Value = " " + RelatedOneLine;
                    index++;
                }
            }

            // Scrolls the grid back to its first row, as the previous mineral may have left it
            // scrolled.
            this.RelatedNamesDataGridView.FirstDisplayedCell = this.RelatedNamesDataGridView.Rows[0].Cells[0];

            this.TheUsesTextBox.Text = Mineral.TheUses;
            this.UserNotesTextBox.Text = Mineral.UserNotes;

            return true;
        }

        /// <summary>
        /// Puts the image area into its empty state: shows the add prompt and the no-picture label,
        /// hides the image menu items and arrows, and releases the picture box's current image.
        /// </summary>
        private void ShowNoImage()
        {
            this.PictureAddLabel.Visible = true;

            this.PictDescriptDataGridView.Visible = false;
            // The caption rows get the trimmed mineral name and a blank locale, even though the
            // grid is hidden.
            this.PictDescriptDataGridView.Rows[0].Cells[0].Value = this.MineralNameTextBox.Text.Trim();
            this.PictDescriptDataGridView.Rows[1].Cells[0].Value = "";

            this.DeleteImageMenuItem.Visible = false;
            this.editCaptionToolStripMenuItem.Visible = false;
            this.ViewImageMenuItem.Visible = false;
            this.MainPictureBox.Visible = false;
            this.NoPictureLabel.Visible = true;
            this.PictureLeftButton.Visible = false;
            this.PictureRightButton.Visible = false;
            // The old image is disposed before the reference is cleared so its drawing resources
            // are released at once.
            if (this.MainPictureBox.Image != null)
            {
                this.MainPictureBox.Image.Dispose();
            }
            this.MainPictureBox.Image = null;
            this.PictDescriptDataGridView.Visible = false;
        }

        /// <summary>
        /// Draws the image in slot Index of the given mineral and its caption, falling back to
        /// ShowNoImage when there is no mineral, no image array, no image in slot 0, an empty slot
        /// or no stored image file.
        /// </summary>
        private void ShowImageFromIndex(OneMineral Mineral, int Index, string MineralName)
        {
            // The caption rows are reset first so that a failed image load further down does not
            // leave the previous mineral's caption on screen.
            this.PictDescriptDataGridView.Rows[0].Cells[0].Value = "MineralName";
            this.PictDescriptDataGridView.Rows[1].Cells[0].Value = "";

            // A value of 0 or less in slot 0 means the mineral has no images at all, because slots
            // are filled from the start.
            if (Mineral == null)
            {
                ShowNoImage();
                return;
            }
            else if (Mineral.ImageNumbers == null)
            {
                ShowNoImage();
                return;
            }
            else if (Mineral.ImageNumbers[0] <= 0)
            {
                ShowNoImage();
                return;
            }

            this.DeleteImageMenuItem.Visible = true;
            this.editCaptionToolStripMenuItem.Visible = true;

            this.PictureAddLabel.Visible = false;
            this.PictDescriptDataGridView.Visible = true;

            this.PictDescriptDataGridView.Visible = true;
            this.PictDescriptDataGridView.ReadOnly = true;
            this.PictureLeftButton.Visible = true;
            this.PictureRightButton.Visible = true;
            // The arrows are shown whenever there is an image but only enabled when slot 1 also
            // holds one, so a single image cannot be paged.
            if (Mineral.ImageNumbers[1] > 0 )
            {
                this.PictureLeftButton.Enabled = true;
                this.PictureRightButton.Enabled = true;
            }
            else
            {
                this.PictureLeftButton.Enabled = false;
                this.PictureRightButton.Enabled = false;
            }

            // Index must be within the image array; callers keep it between 0 and the last slot.
            int ImageNumber = Mineral.ImageNumbers[Index];
            if ( ImageNumber <= 0)
            {
                ShowNoImage();
                return;
            }

            // Stored images are looked up by "MinImg" followed by the image number, for example
            // "MinImg42" for image 42.
            string UseImageName = "MinImg" + ImageNumber.ToString();
            if (BrowseForm.ECData.FileNameExists(UseImageName) == false)
            {
                ShowNoImage();
                return;
            }

            // Show the caption, or the mineral name when there is no caption,
            // together with the image locale.
            if (this.MineralForImages.ImageNumbers != null &&
                this.MineralForImages.ImageNumbers[this.CurrentImageIndex] > 0)
            {
                // When the caption is empty the mineral name is shown instead; the locale goes in
                // the second row either way.
                string UseCaption = this.MineralForImages.Captions[this.CurrentImageIndex];
                string UseLocale = MineralForImages.ImageLocales[this.CurrentImageIndex];
                if (UseCaption == "")
                {
                    this.PictDescriptDataGridView.Rows[0].Cells[0].Value = MineralName;
                    this.PictDescriptDataGridView.Rows[1].Cells[0].Value = UseLocale;
                }
                else
                {
                    this.PictDescriptDataGridView.Rows[0].Cells[0].Value = UseCaption;
                    this.PictDescriptDataGridView.Rows[1].Cells[0].Value = UseLocale;
                }
            }

            try
            {
                // The stream is left open after loading, as Image.FromStream needs its stream for
                // as long as the image is used.
                System.IO.MemoryStream MS = new System.IO.MemoryStream();
                bool GotImageOK = BrowseForm.ECData.ReadStreamFromBlocks(MS, UseImageName);
                if (GotImageOK == false)
                {
                    // On a failed read the method returns with no message; the caption is already
                    // set and the picture box keeps whatever it showed before.
                    return;
                }

                // The loaded image replaces the picture box image, and the picture, its menu item
                // and the no-picture label are switched to the "has image" state.
                System.Drawing.Image BackgroundImage = System.Drawing.Image.FromStream(MS);
                this.MainPictureBox.Image = BackgroundImage;
                this.MainPictureBox.Visible = true;
                this.NoPictureLabel.Visible = false;
                this.ViewImageMenuItem.Visible = true;
            }
            catch (Exception ES)
            {
                // Any error while decoding or showing the image is reported in a message box, and
                // the form stays in whatever state it had reached.
                MessageBox.Show("There was an unexpected error:\r\n\r\n" +
                                "Please report this error message to Technical Support and report exactly what " +
                                "events happened immediately before this error. We need to know exactly which " +
                                "button was pressed, which window was open, et cetera, in order to reproduce " +
                                "(exactly) the problem for evaluation. Thank you.\r\n\r\n" +
                                "There was an error reading/displaying the image: " + ES.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// Keeps the scroll panel filling the client area below the fixed panels and menu.
        /// </summary>
        private void ViewMineralForm_Resize(object sender, EventArgs e)
        {
            System.Drawing.Size ScrollSize = this.ClientSize;
            // Example: a client height of 900 with a 40-pixel name panel, a 50-pixel top panel and
            // a 24-pixel menu gives 900 - 40 - 50 - 24 - 1 = 785.
            ScrollSize.Height = ScrollSize.Height - this.MineralNamePanel.Height -
                                this.TopPanel.Height - this.menuStrip1.Height - 1;
            this.ScrollPanel.Size = ScrollSize;
        }

        /// <summary>
        /// The form closes only when CheckDataIsValidOnly returns true; otherwise it stays open
        /// with the entered data.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            if (CheckDataIsValidOnly())
            {
                Close();
            }
        }

        /// <summary>
        /// Each label handler like this one moves focus to a related field when that field can take
        /// it, then opens the glossary at the named entry.
        /// </summary>
        private void SpecGrav1Label_Click(object sender, EventArgs e)
        {
            if (this.SpecGravMinTextBox.CanFocus)
            {
                this.SpecGravMinTextBox.Focus();
            }
            
            this.BrowseForm.ShowGlossary("Specific Gravity");
        }

        private void SpecGrav2Label_Click(object sender, EventArgs e)
        {
            if (this.SpecGravMinTextBox.CanFocus)
            {
                this.SpecGravMinTextBox.Focus();
            }
            
            this.BrowseForm.ShowGlossary("Specific Gravity");
        }

        /// <summary>
        /// Steps back one slot; going below slot 0 wraps to the highest filled slot, and with none
        /// filled the index stays at 0 and nothing is redrawn.
        /// </summary>
        private void PictureLeftButton_Click(object sender, EventArgs e)
        {
            if (MineralForImages.ImageNumbers == null)
            {
                return;
            }

            this.CurrentImageIndex--;
            if (this.CurrentImageIndex < 0)
            {
                // A negative result from GetHighestImageIndex means there is no slot to wrap to.
                int HighestIndex = this.MineralForImages.GetHighestImageIndex();
                if (HighestIndex < 0)
                {
                    this.CurrentImageIndex = 0;
                    return;
                }
                this.CurrentImageIndex = HighestIndex;
            }

            ShowImageFromIndex(this.MineralForImages, this.CurrentImageIndex, this.MineralNameTextBox.Text);
        }

        /// <summary>
        /// Steps forward one slot and wraps to slot 0 at the end of the array or on an empty slot,
        /// then redraws.
        /// </summary>
        private void PictureRightButton_Click(object sender, EventArgs e)
        {
            if (this.MineralForImages.ImageNumbers == null)
            {
                return;
            }

            // There are ten image slots, 0-9. Moving right past slot 9, or onto a slot with a
            // zero or negative id, wraps back to slot 0.
            if (this.CurrentImageIndex + 1 >= OneMineral.ImageArraySize)
            {
                this.CurrentImageIndex = 0;
            }
            else
            {
                this.CurrentImageIndex++;
                // A slot holding 0 or less is unused, so paging wraps back to slot 0.
                if (this.MineralForImages.ImageNumbers[this.CurrentImageIndex] <= 0)
                {
                    this.CurrentImageIndex = 0;
                }
            }

            ShowImageFromIndex(this.MineralForImages, this.CurrentImageIndex, this.MineralNameTextBox.Text);
        }

        private void Hardness1Label_Click(object sender, EventArgs e)
        {
            if (this.HardnessMinTextBox.CanFocus)
            {
                this.HardnessMinTextBox.Focus();
            }
            // Clearing the selection length stops the field's text from showing as highlighted
            // after it receives focus.
            this.HardnessMinTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Mohs' Hardness");
        }

        private void Hardness2Label_Click(object sender, EventArgs e)
        {
            if (this.HardnessMinTextBox.CanFocus)
            {
                this.HardnessMinTextBox.Focus();
            }
            this.HardnessMinTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Mohs' Hardness");
        }

        private void DanaNumberLabel_Click(object sender, EventArgs e)
        {
            if (this.DanaNumberTextBox.CanFocus)
            {
                this.DanaNumberTextBox.Focus();
            }
            this.DanaNumberTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Dana Number");
        }

        private void GroupLabel_Click(object sender, EventArgs e)
        {
            if (this.GroupComboBox.CanFocus)
            {
                this.GroupComboBox.Focus();
            }
            this.GroupComboBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Group");
        }

        private void CrystalSystemLabel_Click(object sender, EventArgs e)
        {
            if (this.CrystalSystemComboBox.CanFocus)
            {
                this.CrystalSystemComboBox.Focus();
            }
            this.CrystalSystemComboBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Crystal system");
        }

        private void Refract1Label_Click(object sender, EventArgs e)
        {
            if (this.RefractMinTextBox.CanFocus)
            {
                this.RefractMinTextBox.Focus();
            }
            this.RefractMinTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Refractive Index");
        }

        private void Refract2Label_Click(object sender, EventArgs e)
        {
            if (this.RefractMinTextBox.CanFocus)
            {
                this.RefractMinTextBox.Focus();
            }
            this.RefractMinTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Refractive Index");
        }

        /// <summary>
        /// Opens the glossary at the "Birefringence" entry.
        /// </summary>
        private void BirefringenceLabel_Click(object sender, EventArgs e)
        {
            if (this.RefractMinTextBox.CanFocus)
            {
                this.RefractMinTextBox.Focus();
            }
            this.RefractMinTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Birefringence");
        }

        /// <summary>
        /// Opens the glossary at the "Dispersion" entry.
        /// </summary>
        private void DispersionLabel_Click(object sender, EventArgs e)
        {
            if (this.RefractMinTextBox.CanFocus)
            {
                this.RefractMinTextBox.Focus();
            }
            this.RefractMinTextBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Dispersion");
        }

        /// <summary>
        /// Focuses the colour combo box without selecting its text, then opens the glossary at the
        /// "Color" entry.
        /// </summary>
        private void ColorLabel_Click(object sender, EventArgs e)
        {
            if (this.ColorComboBox.CanFocus)
            {
                this.ColorComboBox.Focus();
            }
            this.ColorComboBox.SelectionLength = 0;
            this.BrowseForm.ShowGlossary("Color");
        }
    }
}
