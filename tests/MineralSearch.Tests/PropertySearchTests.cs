/*
 * Tests the property search window: its tabs and shortcuts, how the criteria fill the summary
 * boxes, and which minerals a search shows on the main window. Open takes the form instance the
 * main window holds in PropSearchForm. It optionally answers the beginner guide setting in the
 * ini, clears the recorded dialogs, accepts only that form in Ui.OnDialog, posts the Search
 * Property click and polls until the form is visible. Because the form comes from a field of the
 * main window, a second Open returns the same instance. Tests set criteria by typing, clicking,
 * firing events and calling handlers. They read the Crit summary text boxes or the main window's
 * list and guide label, and assert only after the windows are closed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class PropertySearchTests
    {
        /// <summary>Opens the property search as the main window's Search Property button does and
        /// returns it while it is open; with noGuide the ini first says No to the beginner guide.</summary>
        internal static PropertySearchForm Open(MainBrowseForm main, bool noGuide = true)
        {
            // Read before the click, so Open waits on this exact instance turning visible and
            // returns it even if it was opened before.
            PropertySearchForm form = Ui.Field<PropertySearchForm>(main, "PropSearchForm");
            // Written before the click so the guide setting is already "No" when the window opens;
            // passing false leaves the setting as it is so the guide can appear.
            if (noGuide) Ui.Run(() => main.Config.SetValue("PropSearch Beginner Guide", "No"));
            // Cleared so that later reads of Ui.Dialogs list only the windows opened from this
            // point on.
            Ui.Run(() => Ui.Dialogs.Clear());
            // Any window other than this form is answered with false.
            Ui.OnDialog = f => f == form;
            Ui.Post(() => Ui.Click(main, "SearchPropertyButton"));
            // Polls up to 200 times at 50 ms, about ten seconds; the form is returned whether or
            // not it became visible.
            for (int i = 0; i < 200 && !Ui.Run(() => form.Visible); i++) Thread.Sleep(50);
            return form;
        }

        /// <summary>
        /// The fifteen summary boxes in tab order. Entries 6 to 11 (colour, streak, luster, system,
        /// formula, group) line up with the six pick and clear handlers used in
        /// EachTabsClearAndClearSearchEmptyTheSummary.
        /// </summary>
        static readonly string[] Summary = { "CritSGTextBox", "CritHardTextBox", "CritCondTextBox", "CritRITextBox", "CritBiReTextBox",
            "CritDispTextBox", "CritColorTextBox", "CritStreakTextBox", "CritLusterTextBox", "CritSystemTextBox", "CritFormulaTextBox",
            "CritGroupTextBox", "CritTestTextBox", "CritLocaleTextBox", "CritNotesTextBox" };

        [Fact]
        public void SearchPropertyOpensTheWindowWithItsTabsShortcutsAndGuide()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main, false);
            // The guide may appear after the form does, so this waits up to 100 × 50 ms for it.
            for (int i = 0; i < 100 && !Ui.Run(() => Ui.Dialogs.Contains("GuideForm")); i++) Thread.Sleep(50);
            bool guide = Ui.Run(() => Ui.Dialogs.Contains("GuideForm"));
            int tabs = Ui.Run(() => Ui.Field<TabControl>(form, "MainTabControl").TabCount);
            // Per the assertion, Ctrl+C followed by Alt+G leaves "Green" in the colour summary.
            Ui.Fire(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));
            Ui.Fire(form, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.G));
            string colour = Ui.Text(form, "CritColorTextBox");
            // Ctrl+G is expected to select the Group tab.
            Ui.Fire(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.G));
            bool group = Ui.Run(() => Ui.Field<TabControl>(form, "MainTabControl").SelectedTab == Ui.Field<TabPage>(form, "GroupTabPage"));
            Ui.Run(() => Ui.Field<ToolStripMenuItem>(form, "gemToolStripMenuItem").PerformClick());
            bool gem = Ui.Run(() => Ui.Field<RadioButton>(form, "ActivateGemRadioButton").Checked);
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Settle();
            form = Open(main);
            // A fixed wait, because this time the check is that the guide does not appear.
            Thread.Sleep(500);
            bool guideAgain = Ui.Run(() => Ui.Dialogs.Contains("GuideForm"));
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal(15, tabs);
            Assert.Equal("Green", colour);
            Assert.True(group);
            Assert.True(gem);
            Assert.True(guide);
            Assert.False(guideAgain);
        }

        [Fact]
        public void FormulaElementsArePickedByNameSymbolClickDoubleClickAndEnter()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            DataGridView grid = Ui.Field<DataGridView>(form, "ChemElementDataGridView");
            Ui.Fire(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            // The partial name "calc" with Enter is expected to add Ca, and the lower-case symbol
            // "si" added by button is expected to add Si.
            Ui.Type(form, "ChemicalElementTextBox", "calc");
            Ui.Call(form, "ChemicalElementTextBox_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Ui.Type(form, "ChemicalSymbolTextBox", "si");
            Ui.Call(form, "ChemicalElementAddButton_Click", null, EventArgs.Empty);
            int iron = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Fe").Index);
            // A single click on the Fe row only fills the name and symbol boxes with "Iron" and
            // "Fe"; the formula assertion shows it adds nothing.
            Ui.Fire(grid, "OnCellClick", new DataGridViewCellEventArgs(0, iron));
            string picked = Ui.Text(form, "ChemicalElementTextBox") + " " + Ui.Text(form, "ChemicalSymbolTextBox");
            // A double click on the row above Fe adds Ir. The current row below Fe with Enter then
            // adds Kr, which the expected formula confirms.
            Ui.Fire(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, iron - 1));
            Ui.Run(() => { grid.CurrentCell = grid.Rows[iron + 1].Cells[0]; });
            Ui.Fire(grid, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            string[] formula = Ui.Run(() => Ui.Field<SearchSpecs>(form, "SearchSpec").ChemFormula);
            string summary = Ui.Text(form, "CritFormulaTextBox");
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal("Iron Fe", picked);
            Assert.Equal(new[] { "Ca", "Si", "Ir", "Kr" }, formula);
            // The summary joins the formula symbols in the order they were added, separated by ",
            // ".
            Assert.Equal("Ca, Si, Ir, Kr", summary);
        }

        [Fact]
        public void GroupParentBoxesSetTheirChildrenAndClearEmptiesTheGroup()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            // Ticking the Sulfides parent lists its six children. Phosphates ticked twice adds
            // nothing, and the Garnet subgroup shows as "Silicates: Garnet" even after two clicks
            // on the Silicate box.
            Ui.Click(form, "GroupSulfidesEtcCheckBox");
            Ui.Click(form, "GroupPhosphatesEtcCheckBox");
            Ui.Click(form, "GroupPhosphatesEtcCheckBox");
            Ui.Click(form, "SubGroupGarnetCheckBox");
            Ui.Click(form, "GroupSilicateCheckBox");
            Ui.Click(form, "GroupSilicateCheckBox");
            string groups = Ui.Text(form, "CritGroupTextBox");
            Ui.Click(form, "GroupClearButton");
            // Looks at the check boxes inside each container on the Group tab page, one level
            // below the page itself.
            bool anyTicked = Ui.Run(() => Ui.Field<TabPage>(form, "GroupTabPage").Controls.Cast<Control>()
                .SelectMany(p => p.Controls.OfType<CheckBox>()).Any(b => b.Checked));
            // After the clear, the search spec's group list is expected to be null, not just
            // empty.
            object spec = Ui.Run(() => (object)Ui.Field<SearchSpecs>(form, "SearchSpec").Groups);
            string cleared = Ui.Text(form, "CritGroupTextBox");
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal("Antimonide, Arsenide, Bismuthide, Selenide, Sulfide, Telluride, Silicates: Garnet", groups);
            Assert.False(anyTicked);
            Assert.Null(spec);
            Assert.Equal("", cleared);
        }

        [Fact]
        public void HardnessColourAndTwoElementsShowExactlyTheMatchingMineralsOnTheMainWindow()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            Ui.Type(form, "HardnessTextBox", "7");
            // Calcium is added by name and Si by symbol, so the search needs both elements as well
            // as hardness 7 and green.
            Ui.Click(form, "ColorGreenPictureBox");
            Ui.Type(form, "ChemicalElementTextBox", "Calcium");
            Ui.Call(form, "ChemicalElementAddButton_Click", null, EventArgs.Empty);
            Ui.Type(form, "ChemicalSymbolTextBox", "Si");
            Ui.Call(form, "ChemicalElementAddButton_Click", null, EventArgs.Empty);
            Ui.Click(form, "FindMineralsButton");
            Ui.Settle();
            string[] found = Ui.Shown(main);
            string guide = Ui.Text(main, "GuideLabel");
            Ui.Close(main);

            // Pat.txt: of the common minerals only these two have hardness 7, green and both Ca and Si.
            Assert.Equal(new[] { "Andradite", "Grossular" }, found);
            Assert.Equal("Common minerals found on Search.  Position 1 of 2", guide);
        }

        [Fact]
        public void BirefringenceFindsAnAddedMineralStoredWithANegativeRange()
        {
            MainBrowseForm main = Ui.StartMain();
            AddMineralForm add = Ui.Open<AddMineralForm>(main, "AddMineralButton_Click", null, EventArgs.Empty);
            Ui.Type(add, "MineralNameTextBox", "Testite");
            // The leave handler is called to register the typed name before the Common box is
            // ticked and the ranges are entered.
            Ui.Call(add, "MineralNameTextBox_Leave", null, EventArgs.Empty);
            Ui.Run(() => ((CheckBox)Ui.Field<Control>(add, "DatabaseCommonCheckBox")).Checked = true);
            // The stored range is negative, from -0.038 to -0.018, yet a search for 0.02 is
            // expected to find Testite.
            Ui.Type(add, "BirefringeMinTextBox", "-0.038");
            Ui.Type(add, "BirefringeMaxTextBox", "-0.018");
            Ui.Call(add, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Settle();
            PropertySearchForm form = Open(main);
            Ui.Type(form, "BiRefringeTextBox", "0.02");
            Ui.Click(form, "FindMineralsButton");
            Ui.Settle();
            string[] found = Ui.Shown(main);
            Ui.Close(main);

            Assert.Contains("Testite", found);
        }

        [Fact]
        public void NoMatchAsksToRefineYesKeepsTheWindowAndNoClearsIt()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            Ui.Type(form, "SpecGravTextBox", "22");
            // No mineral matches a specific gravity of 22. No answer is queued for this first
            // prompt, and the form stays visible.
            Ui.Click(form, "FindMineralsButton");
            bool open = Ui.Run(() => form.Visible);
            // Answering No to the refine prompt hides the form, empties the SG summary and sets
            // the main window back to all 25 common minerals at position 1.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Click(form, "FindMineralsButton");
            Ui.Settle();
            bool closed = !Ui.Run(() => form.Visible);
            string summary = Ui.Text(form, "CritSGTextBox");
            string all = Ui.Text(main, "GuideLabel");
            Ui.Close(main);

            Assert.Equal("No matches from your search - refine your search criteria and search again?", Ui.Messages.Last());
            Assert.True(open);
            Assert.True(closed);
            Assert.Equal("", summary);
            Assert.Equal("Common minerals.  Position 1 of 25", all);
        }

        [Fact]
        public void EachTabsClearAndClearSearchEmptyTheSummary()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            string[] clears = { "ClearColorButton_Click", "StreakClearButton_Click", "ClearLusterButton_Click",
                "CrystalSystemClearButton_Click", "ClearChemicalButton_Click", "GroupClearButton_Click" };
            string[] picks = { "ColorRedPictureBox_Click", "StreakWhitePictureBox_Click", "LusterVitreousPictureBox_Click",
                "IsoMetricRadioButton_Click", "ChemicalElementAddButton_Click", "GroupHalideCheckBox_Click" };
            Func<string[]> lines = () => Summary.Skip(6).Take(6).Select(c => Ui.Text(form, c)).ToArray();
            // One pick per tab; each must leave its summary line non-empty.
            foreach (string pick in picks) Ui.Call(form, pick, null, EventArgs.Empty);
            string[] set = lines();
            foreach (string clear in clears) Ui.Call(form, clear, null, EventArgs.Empty);
            string[] tabCleared = lines();
            // The six picks again, plus the magnetic test, which fills the test summary; the eight
            // typed boxes below fill the remaining lines, so all fifteen are set.
            foreach (string pick in picks.Concat(new[] { "TestsMagneticCheckBox_Click" })) Ui.Call(form, pick, null, EventArgs.Empty);
            string[] boxes = { "SpecGravTextBox", "HardnessTextBox", "ConductivityTextBox", "RefractTextBox", "BiRefringeTextBox",
                "DispersionTextBox", "LocaleComboBox", "UserNotesTextBox" };
            // Paired with the boxes by index: for example, SpecGravTextBox gets "3" and
            // DispersionTextBox gets "0.04".
            string[] values = { "3", "7", "3", "1.5", "0.01", "0.04", "Italy", "gem" };
            for (int i = 0; i < boxes.Length; i++) Ui.Type(form, boxes[i], values[i]);
            string[] before = Summary.Select(c => Ui.Text(form, c)).ToArray();
            Ui.Click(form, "ClearSearchButton");
            string[] all = Summary.Select(c => Ui.Text(form, c)).ToArray();
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.DoesNotContain("", set);
            Assert.All(tabCleared, t => Assert.Equal("", t));
            Assert.DoesNotContain("", before);
            Assert.All(all, t => Assert.Equal("", t));
        }

        [Fact]
        public void EmptyingNotesLocaleOrConductivityEmptiesItsSummaryLine()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            string[][] boxes = { new[] { "UserNotesTextBox", "CritNotesTextBox" }, new[] { "LocaleComboBox", "CritLocaleTextBox" },
                new[] { "ConductivityTextBox", "CritCondTextBox" } };
            // Notes and locale copy "3" as typed, while conductivity is shown as "3.0 +/- .0";
            // typing an empty string empties each line again.
            string[] set = boxes.Select(b => { Ui.Type(form, b[0], "3"); return Ui.Text(form, b[1]); }).ToArray();
            string[] emptied = boxes.Select(b => { Ui.Type(form, b[0], ""); return Ui.Text(form, b[1]); }).ToArray();
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal(new[] { "3", "3", "3.0 +/- .0" }, set);
            Assert.Equal(new[] { "", "", "" }, emptied);
        }

        [Fact]
        public void GlossaryPeriodicTableAndHelpOpenTheirWindows()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            Ui.Fire(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            foreach (string button in new[] { "GlossaryButton", "PeriodicTableButton", "ShowHelpButton" })
                Ui.Click(form, button);
            // PropertySearchForm is recorded by Open itself, so it is filtered out and only the
            // three windows opened by the buttons remain, in click order.
            string[] shown = Ui.Run(() => Ui.Dialogs.Where(d => d != "PropertySearchForm").ToArray());
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal(new[] { "GlossaryForm", "PeriodicTableForm", "GuideForm" }, shown);
        }

        [Fact]
        public void TheGreenStreakSwatchLightsUpUnderThePointerAndGoesBackWhenItLeaves()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            PictureBox green = Ui.Field<PictureBox>(form, "StreakGreenPictureBox");
            Ui.Fire(green, "OnMouseEnter", EventArgs.Empty);
            // Compared by reference with the form's own bitmap fields: mouse enter swaps in the
            // active image, and mouse leave restores the passive one.
            bool hover = Ui.Run(() => green.Image == Ui.Field<System.Drawing.Bitmap>(form, "StreakGreenActiveBitmap"));
            Ui.Fire(green, "OnMouseLeave", EventArgs.Empty);
            bool left = Ui.Run(() => green.Image == Ui.Field<System.Drawing.Bitmap>(form, "StreakGreenPassiveBitmap"));
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.True(hover);
            Assert.True(left);
        }
    }
}
