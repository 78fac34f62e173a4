/*
 * Runs a dialog that searches the owning browse form's mineral list by name, shows the matches and
 * related names, and opens a modal view of the mineral the user picks. The caller must call
 * FirstSetup right after construction, because every search, count and print reads MineralList
 * through BrowseForm. Typing, pasting, a database radio button or a Database menu item all end in
 * DoSearch, which asks MineralList to fill SearchNamesList and SearchRelatedNamesList and copies
 * them into the two list boxes. Clicks or Enter on either list turn an entry into a name for
 * ViewMineralForm. The form can also print the print list page by page, copy names to the
 * clipboard, and zoom itself in 5% steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace MineralSearch
{
    public partial class NameSearchForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Theme colours built in the constructor. SetupAllComponents reads them, so they must be
        /// assigned before that call.
        /// </summary>
        Color VelvovexYellow;
        Color VelvovexGreenish;
        /// <summary>
        /// Owner form that supplies MineralList, the program path and sound playback. It is null
        /// until FirstSetup runs, so no search handler can work before then.
        /// </summary>
        internal MainBrowseForm BrowseForm;
        /// <summary>
        /// Smallest width that zooming out may start from. It holds 800 until the first Shown event
        /// replaces it with the real form width.
        /// </summary>
        int OriginalFormWidth = 800;
        /// <summary>
        /// Balloon tooltips for the three icon buttons in the top panel.
        /// </summary>
        ToolTip ToolTip1;

        /// <summary>
        /// Index of the next entry in SearchNamesPrintList to print. It lives on the form so that
        /// successive PrintPage calls continue where the previous page stopped.
        /// ListNamesButton_Click resets it to 0 before each print job.
        /// </summary>
        int PrintListLine;

        /// <summary>
        /// Makes sure OriginalFormWidth is recorded on the first Shown event only.
        /// </summary>
        bool FormShownOnce = false;

        /// <summary>
        /// The search controls below are not declared by the designer. SetupAllComponents creates
        /// them, positions them and wires their events.
        /// </summary>
        private
        ListBox NamesListBox;
        Panel GuidePanel;
        Label NameLabel;
        TextBox MineralNameTextBox;
        GroupBox DataBaseGroupBox;
        GroupBox RelatedNamesGroupBox;
        Label GuideLabel;
        RadioButton GemRadioButton;
        RadioButton AllRadioButton;
        RadioButton CommonRadioButton;
        Panel DatabaseGuidePanel;
        Label DatabaseGuideLabel;
        ListBox OtherMatchesListBox;
        /// <summary>
        /// The designer-built top panel and menu are created first, then the search controls are
        /// added by SetupAllComponents. AddZoomMenu comes last because it appends to MainMenuStrip,
        /// which InitializeComponent sets.
        /// </summary>
        public NameSearchForm()
        {
            InitializeComponent();
            // These must be set before SetupAllComponents. Otherwise the controls would receive
            // the default empty Color.
            VelvovexYellow = System.Drawing.Color.FromArgb(255, 255, 255, 128);
            VelvovexGreenish = System.Drawing.Color.FromArgb(255, 0, 64, 64);

            SetupAllComponents();

            ToolTip1 = new ToolTip();
            // Delays are in milliseconds: a tip appears after 1 s, stays for 5 s, and moving to
            // another control shows the next tip after 0.5 s.
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 1000;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.OwnerDraw = false;
            ToolTip1.IsBalloon = true;
            ToolTip1.SetToolTip(this.CloseButton, "Close");
            ToolTip1.SetToolTip(this.ListNamesButton, "Print Mineral List");
            ToolTip1.SetToolTip(this.ThisHelpButton, "Help");

            // KeyPreview lets NameSearchForm_KeyDown see Ctrl+plus and Ctrl+minus even while the
            // text box or a list has focus.
            this.KeyPreview = true;
            this.KeyDown += NameSearchForm_KeyDown;

            AddZoomMenu();
        }
        void ZoomMenuPlus_Click(object sender, EventArgs e)
        {
            ScaleScreenUp();
        }
        void ZoomMenuMinus_Click(object sender, EventArgs e)
        {
            ScaleScreenDown();
        }
        void ZoomHelpMenu_Click(object sender, EventArgs e)
        {
            string TheMessagePlain = "While this program is designed for a small screen, you can use this zoom menu to enlarge or reduce the program screen sizes. You can also use the Control + and Control - keys on your keyboard to zoom in or out.";
            MessageBox.Show(TheMessagePlain, "Mineral Search",
                         MessageBoxButtons.OK);
        }
        /// <summary>
        /// Builds a Zoom menu in code and appends it after the designer's Help item. Each entry
        /// forwards to the same scaling methods used by the keyboard shortcuts.
        /// </summary>
        void AddZoomMenu()
        {
            ToolStripMenuItem ZoomMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem ZoomMenuPlus = new ToolStripMenuItem();
            ToolStripMenuItem ZoomMenuMinus = new ToolStripMenuItem();
            ToolStripMenuItem ZoomMenuHelp = new ToolStripMenuItem();

            // The leading spaces in the caption push the Zoom item to the right of the other menu
            // captions in the menu bar.
            ZoomMenuItem.Text = "             &Zoom";
            ZoomMenuPlus.Text = "Zoom &In";
            ZoomMenuMinus.Text = "Zoom &Out";
            ZoomMenuHelp.Text = "Zoom &Help";

            ZoomMenuPlus.Click += ZoomMenuPlus_Click;
            ZoomMenuMinus.Click += ZoomMenuMinus_Click;
            ZoomMenuHelp.Click += ZoomHelpMenu_Click;

            this.MainMenuStrip.Items.Add(ZoomMenuItem);
            ZoomMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
              ZoomMenuPlus,
              ZoomMenuMinus,
              ZoomMenuHelp});
        }

        /// <summary>
        /// Must be called once before the form is shown. It stores the owner, selects the database
        /// radio button, fills both lists and labels the radio buttons with counts. Database "c"
        /// selects Common and "g" selects Gem. Any other value, including null, leaves All checked
        /// because All is set first. Setting Checked in code does not raise the Click handlers, so
        /// DoSearch is called explicitly.
        /// </summary>
        internal void FirstSetup(MainBrowseForm UseForm, string Database)
        {
            this.BrowseForm = UseForm;
            this.AllRadioButton.Checked = true;
            if (Database == "c") { this.CommonRadioButton.Checked = true; }
            if (Database == "g") { this.GemRadioButton.Checked = true; }

            // The search runs before the counts are read. The counts only change the radio button
            // captions, for example "Gem Minerals: 42".
            DoSearch();

            int CommonCount = BrowseForm.MineralList.GetCommonCount();
            int GemCount = BrowseForm.MineralList.GetGemCount();
            int AllCount = BrowseForm.MineralList.GetAllCount();

            GemRadioButton.Text = "Gem Minerals: " + GemCount.ToString();
            AllRadioButton.Text = "All Minerals: " + AllCount.ToString();
            CommonRadioButton.Text = "Common Minerals: " + CommonCount.ToString();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void MineralNameTextBox_TextChanged(object sender, EventArgs e)
        {
            DoSearch();
        }
        /// <summary>
        /// Rebuilds both result lists from the current text and the selected database. The database
        /// code is "" for All, "c" for Common and "g" for Gem. The code is passed to MineralList,
        /// whose SearchByName and SearchByRelatedName leave their results in SearchNamesList and
        /// SearchRelatedNamesList for this method to copy.
        /// </summary>
        private void DoSearch()
        {

            string UseMineralDatabase = "";
            if (this.CommonRadioButton.Checked) { UseMineralDatabase = "c"; }
            if (this.GemRadioButton.Checked) { UseMineralDatabase = "g"; }

            // Colons are stripped from the typed text before searching, so "Hornblende:
            // Actinolite" is searched as "Hornblende Actinolite".
            string FindName = this.MineralNameTextBox.Text.Replace(":", "");

            BrowseForm.MineralList.SearchByName(FindName, UseMineralDatabase);
            // Sorting is switched off while items are added, then switched back on. Turning Sorted
            // back on sorts the whole list once instead of inserting each item in sorted position.
            NamesListBox.Sorted = false;
            NamesListBox.Items.Clear();
            NamesListBox.BeginUpdate();
            foreach (string Item in BrowseForm.MineralList.SearchNamesList)
            {
                NamesListBox.Items.Add(Item);
            }
            NamesListBox.EndUpdate();
            NamesListBox.Sorted = true;

            // The related list is always cleared. Text shorter than three characters after
            // trimming therefore leaves it empty: "qu" gives no related names, while "qua" runs
            // the related search.
            OtherMatchesListBox.Items.Clear();

            string TestString = FindName.Trim();
            if (TestString.Length > 2)
            {
                BrowseForm.MineralList.SearchByRelatedName(FindName, UseMineralDatabase);
                OtherMatchesListBox.Sorted = false;
                OtherMatchesListBox.BeginUpdate();
                foreach (string Item in BrowseForm.MineralList.SearchRelatedNamesList)
                {
                    OtherMatchesListBox.Items.Add(Item);
                }
                OtherMatchesListBox.EndUpdate();
                OtherMatchesListBox.Sorted = true;

            }

        }

        /// <summary>
        /// Focuses the name box so typing can start at once. On the first showing it also records
        /// the form width as the lower limit for zooming out.
        /// </summary>
        private void NameSearchForm_Shown(object sender, EventArgs e)
        {
            if (MineralNameTextBox.CanFocus)
            {
                MineralNameTextBox.Focus();
            }
            if (FormShownOnce == false)
            {
                FormShownOnce = true;
                Size NewSize;
                NewSize = this.Size;
                OriginalFormWidth = NewSize.Width;
            }

        }

        /// <summary>
        /// The three radio handlers share one path. A click re-runs the search through the
        /// text-changed handler, which reads whichever button is now checked.
        /// </summary>
        private void CommonRadioButton_Click(object sender, EventArgs e)
        {
            MineralNameTextBox_TextChanged(sender, e);
        }

        private void AllRadioButton_Click(object sender, EventArgs e)
        {
            MineralNameTextBox_TextChanged(sender, e);
        }

        private void GemRadioButton_Click(object sender, EventArgs e)
        {
            MineralNameTextBox_TextChanged(sender, e);
        }
        /// <summary>
        /// Opens the clicked entry. For an entry containing a colon, the text after the colon is
        /// used, so "Alexandrite: Chrysoberyl" opens "Chrysoberyl". An entry without a colon is
        /// used whole. A click that lands on no item gives index -1 and does nothing.
        /// </summary>
        private void NamesListBox_Click(object sender, EventArgs e)
        {
            if (NamesListBox.SelectedIndex < 0) { return; }

            string Item = (string)NamesListBox.Items[NamesListBox.SelectedIndex];
            if (Item.Contains(":"))
            {
                string[] TestArray = Item.Split(':');
                if (TestArray.Length < 2) { return; }
                Item = TestArray[1].Trim();
            }

            ShowByName(Item);
        }
        /// <summary>
        /// Opens a modal ViewMineralForm for the name. Nothing opens when the trimmed name is empty
        /// or MineralList has no mineral by that name. The ding plays only after ShowMineralByName
        /// succeeds. The using block disposes the view once its dialog closes.
        /// </summary>
        void ShowByName(string GetName)
        {
            string UseName = GetName.Trim();

            if (UseName == "") { return; }

            if (BrowseForm.MineralList.GetMineralByName(UseName) == null) { return; }

            using (ViewMineralForm ShowForm = new ViewMineralForm())
            {
                ShowForm.FirstTimeSetup(BrowseForm, false);
                ShowForm.SetToNameViewMode();
                if (!ShowForm.ShowMineralByName(UseName)) { return; }
                BrowseForm.PlaySound(BrowseForm.getProgramPath() + @"\Ding.wav");
                ShowForm.ShowDialog();
            }
        }
        /// <summary>
        /// Unlike the main list, an entry here is used only if it contains a colon. The text after
        /// the first colon is the name shown, and entries without a colon are ignored. There is no
        /// GetMineralByName pre-check here, so the result of ShowMineralByName decides whether the
        /// view opens.
        /// </summary>
        private void OtherMatchesListBox_Click(object sender, EventArgs e)
        {
            if (OtherMatchesListBox.SelectedIndex < 0) { return; }

            string Item = (string)OtherMatchesListBox.Items[OtherMatchesListBox.SelectedIndex];

            string[] TestArray = Item.Split(':');
            if (TestArray.Length < 2) { return; }
            Item = TestArray[1].Trim();

            using (ViewMineralForm ShowForm = new ViewMineralForm())
            {
                ShowForm.FirstTimeSetup(BrowseForm, false);
                ShowForm.SetToNameViewMode();
                if (!ShowForm.ShowMineralByName(Item)) { return; }
                BrowseForm.PlaySound(BrowseForm.getProgramPath() + @"\Ding.wav");
                ShowForm.ShowDialog();
            }

        }

        /// <summary>
        /// Enter in the name box picks one entry from the main list and opens it through
        /// NamesListBox_Click. The passes run in order and the first hit wins: a single entry, an
        /// exact full-name match, the part after the colon, the part before the colon, a colon-free
        /// name that starts with the text, and finally the first entry.
        /// </summary>
        private void MineralNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (NamesListBox.Items.Count == 0) { return; }

                // Matching is case-insensitive. Both the typed text and each entry are lowercased
                // before comparison.
                string SearchName = this.MineralNameTextBox.Text.ToLower().Trim();
                if (SearchName == "") { return; }

                // If the typed text has a colon, only the part before it is kept. For example,
                // "hornblende: actinolite" becomes "hornblende".
                if (SearchName.Contains(":"))
                {
                    string[] TestArray = SearchName.Split(':');
                    if (TestArray.Length < 1) { return; }
                    SearchName = TestArray[0].Trim();
                }


                // With exactly one match there is nothing to choose, so that entry opens directly.
                if (NamesListBox.Items.Count == 1)
                {
                    NamesListBox.SelectedIndex = 0;
                    NamesListBox_Click(sender, e);
                    return;
                }


                //Look for exact match to the current full name, in lower case.
                for (int ix = 0; ix < NamesListBox.Items.Count; ix++)
                {
                    string Name = (string)NamesListBox.Items[ix];
                    string LowerCase = Name.ToLower();
                    if (LowerCase == SearchName)
                    {
                        NamesListBox.SelectedIndex = ix;
                        NamesListBox_Click(sender, e);
                        return;
                    }
                }

                /*
                * Look for match to part of the Mineral Name that is after the colon
                * For instance if they search for 'Actinolite', this will match
                * against 'Hornblende: Actinolite' and highlight that instead of
                * clear across the list against 'Actinolite: Tremolite'.
                */
                for (int ix = 0; ix < NamesListBox.Items.Count; ix++)
                {
                    string TestName = (string)NamesListBox.Items[ix];
                    string LowerCaseName = TestName.ToLower().Trim();

                    // The Contains test is only a cheap filter. The entry is accepted only when
                    // the trimmed text after its first colon equals the search text exactly.
                    if (LowerCaseName.Contains(SearchName))
                    {
                        string[] TestArray = LowerCaseName.Split(':');
                        if (TestArray.Length < 2) { continue; }
                        string VarietyName = TestArray[1].Trim();
                        if (VarietyName != SearchName) { continue; }
                        NamesListBox.SelectedIndex = ix;
                        NamesListBox_Click(sender, e);
                        return;
                    }
                }

                /**
                 * Look for match to part of the Mineral Name that is before the colon.
                 * Ignore all names that do not have the species name before the colon.
                 * This will match something like 'Amphibole: Actinolite'
                 * to 'Amphibole' if they type that and press enter.
                 **/
                for (int ix = 0; ix < NamesListBox.Items.Count; ix++)
                {
                    string TestName = (string)NamesListBox.Items[ix];
                    string LowerCaseName = TestName.ToLower().Trim();

                    // Same filter as the previous pass, but here the text before the first colon
                    // must equal the search text.
                    if (LowerCaseName.Contains(SearchName))
                    {
                        string[] TestArray = LowerCaseName.Split(':');
                        if (TestArray.Length < 2) { continue; }
                        string SpeciesName = TestArray[0].Trim();
                        if (SpeciesName != SearchName) { continue; }
                        NamesListBox.SelectedIndex = ix;
                        NamesListBox_Click(sender, e);
                        return;
                    }
                }
                /*
                * Look for match to the beginning of the Mineral Name that
                * does not contain a colon (since we want to highlight
                * Actinolite, not Amphibole: Actinolite, when we type 'a'.
                */
                for (int ix = 0; ix < NamesListBox.Items.Count; ix++)
                {
                    string Name = (string)NamesListBox.Items[ix];

                    if (Name.Contains(":")) { continue; }

                    string LowerCase = Name.ToLower();
                    // IndexOf returning 0 means the lowercased name starts with the search text.
                    // For example, "a" matches "actinolite" here.
                    if (LowerCase.IndexOf(SearchName) == 0)
                    {
                        NamesListBox.SelectedIndex = ix;
                        NamesListBox_Click(sender, e);
                        return;
                    }
                }

                // If no pass matched, the first entry in the sorted list opens. The list is known
                // to be non-empty from the count check at the start.
                NamesListBox.SelectedIndex = 0;
                NamesListBox_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows a fixed-text help dialog. The size is set to 472 by 206 before SetMainText and
        /// SetButtonPosition run, so those calls see the final size.
        /// </summary>
        private void ThisHelpButton_Click(object sender, EventArgs e)
        {
            using (GuideForm HelpForm = new GuideForm())
            {
                string TheMessagePlain = " In the list of Mineral names below, varieties of Mineral species are also\r\n"
                  + " listed, but are followed by the corresponding Primary Mineral name, such\r\n"
                  + " as Alexandrite: Chrysoberyl, where Alexandrite is the variety, but\r\n"
                  + " Chrysoberyl is the actual species or Primary Name.\r\n\r\n"
                  + " In addition to using this menu to search for a Mineral name, you can also\r\n"
                  + " print out the list of Minerals that are in the Mineral Search database, or\r\n"
                  + " any subset of those minerals that you select.";

                Size TheSize = HelpForm.Size;
                TheSize.Height = 206;
                TheSize.Width = 472;
                HelpForm.Size = TheSize;
                HelpForm.SetMainText(TheMessagePlain,
                      "Name Search Help", BrowseForm, false);


                HelpForm.SetButtonPosition();
                HelpForm.ShowDialog();
            }
        }

        /// <summary>
        /// Creates, lays out, styles and wires the search controls that the designer file does not
        /// hold. The constructor calls it after InitializeComponent, because it also adjusts
        /// TopPanel and the three icon buttons created there. It must also run after the colour
        /// fields are set.
        /// </summary>
        private void SetupAllComponents()
        {
            this.NamesListBox = new System.Windows.Forms.ListBox();
            this.GuidePanel = new System.Windows.Forms.Panel();
            this.GuideLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.MineralNameTextBox = new System.Windows.Forms.TextBox();
            this.DataBaseGroupBox = new System.Windows.Forms.GroupBox();

            this.GemRadioButton = new System.Windows.Forms.RadioButton();
            this.AllRadioButton = new System.Windows.Forms.RadioButton();
            this.CommonRadioButton = new System.Windows.Forms.RadioButton();
            this.DatabaseGuidePanel = new System.Windows.Forms.Panel();
            this.DatabaseGuideLabel = new System.Windows.Forms.Label();
            this.RelatedNamesGroupBox = new System.Windows.Forms.GroupBox();
            this.OtherMatchesListBox = new System.Windows.Forms.ListBox();

            this.TopPanel.SuspendLayout();
            this.GuidePanel.SuspendLayout();
            this.DataBaseGroupBox.SuspendLayout();
            this.DatabaseGuidePanel.SuspendLayout();
            this.RelatedNamesGroupBox.SuspendLayout();
            this.SuspendLayout();


            // Positions are fixed pixels. NamesListBox starts at y=150 just under the text box at
            // y=123, and the two group boxes share the top edge y=118.
            this.GuidePanel.Location = new System.Drawing.Point(176, 66);

            this.NameLabel.Location = new System.Drawing.Point(6, 102);
            this.MineralNameTextBox.Location = new System.Drawing.Point(6, 123);
            this.NamesListBox.Location = new System.Drawing.Point(6, 150);
            this.DataBaseGroupBox.Location = new System.Drawing.Point(268, 118);
            this.RelatedNamesGroupBox.Location = new System.Drawing.Point(478, 118);
            // Inside the group box the buttons stack Common (y=96), All (y=124) and Gem (y=156),
            // matching their tab order. As siblings in one group box they are mutually exclusive.
            this.GemRadioButton.Location = new System.Drawing.Point(12, 156);
            this.AllRadioButton.Location = new System.Drawing.Point(12, 124);
            this.CommonRadioButton.Location = new System.Drawing.Point(12, 96);
            this.DatabaseGuidePanel.Location = new System.Drawing.Point(12, 28);
            this.OtherMatchesListBox.Location = new System.Drawing.Point(10, 26);


            this.NamesListBox.Size = new System.Drawing.Size(252, 352);
            this.GuidePanel.Size = new System.Drawing.Size(378, 40);
            this.GuideLabel.Size = new System.Drawing.Size(374, 36);
            this.NameLabel.Size = new System.Drawing.Size(99, 17);
            this.MineralNameTextBox.Size = new System.Drawing.Size(252, 22);

            this.DataBaseGroupBox.Size = new System.Drawing.Size(200, 188);
            this.GemRadioButton.Size = new System.Drawing.Size(116, 21);
            this.AllRadioButton.Size = new System.Drawing.Size(101, 21);
            this.CommonRadioButton.Size = new System.Drawing.Size(141, 21);
            this.DatabaseGuidePanel.Size = new System.Drawing.Size(176, 60);
            this.DatabaseGuideLabel.Size = new System.Drawing.Size(172, 56);
            this.RelatedNamesGroupBox.Size = new System.Drawing.Size(310, 382);
            this.OtherMatchesListBox.Size = new System.Drawing.Size(290, 346);

            // The font is sized in pixels, and AutoScaleMode is None, so text and layout keep the
            // same pixel size whatever the screen DPI. Only the zoom menu changes the size.
            System.Drawing.Font TheFont = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

            this.NamesListBox.Font = TheFont;
            this.GuideLabel.Font = TheFont;
            this.NameLabel.Font = TheFont;
            this.MineralNameTextBox.Font = TheFont;
            this.DataBaseGroupBox.Font = TheFont;
            this.GemRadioButton.Font = TheFont;
            this.AllRadioButton.Font = TheFont;
            this.CommonRadioButton.Font = TheFont;
            this.DatabaseGuideLabel.Font = TheFont;
            this.RelatedNamesGroupBox.Font = TheFont;
            this.OtherMatchesListBox.Font = TheFont;

            this.NameLabel.TabIndex = 1;
            this.MineralNameTextBox.TabIndex = 2;
            this.NamesListBox.TabIndex = 3;
            this.DataBaseGroupBox.TabIndex = 4;
            this.CommonRadioButton.TabIndex = 1;
            this.AllRadioButton.TabIndex = 2;
            this.GemRadioButton.TabIndex = 3;
            this.DatabaseGuidePanel.TabIndex = 0;
            this.DatabaseGuideLabel.TabIndex = 0;
            this.RelatedNamesGroupBox.TabIndex = 5;
            this.OtherMatchesListBox.TabIndex = 0;
            this.GuidePanel.TabIndex = 7;
            this.GuideLabel.TabIndex = 0;

            //NamesListBox
            this.NamesListBox.FormattingEnabled = true;
            // With IntegralHeight off, the list keeps its exact 352-pixel height instead of
            // snapping to a whole number of 16-pixel rows.
            this.NamesListBox.IntegralHeight = false;
            this.NamesListBox.ItemHeight = 16;
            this.NamesListBox.Sorted = true;
            this.NamesListBox.Click += new System.EventHandler(this.NamesListBox_Click);
            this.NamesListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NamesListBox_KeyDown);


            //GuidePanel
            this.GuidePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GuidePanel.Controls.Add(this.GuideLabel);

            //GuideLabel
            this.GuideLabel.Dock = DockStyle.Fill;
            this.GuideLabel.Text = "GuideLabel";

            //NameLabel
            this.NameLabel.AutoSize = true;
            this.NameLabel.Text = "&Mineral Name:";

            //MineralNameTextBox
            this.MineralNameTextBox.TextChanged += new System.EventHandler(this.MineralNameTextBox_TextChanged);
            // KeyDown handles Enter-to-open. TextChanged re-runs the search on every keystroke.
            this.MineralNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MineralNameTextBox_KeyDown);

            //DataBaseGroupBox
            this.DataBaseGroupBox.Controls.Add(this.GemRadioButton);
            this.DataBaseGroupBox.Controls.Add(this.AllRadioButton);
            this.DataBaseGroupBox.Controls.Add(this.CommonRadioButton);
            this.DataBaseGroupBox.Controls.Add(this.DatabaseGuidePanel);
            this.DataBaseGroupBox.TabStop = false;
            this.DataBaseGroupBox.Text = " Database ";

            //GemRadioButton
            this.GemRadioButton.AutoSize = true;
            this.GemRadioButton.TabStop = true;
            this.GemRadioButton.UseVisualStyleBackColor = true;
            this.GemRadioButton.Click += new System.EventHandler(this.GemRadioButton_Click);

            //AllRadioButton
            this.AllRadioButton.AutoSize = true;
            this.AllRadioButton.TabStop = true;
            this.AllRadioButton.UseVisualStyleBackColor = true;
            this.AllRadioButton.Click += new System.EventHandler(this.AllRadioButton_Click);

            //CommonRadioButton
            this.CommonRadioButton.AutoSize = true;
            this.CommonRadioButton.TabStop = true;
            this.CommonRadioButton.UseVisualStyleBackColor = true;
            this.CommonRadioButton.Click += new System.EventHandler(this.CommonRadioButton_Click);

            //DatabaseGuidePanel
            this.DatabaseGuidePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DatabaseGuidePanel.Controls.Add(this.DatabaseGuideLabel);

            //DatabaseGuideLabel
            this.DatabaseGuideLabel.Dock = DockStyle.Fill;
            this.DatabaseGuideLabel.TextAlign = ContentAlignment.MiddleCenter;

            //RelatedNamesGroupBox
            this.RelatedNamesGroupBox.Controls.Add(this.OtherMatchesListBox);
            this.RelatedNamesGroupBox.TabStop = false;
            this.RelatedNamesGroupBox.Text = " Other Possible Matches ";

            //OtherMatchesListBox
            this.OtherMatchesListBox.FormattingEnabled = true;
            this.OtherMatchesListBox.IntegralHeight = false;
            this.OtherMatchesListBox.ItemHeight = 16;
            this.OtherMatchesListBox.Sorted = true;
            this.OtherMatchesListBox.Click += new System.EventHandler(this.OtherMatchesListBox_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.RelatedNamesGroupBox);
            this.Controls.Add(this.DataBaseGroupBox);
            this.Controls.Add(this.MineralNameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.GuidePanel);
            this.Controls.Add(this.NamesListBox);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Name Search";
            this.Shown += new System.EventHandler(this.NameSearchForm_Shown);

            // All colours are applied here, after the controls exist, using the two theme colours
            // and fixed system colours.
            this.BackColor = VelvovexGreenish;
            this.TopPanel.BackColor = System.Drawing.Color.Silver;
            this.NamesListBox.BackColor = VelvovexYellow;
            this.GuidePanel.BackColor = VelvovexYellow;
            this.NameLabel.ForeColor = System.Drawing.Color.White;
            this.MineralNameTextBox.BackColor = VelvovexYellow;
            this.RelatedNamesGroupBox.BackColor = VelvovexGreenish;
            this.RelatedNamesGroupBox.ForeColor = System.Drawing.Color.White;
            this.DataBaseGroupBox.BackColor = VelvovexGreenish;
            this.DataBaseGroupBox.ForeColor = System.Drawing.Color.White;
            this.GemRadioButton.ForeColor = System.Drawing.Color.White;
            this.AllRadioButton.ForeColor = System.Drawing.Color.White;
            this.CommonRadioButton.ForeColor = System.Drawing.Color.White;
            this.GuideLabel.BackColor = VelvovexYellow;
            this.GuideLabel.ForeColor = System.Drawing.Color.Black;
            this.GuideLabel.Text = " To select a mineral, use the mouse and/or track bar at left,\r\n"
                                   + " or type the mineral's name in the box below and press Enter.";
            this.DatabaseGuidePanel.BackColor = VelvovexYellow;
            this.DatabaseGuidePanel.ForeColor = Color.Black;
            this.DatabaseGuideLabel.Text = "Select which database to use in searching for a mineral name.";
            this.OtherMatchesListBox.BackColor = VelvovexYellow;
            // Mono passes the group box's white text on to the list; Windows lists keep black.
            this.OtherMatchesListBox.ForeColor = Color.Black;

            this.CloseButton.FlatAppearance.BorderSize = 0;
            this.ListNamesButton.FlatAppearance.BorderSize = 0;
            this.ThisHelpButton.FlatAppearance.BorderSize = 0;


            this.CloseButton.FlatStyle = FlatStyle.Flat;
            this.ListNamesButton.FlatAppearance.BorderSize = 0;
            this.ThisHelpButton.FlatAppearance.BorderSize = 0;


            this.TopPanel.ResumeLayout(false);
            this.GuidePanel.ResumeLayout(false);
            this.DataBaseGroupBox.ResumeLayout(false);
            this.DataBaseGroupBox.PerformLayout();
            this.DatabaseGuidePanel.ResumeLayout(false);
            this.RelatedNamesGroupBox.ResumeLayout(false);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Draws one page of the print list and is raised once per page by printDocument1. Each
        /// page repeats a seven-line header, then prints list entries from PrintListLine onward. It
        /// sets HasMorePages while entries remain. Any exception is reported in a message box
        /// instead of being thrown.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                float YPos = 0;
                Int32 LinesPrinted = 0;

                float leftMargin = e.MarginBounds.Left;
                float topMargin = e.MarginBounds.Top;

                // Margins are raised to at least 100 in the page's drawing units, so small printer
                // margins do not push text toward the edge.
                if (leftMargin < 100) { leftMargin = 100; }
                if (topMargin < 100) { topMargin = 100; }
                YPos = topMargin;

                String UseString = null;

                // A fixed-width font keeps the column heading and the list rows on the same
                // character grid.
                using (Font PrintFont = new Font("Courier New",
                           16, FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    float theight = PrintFont.GetHeight();

                    string Database = "All";
                    if (this.CommonRadioButton.Checked) { Database = "Common"; }
                    if (this.GemRadioButton.Checked) { Database = "Gem"; }
                    UseString = "Torradex, LLC -- Mineral Search";
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                    UseString = " ";
                    YPos = YPos + theight;
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                    // The count is of the whole print list, not of the entries on this page.
                    UseString = "Listing " + BrowseForm.MineralList.SearchNamesPrintList.Count.ToString()
                      + " mineral names from " + Database + " database.";
                    YPos = YPos + theight;
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                    UseString = " ";
                    YPos = YPos + theight;
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                    UseString = "Mineral Name                      SG     HD    Cond    RI";
                    YPos = YPos + theight;
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                    UseString = "----------------------------------------------------------";
                    YPos = YPos + theight;
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                    UseString = " ";
                    YPos = YPos + theight;
                    e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);

                    // Draws up to 41 entries per page. LinesPrinted runs 1 through 41 before the
                    // test fails. Each entry is drawn one line lower than the previous one,
                    // starting just below the header. Running out of entries mid-page ends the
                    // job.
                    do
                    {
                        if (PrintListLine >= BrowseForm.MineralList.SearchNamesPrintList.Count)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                        UseString = (string)BrowseForm.MineralList.SearchNamesPrintList[PrintListLine];
                        PrintListLine = PrintListLine + 1;
                        YPos = YPos + theight;
                        e.Graphics.DrawString(UseString, PrintFont, Brushes.Black, leftMargin, YPos);
                        LinesPrinted = LinesPrinted + 1;
                    } while (LinesPrinted <= 40);

                    // This check prevents an empty trailing page when the list ends exactly at a
                    // page boundary.
                    if (PrintListLine >= BrowseForm.MineralList.SearchNamesPrintList.Count)
                    {
                        e.HasMorePages = false;
                        return;
                    }
                    e.HasMorePages = true;
                }
            }
            catch (Exception BadPrint)
            {
                MessageBox.Show("Could not print names list:\r\n" + BadPrint.Message, "Mineral Search",
                           MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Prints SearchNamesPrintList after the user confirms the print dialog. An empty list or
        /// Cancel prints nothing.
        /// </summary>
        private void ListNamesButton_Click(object sender, EventArgs e)
        {
            if (BrowseForm.MineralList.SearchNamesPrintList.Count == 0)
            {
                MessageBox.Show("There are no names in the list to print.", "Mineral Search",
                           MessageBoxButtons.OK);
                return;
            }
            printDocument1.DocumentName = "Mineral Search Names Search";

            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.Cancel) { return; }


            // Brings the form forward and repaints it after the print dialog closes, before the
            // synchronous print starts.
            this.BringToFront();
            this.Refresh();
            // The shared list on MineralList is sorted in place, so the sorted order persists
            // after printing.
            BrowseForm.MineralList.SearchNamesPrintList.Sort();

            // PrintListLine must be reset before Print, or a second job would start where the
            // previous one ended.
            PrintListLine = 0;
            printDocument1.DefaultPageSettings.Landscape = false;
            printDocument1.Print();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseButton_Click(sender, e);
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListNamesButton_Click(sender, e);
        }

        /// <summary>
        /// The handlers hang on Click, which setting Checked in code does not raise. Each menu item
        /// therefore checks its radio button and then runs the search itself.
        /// </summary>
        private void commonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonRadioButton.Checked = true;
            MineralNameTextBox_TextChanged(sender, e);
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AllRadioButton.Checked = true;
            MineralNameTextBox_TextChanged(sender, e);
        }

        private void gemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GemRadioButton.Checked = true;
            MineralNameTextBox_TextChanged(sender, e);
        }

        /// <summary>
        /// Copies every entry in the main list, one per line, each ending in CRLF.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder SB = new StringBuilder();
            for (int ix = 0; ix < this.NamesListBox.Items.Count; ix++)
            {
                SB.Append(this.NamesListBox.Items[ix] + "\r\n");
            }
            // SetText refuses empty text, so an empty list copies nothing.
            if (SB.Length > 0)
                Clipboard.SetText(SB.ToString());
        }

        /// <summary>
        /// Assigning Text raises TextChanged, so a paste immediately runs a new search on the
        /// cleaned text.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MineralNameTextBox.Focus();
            string TestData = Clipboard.GetText();
            this.MineralNameTextBox.Text = TextToCleanText(TestData, 80);
        }

        //This routine is used by default paste routines to clean up the data.
        string TextToCleanText(string InString, int MaxLength)
        {
            // Returns a trimmed copy that keeps only ASCII letters A-Z, a-z and the space
            // character. Null gives "". The text is cut to MaxLength before filtering, so the
            // result may be shorter. For example, "  Quartz-2\r\n" becomes "Quartz", and
            // "Hornblende: Actinolite" becomes "Hornblende Actinolite".
            if (InString == null) { return ""; }
            InString = InString.Trim();
            if (InString.Length == 0) { return InString; }
            if (InString.Length > MaxLength)
            {
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
            }

            StringBuilder SB = new StringBuilder();

            for (int ix = 0; ix < InString.Length; ix++)
            {
                if ((InString[ix] < 32)) { continue; }
                // A character is kept only if it lies in 0x41-0x5A (A-Z), in 0x61-0x7A (a-z), or
                // equals 0x20 (space). Digits, punctuation and non-ASCII letters are all dropped.
                if ((InString[ix] < 0x41) || (InString[ix] > 0x5A))
                {
                    if ((InString[ix] < 0x61) || (InString[ix] > 0x7A))
                    {
                        if (InString[ix] != 0x20) { continue; }
                    }
                }
                SB.Append(InString[ix]);
            }
            return SB.ToString().Trim();
        }

        /// <summary>
        /// Enter on the list opens the selected entry, splitting names that contain a colon the
        /// same way as a mouse click does.
        /// </summary>
        private void NamesListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (NamesListBox.SelectedIndex < 0) { return; }
                if (NamesListBox.SelectedIndex >= NamesListBox.Items.Count) { return; }


                string Item = (string)NamesListBox.Items[NamesListBox.SelectedIndex];
                if (Item.Contains(":"))
                {
                    string[] TestArray = Item.Split(':');
                    if (TestArray.Length < 2) { return; }
                    Item = TestArray[1].Trim();
                }

                ShowByName(Item);
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThisHelpButton_Click(sender, e);
        }

        /// <summary>
        /// Tests whether the form's right and bottom edges, measured from the screen origin and
        /// multiplied by ScaleBy, still fit within the primary screen's working-area width and
        /// height. For example, at x=100 and width 800, 900 * 1.05 = 945 must not exceed the
        /// working width.
        /// </summary>
        bool ScaleFitsInScreen(float ScaleBy)
        {
            Screen PrimaryScreen;
            Rectangle WorkingRectangle;

            PrimaryScreen = Screen.PrimaryScreen;
            WorkingRectangle = PrimaryScreen.WorkingArea;

            Size TheSize = this.Size;
            Point TheLocation = this.Location;

            float Left = TheLocation.X;
            float Top = TheLocation.Y;

            float Width = TheSize.Width;
            float Height = TheSize.Height;

            float UseWidth = Left + Width;
            float UseHeight = Top + Height;

            float NewHeight = UseHeight * ScaleBy;
            float NewWidth = UseWidth * ScaleBy;

            if (NewHeight > WorkingRectangle.Height) { return false; }
            if (NewWidth > WorkingRectangle.Width) { return false; }
            return true;
        }

        /// <summary>
        /// Grows the form and its controls by 5%. If the result would not fit, the form first moves
        /// to (1,1) and the test runs again. If it still does not fit, the size stays unchanged.
        /// </summary>
        void ScaleScreenUp()
        {
            Point UpLocation = new Point(1, 1);

            float ScaleQuantity = 1.05F;
            if (this.ScaleFitsInScreen(ScaleQuantity) == false) { Location = UpLocation; }

            if (this.ScaleFitsInScreen(ScaleQuantity) == false) { return; }


            SizeF Factor = new SizeF(ScaleQuantity, ScaleQuantity);
            this.Scale(Factor);


        }
        /// <summary>
        /// Shrinks the form and its controls by 5%, but only while the width is still at least
        /// OriginalFormWidth. From 800, one step gives 760, and further steps are then refused.
        /// </summary>
        void ScaleScreenDown()
        {
            if (this.Size.Width < OriginalFormWidth) { return; }

            SizeF Factor = new SizeF(0.95F, 0.95F);
            this.Scale(Factor);

        }

        /// <summary>
        /// Ctrl with the plus/equals key zooms in and Ctrl with the minus key zooms out. Any other
        /// key is ignored.
        /// </summary>
        private void NameSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.Oemplus) { ScaleScreenUp(); }
                if (e.KeyCode == Keys.OemMinus) { ScaleScreenDown(); }
            }
        }
    }
}
