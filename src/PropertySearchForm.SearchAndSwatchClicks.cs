/*
 * Resets, validates and runs a mineral property search for this form. Control handlers turn typed
 * text, track bar moves, swatch clicks and radio clicks into fields on the shared SearchSpec
 * object. Each handler also shows its setting as readable text in the matching Crit… text box.
 * Swatch clicks only edit the color, streak or luster text box, and that box's TextChanged handler
 * does the parsing, so clicked and typed values follow one path. DoSearch picks the database,
 * hands SearchSpec to BrowseForm.MineralList and closes the form with OK, or on zero matches asks
 * whether to keep refining.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class PropertySearchForm : Form
    {
        
        /// <summary>
        /// Resets every criteria control, SearchSpec field and Crit… summary box to its starting
        /// state; DoSearch also calls it when the user gives up after a search with no matches.
        /// Within each property block the track bars are set before the text boxes, and SearchSpec
        /// is written last. Changing text can raise the TextChanged handlers in this file, which
        /// recompute SearchSpec from that text, so the explicit assignments that follow settle the
        /// final values.
        /// </summary>
        internal void ClearSearch()
        {
            // Go ahead and clear out all of the search values before returning.
            BrowseForm.SearchIsShowing = false;

            // First, make sure the main tab is activated.
            MainTabControl.SelectedIndex = 0;

            // Setting a track bar's Value raises ValueChanged only when the value actually
            // changes, and any text a handler writes into the paired text box is overwritten by
            // the empty text set just after.
            SpecGravTrackBar.Value = 90;
            SpecGravPercentTrackBar.Value = 0;
            SpecGravTextBox.Text = "";
            SpecGravPercentTextBox.Text = "0";
            // An empty SpecGravTextBox already parses to 0 in SetActivateSpecGravText; setting the
            // spec directly here keeps the result the same whether or not that handler runs.
            SearchSpec.SpecGrav = 0;
            SearchSpec.SpecGravVariance = 0;

            // HardnessTrackBar_ValueChanged halves the track bar value, so 2 would show as 1.0,
            // but the text box is emptied right after and the empty text leaves Hardness at 0 and
            // the summary blank.
            HardnessTrackBar.Value = 2;
            HardnessAllowTrackBar.Value = 0;
            HardnessTextBox.Text = "";
            HardnessAllowTextBox.Text = "0";
            SearchSpec.Hardness = 0;
            SearchSpec.HardnessVariance = 0;

            ConductivityTrackBar.Value = 0;
            ConductivityAllowTrackBar.Value = 0;
            ConductivityTextBox.Text = "";
            ConductivityAllowTextBox.Text = "0";
            // Conductivity, refractive index and dispersion reset to -1 and birefringence to
            // -1000, while specific gravity and hardness reset to 0.
            SearchSpec.Conductivity = -1;
            SearchSpec.ConductivityVariance = 0;

            // Metal holds a char, so it resets to a space character rather than an empty string.
            SearchSpec.Metal = ' ';
            ConductMetalCheckBox.Checked = false;

            RefractTrackBar.Value = 1300;
            RefractAllowTrackBar.Value = 0;
            RefractTextBox.Text = "";
            RefractAllowTextBox.Text = "0";
            SearchSpec.Refract = -1;
            SearchSpec.RefractVariance = 0;

            BirefringeTrackBar.Value = 0;
            BirefringeAllowTrackBar.Value = 0;
            BiRefringeTextBox.Text = "";
            BiRefringeAllowTextBox.Text = "0";
            SearchSpec.Birefringe = -1000;
            SearchSpec.BirefringeVariance = 0;
            BiReNegativeCheckBox.Checked = false;
            BiRePositiveCheckBox.Checked = false;

            DispersionTrackBar.Value = 0;
            DispersionAllowTrackBar.Value = 0;
            DispersionTextBox.Text = "";
            DispersionAllowTextBox.Text = "0";
            SearchSpec.Dispersion = -1;
            SearchSpec.DispersionVariance = 0;

            // "c" is the code DoSearch stores for the Common radio button; the radio buttons
            // themselves are not touched here, and DoSearch overwrites this field from whichever
            // one is checked.
            SearchSpec.DatabaseType = "c";

            // Clear color search boxes.
            ColorTextBox.Text = "";

            // Clear the Streak search text boxes.
            StreakTextBox.Text = "";

            // Clear the luster search criteria.
            LusterTextBox.Text = "";

            // Emptying the color, streak and luster boxes above already clears these fields
            // through their TextChanged handlers; the direct assignments complete the reset even
            // if those handlers do not run.
            SearchSpec.Color1 = "";
            SearchSpec.Color2 = "";
            SearchSpec.Streak1 = "";
            SearchSpec.Streak2 = "";
            SearchSpec.Luster1 = "";
            SearchSpec.Luster2 = "";
            SearchSpec.Luster3 = "";

            // Clear out the crystal system.
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = false;
            HexagonalRadioButton.Checked = false;
            OrthoRhombicRadioButton.Checked = false;
            MonoclinicRadioButton.Checked = false;
            TriclinicRadioButton.Checked = false;
            AmorphousRadioButton.Checked = false;
            // With all seven crystal system buttons unchecked, no system is selected until one of
            // the click handlers below runs.
            SearchSpec.CrystalSystem = "";

            // Clear the mineral group selections.
            SubGroupGarnetCheckBox.Checked = false;
            SubGroupFeldsparCheckBox.Checked = false;
            SubGroupAmphiboleCheckBox.Checked = false;
            GroupSilicateCheckBox.Checked = false;
            GroupOrganicCheckBox.Checked = false;
            GroupTungstateCheckBox.Checked = false;
            GroupArseniteCheckBox.Checked = false;
            GroupAntimonateCheckBox.Checked = false;
            GroupArsenateCheckBox.Checked = false;
            GroupPhosphatesEtcCheckBox.Checked = false;
            GroupSellenateTellurateCheckBox.Checked = false;
            GroupSulfateCheckBox.Checked = false;
            GroupNitrateCheckBox.Checked = false;
            GroupCarbonateCheckBox.Checked = false;
            GroupHalideCheckBox.Checked = false;
            GroupOxideHydroxideCheckBox.Checked = false;
            GroupSelenideCheckBox.Checked = false;
            GroupBismuthideCheckBox.Checked = false;
            GroupArsenideCheckBox.Checked = false;
            GroupAntimonideCheckBox.Checked = false;
            GroupSulfidesEtcCheckBox.Checked = false;
            GroupNativeCheckBox.Checked = false;
            GroupSulfosaltCheckBox.Checked = false;
            GroupTellurideCheckBox.Checked = false;
            GroupSulfideCheckBox.Checked = false;
            GroupBorateCheckBox.Checked = false;
            GroupIodateCheckBox.Checked = false;
            GroupChromateCheckBox.Checked = false;
            GroupSelleniteTelluriteCheckBox.Checked = false;
            GroupVanadateCheckBox.Checked = false;
            GroupPhosphateCheckbox.Checked = false;
            GroupVanadiumOxysaltCheckBox.Checked = false;

            SubGroupSilicateAllOthersCheckBox.Checked = false;
            SubGroupZeoliteCheckBox.Checked = false;
            SubGroupTourmalineCheckBox.Checked = false;
            SubGroupPyroxeneCheckBox.Checked = false;
            SubGroupMicaCheckBox.Checked = false;
            // Groups and Subgroups become null rather than empty collections, the same way Tests,
            // Locale, UserNotes and ChemFormula are cleared below.
            SearchSpec.Groups = null;
            SearchSpec.Subgroups = null;

            // Clear the other tests search criteria.
            TestsRadioactiveCheckBox.Checked = false;
            TestsMagneticCheckBox.Checked = false;
            TestsFluorescentCheckBox.Checked = false;
            TestsPhosphorescentCheckBox.Checked = false;
            TestsDistinctTasteCheckBox.Checked = false;
            TestsDistinctOdorCheckBox.Checked = false;
            TestsTextBox.Text = "";
            SearchSpec.Tests = null;
            // All-words matching is the default for tests; SetTestsSearchCriteria replaces it from
            // the radio button only when at least one test is present.
            SearchSpec.TestsSearchAllWords = true;
            TestsTextBox.Text = "";

            // Clear the chemistry search information.
            ChemicalElementAddedTextBox.Text = "";
            ChemicalElementTextBox.Text = "";
            ChemicalSymbolTextBox.Text = "";
            // The line after this one scrolls the element grid back to its first cell; Rows[0]
            // requires the grid to hold at least one row, and with none the indexer throws
            // ArgumentOutOfRangeException.
            SearchSpec.ChemFormula = null;
            // reset the display to the top of the cells
            ChemElementDataGridView.FirstDisplayedCell = ChemElementDataGridView.Rows[0].Cells[0];

            // Clear the Locale Search information.
            LocaleComboBox.Text = "";
            // Both locale radio buttons end unchecked, so a later SetLocaleSearchCriteria stores
            // any-words matching, because it sets the all-words flag only when that button is
            // checked; case sensitivity likewise resets to off.
            LocaleSearchAnyWordsRadioButton.Checked = false;
            LocaleSearchAllWordsRadioButton.Checked = false;
            LocaleCaseSensitiveCheckBox.Checked = false;
            SearchSpec.Locale = null;

            // Clear the User Notes search criteria.
            UserNotesTextBox.Text = "";
            // Same as for locale: with neither button checked, SetUserNotesSearchCriteria stores
            // any-words matching.
            UserNotesSearchAnyWordsRadioButton.Checked = false;
            UserNotesSearchAllWordsRadioButton.Checked = false;
            SearchSpec.UserNotes = null;

            // Clear the Critieria boxes
            CritSGTextBox.Text = "";
            // These summary boxes stay blank until their criteria setter or handler runs again.
            CritNotesTextBox.Text = "";
            CritLocaleTextBox.Text = "";
            CritTestTextBox.Text = "";
            CritGroupTextBox.Text = "";
            CritFormulaTextBox.Text = "";
            CritSystemTextBox.Text = "";
            CritLusterTextBox.Text = "";
            CritStreakTextBox.Text = "";
            CritColorTextBox.Text = "";
            CritDispTextBox.Text = "";
            CritBiReTextBox.Text = "";
            CritRITextBox.Text = "";
            CritCondTextBox.Text = "";
            CritHardTextBox.Text = "";
        }

        /// <summary>
        /// Runs the search with the current SearchSpec and ends the dialog according to the match
        /// count. Any matches give DialogResult.OK; none prompt the user either to refine, which
        /// leaves the form open, or to quit, which cancels after a full reset.
        /// </summary>
        private void DoSearch()
        {
            // First, determine which database to search.
            if (ActivateCommonRadioButton.Checked == true)
                SearchSpec.DatabaseType = "c";
            // If no database radio button is checked, DatabaseType keeps its previous value, which
            // ClearSearch sets to "c". The All button is stored as an empty string here, while
            // SetDatabaseRadioButtons takes 'a' for the same button.
            if (ActivateAllRadioButton.Checked == true)
                SearchSpec.DatabaseType = "";
            if (ActivateGemRadioButton.Checked == true)
                SearchSpec.DatabaseType = "g";

            // First, definitely see if the search specs got put into the
            // mineral list!
            BrowseForm.MineralList.SearchSpec = SearchSpec;

            // The spec is assigned to the mineral list first so SearchByCurrentSpec works from
            // this form's criteria; its return value is treated as the number of matches, with 0
            // meaning none.
            int i = BrowseForm.MineralList.SearchByCurrentSpec();

            if (i == 0)
            {
                // Beep to notify!
                BrowseForm.PlaySound
                    (BrowseForm.getProgramPath() + "\\Beep.wav");
                // Answering Yes falls through to the return below and leaves the dialog open with
                // its criteria intact, so the user can change them and search again.
                string MsgTxt = "No matches from your search - " +
                                "refine your search criteria" +
                                " and search again?";
                if (DialogResult.No == MessageBox.Show(MsgTxt, "Mineral Search",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question))
                {
                    // Answering No gives the caller a Cancel result; ClearSearch also sets
                    // BrowseForm.SearchIsShowing to false before the form closes.
                    DialogResult = DialogResult.Cancel;
                    ClearSearch();
                    Close();
                }

                return;
            }
            else
            {
                // Beep to notify!
                BrowseForm.PlaySound
                    (BrowseForm.getProgramPath() + "\\Ding.wav");
                // A non-zero count plays Ding.wav from the program folder and closes the form with
                // OK.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks the database radio button for a one-letter code: 'c' Common, 'a' All, 'g' Gem.
        /// Any other character leaves the buttons as they are.
        /// </summary>
        internal void SetDatabaseRadioButtons(char WhichOne)
        {
            if (WhichOne == 'c')
                ActivateCommonRadioButton.Checked = true;
            if (WhichOne == 'a')
                ActivateAllRadioButton.Checked = true;
            if (WhichOne == 'g')
                ActivateGemRadioButton.Checked = true;
        }

        /// <summary>
        /// Both the value box and the percent box call SetActivateSpecGravText, so editing either
        /// one recomputes gravity, variance and the summary together.
        /// </summary>
        private void SpecGravTextBox_TextChanged(object sender, EventArgs e)
        {
            SetActivateSpecGravText();
        }

        /// <summary>
        /// Parses specific gravity and its percent allowance, turns the percent into an absolute
        /// variance and shows a summary only when both values are in range. Example: "2.65" and "5"
        /// give SpecGrav 2.65, SpecGravPercent 5 and a variance of 2.65 × 0.05 = 0.1325, and the
        /// Crit box reads "2.65 +/- 5%".
        /// </summary>
        private void SetActivateSpecGravText()
        {
            try
            {
                // double.Parse uses the current culture. Any text it rejects, including the empty
                // string left by ClearSearch, leaves SpecGrav at 0, which then fails the range
                // check below.
                SearchSpec.SpecGrav = double.Parse(SpecGravTextBox.Text);
            }
            catch
            {
                SearchSpec.SpecGrav = 0;
            }

            try
            {
                SearchSpec.SpecGravPercent
                    = double.Parse(SpecGravPercentTextBox.Text);
                // The variance is computed from SpecGrav as already parsed, so an unparseable
                // gravity with a valid percent gives a variance of 0.
                SearchSpec.SpecGravVariance = SearchSpec.SpecGrav *
                                            (SearchSpec.SpecGravPercent / 100);
            }
            catch
            {
                // A percent that will not parse is marked -1, which fails the percent range check
                // and blanks the summary even when the gravity is valid.
                SearchSpec.SpecGravPercent = -1;
                SearchSpec.SpecGravVariance = 0;
            }

            // Check the valid values.
            if ((SearchSpec.SpecGrav > 0.5 && SearchSpec.SpecGrav < 22.1) &&
                (SearchSpec.SpecGravPercent >= 0 &&
                SearchSpec.SpecGravPercent < 20.1))
            {
                // Accepted ranges are gravity strictly between 0.5 and 22.1 and percent from 0 up
                // to but not including 20.1. "N0" rounds the percent for display only, so 7.6
                // shows as "8%" while SearchSpec keeps 7.6.
                CritSGTextBox.Text = SearchSpec.SpecGrav.ToString("N2")
                        + " +/- " + SearchSpec.SpecGravPercent.ToString("N0")
                        + "%";

            }
            else
            {
                // Out-of-range values stay in SearchSpec; only the summary is blanked.
                CritSGTextBox.Text = "";
            }
        }

        /// <summary>
        /// Calls SetGroupSearchSpec first, then builds the readable group list for
        /// CritGroupTextBox. Names appear in the fixed order of these if statements, not in the
        /// order the boxes were checked.
        /// </summary>
        private void SetGroupSearchCriteria()
        {
            SetGroupSearchSpec();
            string GroupS = "";

            if (GroupAntimonideCheckBox.Checked == true) GroupS += "Antimonide, ";
            if (GroupArsenideCheckBox.Checked == true) GroupS += "Arsenide, ";
            if (GroupBismuthideCheckBox.Checked == true) GroupS += "Bismuthide, ";
            if (GroupSelenideCheckBox.Checked == true) GroupS += "Selenide, ";
            if (GroupSulfideCheckBox.Checked == true) GroupS += "Sulfide, ";
            if (GroupTellurideCheckBox.Checked == true) GroupS += "Telluride, ";
            if (GroupArsenateCheckBox.Checked == true) GroupS += "Arsenate, ";
            if (GroupPhosphateCheckbox.Checked == true) GroupS += "Phosphate, ";
            if (GroupVanadateCheckBox.Checked == true) GroupS += "Vanadate, ";
            // Silicate subgroups appear only after "Silicates: " under a checked Silicate box;
            // subgroup boxes checked without it add nothing to the summary. With only Silicate
            // checked, the text trims to "Silicates:".
            if (GroupSilicateCheckBox.Checked == true)
            {
                GroupS += "Silicates: ";
                if (SubGroupAmphiboleCheckBox.Checked == true)
                    GroupS += "Amphibole, ";
                if (SubGroupFeldsparCheckBox.Checked == true)
                    GroupS += "Feldspar, ";
                if (SubGroupGarnetCheckBox.Checked == true)
                    GroupS += "Garnet, ";
                if (SubGroupMicaCheckBox.Checked == true)
                    GroupS += "Mica, ";
                if (SubGroupPyroxeneCheckBox.Checked == true)
                    GroupS += "Pyroxene, ";
                if (SubGroupTourmalineCheckBox.Checked == true)
                    GroupS += "Tourmaline, ";
                if (SubGroupZeoliteCheckBox.Checked == true)
                    GroupS += "Zeolite, ";
                if (SubGroupSilicateAllOthersCheckBox.Checked == true)
                    GroupS += "All others, ";
            }

            if (GroupOrganicCheckBox.Checked == true) GroupS += "Organic, ";
            if (GroupTungstateCheckBox.Checked == true) GroupS += "Tungstate, ";
            if (GroupArseniteCheckBox.Checked == true)
                GroupS += "Arsenite/Antimonite, ";
            if (GroupAntimonateCheckBox.Checked == true)
                GroupS += "Antimonate, ";

            // This one checkbox adds two names to the summary.
            if (GroupSellenateTellurateCheckBox.Checked == true)
            {
                GroupS += "Sellenate, ";
                GroupS += "Tellurate, ";
            }

            if (GroupSulfateCheckBox.Checked == true) GroupS += "Sulfate, ";
            if (GroupNitrateCheckBox.Checked == true) GroupS += "Nitrate, ";
            if (GroupCarbonateCheckBox.Checked == true) GroupS += "Carbonate, ";
            if (GroupHalideCheckBox.Checked == true) GroupS += "Halide, ";
            if (GroupOxideHydroxideCheckBox.Checked == true)
                GroupS += "Oxide/Hydroxide, ";
            if (GroupNativeCheckBox.Checked == true) GroupS += "Native Element, ";
            if (GroupSulfosaltCheckBox.Checked == true) GroupS += "Sulfosalt, ";
            if (GroupBorateCheckBox.Checked == true) GroupS += "Borate, ";
            if (GroupIodateCheckBox.Checked == true) GroupS += "Iodate, ";
            if (GroupChromateCheckBox.Checked == true) GroupS += "Chromate, ";

            if (GroupSelleniteTelluriteCheckBox.Checked == true)
            {
                GroupS += "Sellenite, ";
                GroupS += "Tellurite, ";
            }

            if (GroupVanadiumOxysaltCheckBox.Checked == true)
                GroupS += "Vanadium Oxysalt, ";

            // Each name is appended with ", ", so after trimming the comma is the last character.
            // Example: Sulfide plus Silicate with Mica builds "Sulfide, Silicates: Mica, ", which
            // becomes "Sulfide, Silicates: Mica". With nothing checked, GroupS is empty and
            // LastIndexOf and Length - 1 both give -1, so the index >= 0 test keeps Remove from
            // being called with -1.
            GroupS = GroupS.Trim();
            int index = GroupS.LastIndexOf(",");
            if ((index == GroupS.Length - 1) && (index >= 0))
            {
                GroupS = GroupS.Remove(index, 1);
            }

            GroupS = GroupS.Trim();
            // The Length test guards the indexer, which would throw on an empty string.
            if (GroupS.Length > 0)
            {
                if (GroupS[GroupS.Length - 1] == ',')
                {
                    GroupS = GroupS.Remove(GroupS.Length - 1);
                    GroupS = GroupS.Trim();
                }
            }

            CritGroupTextBox.Text = GroupS;
        }

        /// <summary>
        /// Stores the notes text as comma-separated search terms plus the any/all-words choice.
        /// Pieces are split but not trimmed, so "quartz, pyrite" gives "quartz" and " pyrite" with
        /// its leading space, and "a,,b" keeps an empty middle term. The all-words flag is false
        /// unless its radio button is checked, including when neither button is checked.
        /// </summary>
        private void SetUserNotesSearchCriteria()
        {
            // Empty or whitespace-only notes set the spec to null and empty the criteria box.
            if (UserNotesTextBox.Text.Trim() != "")
            {
                string ctnn = UserNotesTextBox.Text.Trim();
                CritNotesTextBox.Text = ctnn;
                SearchSpec.UserNotes = ctnn.Split(',');
                if (UserNotesSearchAllWordsRadioButton.Checked == true)
                {
                    SearchSpec.UserNotesSearchAllWords = true;
                }
                else
                {
                    SearchSpec.UserNotesSearchAllWords = false;
                }
            }
            else
            {
                SearchSpec.UserNotes = null;
                CritNotesTextBox.Text = "";
            }
        }

        /// <summary>
        /// Follows the same pattern for the locale combo box text and adds a case-sensitivity flag.
        /// The flags are set only when text is present, so an empty locale leaves the earlier
        /// all-words and case settings in SearchSpec beside a null Locale.
        /// </summary>
        private void SetLocaleSearchCriteria()
        {
            if (LocaleComboBox.Text.Trim() != "")
            {
                string ctl = LocaleComboBox.Text.Trim();
                CritLocaleTextBox.Text = ctl;
                SearchSpec.Locale = ctl.Split(',');

                if (LocaleSearchAllWordsRadioButton.Checked == true)
                {
                    SearchSpec.LocaleSearchAllWords = true;
                }
                else
                {
                    SearchSpec.LocaleSearchAllWords = false;
                }

                if (LocaleCaseSensitiveCheckBox.Checked == true)
                {
                    SearchSpec.LocaleIsCaseSensitive = true;
                }
                else
                {
                    SearchSpec.LocaleIsCaseSensitive = false;
                }
            }
            else
            {
                SearchSpec.Locale = null;
                CritLocaleTextBox.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds SearchSpec.Tests from a new list on each call. Each checked box adds a fixed
        /// lowercase keyword and a display label, then typed text adds its own terms. Example:
        /// Magnetic checked and "Smell, , Glow" typed give Tests "-magnet-natural-", "smell",
        /// "glow" and the summary "Magnetic, smell, glow".
        /// </summary>
        private void SetTestsSearchCriteria()
        {
            SearchSpec.Tests = new System.Collections.ArrayList();
            string CritTstText = "";

            if (TestsRadioactiveCheckBox.Checked == true)
            {
                SearchSpec.Tests.Add("radioact");
                CritTstText = "Radioactive, ";
            }

            if (TestsMagneticCheckBox.Checked == true)
            {
                CritTstText += "Magnetic, ";
                SearchSpec.Tests.Add("-magnet-natural-");
            }

            if (TestsFluorescentCheckBox.Checked == true)
            {
                CritTstText += "Fluorescent, ";
                SearchSpec.Tests.Add("fluores");
            }

            if (TestsPhosphorescentCheckBox.Checked == true)
            {
                CritTstText += "Phosphorescent, ";
                SearchSpec.Tests.Add("phosphore");
            }

            if (TestsDistinctTasteCheckBox.Checked == true)
            {
                CritTstText += "Distinctive Taste, ";
                SearchSpec.Tests.Add("tast");
            }

            if (TestsDistinctOdorCheckBox.Checked == true)
            {
                CritTstText += "Distinct Odor, ";
                SearchSpec.Tests.Add("odor");
            }

            // Look at the Tests Text
            string TstS = TestsTextBox.Text.Trim().ToLower();
            // The typed text is lowercased before splitting, and each piece is trimmed with empty
            // pieces skipped, so stray or doubled commas add nothing.
            if (TstS != "")
            {
                string[] TestS = TstS.Split(',');
                foreach (string ts1 in TestS)
                {
                    string ts2 = ts1.Trim();
                    if (ts2 != "")
                    {
                        SearchSpec.Tests.Add(ts2);
                        CritTstText += ts2 + ", ";
                    }
                }
            }

            // With no checkbox and no typed term, Tests goes back to null instead of staying an
            // empty list and the summary is emptied; the all-words flag is updated only when at
            // least one test is present.
            if (SearchSpec.Tests.Count > 0)
            {
                CritTstText = CritTstText.Trim();
                if (CritTstText.Length > 0)
                {
                    // Every label added ends with ", ", so after trimming the last character is
                    // the comma to remove.
                    if (CritTstText[CritTstText.Length - 1] == ',')
                    {
                        CritTstText = CritTstText.Remove(CritTstText.Length - 1);
                        CritTstText = CritTstText.Trim();
                    }
                }

                CritTestTextBox.Text = CritTstText;

                if (TestsSearchAllWordsRadioButton.Checked == true)
                {
                    SearchSpec.TestsSearchAllWords = true;
                }
                else
                {
                    SearchSpec.TestsSearchAllWords = false;
                }
            }
            else
            {
                SearchSpec.Tests = null;
                CritTestTextBox.Text = "";
            }
        }

        /// <summary>
        /// Shares SetActivateSpecGravText with the value box, so the variance follows whichever box
        /// changed last.
        /// </summary>
        private void SpecGravPercentTextBox_TextChanged(object sender, EventArgs e)
        {
            SetActivateSpecGravText();
        }

        #region Hardness
        /// <summary>
        /// The track bar counts in half steps: a Value of 11 becomes 5.5 and is written as "5.5",
        /// which raises the hardness text box's TextChanged event in turn.
        /// </summary>
        private void HardnessTrackBar_ValueChanged(object sender, EventArgs e)
        {
            double Hardness = HardnessTrackBar.Value;
            Hardness /= 2.0;
            HardnessTextBox.Text = Hardness.ToString("N1");
        }

        /// <summary>
        /// Halves the value the same way for the allowance, so a Value of 1 gives "0.5".
        /// </summary>
        private void HardnessAllowTrackBar_ValueChanged(object sender, EventArgs e)
        {
            double Hardness = HardnessAllowTrackBar.Value;
            Hardness /= 2.0;
            HardnessAllowTextBox.Text = Hardness.ToString("N1");
        }

        /// <summary>
        /// Unlike specific gravity, the hardness allowance is an absolute amount rather than a
        /// percent and is stored as typed. Example: "5.5" and "0.5" give Hardness 5.5,
        /// HardnessVariance 0.5 and the summary "5.5 +/- 0.5". Text that will not parse in either
        /// box gives 0 for that field.
        /// </summary>
        private void SetHardnessActivateText()
        {
            double Hardness;
            double HardVar;

            SearchSpec.Hardness = 0;
            SearchSpec.HardnessVariance = 0;

            try
            {
                SearchSpec.Hardness = double.Parse(HardnessTextBox.Text);
            }
            catch
            {
                SearchSpec.Hardness = 0;
            }

            try
            {
                SearchSpec.HardnessVariance
                    = double.Parse(HardnessAllowTextBox.Text);
            }
            catch
            {
                SearchSpec.HardnessVariance = 0.0;
            }

            Hardness = SearchSpec.Hardness;
            HardVar = SearchSpec.HardnessVariance;

            // Check the valid values.
            if ((Hardness > 0.1 && Hardness < 10.1) &&
                (HardVar >= 0.0 && HardVar < 10.1))
            {
                // Hardness must lie strictly between 0.1 and 10.1 and the allowance from 0 up to
                // but not including 10.1; a hardness of 0 from an empty box fails the test and
                // blanks the summary.
                CritHardTextBox.Text = Hardness.ToString("N1")
                    + " +/- " + HardVar.ToString("N1");
            }
            else
            {
                CritHardTextBox.Text = "";
            }
        }

        private void HardnessTextBox_TextChanged(object sender, EventArgs e)
        {
            SetHardnessActivateText();
        }

        private void HardnessAllowTextBox_TextChanged(object sender, EventArgs e)
        {
            SetHardnessActivateText();
        }
        #endregion Hardness

        #region Color
        /// <summary>
        /// Each color swatch click only adds its name to ColorTextBox through UpdateColorSearch;
        /// ColorTextBox_TextChanged then updates SearchSpec and the summary.
        /// </summary>
        private void ColorRedPictureBox_Click(object sender,
                                            EventArgs e)
        {
            UpdateColorSearch("Red");
        }

        /// <summary>
        /// Appends a color name to the box, allowing at most two. Contains is a case-sensitive
        /// substring check on the whole text, so clicking a color already present does nothing. Any
        /// comma counts as two values already being held, so a third click shows a message and
        /// leaves the text unchanged. Example: clicking Red then Blue gives "Red, Blue".
        /// </summary>
        private void UpdateColorSearch(string ThisColor)
        {
            if (ColorTextBox.Text.Contains(ThisColor) == true) return;
            if (ColorTextBox.Text.Contains(",") == true)
            {
                string MsgTxt = "You can select a maximum of two color values.";
                MessageBox.Show(MsgTxt, "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            if (ColorTextBox.Text.Trim().Length == 0)
            {
                ColorTextBox.Text = ThisColor;
                return;
            }

            ColorTextBox.Text += ", " + ThisColor;
            return;
        }

        /// <summary>
        /// Lowercases the box text and splits it into Color1 and Color2. Without a comma the whole
        /// text is Color1 and Color2 is empty. With a comma Split returns at least two pieces, so
        /// SS[1] always exists, and pieces after the second are ignored: typed "red, blue, green"
        /// stores "red" and "blue". The summary keeps the original capitalization.
        /// </summary>
        private void ColorTextBox_TextChanged(object sender, EventArgs e)
        {
            string CL = ColorTextBox.Text.Trim().ToLower();

            if (CL.Contains(",") == false)
            {
                SearchSpec.Color1 = CL;
                SearchSpec.Color2 = "";
            }
            else
            {
                string[] SS = CL.Split(',');
                SearchSpec.Color1 = SS[0].Trim();
                SearchSpec.Color2 = SS[1].Trim();
            }

            CritColorTextBox.Text = ColorTextBox.Text.Trim();
        }

        private void ColorOrangePictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Orange");
        }

        private void ColorBlackPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Black");
        }

        private void ColorYellowPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Yellow");
        }

        private void ColorVioletPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Violet");
        }

        private void ColorGrayPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Gray");
        }

        private void ColorBrownPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Brown");
        }

        private void ColorBluePictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Blue");
        }

        private void ColorGreenPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Green");
        }

        private void ColorWhitePictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("White");
        }

        private void ColorColorlessPictureBox_Click(object sender, EventArgs e)
        {
            UpdateColorSearch("Colorless");
        }

        /// <summary>
        /// ColorTextBox_TextChanged turns the empty text into empty Color1 and Color2 and a blank
        /// summary.
        /// </summary>
        private void ClearColorButton_Click(object sender, EventArgs e)
        {
            ColorTextBox.Text = "";
        }
        #endregion Color

        #region Streak
        private void StreakClearButton_Click(object sender, EventArgs e)
        {
            StreakTextBox.Text = "";
        }

        /// <summary>
        /// Splits the text the same way as colors, into Streak1 and Streak2.
        /// </summary>
        private void StreakTextBox_TextChanged(object sender, EventArgs e)
        {
            string CL = StreakTextBox.Text.Trim().ToLower();

            if (CL.Contains(",") == false)
            {
                SearchSpec.Streak1 = CL;
                SearchSpec.Streak2 = "";
            }
            else
            {
                string[] SS = CL.Split(',');
                SearchSpec.Streak1 = SS[0].Trim();
                SearchSpec.Streak2 = SS[1].Trim();
            }

            CritStreakTextBox.Text = StreakTextBox.Text.Trim();
        }

        /// <summary>
        /// Follows the same rules as UpdateColorSearch: no repeats and at most two streak values.
        /// </summary>
        private void UpdateStreakSearch(string Streak)
        {
            if (StreakTextBox.Text.Contains(Streak) == true) return;
            if (StreakTextBox.Text.Contains(",") == true)
            {
                string MsgTxt = "You can select a maximum of two streak values.";
                MessageBox.Show(MsgTxt, "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            if (StreakTextBox.Text.Trim().Length == 0)
            {
                StreakTextBox.Text = Streak;
                return;
            }

            StreakTextBox.Text += ", " + Streak;
            return;
        }

        /// <summary>
        /// Each streak swatch passes its name to UpdateStreakSearch, and StreakTextBox_TextChanged
        /// does the rest.
        /// </summary>
        private void StreakOrangePictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Orange");
        }

        private void StreakBlackPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Black");
        }

        private void StreakYellowPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Yellow");
        }

        private void StreakVioletPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Violet");
        }

        private void StreakGrayPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Gray");
        }

        private void StreakBrownPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Brown");
        }

        private void StreakBluePictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Blue");
        }

        private void StreakGreenPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Green");
        }

        private void StreakWhitePictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("White");
        }

        private void StreakColorlessPictureBox_Click(object sender, EventArgs e)
        {
            UpdateStreakSearch("Colorless");
        }
        #endregion Streak

        #region Luster
        private void ClearLusterButton_Click(object sender, EventArgs e)
        {
            LusterTextBox.Text = "";
        }

        /// <summary>
        /// Allows up to three lusters, because two commas mean three values are already present.
        /// Example: "Dull, Waxy" has one comma, so Silky is appended to give "Dull, Waxy, Silky",
        /// and a fourth click shows the message.
        /// </summary>
        private void UpdateLusterSearch(string Luster)
        {
            if (LusterTextBox.Text.Contains(Luster) == true) return;
            if (CountCommas(LusterTextBox.Text) >= 2)
            {
                string MsgTxt = "You can select a maximum of three luster values.";
                MessageBox.Show(MsgTxt, "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            if (LusterTextBox.Text.Trim().Length == 0)
            {
                LusterTextBox.Text = Luster;
                return;
            }

            LusterTextBox.Text += ", " + Luster;
            return;
        }

        /// <summary>
        /// Counts comma characters, so "Dull, Waxy, Silky" returns 2 and an empty string returns 0.
        /// </summary>
        private int CountCommas(string TestS)
        {
            int RetCount = 0;
            for (int i = 0; i < TestS.Length; i++)
            {
                if (TestS[i] == ',') RetCount++;
            }

            return RetCount;
        }

        /// <summary>
        /// Splits the box text into up to three lusters. With a comma, Split gives at least two
        /// pieces, and Luster3 is filled only when a third piece exists. Any exception is caught
        /// and reported in a message box instead of leaving the event handler.
        /// </summary>
        private void LusterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {

                string CL = LusterTextBox.Text.Trim().ToLower();

                if (CL.Contains(",") == false)
                {
                    SearchSpec.Luster1 = CL;
                    SearchSpec.Luster2 = "";
                    SearchSpec.Luster3 = "";
                }
                else
                {
                    string[] SS = CL.Split(',');
                    SearchSpec.Luster1 = SS[0].Trim();
                    SearchSpec.Luster2 = SS[1].Trim();
                    if (SS.Length >= 3)
                        SearchSpec.Luster3 = SS[2].Trim();
                    else
                        SearchSpec.Luster3 = "";
                }

                CritLusterTextBox.Text = LusterTextBox.Text.Trim();
            }
            catch
            {
                string MsgTxt = "There is a bug in Luster Text Changed.";
                MessageBox.Show(MsgTxt, "Mineral Search", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each luster swatch passes its name to UpdateLusterSearch, and LusterTextBox_TextChanged
        /// parses the result.
        /// </summary>
        private void LusterAdamantinePictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Adamantine");
        }

        private void LusterGreasyPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Greasy");
        }

        private void LusterResinousPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Resinous");
        }

        private void LusterDullPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Dull");
        }

        private void LusterMetallicPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Metallic");
        }

        private void LusterSilkyPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Silky");
        }

        private void LusterEarthyPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Earthy");
        }

        private void LusterPearlyPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Pearly");
        }

        private void LusterVitreousPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Vitreous");
        }

        private void LusterWaxyPictureBox_Click(object sender, EventArgs e)
        {
            UpdateLusterSearch("Waxy");
        }
        #endregion Luster

        #region CrystalSystem
        /// <summary>
        /// Each crystal system handler checks its own button and explicitly unchecks the other six,
        /// then records the system name in SearchSpec and the summary. These names keep their
        /// capitalization, unlike color, streak and luster values, which are lowercased.
        /// </summary>
        private void IsoMetricRadioButton_Click(object sender, EventArgs e)
        {
            IsoMetricRadioButton.Checked = true;
            TetragonalRadioButton.Checked = false;
            HexagonalRadioButton.Checked = false;
            OrthoRhombicRadioButton.Checked = false;
            MonoclinicRadioButton.Checked = false;
            TriclinicRadioButton.Checked = false;
            AmorphousRadioButton.Checked = false;

            // CrystalSystem holds a single name, so clicking another system replaces it rather
            // than adding to it.
            SearchSpec.CrystalSystem = "Isometric";
            CritSystemTextBox.Text = "Isometric";
        }

        private void TetragonalRadioButton_Click(object sender, EventArgs e)
        {
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = true;
            HexagonalRadioButton.Checked = false;
            OrthoRhombicRadioButton.Checked = false;
            MonoclinicRadioButton.Checked = false;
            TriclinicRadioButton.Checked = false;
            AmorphousRadioButton.Checked = false;

            SearchSpec.CrystalSystem = "Tetragonal";
            CritSystemTextBox.Text = "Tetragonal";
        }

        private void HexagonalRadioButton_Click(object sender, EventArgs e)
        {
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = false;
            HexagonalRadioButton.Checked = true;
            OrthoRhombicRadioButton.Checked = false;
            MonoclinicRadioButton.Checked = false;
            TriclinicRadioButton.Checked = false;
            AmorphousRadioButton.Checked = false;

            SearchSpec.CrystalSystem = "Hexagonal";
            CritSystemTextBox.Text = "Hexagonal";
        }

        private void OrthoRhombicRadioButton_Click(object sender, EventArgs e)
        {
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = false;
            HexagonalRadioButton.Checked = false;
            OrthoRhombicRadioButton.Checked = true;
            MonoclinicRadioButton.Checked = false;
            TriclinicRadioButton.Checked = false;
            AmorphousRadioButton.Checked = false;

            SearchSpec.CrystalSystem = "Orthorhombic";
            CritSystemTextBox.Text = "Orthorhombic";
        }

        private void MonoclinicRadioButton_Click(object sender, EventArgs e)
        {
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = false;
            HexagonalRadioButton.Checked = false;
            OrthoRhombicRadioButton.Checked = false;
            MonoclinicRadioButton.Checked = true;
            TriclinicRadioButton.Checked = false;
            AmorphousRadioButton.Checked = false;

            SearchSpec.CrystalSystem = "Monoclinic";
            CritSystemTextBox.Text = "Monoclinic";
        }

        private void TriclinicRadioButton_Click(object sender, EventArgs e)
        {
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = false;
            HexagonalRadioButton.Checked = false;
            OrthoRhombicRadioButton.Checked = false;
            MonoclinicRadioButton.Checked = false;
            TriclinicRadioButton.Checked = true;
            AmorphousRadioButton.Checked = false;

            SearchSpec.CrystalSystem = "Triclinic";
            CritSystemTextBox.Text = "Triclinic";
        }
        #endregion CrystalSystem
    }
}
