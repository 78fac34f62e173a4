using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    /// <summary>
    /// Each test drives real forms by calling their handlers by name through Ui, and ends by
    /// asserting that Ui saw no unhandled exception.
    /// </summary>
    public class AddMineralTests
    {
        private static AddMineralForm OpenAdd(MainBrowseForm main)
        {
            return Ui.Open<AddMineralForm>(main, "AddMineralButton_Click", null, EventArgs.Empty);
        }

        /// <summary>Starts the main window, opens the add window and names a new mineral Testite.</summary>
        private static AddMineralForm StartWithTestite(out MainBrowseForm main)
        {
            main = Ui.StartMain();
            AddMineralForm add = OpenAdd(main);
            Name(add, "Testite");
            return add;
        }

        /// <summary>Types a name and leaves the box, as the user tabs on.</summary>
        private static void Name(AddMineralForm add, string name)
        {
            Ui.Type(add, "MineralNameTextBox", name);
            // Typing alone does not run the name checks. The Leave handler does, as it would when
            // the user tabs away.
            Ui.Call(add, "MineralNameTextBox_Leave", null, EventArgs.Empty);
        }

        private static string[] UserAdded(MainBrowseForm main)
        {
            return Ui.Run(() => { ArrayList names = new ArrayList(); main.MineralList.GetUserAddedNames(names); return names.Cast<string>().ToArray(); });
        }

        /// <summary>Opens List Added Minerals and picks the name, or cancels the list when name is null.</summary>
        private static void Pick(AddMineralForm add, string name)
        {
            // Only the names list is answered. This handler is cleared after the click, so later
            // dialogs are not caught by it.
            Ui.OnDialog = f =>
            {
                if (!(f is UserAddedNamesListForm) || name == null) return false;
                ListBox names = Ui.Field<ListBox>(f, "NamesListBox");
                names.SelectedItem = name;
                Ui.Call(f, "OKButton_Click", null, EventArgs.Empty);
                return true;
            };
            Ui.Call(add, "ListAddedMineralsButton_Click", null, EventArgs.Empty);
            Ui.OnDialog = null;
        }

        [Fact]
        public void NewMineralIsSavedOnCloseTheMainWindowJumpsToItAndItsWindowEditsIt()
        {
            MainBrowseForm main = Ui.StartMain();
            AddMineralForm add = Ui.Open<AddMineralForm>(main, "addANewMineralToolStripMenuItem_Click", null, EventArgs.Empty);
            Name(add, "Testite");
            Ui.Type(add, "SpecGravMinTextBox", "2.5");
            Ui.Call(add, "SpecGravMinTextBox_Leave", null, EventArgs.Empty);
            Ui.Type(add, "FormulaTextBox", "Cu{2}O");
            // Read while the add window is still open, before CloseButton_Click closes it.
            bool drawn = MineralWindowTests.FormulaDrawn(add);
            Ui.Call(add, "CloseButton_Click", null, EventArgs.Empty);
            // Lets the main window finish updating after the close, before its labels and list are
            // read.
            Ui.Settle();
            OneMineral saved = Ui.Run(() => main.MineralList.GetMineralByName("Testite"));
            // The main window has eighteen picture slots, Picture1 to Picture18, and the test
            // finds the one labelled Testite.
            int slot = Ui.Run(() => Enumerable.Range(1, 18).First(i => Ui.Field<Label>(main, "Picture" + i + "TopLabel").Text == "Testite"));

            ViewMineralForm view = Ui.Open<ViewMineralForm>(main, "Picture" + slot + "PictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            add = Ui.Open<AddMineralForm>(view, "AddMineralButton_Click", null, EventArgs.Empty);
            // Opened from the view window, the add window comes preloaded with that mineral.
            // Specific gravity 2.5 shows as "2.50".
            string[] preloaded = { Ui.Text(add, "MineralNameTextBox"), Ui.Text(add, "SpecGravMinTextBox"), Ui.Text(add, "FormulaTextBox") };
            Ui.Close(add);
            Ui.Close(main);

            Assert.True(drawn);
            Assert.True(saved.UserAdded);
            Assert.Equal(2.5, saved.SpecGravMin);
            Assert.Equal("Cu{2}O", saved.ChemicalComp);
            Assert.Equal(new[] { "Testite", "2.50", "Cu{2}O" }, preloaded);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void EachFieldCheckShowsItsMessageOnBadInputAndPassesGoodInput()
        {
            MainBrowseForm main = Ui.StartMain();
            AddMineralForm add = OpenAdd(main);
            // Each row gives the field prefix, a bad entry, the message it must raise, a good
            // entry, and the text the box shows after reformatting it, e.g. "7" becomes "7.0".
            string[][] checks = {
                new[] { "SpecGravMin", "30", "The specific gravity entered has to be in the range of 0.90 to 22.00.", "2.5", "2.50" },
                new[] { "SpecGravMax", "2", "The specific gravity maximum is less than the minimum.", "2.7", "2.70" },
                new[] { "HardnessMin", "11", "The Hardness number entered has to be in the range from 1.0 to 10.0.", "7", "7.0" },
                new[] { "ConductMin", "9", "The Conductivity entered has to be in the range from 0.0 to 8.0.", "2", "2.0" },
                new[] { "RefractMin", "5", "The Refractive Index entered has to be in the range of 1.300 to 4.100.", "1.5", "1.500" },
                new[] { "RefractMax", "x", "The Refractive Index number was not a valid number.", "1.6", "1.600" },
                new[] { "BirefringeMin", "0.5", "The Birefringence entered has to be in the range of -0.300 to 0.360.", "0.01", "0.010" },
                new[] { "DispersionMin", "0.7", "The Dispersion entered has to be in the range from 0.000 to 0.500.", "0.02", "0.020" } };
            var seen = new List<string>();
            foreach (string[] c in checks)
            {
                Ui.Type(add, c[0] + "TextBox", c[1]);
                Ui.Call(add, c[0] + "TextBox_Leave", null, EventArgs.Empty);
                seen.Add(Ui.Messages.Last());
                Ui.Type(add, c[0] + "TextBox", c[3]);
                Ui.Call(add, c[0] + "TextBox_Leave", null, EventArgs.Empty);
                seen.Add(Ui.Text(add, c[0] + "TextBox"));
            }
            Name(add, "Gold");
            // The quoted box text shows that a built-in name is cleared from the box, while a
            // related name like Emerald is kept.
            string builtIn = Ui.Messages.Last() + " '" + Ui.Text(add, "MineralNameTextBox") + "'";
            Name(add, "Emerald");
            string related = Ui.Messages.Last() + " '" + Ui.Text(add, "MineralNameTextBox") + "'";
            Name(add, "New-ite2");
            string cleaned = Ui.Text(add, "MineralNameTextBox");
            Ui.Close(add);
            Ui.Close(main);

            Assert.Equal(checks.SelectMany(c => new[] { c[2], c[4] }), seen);
            Assert.Equal("The mineral name Gold is already in use for another mineral. ''", builtIn);
            Assert.Equal("Emerald is already in the database, as a Related Name under Beryl. Do you still want to add Emerald as its own Primary mineral? 'Emerald'", related);
            // The hyphen and the digit are stripped from the typed name.
            Assert.Equal("Newite", cleaned);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void ListPicksOrLoadsNothingAndRenameDeleteAndNewRecordWork()
        {
            MainBrowseForm main;
            AddMineralForm add = StartWithTestite(out main);
            Ui.Type(add, "HabitTextBox", "Tiny cubes");
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            string cleared = Ui.Text(add, "MineralNameTextBox");
            Pick(add, null);
            string afterCancel = Ui.Text(add, "MineralNameTextBox");
            Pick(add, "Testite");
            string[] loaded = { Ui.Text(add, "MineralNameTextBox"), Ui.Text(add, "HabitTextBox") };
            // Retyping the name of a loaded mineral and saving renames that record, and its other
            // fields go with it.
            Ui.Type(add, "MineralNameTextBox", "Newite");
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            string[] renamed = UserAdded(main);
            string habit = Ui.Run(() => main.MineralList.GetMineralByName("Newite").Habit);
            Pick(add, "Newite");
            Ui.Call(add, "DeleteMineralButton_Click", null, EventArgs.Empty);
            string[] deleted = UserAdded(main);
            Pick(add, "Newite");
            Ui.Close(add);
            Ui.Close(main);

            Assert.Equal(new[] { "", "" }, new[] { cleared, afterCancel });
            Assert.Equal(new[] { "Testite", "Tiny cubes" }, loaded);
            Assert.Equal(new[] { "Newite" }, renamed);
            Assert.Equal("Tiny cubes", habit);
            Assert.Contains("Permanently delete the mineral Newite?", Ui.Messages);
            Assert.Empty(deleted);
            Assert.Equal("There are no user added minerals to show.", Ui.Messages.Last());
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void PickingAnAddedMineralAfterAnUnsavedOneChecksOnlyTheDatabasesItIsIn()
        {
            MainBrowseForm main;
            AddMineralForm add = StartWithTestite(out main);
            Func<string, CheckBox> box = name => (CheckBox)Ui.Field<Control>(add, name);
            Ui.Run(() => { box("DatabaseCommonCheckBox").Checked = true; box("DatabaseGemCheckBox").Checked = true; });
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            Name(add, "Otherite");
            Ui.Run(() => box("DatabaseCommonCheckBox").Checked = true);
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            Pick(add, "Testite");
            // A bad entry is left unsaved, so the list does not clear the screen first.
            Ui.Type(add, "SpecGravMinTextBox", "x");
            Ui.Call(add, "SpecGravMinTextBox_Leave", null, EventArgs.Empty);
            Pick(add, "Otherite");
            // Testite was saved with Common and Gem ticked, but Otherite only with Common, so Gem
            // must come back unticked.
            bool[] shown = Ui.Run(() => new[] { box("DatabaseCommonCheckBox").Checked, box("DatabaseGemCheckBox").Checked });
            Ui.Close(add);
            Ui.Close(main);

            Assert.Equal(new[] { true, false }, shown);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void RenameThatChangesOnlyCaseOrThatSavingRefusesKeepsTheMineral()
        {
            MainBrowseForm main;
            AddMineralForm add = StartWithTestite(out main);
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            Pick(add, "Testite");
            Ui.Type(add, "MineralNameTextBox", "TESTITE");
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            // A rename that changes only the case leaves a single record, under the new spelling.
            string[] caseOnly = UserAdded(main);
            Pick(add, "TESTITE");
            // Typed over without leaving the box, so only the save can refuse the built-in name.
            Ui.Type(add, "MineralNameTextBox", "Gold");
            Ui.Call(add, "NewRecordButton_Click", null, EventArgs.Empty);
            string[] refused = UserAdded(main);
            string refusal = Ui.Messages.Last();
            // The text is reset so that closing does not try to save under the built-in name
            // again.
            Ui.Run(() => Ui.Field<Control>(add, "MineralNameTextBox").Text = "TESTITE");
            Ui.Close(add);
            Ui.Close(main);

            Assert.Equal(new[] { "TESTITE" }, caseOnly);
            Assert.Equal(new[] { "TESTITE" }, refused);
            Assert.Equal("The mineral name Gold is not a user added mineral and can't be overwritten.", refusal);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void BadRefractiveIndexMaximumStopsTheSave()
        {
            MainBrowseForm main;
            AddMineralForm add = StartWithTestite(out main);
            Ui.Type(add, "RefractMaxTextBox", "1.6x");
            // The bad value is typed without leaving the box, so only the check at close can
            // reject it and keep the window open.
            Ui.Call(add, "CloseButton_Click", null, EventArgs.Empty);
            bool open = Ui.Run(() => add.Visible);
            string[] saved = UserAdded(main);
            Ui.Type(add, "MineralNameTextBox", "");
            Ui.Close(add);
            Ui.Close(main);

            Assert.Equal("Refractive Index Max was an invalid number.", Ui.Messages.Last());
            Assert.True(open);
            Assert.Empty(saved);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void PicturesAddedByClickF12AndMenuArePagedCaptionedZoomedAndDeleted()
        {
            MainBrowseForm main;
            AddMineralForm add = StartWithTestite(out main);
            Func<string> caption = () => Ui.Run(() => (string)Ui.Field<DataGridView>(add, "PictDescriptDataGridView").Rows[0].Cells[0].Value);
            var seen = new List<string>();
            string[] colours = { "One", "Two", "Three" };
            // Each of the three pictures is added a different way: clicking the picture, F12, and
            // the menu item.
            Action<int>[] adds = {
                i => Ui.Call(add, "MainPictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)),
                i => Ui.Call(add, "ViewMineralForm_KeyDown", add, new KeyEventArgs(Keys.F12)),
                i => Ui.Call(add, "AddImageMenuItem_Click", null, EventArgs.Empty) };
            for (int i = 0; i < 3; i++)
            {
                string file = MineralWindowTests.PictureFile(colours[i], Color.FromArgb(60 * i, 100, 200));
                // One handler answers both the file chooser and the caption editor for each
                // picture.
                Ui.OnDialog = f => Ui.ChooseFile(f, file) || MineralWindowTests.Caption(f, colours[i], "Locale " + i);
                adds[i](i);
                seen.Add(caption());
            }
            bool zoomOffered = Ui.Run(() => Ui.Field<ToolStripMenuItem>(add, "ViewImageMenuItem").Available);
            Ui.OnDialog = null;
            Ui.Call(add, "ViewImageMenuItem_Click", null, EventArgs.Empty);
            // After three adds, Three is showing. Paging right wraps to One, and paging again
            // moves to Two, which is then edited and deleted, leaving Three in view.
            Ui.Call(add, "PictureRightButton_Click", null, EventArgs.Empty);
            seen.Add(caption());
            Ui.Call(add, "PictureRightButton_Click", null, EventArgs.Empty);
            Ui.OnDialog = f => MineralWindowTests.Caption(f, "Two edited", "Locale 1");
            Ui.Call(add, "editCaptionToolStripMenuItem_Click", null, EventArgs.Empty);
            seen.Add(caption());
            Ui.Call(add, "DeleteImageMenuItem_Click", null, EventArgs.Empty);
            seen.Add(caption());
            Ui.Close(add);
            // Empty image slots hold null captions, so only the filled ones are compared.
            string[] stored = Ui.Run(() => main.MineralList.GetMineralByName("Testite").Captions.Where(c => c != null).ToArray());
            Ui.Close(main);

            Assert.Equal(new[] { "One", "Two", "Three", "One", "Two edited", "Three" }, seen);
            Assert.True(zoomOffered);
            Assert.Contains("PictureViewerForm", Ui.Dialogs);
            Assert.Equal(new[] { "One", "Three" }, stored);
            Assert.Null(Ui.Unhandled);
        }
    }
}
