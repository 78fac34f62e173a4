/*
 * Exercises the glossary and periodic-table windows opened from the main window. Each test opens a
 * window with Ui.Open, works it through its private handlers, then reads labels, list items, grid
 * cells or pixels. Forms that these windows open in turn are answered in Ui.OnDialog, and
 * Ui.Dialogs and Ui.Messages record what appeared. Controls are found by field name, so renaming
 * one on a form breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class GlossaryAndTableTests
    {
        static void Type(GlossaryForm glossary, string text)
        {
            // Setting Text is relied on to run the glossary's filtering as typing would.
            Ui.Run(() => Ui.Field<TextBox>(glossary, "TypeInTextBox").Text = text);
        }

        static string[] Words(GlossaryForm glossary)
        {
            return Ui.Run(() => Ui.Field<ListBox>(glossary, "WordsListBox").Items.Cast<string>().ToArray());
        }

        /// <summary>
        /// This is the glossary's definition for Streak, compared whole in two tests.
        /// </summary>
        const string Streak = "The color of a mineral's powder, seen by rubbing it across an unglazed porcelain plate. The streak is more constant than the color of the specimen itself.";

        [Fact]
        public void TypingFiltersTheWordsAndEnterOrADoubleClickShowsADefinition()
        {
            MainBrowseForm main = Ui.StartMain();
            GlossaryForm glossary = Ui.Open<GlossaryForm>(main, "GlossaryButton_Click", null, EventArgs.Empty);
            // All 35 words are listed while the box is empty.
            int all = Words(glossary).Length;
            // "co" leaves Color and Conductivity, and with two matches the title is the bare
            // "Definition".
            Type(glossary, "co");
            string[] co = Words(glossary);
            string coTitle = Ui.Text(glossary, "DefinitionTopLabel");
            // "cond" leaves a single word, whose definition is shown at once.
            Type(glossary, "cond");
            string condTitle = Ui.Text(glossary, "DefinitionTopLabel");
            // With "c" typed, Enter shows the definition for Cleavage.
            Type(glossary, "c");
            Ui.Call(glossary, "TypeInTextBox_KeyDown", null, new KeyEventArgs(Keys.Return));
            string enterTitle = Ui.Text(glossary, "DefinitionTopLabel");
            Type(glossary, "co");
            // Double-clicking the second "co" word puts Conductivity in the box and shows its
            // definition.
            Ui.Run(() => Ui.Field<ListBox>(glossary, "WordsListBox").SelectedIndex = 1);
            Ui.Call(glossary, "WordsListBox_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 5, 20, 0));
            string[] picked = { Ui.Text(glossary, "TypeInTextBox"), Ui.Text(glossary, "DefinitionTopLabel") };
            Ui.Close(glossary);
            Ui.Close(main);

            Assert.Equal(35, all);
            Assert.Equal(new[] { "Color", "Conductivity" }, co);
            Assert.Equal("Definition", coTitle);
            Assert.Equal("Definition for Conductivity", condTitle);
            Assert.Equal("Definition for Cleavage", enterTitle);
            Assert.Equal(new[] { "Conductivity", "Definition for Conductivity" }, picked);
        }

        [Fact]
        public void StreakOnTheMineralWindowOpensTheGlossaryOnItsDefinitionAndAnUnknownWordOpensNothing()
        {
            MainBrowseForm main = Ui.StartMain();
            // Picture 17 opens the mineral window on Quartz.
            ViewMineralForm view = Ui.Open<ViewMineralForm>(main, "Picture17PictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            string mineral = Ui.Text(view, "MineralNameLabel").Trim();
            string[] shown = null;
            // The glossary opened by the streak label is read and then closed in this callback.
            Ui.OnDialog = f =>
            {
                shown = new[] { Ui.Field<Label>(f, "DefinitionTopLabel").Text, Ui.Field<TextBox>(f, "DefinitionTextBox").Text };
                Ui.Call(f, "CloseButton_Click", null, EventArgs.Empty);
                return true;
            };
            Ui.Call(view, "StreakLabel_Click", null, EventArgs.Empty);
            // An unknown word opens no glossary: Ui.Dialogs ends with only the GlossaryForm from
            // the streak label.
            Ui.Call(main, "ShowGlossary", "Xyzzy");
            Ui.Close(view);
            Ui.Close(main);

            Assert.Equal("Quartz", mineral);
            Assert.Equal(new[] { "Definition for Streak", Streak }, shown);
            Assert.Single(Ui.Dialogs, "GlossaryForm");
        }

        [Fact]
        public void CopyPutsWordTabDefinitionOnTheClipboardAndPastePutsTheClipboardTextInTheBox()
        {
            MainBrowseForm main = Ui.StartMain();
            GlossaryForm glossary = Ui.Open<GlossaryForm>(main, "ShowGlossary", "Streak");
            // Copy puts the word, a tab and the definition on the clipboard.
            Ui.Call(glossary, "copyToolStripMenuItem_Click", null, EventArgs.Empty);
            string copied = Ui.Run(() => Clipboard.GetText());
            // Paste trims the spaces and line break from "  Luster\r\n" and looks the word up as
            // if it were typed.
            Ui.Run(() => Clipboard.SetText("  Luster\r\n"));
            Ui.Call(glossary, "pasteToolStripMenuItem_Click", null, EventArgs.Empty);
            string[] pasted = { Ui.Text(glossary, "TypeInTextBox"), Ui.Text(glossary, "DefinitionTopLabel") };
            Ui.Close(glossary);
            Ui.Close(main);

            Assert.Equal("Streak\t" + Streak, copied);
            Assert.Equal(new[] { "Luster", "Definition for Luster" }, pasted);
        }

        [Fact]
        public void CloseHidesTheGlossaryAndLeavesTheMainWindowUsableAndItOpensAgain()
        {
            MainBrowseForm main = Ui.StartMain();
            GlossaryForm glossary = Ui.Open<GlossaryForm>(main, "GlossaryButton_Click", null, EventArgs.Empty);
            // Both close buttons hide the glossary rather than dispose it. The next open returns
            // the same instance, still listing 35 words, and the main window is enabled each time.
            Ui.Call(glossary, "CloseButton_Click", null, EventArgs.Empty);
            Ui.Settle();
            bool[] afterClose = Ui.Run(() => new[] { glossary.Visible, main.Enabled });
            GlossaryForm again = Ui.Open<GlossaryForm>(main, "glossaryToolStripMenuItem_Click", null, EventArgs.Empty);
            int words = Words(again).Length;
            Ui.Call(again, "CloseButton2_Click", null, EventArgs.Empty);
            Ui.Settle();
            bool[] afterClose2 = Ui.Run(() => new[] { again.Visible, main.Enabled });
            Ui.Close(main);

            Assert.Equal(new[] { false, true }, afterClose);
            Assert.Same(glossary, again);
            Assert.Equal(35, words);
            Assert.Equal(new[] { false, true }, afterClose2);
        }

        // Cells of the table picture: x = 43 + 26 * column, y = 67 + 33 * row; Fe is column 7, row 3.
        static readonly Point Iron = new Point(43 + 26 * 7 + 13, 67 + 33 * 3 + 16);

        /// <summary>Moves over the table picture and reads the bottom label in one UI call, so that
        /// the real pointer, which may rest over the picture, cannot change the label between.</summary>
        static string Hover(PeriodicTableForm table, int x, int y)
        {
            return Ui.Run(() => { Ui.Call(table, "MainPictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0)); return Ui.Field<Label>(table, "BottomLabel").Text; });
        }

        [Fact]
        public void HoveringOverAnElementShowsItInTheBottomLabel()
        {
            MainBrowseForm main = Ui.StartMain();
            PeriodicTableForm table = Ui.Open<PeriodicTableForm>(main, "PeriodicTableButton_Click", null, EventArgs.Empty);
            // Iron's point is 43 + 26×7 + 13 = 238 and 67 + 33×3 + 16 = 182, the middle of the Fe
            // cell. (5,5) lies above and left of the first cell, so the label reads N/A.
            string iron = Hover(table, Iron.X, Iron.Y), none = Hover(table, 5, 5);
            Ui.Close(table);
            Ui.Close(main);

            Assert.Equal("Fe, Iron, Solid, 26, 55.84700", iron);
            Assert.Equal("N/A", none);
        }

        [Fact]
        public void AClickOnAnElementOpensItsPopUpThatAClickClosesAndAMissOpensNothing()
        {
            MainBrowseForm main = Ui.StartMain();
            PeriodicTableForm table = Ui.Open<PeriodicTableForm>(main, "PeriodicTableButton_Click", null, EventArgs.Empty);
            string[] shown = null;
            Point at = Point.Empty;
            // The pop-up's three labels and its location are recorded, then a click on its name
            // label closes it.
            Ui.OnDialog = f =>
            {
                shown = new[] { "NameLabel", "StateLabel", "WeightLabel" }.Select(l => Ui.Field<Label>(f, l).Text).ToArray();
                at = f.Location;
                Ui.Call(f, "AnyPart_Click", Ui.Field<Label>(f, "NameLabel"), EventArgs.Empty);
                return true;
            };
            Point tableAt = Ui.Run(() => table.Location);
            // The pop-up opens at the table's position plus the click point, 70 pixels lower.
            Ui.Call(table, "MainPictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, Iron.X, Iron.Y, 0));
            // This click misses every cell and opens nothing, which leaves the single dialog
            // asserted below.
            Ui.Call(table, "MainPictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Close(table);
            Ui.Close(main);

            Assert.Equal(new[] { "Iron", "Natural state: Solid", "Atomic weight: 55.84700" }, shown);
            Assert.Equal(new Point(tableAt.X + Iron.X, tableAt.Y + Iron.Y + 70), at);
            Assert.Single(Ui.Dialogs, "PeriodTableElemForm");
        }

        [Fact]
        public void AGridRowMarksItsElementEscapeClearsTheMarkAndHeadersSort()
        {
            MainBrowseForm main = Ui.StartMain();
            PeriodicTableForm table = Ui.Open<PeriodicTableForm>(main, "PeriodicTableButton_Click", null, EventArgs.Empty);
            DataGridView grid = Ui.Field<DataGridView>(table, "ChemDataGridView");
            PictureBox picture = Ui.Field<PictureBox>(table, "MainPictureBox");
            // The red ring around O (column 15, row 1) crosses the cell's left edge less 12 pixels.
            Func<int> ring = () => Ui.Run(() => ((Bitmap)picture.Image).GetPixel(43 + 26 * 15 - 12, 67 + 33 + 16).ToArgb());
            // The Oxygen row is found by the name in cell 1 rather than by a fixed index.
            int rowOfOxygen = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Oxygen").Index);
            // The cell click and the label read share one Ui.Run, as in Hover, so the real pointer
            // cannot change the label in between.
            string label = Ui.Run(() => { Ui.Call(table, "ChemDataGridView_CellClick", null, new DataGridViewCellEventArgs(1, rowOfOxygen)); return Ui.Field<Label>(table, "BottomLabel").Text; });
            int marked = ring();
            // Escape removes the ring, so the same pixel is no longer red.
            Ui.Call(table, "PeriodicTableForm_KeyDown", null, new KeyEventArgs(Keys.Escape));
            int cleared = ring();
            string[][] sorted = new string[4][];
            // Each header click sorts by its column. Sorting by symbols and by names both begin
            // with Ac, with Ag or Am telling them apart; the third and fourth columns put Ar and K
            // in opposite orders.
            for (int column = 0; column < 4; column++)
            {
                Ui.Call(table, "ChemDataGridView_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                sorted[column] = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
            }
            Ui.Close(table);
            Ui.Close(main);

            Assert.Equal(Color.Red.ToArgb(), marked);
            Assert.Equal("O, Oxygen, Gas, 8, 15.99940", label);
            Assert.NotEqual(Color.Red.ToArgb(), cleared);
            Assert.Equal(new[] { "Ac", "Ag", "Al" }, sorted[0].Take(3));
            Assert.Equal(new[] { "Ac", "Al", "Am" }, sorted[1].Take(3));
            Assert.True(Array.IndexOf(sorted[2], "Ar") < Array.IndexOf(sorted[2], "K"));
            Assert.True(Array.IndexOf(sorted[3], "K") < Array.IndexOf(sorted[3], "Ar"));
        }

        [Fact]
        public void HelpShowsItsText()
        {
            MainBrowseForm main = Ui.StartMain();
            PeriodicTableForm table = Ui.Open<PeriodicTableForm>(main, "PeriodicTableButton_Click", null, EventArgs.Empty);
            Ui.Call(table, "helpToolStripMenuItem_Click", null, EventArgs.Empty);
            Ui.Close(table);
            Ui.Close(main);

            // Help's text arrives as the last entry in Ui.Messages.
            Assert.StartsWith("Click on any element's symbol to find the element's name, natural state", Ui.Messages.Last());
        }
    }
}
