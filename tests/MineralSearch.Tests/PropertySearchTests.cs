using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class PropertySearchTests
    {
        /// <summary>Opens the property search as the main window's Search Property button does and
        /// returns it while it is open; with noGuide the ini first says No to the beginner guide.</summary>
        static PropertySearchForm Open(MainBrowseForm main, bool noGuide = true)
        {
            PropertySearchForm form = Ui.Field<PropertySearchForm>(main, "PropSearchForm");
            if (noGuide) Ui.Run(() => main.Config.SetValue("PropSearch Beginner Guide", "No"));
            Ui.Run(() => Ui.Dialogs.Clear());
            Ui.OnDialog = f => f == form;
            Ui.Post(() => Raise(Ui.Field<Button>(main, "SearchPropertyButton"), "OnClick", EventArgs.Empty));
            for (int i = 0; i < 200 && !Ui.Run(() => form.Visible); i++) Thread.Sleep(50);
            return form;
        }

        /// <summary>Raises a control's event the way the control itself does, e.g. OnClick, OnKeyDown.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            MethodInfo m = control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                ?? typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            try { m.Invoke(control, new object[] { e }); } catch (TargetInvocationException x) { throw x.InnerException; }
        }

        static void Do(object control, string method, EventArgs e)
        {
            Ui.Run(() => Raise(control, method, e));
        }

        static void Click(object form, string control)
        {
            Do(Ui.Field<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        static readonly string[] Summary = { "CritSGTextBox", "CritHardTextBox", "CritCondTextBox", "CritRITextBox", "CritBiReTextBox",
            "CritDispTextBox", "CritColorTextBox", "CritStreakTextBox", "CritLusterTextBox", "CritSystemTextBox", "CritFormulaTextBox",
            "CritGroupTextBox", "CritTestTextBox", "CritLocaleTextBox", "CritNotesTextBox" };

        [Fact]
        public void SearchPropertyOpensTheWindowWithItsBarsMenusTabsShortcutsAndGuide()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main, false);
            for (int i = 0; i < 100 && !Ui.Run(() => Ui.Dialogs.Contains("GuideForm")); i++) Thread.Sleep(50);
            bool guide = Ui.Run(() => Ui.Dialogs.Contains("GuideForm"));
            string[] top = Ui.Run(() => Ui.Field<Panel>(form, "TopPanel").Controls.Cast<Control>().Select(c => c.Text).ToArray());
            string[] menus = Ui.Run(() => Ui.Field<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Take(5).Select(m => m.Text).ToArray());
            string[] find = Ui.Run(() => Ui.Field<Panel>(form, "DoSearchPanel").Controls.Cast<Control>().Select(c => c.Text).ToArray());
            int tabs = Ui.Run(() => Ui.Field<TabControl>(form, "MainTabControl").TabCount);
            Do(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));
            Do(form, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.G));
            string colour = Ui.Text(form, "CritColorTextBox");
            Do(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.G));
            bool group = Ui.Run(() => Ui.Field<TabControl>(form, "MainTabControl").SelectedTab == Ui.Field<TabPage>(form, "GroupTabPage"));
            Ui.Run(() => Ui.Field<ToolStripMenuItem>(form, "gemToolStripMenuItem").PerformClick());
            bool gem = Ui.Run(() => Ui.Field<RadioButton>(form, "ActivateGemRadioButton").Checked);
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Settle();
            form = Open(main);
            Thread.Sleep(500);
            bool guideAgain = Ui.Run(() => Ui.Dialogs.Contains("GuideForm"));
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal(new[] { "Close", "Print", "Clear Search", "Calculator", "Glossary", "Help" }, top);
            Assert.Equal(new[] { "&File", "&Tools", "&Search", "&Database", "&Help" }, menus);
            Assert.Equal(new[] { "Database:", "Common", "All", "Gem", "Find Minerals" }, find);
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
            Do(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            Ui.Type(form, "ChemicalElementTextBox", "calc");
            Ui.Call(form, "ChemicalElementTextBox_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Ui.Type(form, "ChemicalSymbolTextBox", "si");
            Ui.Call(form, "ChemicalElementAddButton_Click", null, EventArgs.Empty);
            int iron = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Fe").Index);
            Do(grid, "OnCellClick", new DataGridViewCellEventArgs(0, iron));
            string picked = Ui.Text(form, "ChemicalElementTextBox") + " " + Ui.Text(form, "ChemicalSymbolTextBox");
            Do(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, iron - 1));
            Ui.Run(() => { grid.CurrentCell = grid.Rows[iron + 1].Cells[0]; });
            Do(grid, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            string[] formula = Ui.Run(() => Ui.Field<SearchSpecs>(form, "SearchSpec").ChemFormula);
            string summary = Ui.Text(form, "CritFormulaTextBox");
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal("Iron Fe", picked);
            Assert.Equal(new[] { "Ca", "Si", "Ir", "Kr" }, formula);
            Assert.Equal("Ca, Si, Ir, Kr", summary);
        }

        [Fact]
        public void GroupParentBoxesSetTheirChildrenAndClearEmptiesTheGroup()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            Click(form, "GroupSulfidesEtcCheckBox");
            Click(form, "GroupPhosphatesEtcCheckBox");
            Click(form, "GroupPhosphatesEtcCheckBox");
            Click(form, "SubGroupGarnetCheckBox");
            Click(form, "GroupSilicateCheckBox");
            Click(form, "GroupSilicateCheckBox");
            string groups = Ui.Text(form, "CritGroupTextBox");
            Click(form, "GroupClearButton");
            bool anyTicked = Ui.Run(() => Ui.Field<TabPage>(form, "GroupTabPage").Controls.Cast<Control>()
                .SelectMany(p => p.Controls.OfType<CheckBox>()).Any(b => b.Checked));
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
            Click(form, "ColorGreenPictureBox");
            Ui.Type(form, "ChemicalElementTextBox", "Calcium");
            Ui.Call(form, "ChemicalElementAddButton_Click", null, EventArgs.Empty);
            Ui.Type(form, "ChemicalSymbolTextBox", "Si");
            Ui.Call(form, "ChemicalElementAddButton_Click", null, EventArgs.Empty);
            Click(form, "FindMineralsButton");
            Ui.Settle();
            string[] found = Ui.Shown(main);
            string guide = Ui.Text(main, "GuideLabel");
            Ui.Call(main, "RemoveMineralFromSearch", 0);
            string[] left = Ui.Shown(main);
            Ui.Call(main, "ClearSearchButton_Click", null, EventArgs.Empty);
            string all = Ui.Text(main, "GuideLabel");
            Ui.Close(main);

            // Pat.txt: of the common minerals only these two have hardness 7, green and both Ca and Si.
            Assert.Equal(new[] { "Andradite", "Grossular" }, found);
            Assert.Equal("Common minerals found on Search.  Position 1 of 2", guide);
            Assert.Equal(new[] { "Grossular" }, left);
            Assert.Equal("Common minerals.  Position 1 of 25", all);
        }

        [Fact]
        public void NoMatchAsksToRefineYesKeepsTheWindowAndNoClearsIt()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            Ui.Type(form, "SpecGravTextBox", "22");
            Click(form, "FindMineralsButton");
            bool open = Ui.Run(() => form.Visible);
            Ui.Answers.Enqueue(DialogResult.No);
            Click(form, "FindMineralsButton");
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
            foreach (string pick in picks) Ui.Call(form, pick, null, EventArgs.Empty);
            string[] set = lines();
            foreach (string clear in clears) Ui.Call(form, clear, null, EventArgs.Empty);
            string[] tabCleared = lines();
            foreach (string pick in picks.Concat(new[] { "TestsMagneticCheckBox_Click" })) Ui.Call(form, pick, null, EventArgs.Empty);
            string[] boxes = { "SpecGravTextBox", "HardnessTextBox", "ConductivityTextBox", "RefractTextBox", "BiRefringeTextBox",
                "DispersionTextBox", "LocaleComboBox", "UserNotesTextBox" };
            string[] values = { "3", "7", "3", "1.5", "0.01", "0.04", "Italy", "gem" };
            for (int i = 0; i < boxes.Length; i++) Ui.Type(form, boxes[i], values[i]);
            string[] before = Summary.Select(c => Ui.Text(form, c)).ToArray();
            Click(form, "ClearSearchButton");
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
            Do(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            foreach (string button in new[] { "GlossaryButton", "PeriodicTableButton", "ShowHelpButton" })
                Click(form, button);
            string[] shown = Ui.Run(() => Ui.Dialogs.Where(d => d != "PropertySearchForm").ToArray());
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.Equal(new[] { "GlossaryForm", "PeriodicTableForm", "GuideForm" }, shown);
        }

        [Fact]
        public void SwatchesLoadAtAClickableSizeAndTheGreenStreakHoverEnds()
        {
            MainBrowseForm main = Ui.StartMain();
            PropertySearchForm form = Open(main);
            int smallest = Ui.Run(() => typeof(PropertySearchForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(PictureBox)).Select(f => (PictureBox)f.GetValue(form))
                .Min(p => p.Image == null ? 0 : Math.Min(p.Image.Width, p.Image.Height)));
            PictureBox green = Ui.Field<PictureBox>(form, "StreakGreenPictureBox");
            Do(green, "OnMouseEnter", EventArgs.Empty);
            bool hover = Ui.Run(() => green.Image == Ui.Field<System.Drawing.Bitmap>(form, "StreakGreenActiveBitmap"));
            Do(green, "OnMouseLeave", EventArgs.Empty);
            bool left = Ui.Run(() => green.Image == Ui.Field<System.Drawing.Bitmap>(form, "StreakGreenPassiveBitmap"));
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Close(main);

            Assert.True(smallest >= 16, "smallest swatch " + smallest);
            Assert.True(hover);
            Assert.True(left);
        }
    }
}
