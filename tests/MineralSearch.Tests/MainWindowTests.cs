/*
 * Drives the main browse window through its buttons, keys, menus and dialogs, and checks the text
 * and visibility it shows afterwards. Each test starts a window and records label text or control
 * state after every step. It closes the window before any assertion runs, so a failing assertion
 * does not leave a window open. Windows the main window opens are handled by the OnDialog callback
 * each test sets. Settings tests read the ini file directly and restart the window to see whether
 * a saved choice takes effect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Finds the menu item by its field name on the form and clicks it, the same way for main
        /// menu and context menu items.
        /// </summary>
        static void Menu(object form, string item)
        {
            Ui.Run(() => Ui.Field<ToolStripMenuItem>(form, item).PerformClick());
        }

        /// <summary>
        /// Raises OnKeyDown on the form itself, so a key reaches the window's own key handling
        /// whichever control has focus.
        /// </summary>
        static void Key(MainBrowseForm main, Keys keys)
        {
            Ui.Fire(main, "OnKeyDown", new KeyEventArgs(keys));
        }

        /// <summary>
        /// Reads the settings file as text, so tests can match whole tab-separated key and value
        /// lines such as the one the Dana start test writes.
        /// </summary>
        static string Ini()
        {
            return File.ReadAllText(Ui.UserFolder + "MineralSearch.ini");
        }

        /// <summary>Runs a property search for the hardness from the main window's Search Property
        /// button, through the property search window's Find Minerals button, worked while it is open.</summary>
        static void SearchHardness(MainBrowseForm main, string hardness)
        {
            PropertySearchForm form = PropertySearchTests.Open(main);
            Ui.Type(form, "HardnessTextBox", hardness);
            Ui.Click(form, "FindMineralsButton");
            Ui.Settle();
            // Clears the dialog handler after the search, so the calling test's later steps start
            // with no handler in place.
            Ui.OnDialog = null;
        }

        [Fact]
        public void PagingButtonsAndKeysMoveThroughPagesOfEighteenTiles()
        {
            MainBrowseForm main = Ui.StartMain();
            // Tile 1 and tile 4 differ: the first should show its no-image label, and the fourth
            // should show a picture.
            bool[] pictures = Ui.Run(() => new[] { Ui.Field<Label>(main, "NoImage1Label").Visible, Ui.Field<PictureBox>(main, "Picture1PictureBox").Visible,
                Ui.Field<Label>(main, "NoImage4Label").Visible, Ui.Field<PictureBox>(main, "Picture4PictureBox").Visible });
            var seen = new List<string>();
            // Each button is followed by a reading of the guide and the first tile's name. Forward
            // from position 1 lands on position 8 and not 19, because with 25 minerals a full last
            // page of 18 tiles starts at 25 - 18 + 1 = 8.
            foreach (string button in new[] { "ForwardButton", "HomeButton", "EndButton", "BackButton" })
            {
                Ui.Click(main, button);
                seen.Add(Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel"));
            }
            // PageDown and PageUp move by a page like Forward and Back, and End and Home act like
            // their buttons. Ctrl+Right moves one place, from 1 to 2, and Ctrl+Left moves back to
            // 1.
            foreach (Keys key in new[] { Keys.Next, Keys.Prior, Keys.End, Keys.Home, Keys.Control | Keys.Right, Keys.Control | Keys.Left })
            {
                Key(main, key);
                seen.Add(Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel"));
            }
            Ui.Close(main);

            Assert.Equal(new[] { true, false, false, true }, pictures);
            string first = "Common minerals.  Position 1 of 25 Andradite", last = "Common minerals.  Position 8 of 25 Fluorapophyll";
            Assert.Equal(new[] { last, first, last, first, last, first, last, first,
                "Common minerals.  Position 2 of 25 Aragonite", first }, seen);
        }

        [Fact]
        public void LetterBarJumpsToTheFirstMineralOfTheLetterOrSaysThereIsNone()
        {
            MainBrowseForm main = Ui.StartMain();
            // B has a mineral, Barite, at position 3, so the list jumps there and Barite becomes
            // the first tile.
            Ui.Click(main, "LetterBButton");
            string b = Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel");
            // D has no mineral in the list, so a message is shown and the position stays at 3.
            Ui.Click(main, "LetterDButton");
            string d = Ui.Text(main, "GuideLabel");
            Ui.Close(main);

            Assert.Equal("Common minerals.  Position 3 of 25 Barite", b);
            Assert.Equal("No mineral starting with the letter D exists in the current list of minerals selected and/or for which you searched.", Ui.Messages.Last());
            Assert.Equal("Common minerals.  Position 3 of 25", d);
        }

        [Fact]
        public void DanaSortShowsTheDanaBarWhosePagingAndDanaBoxMoveToTheClosestClass()
        {
            MainBrowseForm main = Ui.StartMain();
            Ui.Click(main, "SortButton");
            bool menu = Ui.Run(() => Ui.Field<ContextMenuStrip>(main, "SortContextMenuStrip").Visible);
            // Chooses Dana sort from the context menu that the Sort button opened. That strip is
            // then closed by hand, so no menu is left open while the panels are read.
            Menu(main, "sortByDanaNumberToolStripMenuItem1");
            Ui.Run(() => Ui.Field<ContextMenuStrip>(main, "SortContextMenuStrip").Close());
            // Each reading joins the guide, the first tile, the Dana class number and the Dana
            // group name.
            Func<string> now = () => Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel") + " " + Ui.Text(main, "DanaNoTextBox") + " " + Ui.Text(main, "DanaGroupTextBox");
            bool[] bars = Ui.Run(() => new[] { Ui.Field<Panel>(main, "DanaPanel").Visible, Ui.Field<Panel>(main, "BottomLettersPanel").Visible });
            var seen = new List<string> { now() };
            // Entering 14 and pressing Return moves to Aragonite, the first mineral of class 14,
            // at position 5.
            Ui.Run(() => Ui.Field<TextBox>(main, "DanaNoTextBox").Text = "14");
            Ui.Fire(Ui.Field<TextBox>(main, "DanaNoTextBox"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            seen.Add(now());
            // Here leaving the box, without pressing Return, also moves the list: 26 lands on
            // Ulexite at position 6.
            Ui.Run(() => Ui.Field<TextBox>(main, "DanaNoTextBox").Text = "26");
            Ui.Fire(Ui.Field<TextBox>(main, "DanaNoTextBox"), "OnLeave", EventArgs.Empty);
            seen.Add(now());
            // The Dana bar's paging buttons work like the main ones: Home and Previous go back to
            // position 1, and Next and End go to the last full page at position 8.
            foreach (string button in new[] { "DanaHomeButton", "DanaNextButton", "DanaPreviousButton", "DanaEndButton" })
            {
                Ui.Click(main, button);
                seen.Add(now());
            }
            // Switching back to name sort should hide the Dana panel and show the letter bar
            // again.
            Menu(main, "sortByNameToolStripMenuItem");
            bool[] back = Ui.Run(() => new[] { Ui.Field<Panel>(main, "DanaPanel").Visible, Ui.Field<Panel>(main, "BottomLettersPanel").Visible });
            Ui.Close(main);

            Assert.True(menu);
            Assert.Equal(new[] { true, false }, bars);
            string first = "Common minerals.  Position 1 of 25 Gold 1 Native Elements and Alloys";
            string last = "Common minerals.  Position 8 of 25 Chalcanthite 29 Sulfates and Hydrated Acid";
            Assert.Equal(new[] { first, "Common minerals.  Position 5 of 25 Aragonite 14 Carbonates - Anhydrous",
                "Common minerals.  Position 6 of 25 Ulexite 26 Borates - Hydrated, w/Hydroxyl or Halogen",
                first, last, first, last }, seen);
            Assert.Equal(new[] { false, true }, back);
        }

        [Fact]
        public void SavedDanaSortStartsWithTheDanaBarAndSettingNameSortBringsBackTheLetters()
        {
            Ui.NewUser();
            // The ini line uses the same "key, tab, value" form that the preferences test later
            // finds in the saved file.
            File.WriteAllText(Ui.UserFolder + "MineralSearch.ini", "database sort\tDana\r\n");
            MainBrowseForm main = Ui.StartMain(false);
            Func<bool[]> bars = () => Ui.Run(() => new[] { Ui.Field<Panel>(main, "DanaPanel").Visible, Ui.Field<Panel>(main, "BottomLettersPanel").Visible });
            bool[] start = bars();
            // The public sort setters are called directly and should swap the two bars in both
            // directions.
            Ui.Run(() => main.SetToSortByName());
            bool[] name = bars();
            Ui.Run(() => main.SetToSortByDana());
            bool[] dana = bars();
            Ui.Close(main);

            Assert.Equal(new[] { true, false }, start);
            Assert.Equal(new[] { false, true }, name);
            Assert.Equal(new[] { true, false }, dana);
        }

        [Fact]
        public void DatabaseRadioButtonsAndMenuFilterTheListAndTheCount()
        {
            MainBrowseForm main = Ui.StartMain();
            Func<string> now = () => Ui.Text(main, "GuideLabel") + " / " + Ui.Text(main, "MineralNoHeaderLabel");
            var seen = new List<string>();
            // The radio buttons and the database menu items must change both the guide's count and
            // the Mineral No header: 50 for all, 8 for gem and 25 for common.
            Ui.Click(main, "AllDatabaseRadioButton");
            seen.Add(now());
            Ui.Click(main, "GemDatabaseRadioButton");
            seen.Add(now());
            Menu(main, "allToolStripMenuItem");
            seen.Add(now());
            // The gem menu item's result is not recorded. Only whether it ticked the matching
            // radio button is checked.
            Menu(main, "gemToolStripMenuItem");
            bool gem = Ui.Run(() => Ui.Field<RadioButton>(main, "GemDatabaseRadioButton").Checked);
            Menu(main, "commonToolStripMenuItem");
            seen.Add(now());
            Ui.Close(main);

            Assert.Equal(new[] { "All minerals.  Position 1 of 50 / Mineral No: 50", "Gem minerals.  Position 1 of 8 / Mineral No: 8",
                "All minerals.  Position 1 of 50 / Mineral No: 50", "Common minerals.  Position 1 of 25 / Mineral No: 25" }, seen);
            Assert.True(gem);
        }

        [Fact]
        public void RemoveFromSearchShowsOnlyWithASearchAndClearSearchBringsBackTheWholeList()
        {
            MainBrowseForm main = Ui.StartMain();
            // The remove-from-search item should be available only while a search result is
            // showing.
            Func<bool> removable = () => Ui.Run(() => Ui.Field<ToolStripMenuItem>(main, "RemoveMineralMenuItem").Available);
            bool before = removable();
            SearchHardness(main, "7");
            string[] found = Ui.Shown(main);
            string guide = Ui.Text(main, "GuideLabel");
            bool during = removable();
            // A right click on tile 2's name label opens the tile menu for that tile, so Remove
            // takes out the second result, Grossular, and leaves the other five in order.
            Ui.Fire(Ui.Field<Label>(main, "Picture2TopLabel"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Menu(main, "RemoveMineralMenuItem");
            Ui.Run(() => Ui.Field<ContextMenuStrip>(main, "MineralContextMenuStrip").Close());
            string[] left = Ui.Shown(main);
            // Clearing the search by the menu and by the button should each restore the full
            // common list of 25.
            Menu(main, "clearSearchToolStripMenuItem");
            string cleared = Ui.Text(main, "GuideLabel");
            bool after = removable();
            SearchHardness(main, "7");
            Ui.Click(main, "ClearSearchButton");
            string button = Ui.Text(main, "GuideLabel");
            Ui.Close(main);

            Assert.False(before);
            Assert.Equal(new[] { "Andradite", "Grossular", "Olivine", "Quartz", "Schorl", "Staurolite" }, found);
            Assert.Equal("Common minerals found on Search.  Position 1 of 6", guide);
            Assert.True(during);
            Assert.Equal(found.Where((n, i) => i != 1).ToArray(), left);
            Assert.Equal("Common minerals.  Position 1 of 25", cleared);
            Assert.False(after);
            Assert.Equal("Common minerals.  Position 1 of 25", button);
        }

        [Fact]
        public void TileClickViewMineralMenuAndCtrlEnterOpenTheMineralWindowOnThatMineral()
        {
            MainBrowseForm main = Ui.StartMain();
            var viewed = new List<string>();
            // This handler and the other read-only handlers return false. The handlers that close
            // the window themselves, by Save, Cancel or Close, return true.
            Ui.OnDialog = f =>
            {
                if (f is ViewMineralForm) viewed.Add(Ui.Field<Label>(f, "MineralNameLabel").Text.Trim());
                return false;
            };
            // A click on a tile's picture and a click on its name label both open that tile's
            // mineral: tile 4 is Beryl and tile 3 is Barite.
            Ui.Fire(Ui.Field<PictureBox>(main, "Picture4PictureBox"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Fire(Ui.Field<Label>(main, "Picture3TopLabel"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // With no search showing, the right-click menu opens but does not offer Remove. Its
            // View item opens tile 6, Crocoite.
            Ui.Fire(Ui.Field<Label>(main, "Picture6TopLabel"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            bool[] menu = Ui.Run(() => new[] { Ui.Field<ContextMenuStrip>(main, "MineralContextMenuStrip").Visible, Ui.Field<ToolStripMenuItem>(main, "RemoveMineralMenuItem").Available });
            Menu(main, "ViewMineralMenuItem");
            Ui.Run(() => Ui.Field<ContextMenuStrip>(main, "MineralContextMenuStrip").Close());
            // After Forward, the first tile is position 8, so Ctrl+Enter opens Fluorapophyllite,
            // the mineral at that tile.
            Ui.Click(main, "ForwardButton");
            Key(main, Keys.Control | Keys.Return);
            Ui.Close(main);

            Assert.Equal(new[] { "Beryl", "Barite", "Crocoite", "Fluorapophyllite" }, viewed);
            Assert.Equal(new[] { true, false }, menu);
        }

        [Fact]
        public void ZoomMenuAndCtrlPlusMinusScaleTheWindow()
        {
            MainBrowseForm main = Ui.StartMain();
            // The zoom menu is taken to be the last top-level item of the menu strip. Its first
            // item grows the window, its second shrinks it, and its third shows a message.
            ToolStripItemCollection zoom = Ui.Run(() => ((ToolStripMenuItem)Ui.Field<MenuStrip>(main, "MenuStrip1").Items.Cast<ToolStripItem>().Last()).DropDownItems);
            var widths = new List<int> { Ui.Run(() => main.Width) };
            Key(main, Keys.Control | Keys.Oemplus);
            widths.Add(Ui.Run(() => main.Width));
            Ui.Run(() => zoom[0].PerformClick());
            widths.Add(Ui.Run(() => main.Width));
            Key(main, Keys.Control | Keys.OemMinus);
            widths.Add(Ui.Run(() => main.Width));
            Ui.Run(() => zoom[1].PerformClick());
            widths.Add(Ui.Run(() => main.Width));
            Ui.Run(() => zoom[2].PerformClick());
            Ui.Close(main);

            // Each step must scale the previous width by its factor, within 2 pixels for rounding.
            // For example, a width of 1000 followed by Ctrl+Plus must give 1048 to 1052.
            double[] by = { 1.05, 1.05, 0.95, 0.95 };
            for (int i = 0; i < by.Length; i++)
                Assert.InRange(widths[i + 1], widths[i] * by[i] - 2, widths[i] * by[i] + 2);
            Assert.StartsWith("While this program is designed for a small screen", Ui.Messages.Last());
        }

        [Fact]
        public void PreferencesSaveWritesTheIniAndTakesEffectNowAndAtTheNextStartAndCancelChangesNothing()
        {
            MainBrowseForm main = Ui.StartMain();
            // Saves gem database, Dana sort, no sounds and no welcome screen.
            Ui.OnDialog = f =>
            {
                if (!(f is UserSetupForm)) return false;
                Ui.Field<RadioButton>(f, "DatabaseGemRadioButton").Checked = true;
                Ui.Field<RadioButton>(f, "DataSortByDanaRadioButton").Checked = true;
                Ui.Field<CheckBox>(f, "PlaySoundCheckBox").Checked = false;
                Ui.Field<CheckBox>(f, "WelcomeCheckBox").Checked = false;
                Ui.Click(f, "SaveButton");
                return true;
            };
            Menu(main, "PreferencesMenuItem1");
            string ini = Ini();
            // Gem database with Dana sort puts Olivine first, at Dana class 51, and the change
            // shows without a restart.
            string now = Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel") + " " + Ui.Text(main, "DanaNoTextBox");
            Ui.Close(main);
            // Restarting with the saved ini must show the same first mineral and must not show the
            // welcome window.
            main = Ui.StartMain(false);
            string next = Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel") + " " + Ui.Text(main, "DanaNoTextBox");
            bool welcome = Ui.Dialogs.Contains("WelcomeForm");
            // Cancel after changing the choices must leave both the window and the ini as they
            // were.
            Ui.OnDialog = f =>
            {
                if (!(f is UserSetupForm)) return false;
                Ui.Field<RadioButton>(f, "DatabaseAllRadioButton").Checked = true;
                Ui.Field<RadioButton>(f, "DataSortByNameRadioButton").Checked = true;
                Ui.Click(f, "ThisCancelButton");
                return true;
            };
            Menu(main, "PreferencesMenuItem1");
            string cancelled = Ui.Text(main, "GuideLabel") + " " + Ui.Text(main, "Picture1TopLabel") + " " + Ui.Text(main, "DanaNoTextBox");
            string iniAfterCancel = Ini();
            Ui.Close(main);

            Assert.Contains("default database\tGem", ini);
            Assert.Contains("database sort\tDana", ini);
            Assert.Contains("play sounds\tNo", ini);
            Assert.Contains("welcome screen\tNo", ini);
            Assert.Equal("Gem minerals.  Position 1 of 8 Olivine 51", now);
            Assert.Equal(now, next);
            Assert.False(welcome);
            Assert.Equal(now, cancelled);
            Assert.Equal(ini, iniAfterCancel);
        }

        [Fact]
        public void WelcomeShowsAtStartUntilItsBoxIsUntickedWhichTheIniKeeps()
        {
            Ui.NewUser();
            string text = null;
            Ui.OnDialog = f =>
            {
                if (!(f is WelcomeForm)) return false;
                text = Ui.Field<TextBox>(f, "MainTextBox").Text;
                Ui.Field<CheckBox>(f, "ShowThisCheckBox").Checked = false;
                Ui.Click(f, "CloseButton");
                return true;
            };
            MainBrowseForm main = Ui.StartMain(false);
            // The first start shows the welcome window. The handler unticks its box, which writes
            // "welcome screen No" to the ini before the second start.
            bool first = Ui.Dialogs.Contains("WelcomeForm");
            string ini = Ini();
            Ui.Close(main);
            main = Ui.StartMain(false);
            bool second = Ui.Dialogs.Contains("WelcomeForm");
            Ui.Close(main);

            Assert.True(first);
            Assert.StartsWith("Welcome to Mineral Search.", text);
            Assert.Contains("welcome screen\tNo", ini);
            Assert.False(second);
        }

        [Fact]
        public void BrowseHelpAboutAndTheStatusWindowShowTheirText()
        {
            MainBrowseForm main = Ui.StartMain();
            string help = null, about = null;
            Ui.OnDialog = f =>
            {
                if (f is GuideForm) help = Ui.Field<TextBox>(f, "MainTextBox").Text;
                if (f is AboutForm) about = string.Join(" | ", new[] { "NameLabel", "VersionLabel", "DateLabel", "RegisteredLabel" }.Select(l => Ui.Field<Label>(f, l).Text));
                return false;
            };
            Menu(main, "browseHelpToolStripMenuItem");
            Menu(main, "aboutMineralSearchToolStripMenuItem");
            // The status window is kept in a field. Closing it should only hide it, so
            // ShowStatusForm can show the same, undisposed window again.
            StatusForm status = main.AllStatForm;
            Ui.Run(() => main.ShowStatusForm());
            bool shown = Ui.Run(() => status.Visible);
            string lines = Ui.Text(status, "MainTextBox");
            Ui.Run(() => status.Close());
            bool hidden = Ui.Run(() => !status.Visible && !status.IsDisposed);
            Ui.Run(() => main.ShowStatusForm());
            bool again = Ui.Run(() => status.Visible);
            Ui.Close(main);

            Assert.StartsWith(" To browse through these minerals", help);
            Assert.Equal("Mineral Search | Version 4.61 | Version date: 10/28/2021 | Unregistered version (demo)", about);
            Assert.True(shown);
            Assert.StartsWith("Version date: 10/28/2021\r\nVersion: 4.61\r\n", lines);
            Assert.Contains("Reading all data.", lines);
            Assert.True(hidden);
            Assert.True(again);
        }

        [Fact]
        public void ExitEndsTheProgramAndWithASearchShowingNoClearsTheSearchInstead()
        {
            MainBrowseForm main = Ui.StartMain();
            SearchHardness(main, "7");
            // The No answer to the close question means that, with a search showing, the search is
            // cleared and the window stays open.
            Ui.Answers.Enqueue(DialogResult.No);
            Menu(main, "closeToolStripMenuItem");
            Ui.Settle();
            string asked = Ui.Messages.Last();
            bool open = Ui.Run(() => main.Visible && !main.SearchIsShowing);
            string guide = Ui.Text(main, "GuideLabel");
            // Without a search, closing ends the program: the window is disposed and its status
            // window reference becomes null.
            Menu(main, "closeToolStripMenuItem");
            Ui.Settle();
            bool ended = Ui.Run(() => main.IsDisposed && main.AllStatForm == null);
            Ui.Close(main);

            Assert.Equal("Are you sure you want to close the program?", asked);
            Assert.True(open);
            Assert.Equal("Common minerals.  Position 1 of 25", guide);
            Assert.True(ended);
            // No exception may escape the UI while the program shuts down.
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void ExitAfterAnEntryInTheDanaBoxEndsTheProgramWithoutAnError()
        {
            MainBrowseForm main = Ui.StartMain();
            Menu(main, "sortByDanaNumberToolStripMenuItem");
            TextBox dana = Ui.Field<TextBox>(main, "DanaNoTextBox");
            // The box keeps focus after Return, so the close that follows runs while the Dana box
            // still has focus, which must not produce the error message.
            Ui.Run(() => { dana.Focus(); dana.Text = "41"; });
            Ui.Fire(dana, "OnKeyDown", new KeyEventArgs(Keys.Return));
            bool focused = Ui.Run(() => dana.Focused);
            Menu(main, "closeToolStripMenuItem");
            Ui.Settle();
            bool ended = Ui.Run(() => main.IsDisposed);
            Ui.Close(main);

            Assert.True(focused);
            Assert.True(ended);
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("There was an unexpected error"));
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void ASecondStartWhileOneRunsSaysSoAndArmsItsClose()
        {
            MainBrowseForm main = Ui.StartMain();
            bool armed = Ui.Run(() =>
            {
                // Constructing a second main window while the first runs must report the running
                // instance and start its 100 ms kill timer.
                MainBrowseForm second = new MainBrowseForm();
                System.Windows.Forms.Timer kill = Ui.Field<System.Windows.Forms.Timer>(second, "KillTimer");
                bool on = kill.Enabled && kill.Interval == 100;
                // The timer is stopped and the mutex handle closed before disposing, so the second
                // window's close never fires and the test leaves no handle open.
                kill.Stop();
                Ui.Field<Mutex>(second, "SingleInstanceMutex").Close();
                second.Dispose();
                return on;
            });
            bool first = Ui.Run(() => main.Visible);
            Ui.Close(main);

            Assert.Equal("Another instance of Mineral Search is already running. This instance will close.", Ui.Messages.Last());
            Assert.True(armed);
            // The running window must stay visible through the second start.
            Assert.True(first);
        }
    }
}
