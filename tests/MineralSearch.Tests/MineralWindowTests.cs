/*
 * Opens the mineral window from main window tiles, a name search and a property search, and checks
 * what it shows and how it moves through the list. Helpers call the form's event handlers by name,
 * so each test drives the window the way a click or key would. Some tests also change data through
 * the window, with notes, removal from a search, and added or captioned pictures. They then read
 * the main window's MineralList to see that the change reached the shared list. As in the main
 * window tests, every window is closed before the assertions, and each test ends by checking that
 * no exception escaped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class MineralWindowTests
    {
        /// <summary>
        /// Slots are numbered from 1, matching the PictureNPictureBox names. The left click at 5,5
        /// stands for a click on the tile's picture.
        /// </summary>
        private static ViewMineralForm OpenTile(MainBrowseForm main, int slot)
        {
            return Ui.Open<ViewMineralForm>(main, "Picture" + slot + "PictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>The mineral's name and the counter, as the top of the window shows them.</summary>
        private static string Shown(ViewMineralForm view)
        {
            return Ui.Text(view, "MineralNameLabel").Trim() + " | " + Ui.Text(view, "TopCountLabel").Trim();
        }

        /// <summary>Whether the formula preview holds white glyphs on its green panel.</summary>
        internal static bool FormulaDrawn(Form form)
        {
            // Looks only at the top-left 60 by 30 pixels and returns at the first pixel whose red
            // channel is above 128. An area holding only panel colour gives false.
            return Ui.Run(() =>
            {
                Bitmap formula = (Bitmap)Ui.Field<PictureBox>(form, "FormulaPictureBox").Image;
                for (int x = 0; x < 60; x++) for (int y = 0; y < 30; y++) if (formula.GetPixel(x, y).R > 128) return true;
                return false;
            });
        }

        private static void Key(Form form, string handler, Keys keys)
        {
            // Passes the form as both the target and the sender, as a key on the window itself
            // would.
            Ui.Call(form, handler, form, new KeyEventArgs(keys));
        }

        [Fact]
        public void TileOpensTheMineralWithEveryFieldAsFormatted()
        {
            MainBrowseForm main = Ui.StartMain();
            ViewMineralForm view = OpenTile(main, 10);
            // Values must appear exactly as formatted. Specific gravity has two decimals, hardness
            // has one, and conductivity has an "M" prefix. Properties with no value show "n/a".
            string[] fields = new[] { "SpecGravMinTextBox", "SpecGravMaxTextBox", "HardnessMinTextBox", "ConductMinTextBox", "ConductMaxTextBox",
                "RefractMinTextBox", "BirefringeMaxTextBox", "DispersionMinTextBox", "DanaNumberTextBox", "DanaTrackTextBox", "GroupTextBox" }
                .Select(c => Ui.Text(view, c).Trim()).ToArray();
            string related = Ui.Run(() => Ui.Field<DataGridView>(view, "RelatedNamesDataGridView").Rows[0].Cells[0].Value + "|" + Ui.Field<DataGridView>(view, "RelatedNamesDataGridView").Rows[0].Cells[1].Value);
            string caption = Ui.Run(() => (string)Ui.Field<DataGridView>(view, "PictDescriptDataGridView").Rows[0].Cells[0].Value);
            bool pictured = Ui.Run(() => Ui.Field<PictureBox>(view, "MainPictureBox").Image != null);
            // With no search showing, the Delete from search button is hidden.
            bool removable = Ui.Run(() => Ui.Field<Button>(view, "DeleteFromSearchButton").Visible);
            bool drawn = FormulaDrawn(view);
            string shown = Shown(view);
            Ui.Close(view);
            Ui.Close(main);

            Assert.Equal("Gold | No: 10 out of 25", shown);
            Assert.Equal(new[] { "15.30", "19.30", "2.5", "M 8.0", "M 8.0", "n/a", "n/a", "n/a", "1.1.1.1", "1", "Native Element: Gold group" }, fields);
            Assert.Equal("Electrum| Silver-rich variety", related);
            Assert.Equal("Blank placeholder picture", caption);
            Assert.True(pictured && drawn && !removable);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void NameSearchOpensTheMineralAloneWithoutTheListButtons()
        {
            MainBrowseForm main = Ui.StartMain();
            NameSearchForm search = Ui.Open<NameSearchForm>(main, "SearchNameButton_Click", null, EventArgs.Empty);
            Ui.Run(() => Ui.Field<TextBox>(search, "MineralNameTextBox").Text = "Halite");
            // A mineral opened by name stands alone: the Next button and the position counter are
            // both hidden.
            ViewMineralForm view = Ui.Open<ViewMineralForm>(search, "MineralNameTextBox_KeyDown", null, new KeyEventArgs(Keys.Return));
            string name = Ui.Text(view, "MineralNameLabel").Trim();
            string[] birefringence = { Ui.Text(view, "BirefringeMinTextBox").Trim(), Ui.Text(view, "BirefringeMaxTextBox").Trim() };
            bool listButtons = Ui.Run(() => Ui.Field<Button>(view, "NextButton").Visible || Ui.Field<Label>(view, "TopCountLabel").Visible);
            Ui.Close(view);
            Ui.Close(search);
            Ui.Close(main);

            Assert.Equal("Halite", name);
            // Halite's birefringence range shows "None" in both boxes, not "n/a".
            Assert.Equal(new[] { "None", "None" }, birefringence);
            Assert.False(listButtons);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void ButtonsKeysLettersAndDanaBarMoveThroughTheResultsAndSortFollowsInTheMainWindow()
        {
            MainBrowseForm main = Ui.StartMain();
            ViewMineralForm view = OpenTile(main, 1);
            var seen = new List<string> { Shown(view) };
            // Next, Last, Previous and First take the counter through 2, 25, 24 and back to 1.
            foreach (string button in new[] { "NextButton_Click", "LastButton_Click", "PreviousButton_Click", "FirstButton_Click" })
            {
                Ui.Call(view, button, null, EventArgs.Empty);
                seen.Add(Shown(view));
            }
            foreach (Keys key in new[] { Keys.End, Keys.Home, Keys.Right })
            {
                Key(view, "ViewMineralForm_KeyDown", Keys.Control | key);
                seen.Add(Shown(view));
            }
            // The H speed letter jumps to Halite at 12. The Z letter finds nothing and only adds a
            // message, so its result is not recorded.
            Ui.Call(view, "SpeedHButton_Click", null, EventArgs.Empty);
            seen.Add(Shown(view));
            Ui.Call(view, "SpeedZButton_Click", null, EventArgs.Empty);

            // Sorting by Dana in the mineral window re-sorts the main window too: its first tile
            // becomes Gold.
            Ui.Call(view, "SortByDanaMenuItem_Click", null, EventArgs.Empty);
            seen.Add(Shown(view));
            string mainFirst = Ui.Text(main, "Picture1TopLabel").Trim();
            // Setting the track bar does not move anything on its own. The move happens on the
            // mouse-up handler, which lands on Crocoite at 9.
            Ui.Run(() => Ui.Field<TrackBar>(view, "DanaTrackBar").Value = 35);
            Ui.Call(view, "DanaTrackBar_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            seen.Add(Shown(view) + " " + Ui.Text(view, "DispersionMinTextBox").Trim());
            Ui.Call(view, "SortByNameMenuItem_Click", null, EventArgs.Empty);
            seen.Add(Shown(view));
            Ui.Close(view);
            // Sorting by name again in the mineral window puts Andradite back first in the main
            // window.
            string mainFirstAfter = Ui.Text(main, "Picture1TopLabel").Trim();
            Ui.Close(main);

            Assert.Equal(new[] {
                "Andradite | No: 1 out of 25", "Aragonite | No: 2 out of 25", "Wulfenite | No: 25 out of 25", "Wolframite | No: 24 out of 25",
                "Andradite | No: 1 out of 25", "Wulfenite | No: 25 out of 25", "Andradite | No: 1 out of 25", "Aragonite | No: 2 out of 25",
                "Halite | No: 12 out of 25", "Gold | No: 1 out of 25", "Crocoite | No: 9 out of 25 Strong", "Andradite | No: 1 out of 25" }, seen);
            Assert.Contains("No mineral starting with the letter Z exists in the current list of minerals selected and/or for which you searched.", Ui.Messages);
            Assert.Equal(new[] { "Gold", "Andradite" }, new[] { mainFirst, mainFirstAfter });
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void RemoveFromSearchTakesTheShownMineralOutOnALaterPage()
        {
            MainBrowseForm main = Ui.StartMain();
            Ui.OnDialog = f =>
            {
                if (!(f is PropertySearchForm)) return false;
                // Activating all properties makes the search return all 50 minerals.
                Ui.Field<RadioButton>(f, "ActivateAllRadioButton").Checked = true;
                Ui.Call(f, "FindMineralsButton_Click", null, EventArgs.Empty);
                return true;
            };
            Ui.Call(main, "SearchPropertyButton_Click", null, EventArgs.Empty);
            Ui.Settle();
            // Forward shows the second page, positions 19 to 36. Tile 2 on it is therefore 18 + 2
            // = 20, Hydromagnesite.
            Ui.Call(main, "ForwardButton_Click", null, EventArgs.Empty);
            ViewMineralForm view = OpenTile(main, 2);
            string before = Shown(view);
            bool offered = Ui.Run(() => Ui.Field<Button>(view, "DeleteFromSearchButton").Visible);
            // After removal, the window stays at number 20, which now holds the next mineral,
            // Inderite, out of 49.
            Ui.Call(view, "DeleteFromSearchButton_Click", null, EventArgs.Empty);
            string after = Shown(view);
            Ui.Close(view);
            // Rebuilds the search result from SearchIndex up to SearchIndexLast, to check that the
            // removed mineral is gone from the shared list.
            string[] results = Ui.Run(() => Enumerable.Range(0, main.MineralList.SearchIndexLast).Select(i => main.MineralList.GetMineralByIndex(main.MineralList.SearchIndex[i]).Name).ToArray());
            Ui.Close(main);

            Assert.True(offered);
            Assert.Equal("Hydromagnesite | No: 20 out of 50", before);
            Assert.Equal("Inderite | No: 20 out of 49", after);
            Assert.DoesNotContain("Hydromagnesite", results);
            Assert.Equal(49, results.Length);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void UserNotesAreKeptInTheListAndTheStoredListStaysWhole()
        {
            MainBrowseForm main = Ui.StartMain();
            ViewMineralForm view = OpenTile(main, 4);
            // The surrounding spaces are expected to be trimmed when the window closes.
            Ui.Run(() => Ui.Field<TextBox>(view, "UserNotesTextBox").Text = "  Found at the club show, 2024  ");
            Ui.Close(view);
            string kept = Ui.Run(() => main.MineralList.GetMineralByName("Beryl").UserNotes);
            Ui.Close(main);
            // After a restart, the stored list must still hold all 50 minerals.
            main = Ui.StartMain(fresh: false);
            int stored = Ui.Run(() => main.MineralList.GetAllCount());
            Ui.Close(main);

            Assert.Equal("Found at the club show, 2024", kept);
            Assert.Equal(50, stored);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void PictureClickAndZoomImageOpenTheViewerOnTheShownPicture()
        {
            MainBrowseForm main = Ui.StartMain();
            ViewMineralForm view = OpenTile(main, 17);
            Image shown = Ui.Run(() => Ui.Field<PictureBox>(view, "MainPictureBox").Image);
            var zoomed = new List<Image>();
            Ui.OnDialog = f => { if (f is PictureViewerForm) zoomed.Add(Ui.Field<PictureBox>(f, "MainPictureBox").Image); return false; };
            // Clicking the picture and choosing View Image both open the viewer on the very image
            // the window shows.
            Ui.Call(view, "MainPictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            bool offered = Ui.Run(() => Ui.Field<ToolStripMenuItem>(view, "ViewImageToolStripMenuItem").Available);
            Ui.Call(view, "ViewImageToolStripMenuItem_Click", null, EventArgs.Empty);
            int widthAfter = Ui.Run(() => Ui.Field<PictureBox>(view, "MainPictureBox").Image.Width);
            Ui.Close(view);
            Ui.Close(main);

            Assert.Equal(new[] { shown, shown }, zoomed);
            Assert.True(offered);
            Assert.Equal(307, widthAfter);
            Assert.Null(Ui.Unhandled);
        }

        /// <summary>Fills the image editor's caption and locale and presses OK.</summary>
        internal static bool Caption(Form f, string caption, string locale)
        {
            // Returns false for any other window, so it can follow another handler with ||, as the
            // add-picture test does.
            if (!(f is ImageEditorForm)) return false;
            Ui.Field<TextBox>(f, "CaptionTextBox").Text = caption;
            Ui.Field<TextBox>(f, "LocaleTextBox").Text = locale;
            Ui.Call(f, "OKButton_Click", null, EventArgs.Empty);
            return true;
        }

        /// <summary>A small picture of one colour, as a file the user picks.</summary>
        internal static string PictureFile(string name, Color colour)
        {
            // Writes a 400 by 300 single-colour JPEG and returns its path. Because JPEG can shift
            // colours slightly, the red check uses ranges and not an exact colour.
            string file = Path.Combine(Ui.Home, name + ".jpg");
            using (Bitmap b = new Bitmap(400, 300))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(colour);
                b.Save(file, ImageFormat.Jpeg);
            }
            return file;
        }

        [Fact]
        public void AddedPictureOnAMineralWithoutPicturesCanBeCaptionedAndDeleted()
        {
            MainBrowseForm main = Ui.StartMain();
            string file = PictureFile("red", Color.Red);
            ViewMineralForm view = OpenTile(main, 1);
            bool offered = Ui.Run(() => Ui.Field<ToolStripMenuItem>(view, "AddImageToolStripMenuItem").Available);
            // The file chooser is answered first, and the image editor that follows takes the
            // caption and locale.
            Ui.OnDialog = f => Ui.ChooseFile(f, file) || Caption(f, "Red crystal", "Test Mine");
            Ui.Call(view, "AddImageToolStripMenuItem_Click", null, EventArgs.Empty);
            // Row 0 of the caption grid holds the caption and row 1 holds the locale.
            Func<string> caption = () => Ui.Run(() => Ui.Field<DataGridView>(view, "PictDescriptDataGridView").Rows[0].Cells[0].Value + "|" + Ui.Field<DataGridView>(view, "PictDescriptDataGridView").Rows[1].Cells[0].Value);
            string added = caption();
            Color red = Ui.Run(() => ((Bitmap)Ui.Field<PictureBox>(view, "MainPictureBox").Image).GetPixel(150, 100));
            Ui.OnDialog = f => Caption(f, "Red crystals", "Test Mine, level 2");
            Ui.Call(view, "editCaptionToolStripMenuItem_Click", null, EventArgs.Empty);
            string edited = caption();
            Ui.Close(view);
            // The edited caption and locale are kept at index 0 of the mineral's picture lists.
            string[] stored = Ui.Run(() => { OneMineral m = main.MineralList.GetMineralByName("Andradite"); return new[] { m.Captions[0], m.ImageLocales[0] }; });

            view = OpenTile(main, 1);
            // The question gets its first button, Yes.
            Ui.Call(view, "deleteImageToolStripMenuItem_Click", null, EventArgs.Empty);
            // After deleting the only picture, the picture box is empty and the no-picture panel
            // shows again.
            bool gone = Ui.Run(() => Ui.Field<PictureBox>(view, "MainPictureBox").Image == null && Ui.Field<Panel>(view, "MainPictureLabelPanel").Visible);
            Ui.Close(view);
            int left = Ui.Run(() => main.MineralList.GetMineralByName("Andradite").GetHighestImageIndex());
            Ui.Close(main);

            Assert.True(offered);
            Assert.Equal("Red crystal|Test Mine", added);
            Assert.True(red.R > 200 && red.G < 60);
            Assert.Equal("Red crystals|Test Mine, level 2", edited);
            Assert.Equal(new[] { "Red crystals", "Test Mine, level 2" }, stored);
            Assert.True(gone);
            // A highest image index below zero means the mineral has no pictures left.
            Assert.True(left < 0);
            Assert.Null(Ui.Unhandled);
        }

        [Fact]
        public void CatalogGlossaryPeriodicTableClipboardAndAddMineralOpenFromTheWindow()
        {
            MainBrowseForm main = Ui.StartMain();
            ViewMineralForm view = OpenTile(main, 10);
            var opened = new List<string>();
            Ui.OnDialog = f =>
            {
                if (f is CatalogForm) opened.Add("Catalog " + Ui.Field<TextBox>(f, "MineralNameTextBox").Text);
                if (f is GlossaryForm) opened.Add("Glossary " + Ui.Field<TextBox>(f, "TypeInTextBox").Text);
                if (f is AddMineralForm) opened.Add("Add '" + Ui.Field<TextBox>(f, "MineralNameTextBox").Text + "'");
                return false;
            };
            Ui.Call(view, "CatalogButton_Click", null, EventArgs.Empty);
            // A click on the specific gravity label opens the glossary at that term.
            Ui.Call(view, "SpecGrav1Label_Click", null, EventArgs.Empty);
            Ui.Call(view, "PeriodicTableButton_Click", null, EventArgs.Empty);
            // Alt+Shift+F7 copies the mineral's values to the clipboard as one tab-separated line,
            // starting with the name and then the formatted fields.
            Key(view, "ViewMineralForm_KeyDown", Keys.Alt | Keys.Shift | Keys.F7);
            string copied = Ui.Run(() => Clipboard.GetText());
            // Add Mineral opens an empty add window and closes the mineral window.
            Ui.Call(view, "AddMineralButton_Click", null, EventArgs.Empty);
            bool closed = Ui.Run(() => !view.Visible);
            Ui.Settle();
            Ui.Close(main);

            Assert.Equal(new[] { "Catalog Gold", "Glossary Specific Gravity", "Add ''" }, opened);
            Assert.Contains("PeriodicTableForm", Ui.Dialogs);
            Assert.StartsWith("Gold\t15.30\t19.30\t2.5\t3.0\tM 8.0\t", copied);
            Assert.True(closed);
            Assert.Null(Ui.Unhandled);
        }
    }
}
