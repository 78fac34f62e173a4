/*
 * Drives the name search window from the main window and checks what it lists, opens, copies and
 * pastes. Open sets Ui.OnDialog, posts the main window's Search Name click and waits for the
 * callback to capture the NameSearchForm. Each test then types into the name box, reads the two
 * list boxes and calls handlers by name. It closes both windows before asserting. Mineral windows
 * the search opens are closed by the same callback, and their names are added to a list that tests
 * compare in order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class NameSearchTests
    {
        /// <summary>Opens the name search from the main window's Search Name button and leaves it
        /// open; each mineral window it opens is recorded by its name and closed.</summary>
        static NameSearchForm Open(MainBrowseForm main, List<string> opened)
        {
            // Set only inside the dialog callback; the polling loop below reads it.
            NameSearchForm form = null;
            Ui.OnDialog = f =>
            {
                // Trimmed so the recorded name compares exactly with values such as "Quartz" in
                // the assertions.
                if (f is ViewMineralForm) { opened.Add(Ui.Field<Label>(f, "MineralNameLabel").Text.Trim()); f.Close(); return true; }
                // Any other window is answered with false and is not kept.
                form = f as NameSearchForm;
                return form != null;
            };
            Ui.Post(() => Ui.Call(main, "SearchNameButton_Click", null, EventArgs.Empty));
            // Gives up after 100 polls of 100 ms, about ten seconds, and then returns null.
            for (int i = 0; i < 100 && form == null; i++) Thread.Sleep(100);
            return form;
        }

        /// <summary>
        /// The tests expect each change of this text to rerun the search, since the lists are read
        /// straight after it.
        /// </summary>
        static void Type(NameSearchForm form, string text)
        {
            Ui.Run(() => Ui.Field<TextBox>(form, "MineralNameTextBox").Text = text);
        }

        static string[] Items(NameSearchForm form, string list)
        {
            return Ui.Run(() => Ui.Field<ListBox>(form, list).Items.Cast<string>().ToArray());
        }

        static void Enter(NameSearchForm form, string text)
        {
            Type(form, text);
            // Calls the key handler directly with Return, as if Enter were pressed in the name
            // box.
            Ui.Call(form, "MineralNameTextBox_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void ListStartsWithEveryNameAndAliasAndTypingNarrowsItToThoseThatStartWithTheText()
        {
            MainBrowseForm main = Ui.StartMain();
            NameSearchForm form = Open(main, new List<string>());
            // Read in the order Common, All, Gem to match the expected captions and their counts
            // of 25, 50 and 8.
            string[] captions = Ui.Run(() => new[] { "CommonRadioButton", "AllRadioButton", "GemRadioButton" }.Select(r => Ui.Field<RadioButton>(form, r).Text).ToArray());
            // Nothing typed yet: the list holds 72 rows, plain names such as "Lepidolite" mixed
            // with alias rows of the form "Alias: Mineral".
            string[] start = Items(form, "NamesListBox");
            Type(form, "a");
            string[] a = Items(form, "NamesListBox");
            // With "qu" the other-matches list stays empty, while "qua" fills it with rows that
            // contain the text later on, such as "Rose quartz: Quartz".
            Type(form, "qu");
            string[] quOther = Items(form, "OtherMatchesListBox");
            Type(form, "qua");
            string[] qua = Items(form, "NamesListBox"), quaOther = Items(form, "OtherMatchesListBox");
            Color otherText = Ui.Run(() => Ui.Field<ListBox>(form, "OtherMatchesListBox").ForeColor);
            // Both windows are closed before any assertion, so a failed assert leaves no window
            // open for the next test.
            Ui.Close(form);
            Ui.Close(main);

            Assert.Equal(new[] { "Common Minerals: 25", "All Minerals: 50", "Gem Minerals: 8" }, captions);
            Assert.Equal(72, start.Length);
            Assert.Contains("Lepidolite", start);
            Assert.Contains("Blue vitriol: Chalcanthite", start);
            Assert.Equal(new[] { "Agate: Quartz", "Amethyst: Quartz", "Andradite", "Apophyllite: Fluorapophyllite", "Aquamarine: Beryl", "Aragonite" }, a);
            Assert.Empty(quOther);
            Assert.Equal(new[] { "Quartz" }, qua);
            Assert.Equal(new[] { "Aquamarine: Beryl", "Rose quartz: Quartz", "Smoky quartz: Quartz" }, quaOther);
            Assert.Equal(Color.Black.ToArgb(), otherText.ToArgb());
        }

        [Fact]
        public void EnterOrAClickInTheListsOpensTheMineralAndANameWithNoMatchOpensNothing()
        {
            MainBrowseForm main = Ui.StartMain();
            List<string> opened = new List<string>();
            NameSearchForm form = Open(main, opened);
            // The expected names trace as follows: "quartz" opens Quartz; the alias "amethyst"
            // opens Quartz; "xyzzy" opens nothing.
            Enter(form, "quartz");
            Enter(form, "amethyst");
            Enter(form, "xyzzy");
            Type(form, "aqua");
            // Row 0 for "aqua" is "Aquamarine: Beryl", so both the click and Return open Beryl.
            Ui.Run(() => Ui.Field<ListBox>(form, "NamesListBox").SelectedIndex = 0);
            Ui.Call(form, "NamesListBox_Click", null, EventArgs.Empty);
            Ui.Call(form, "NamesListBox_KeyDown", null, new KeyEventArgs(Keys.Return));
            Type(form, "quar");
            // For "quar" the other matches are "Rose quartz: Quartz" and "Smoky quartz: Quartz";
            // index 1 opens Quartz.
            Ui.Run(() => Ui.Field<ListBox>(form, "OtherMatchesListBox").SelectedIndex = 1);
            Ui.Call(form, "OtherMatchesListBox_Click", null, EventArgs.Empty);
            Ui.Close(form);
            Ui.Close(main);

            Assert.Equal(new[] { "Quartz", "Quartz", "Beryl", "Beryl", "Quartz" }, opened);
        }

        [Fact]
        public void EnterPrefersANameStartingWithTheTextAndOtherwiseOpensTheFirstRow()
        {
            MainBrowseForm main = Ui.StartMain();
            List<string> opened = new List<string>();
            NameSearchForm form = Open(main, opened);
            // "Agate: Quartz" is row 0, but Andradite is the first row whose mineral name starts
            // with "a", and that is the row opened.
            Enter(form, "a");
            Enter(form, "rock");
            Ui.Close(form);
            Ui.Close(main);

            // "a" lists "Agate: Quartz" first; "rock" lists only aliases, "Rock crystal: Quartz" first.
            Assert.Equal(new[] { "Andradite", "Quartz" }, opened);
        }

        [Fact]
        public void TheDatabaseChoiceRunsTheSearchAgain()
        {
            MainBrowseForm main = Ui.StartMain();
            NameSearchForm form = Open(main, new List<string>());
            Type(form, "am");
            string[] common = Items(form, "NamesListBox");
            // The Gem radio button adds "Amber: Succinite" for "am". The menu item then returns to
            // Common and repeats the search without retyping.
            Ui.Run(() => Ui.Field<RadioButton>(form, "GemRadioButton").PerformClick());
            string[] gem = Items(form, "NamesListBox");
            Ui.Call(form, "commonToolStripMenuItem_Click", null, EventArgs.Empty);
            string[] commonAgain = Items(form, "NamesListBox");
            Ui.Close(form);
            Ui.Close(main);

            Assert.Equal(new[] { "Amethyst: Quartz" }, common);
            Assert.Equal(new[] { "Amber: Succinite", "Amethyst: Quartz" }, gem);
            Assert.Equal(common, commonAgain);
        }

        [Fact]
        public void CopyPutsTheListOnTheClipboardOrNothingForAnEmptyListAndPasteKeepsOnlyLettersAndSpaces()
        {
            MainBrowseForm main = Ui.StartMain();
            NameSearchForm form = Open(main, new List<string>());
            // A known value is placed on the clipboard first, so the test can show that copying an
            // empty list leaves it unchanged.
            Ui.Run(() => Clipboard.SetText("kept"));
            Type(form, "Zzzite");
            Ui.Call(form, "copyToolStripMenuItem_Click", null, EventArgs.Empty);
            string nothingCopied = Ui.Run(() => Clipboard.GetText());
            Type(form, "rock");
            Ui.Call(form, "copyToolStripMenuItem_Click", null, EventArgs.Empty);
            // Each copied row is followed by CR LF, including the last.
            string copied = Ui.Run(() => Clipboard.GetText());
            Ui.Run(() => Clipboard.SetText("  Rose-quartz 2\r\n"));
            // The hyphen, the digit, the end spaces and the line break are all dropped, so the box
            // ends up holding "Rosequartz".
            Ui.Call(form, "pasteToolStripMenuItem_Click", null, EventArgs.Empty);
            string pasted = Ui.Run(() => Ui.Field<TextBox>(form, "MineralNameTextBox").Text);
            Ui.Run(() => Clipboard.SetText(new string('a', 100)));
            // A 100-letter paste is cut to 80 characters.
            Ui.Call(form, "pasteToolStripMenuItem_Click", null, EventArgs.Empty);
            int pastedLength = Ui.Run(() => Ui.Field<TextBox>(form, "MineralNameTextBox").Text.Length);
            Ui.Close(form);
            Ui.Close(main);

            Assert.Equal("kept", nothingCopied);
            Assert.Equal("Rock crystal: Quartz\r\nRock salt: Halite\r\n", copied);
            Assert.Equal("Rosequartz", pasted);
            Assert.Equal(80, pastedLength);
        }

        [Fact]
        public void HelpZoomAndCloseWork()
        {
            MainBrowseForm main = Ui.StartMain();
            NameSearchForm form = Open(main, new List<string>());
            Ui.Call(form, "helpToolStripMenuItem_Click", null, EventArgs.Empty);
            int width = Ui.Run(() => form.ClientSize.Width);
            // One Zoom Plus click scales the client width by 1.05, rounded; for example 400
            // becomes 420.
            Ui.Call(form, "ZoomMenuPlus_Click", null, EventArgs.Empty);
            int zoomed = Ui.Run(() => form.ClientSize.Width);
            Ui.Call(form, "CloseButton_Click", null, EventArgs.Empty);
            // Lets pending window messages run before visibility and the main window's Enabled
            // state are read.
            Ui.Settle();
            bool open = Ui.Run(() => form.Visible);
            bool mainEnabled = Ui.Run(() => main.Enabled);
            Ui.Close(main);

            Assert.Equal("GuideForm", Ui.Dialogs.Last());
            Assert.Equal((int)Math.Round(width * 1.05), zoomed);
            Assert.False(open);
            Assert.True(mainEnabled);
        }
    }
}
