/*
 * Drives the specimen catalog end to end through its private handlers. Each test starts the main
 * window, opens the catalog through the Tools menu handler, types records and presses New Record,
 * then reads back controls, collected messages, dialog names or the stored count. Modal forms the
 * catalog opens are answered by whatever callback is in Handle at that moment, which OpenCatalog
 * hooks into Ui.OnDialog. Each test therefore sets Handle before the call that opens a form, and
 * ends with CloseAll, which drops it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    /// <summary>
    /// The specimen catalog, opened from the main window's Tools menu as a user opens it.
    /// </summary>
    public class CatalogTests
    {
        // Mineral, specimen, ID, cost, value, date acquired; typed in this order, not in name order.
        static readonly string[] Quartz = { "Quartz", "Amethyst", "Q1", "12.50", "20", "5/21/1997" };
        static readonly string[] Calcite = { "Calcite", "Dogtooth", "C2", "30", "45", "3/15/2005" };
        static readonly string[] Fluorite = { "Fluorite", "Cubes", "F3", "75", "100", "7/4/2010" };
        static readonly string[] Azurite = { "Azurite", "Rosette", "A4", "40", "60", "1/1/1992" };
        static readonly string[] Pyrite = { "Pyrite", "Cube", "P5", "15", "25", "11/30/2018" };
        /// <summary>
        /// In name order these five become Azurite 1, Calcite 2, Fluorite 3, Pyrite 4 and Quartz 5,
        /// the places the navigation tests expect. Their costs sum to 172.5 and their values to
        /// 250.
        /// </summary>
        static readonly string[][] Five = { Quartz, Calcite, Fluorite, Azurite, Pyrite };

        /// <summary>Answers the modal forms the catalog opens; the catalog itself stays open.</summary>
        static Func<Form, bool> Handle;

        [Fact]
        public void NewRecordsAreStoredWhenTheUserMovesOnAndComeBackAfterARestart()
        {
            // Two records are stored and both windows closed, so the next start has to read them
            // back from the store.
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Quartz, Calcite);
            Ui.Close(cat);
            Ui.Close(main);

            // This uses StartMain(false), unlike StartCatalog's StartMain(); the test relies on it
            // keeping the records stored before the restart.
            main = Ui.StartMain(false);
            cat = OpenCatalog(main);
            string[] shown = new[] { Ui.Text(cat, "StatusLabel"), Ui.Text(cat, "MineralNameTextBox"),
                Ui.Text(cat, "IDNumberTextBox"), Ui.Text(cat, "CostTextBox"), Ui.Text(cat, "ValueTextBox"), Ui.Text(cat, "DateAcquiredTextBox") };
            CloseAll(cat, main);

            // The catalog reopens on record 1 of 2, which is Calcite because records are ordered
            // by name, not by the order typed. Cost and value come back formatted as money.
            Assert.Equal(new[] { "Catalog No: 1 out of 2", "Calcite", "C2", "$30.00", "$45.00", "3/15/2005" }, shown);
        }

        [Fact]
        public void BadDatesAreRefusedWithTheirMessageAndCostsAreShownAsMoney()
        {
            // There are no setup records, so the stored count starts at 0.
            CatalogForm cat = StartCatalog(out MainBrowseForm main);
            // The date has month 13, the cost is not a number and the value has one decimal place.
            Type(cat, "Beryl", "Aquamarine", "B1", "abc", "1234.5", "13/1/2000");
            // This is refused with the month message and nothing is stored.
            Ui.Call(cat, "NewRecordButton_Click", null, EventArgs.Empty);
            // The month is now valid, but year 1850 is refused with the year message, which
            // becomes the second entry in Ui.Messages.
            Ui.Run(() => Ui.Field<Control>(cat, "DateAcquiredTextBox").Text = "5/5/1850");
            Ui.Call(cat, "NewRecordButton_Click", null, EventArgs.Empty);
            // The count is still 0 after both refusals, and the typed name stays in its box.
            int storedWithBadDate = Stored(main);
            string kept = Ui.Text(cat, "MineralNameTextBox");
            // Leaving the money boxes formats them: "abc" becomes $0.00 and 1234.5 becomes
            // $1,234.50.
            Ui.Call(cat, "CostTextBox_Leave", null, EventArgs.Empty);
            Ui.Call(cat, "ValueTextBox_Leave", null, EventArgs.Empty);
            string[] money = { Ui.Text(cat, "CostTextBox"), Ui.Text(cat, "ValueTextBox") };
            // With a valid date the same record is stored, and the count becomes 1.
            Ui.Run(() => Ui.Field<Control>(cat, "DateAcquiredTextBox").Text = "5/5/2000");
            Ui.Call(cat, "NewRecordButton_Click", null, EventArgs.Empty);
            int stored = Stored(main);
            CloseAll(cat, main);

            Assert.Equal(new[] {
                "The month was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy).",
                "The Year was an invalid number. The date should be entered as Month/Day/Year (mm/dd/yyyy)." }, Ui.Messages.ToArray());
            Assert.Equal(0, storedWithBadDate);
            Assert.Equal("Beryl", kept);
            Assert.Equal(new[] { "$0.00", "$1,234.50" }, money);
            Assert.Equal(1, stored);
        }

        [Fact]
        public void TheSixthRecordInDemoModeGetsTheFiveEntryMessageAndIsNotStored()
        {
            // Five records fill the limit that the demo message names.
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Five);
            // The sixth record is refused with the five-entry message instead of being stored.
            Enter(cat, new[] { "Beryl", "Aquamarine", "B6", "10", "10", "5/5/2000" });
            int stored = Stored(main);
            CloseAll(cat, main);

            Assert.Equal(new[] { "The unregistered version of Mineral Search only allows 5 catalog entries to be added." }, Ui.Messages.ToArray());
            Assert.Equal(5, stored);
        }

        [Fact]
        public void TheButtonsKeysAndLettersMoveThroughTheRecordsInNameOrder()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Five);
            // Traced: Home gives Azurite 1, Next twice gives Calcite 2 then Fluorite 3, Previous
            // returns to Calcite 2 and End gives Quartz 5. Ctrl+Home and Ctrl+End on the form's
            // KeyDown match Home and End. The P letter jumps to Pyrite 4. The Z letter finds no
            // mineral, adds its message and leaves Pyrite 4 shown.
            string[] seen = {
                Step(cat, "HomeButton_Click"), Step(cat, "NextButton_Click"), Step(cat, "NextButton_Click"),
                Step(cat, "PreviousButton_Click"), Step(cat, "EndButton_Click"),
                Step(cat, "CatalogForm_KeyDown", new KeyEventArgs(Keys.Control | Keys.Home)),
                Step(cat, "CatalogForm_KeyDown", new KeyEventArgs(Keys.Control | Keys.End)),
                Step(cat, "LetterPButton_Click"), Step(cat, "LetterZButton_Click") };
            CloseAll(cat, main);

            Assert.Equal(new[] { "Azurite 1", "Calcite 2", "Fluorite 3", "Calcite 2", "Quartz 5", "Azurite 1", "Quartz 5", "Pyrite 4", "Pyrite 4" }, seen);
            Assert.Equal(new[] { "No mineral starting with the letter Z exists in the current list of minerals selected and/or for which you searched." }, Ui.Messages.ToArray());
        }

        [Fact]
        public void DeleteRemovesTheRecordAndShowsTheNextOneInNameOrder()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Five);
            // Pyrite is record 4 of 5.
            Step(cat, "LetterPButton_Click");
            // Deleting Pyrite shows Quartz, which now takes place 4 of the remaining 4; Home still
            // finds Azurite at 1.
            string[] seen = { Step(cat, "DeleteButton_Click"), Ui.Text(cat, "StatusLabel"), Step(cat, "HomeButton_Click") };
            int stored = Stored(main);
            CloseAll(cat, main);

            Assert.Equal(new[] { "Quartz 4", "Catalog No: 4 out of 4", "Azurite 1" }, seen);
            Assert.Equal(4, stored);
        }

        [Fact]
        public void PicturesAreAddedPagedZoomedAndTheOneShownIsDeleted()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Quartz);
            // Home selects Quartz, the only record, so the pictures attach to it.
            Step(cat, "HomeButton_Click");
            // Each AddPicture saves a one-colour JPEG and answers the program's file dialog with
            // it.
            AddPicture(cat, Color.Red);
            AddPicture(cat, Color.Blue);
            // Blue, the newest picture, is shown first; one arrow press shows Red and the other
            // brings Blue back.
            Color[] shown = { ShownColor(cat), Paged(cat, "PictureRightButton_Click"), Paged(cat, "PictureLeftButton_Click") };
            // The dialog count is taken here so that only the viewers opened below are compared.
            int before = Ui.Dialogs.Count;
            // With two pictures on the record, the right arrow is visible.
            bool arrows = Ui.Run(() => Ui.Field<Control>(cat, "PictureRightButton").Visible);
            // A left click on the picture and the View Image menu item each open a
            // PictureViewerForm.
            Ui.Call(cat, "MainPictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Ui.Call(cat, "ViewImageMenuItem_Click", null, EventArgs.Empty);
            // This deletes Blue, the picture shown, which leaves Red shown.
            DeleteImage(cat);
            Color left = ShownColor(cat);
            Step(cat, "HomeButton_Click");
            // Empty image slots hold -1, so filtering out negatives leaves the single remaining
            // picture's number, 1.
            int[] kept = Ui.Run(() => Ui.Field<Catalog>(cat, "CurrentCat").ImageNumbers.Where(n => n >= 0).ToArray());
            CloseAll(cat, main);

            Assert.Equal(new[] { Color.Blue, Color.Red, Color.Blue }, shown);
            Assert.True(arrows);
            Assert.Equal(new[] { "PictureViewerForm", "PictureViewerForm" }, Ui.Dialogs.Skip(before).ToArray());
            Assert.Equal(Color.Red, left);
            Assert.Equal(new[] { 1 }, kept);
        }

        [Fact]
        public void DeleteImageRemovesThePictureShownAfterAnAddAndAfterMovingToAnotherRecord()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Quartz, Calcite);
            // Home selects Calcite, the first record by name.
            Step(cat, "HomeButton_Click");
            AddPicture(cat, Color.Red);
            AddPicture(cat, Color.Blue);
            // Right after an add, the delete removes Blue, the picture just added and shown, so
            // Red is shown.
            DeleteImage(cat);
            Color afterAdd = ShownColor(cat);
            // Next moves to Quartz, which gets two pictures of its own.
            Step(cat, "NextButton_Click");
            AddPicture(cat, Color.Green);
            AddPicture(cat, Color.Yellow);
            // Back on Calcite, deleting removes Red, the record's last picture.
            Step(cat, "PreviousButton_Click");
            DeleteImage(cat);
            // With no pictures left, the record's ImageNumbers is null and the picture box is
            // empty.
            int[] calcite = Ui.Run(() => Ui.Field<Catalog>(cat, "CurrentCat").ImageNumbers);
            Color afterMove = ShownColor(cat);
            CloseAll(cat, main);

            Assert.Equal(Color.Red, afterAdd);
            Assert.Null(calcite);
            Assert.Equal(Color.Empty, afterMove);
        }

        [Fact]
        public void DeletingAnImageFromAFullRecordClearsTheLastSlot()
        {
            // This record is built directly, without the form, with all ten slots filled by the
            // numbers 1 to 10.
            Catalog full = new Catalog();
            for (int n = 1; n <= 10; n++) full.AddImage(n);

            // Deleting slot 0 shifts the later numbers down one place and puts -1 in slot 9; the
            // returned index is 0.
            int shown = full.DeleteImageAt(0);

            Assert.Equal(0, shown);
            Assert.Equal(new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, -1 }, full.ImageNumbers);
        }

        [Fact]
        public void SearchNarrowsTheRecordsSaysWhenNothingMatchesAndViewAllClearsIt()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Five);
            // Each search starts again from all five records, not from the previous result.
            // "quartz, calcite" matches Calcite in another case and shows it first. Cost 20 to 80
            // with acquired from 1/1/2000 keeps Calcite (30, 2005) and Fluorite (75, 2010) but
            // drops Azurite (40, 1992), so Next reaches Fluorite 2. Size "zzz" gives the message
            // and leaves Azurite 1 shown. ID "q" with value at most 30 keeps only Quartz (Q1, 20).
            string[] seen = {
                Search(cat, "MineralNameTextBox", "quartz, calcite"),
                Search(cat, "CostMinTextBox", "20", "CostMaxTextBox", "80", "DateAcquiredMinTextBox", "1/1/2000"),
                Step(cat, "NextButton_Click"),
                Search(cat, "SizeTextBox", "zzz"),
                Search(cat, "IDNumberTextBox", "q", "ValueMaxTextBox", "30"),
                Step(cat, "ViewAllButton_Click") };
            // View All restores all five records.
            string status = Ui.Text(cat, "StatusLabel");
            CloseAll(cat, main);

            Assert.Equal(new[] { "Calcite 1", "Calcite 1", "Fluorite 2", "Azurite 1", "Quartz 1", "Azurite 1" }, seen);
            Assert.Equal(new[] { "Nothing was found to match your search." }, Ui.Messages.ToArray());
            Assert.Equal("Catalog No: 1 out of 5", status);
        }

        [Fact]
        public void BrowseShowsTheRecordsWithTheirPicturesAndReturnsToTheOneClicked()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Quartz, Calcite, Fluorite, Azurite);
            // Only four records are entered first, so Home lands on Azurite, which gets the only
            // picture.
            Step(cat, "HomeButton_Click");
            AddPicture(cat, Color.Green);
            // New Record on the already stored Azurite leaves room to type Pyrite, and the grid
            // below shows no second Azurite.
            Ui.Call(cat, "NewRecordButton_Click", null, EventArgs.Empty);
            Enter(cat, Pyrite);
            string[] grid = null;
            bool[] pictures = null;
            // The browse window shows six cells. After the Q letter and Next, cells 1 to 5 still
            // hold Azurite to Quartz and cell 6 is empty. Cell 1 shows Azurite's picture, cell 2
            // shows the no-image label, and clicking picture 5 picks Quartz.
            Handle = f =>
            {
                if (!(f is CatalogBrowseForm)) return false;
                Ui.Call(f, "LetterQButton_Click", null, EventArgs.Empty);
                Ui.Call(f, "NextButton_Click", null, EventArgs.Empty);
                grid = Enumerable.Range(1, 6).Select(i => Ui.Text(f, "TopLabel" + i) + "/" + Ui.Text(f, "BottomLabel" + i)).ToArray();
                pictures = new[] { Ui.Field<Control>(f, "PictureBox1").Visible, Ui.Field<Control>(f, "NoImageLabel2").Visible };
                Ui.Call(f, "PictureBox5Click", null, EventArgs.Empty);
                return true;
            };
            Ui.Call(cat, "BrowseButton_Click", null, EventArgs.Empty);
            // Back on the catalog, Quartz is shown at its place, 5 of 5.
            string back = Ui.Text(cat, "MineralNameTextBox") + " " + Ui.Text(cat, "StatusLabel");
            CloseAll(cat, main);

            Assert.Equal(new[] { "Azurite/Rosette", "Calcite/Dogtooth", "Fluorite/Cubes", "Pyrite/Cube", "Quartz/Amethyst", "/" }, grid);
            Assert.Equal(new[] { true, true }, pictures);
            Assert.Equal("Quartz Catalog No: 5 out of 5", back);
        }

        [Fact]
        public void SumsTotalTheCostAndValueOfTheCurrentRecords()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main, Five);
            // Over all five records, cost 172.5 shows as $173 and value 250 as $250.
            Ui.Call(cat, "SumCostButton_Click", null, EventArgs.Empty);
            Ui.Call(cat, "sumCollectionByValueToolStripMenuItem_Click", null, EventArgs.Empty);
            // After this search only Quartz and Calcite count: cost 42.5 shows as $43 and value as
            // $65.
            Search(cat, "MineralNameTextBox", "quartz, calcite");
            Ui.Call(cat, "sumCollectonByCostToolStripMenuItem_Click", null, EventArgs.Empty);
            // The browse window's value sum is pressed once the modal form is up. The form is then
            // closed so that BrowseButton_Click returns.
            Handle = f => f is CatalogBrowseForm && Later(f, () => { Ui.Call(f, "ValueSumButton_Click", null, EventArgs.Empty); f.Close(); });
            Ui.Call(cat, "BrowseButton_Click", null, EventArgs.Empty);
            CloseAll(cat, main);

            Assert.Equal(new[] {
                "The total cost of the selected minerals is: $173.", "The total value of the selected minerals is: $250.",
                "The total cost of the selected minerals is: $43.", "The total value of the selected minerals is: $65." }, Ui.Messages.ToArray());
        }

        [Fact]
        public void ExportWritesTheChosenFieldsOfEveryRecordToATabSeparatedFile()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main);
            // Quartz is typed directly so its notes, which contain a line break, can be set before
            // it is stored.
            Type(cat, Quartz);
            Ui.Run(() => Ui.Field<Control>(cat, "NotesTextBox").Text = "From a vug,\r\nwith calcite");
            Ui.Call(cat, "NewRecordButton_Click", null, EventArgs.Empty);
            Enter(cat, Calcite);
            // The export goes under Ui.Home and is deleted first, so a file left from an earlier
            // run cannot pass the check.
            string file = Path.Combine(Ui.Home, "catalog export.txt");
            if (File.Exists(file)) File.Delete(file);
            // The export form's boxes are set here. Its Export button runs later, so the save
            // dialog it opens reaches this same callback, which answers it with the path.
            Handle = f =>
            {
                if (f is CatalogExportForm)
                {
                    ((CheckBox)Ui.Field<Control>(f, "LocalityCheckBox")).Checked = false;
                    ((CheckBox)Ui.Field<Control>(f, "CostCheckBox")).Checked = true;
                    ((CheckBox)Ui.Field<Control>(f, "NotesCheckBox")).Checked = true;
                    ((CheckBox)Ui.Field<Control>(f, "DateAcquiredCheckBox")).Checked = true;
                    return Later(f, () => Ui.Call(f, "ExportButton_Click", null, EventArgs.Empty));
                }
                return Ui.ChooseFile(f, file);
            };
            Ui.Call(cat, "ExportButton_Click", null, EventArgs.Empty);
            CloseAll(cat, main);

            // A header comes first, then one row per record in the order entered (Quartz before
            // Calcite, not name order), each ending in a tab. The notes' line break becomes a
            // space. Costs are plain numbers with two decimals. Calcite's empty notes leave an
            // empty field.
            Assert.Equal(new[] {
                "Mineral Name\tSpecimen Name\tID\tCost\tNotes\tDate Acquired\t",
                "Quartz\tAmethyst\tQ1\t12.50\tFrom a vug, with calcite\t5/21/1997\t",
                "Calcite\tDogtooth\tC2\t30.00\t\t3/15/2005\t" }, File.ReadAllLines(file));
        }

        [Fact]
        public void SampleShowsItsPictureHelpOpensTheGuideAndZoomResizesTheWindow()
        {
            CatalogForm cat = StartCatalog(out MainBrowseForm main);
            bool picture = false;
            // Only whether the sample form's picture box holds an image is recorded; the callback
            // returns false for this form and for the guide.
            Handle = f => { if (f is CatalogSampleForm) picture = Ui.Field<Control>(f, "MainPictureBox") is PictureBox p && p.Image != null; return false; };
            Ui.Call(cat, "SampleButton_Click", null, EventArgs.Empty);
            Ui.Call(cat, "CatHelpButton_Click", null, EventArgs.Empty);
            int width = Ui.Run(() => cat.Width);
            // Zoom plus widens the window to about 105 percent, allowing one pixel for rounding;
            // zoom minus then narrows it again.
            Ui.Call(cat, "ZoomMenuPlus_Click", null, EventArgs.Empty);
            int zoomed = Ui.Run(() => cat.Width);
            Ui.Call(cat, "ZoomMenuMinus_Click", null, EventArgs.Empty);
            int back = Ui.Run(() => cat.Width);
            CloseAll(cat, main);

            Assert.True(picture);
            Assert.Equal(new[] { "CatalogSampleForm", "GuideForm" }, Ui.Dialogs.ToArray());
            Assert.InRange(zoomed, width * 105 / 100 - 1, width * 105 / 100 + 1);
            Assert.True(back < zoomed);
        }

        /// <summary>Starts the program as a new user, opens the catalog and enters the records.</summary>
        static CatalogForm StartCatalog(out MainBrowseForm main, params string[][] records)
        {
            main = Ui.StartMain();
            CatalogForm cat = OpenCatalog(main);
            Enter(cat, records);
            // These are cleared after the setup records, so assertions see only the messages and
            // dialogs from the test's own steps.
            Ui.Messages.Clear();
            Ui.Dialogs.Clear();
            return cat;
        }

        /// <summary>Opens the catalog from the main window's Tools menu and leaves it open.</summary>
        static CatalogForm OpenCatalog(MainBrowseForm main)
        {
            CatalogForm cat = null;
            // Handle is cleared so that a callback left by an earlier step cannot answer forms
            // while the catalog opens.
            Handle = null;
            // The first CatalogForm shown is captured and kept open. Any later form goes to
            // whatever Handle holds when it appears; with no Handle the answer is false.
            Ui.OnDialog = f =>
            {
                if (f is CatalogForm && cat == null) { cat = (CatalogForm)f; return true; }
                return Handle != null && Handle(f);
            };
            // The click is posted rather than called, so this thread can go on to poll for the
            // catalog while the menu handler opens it.
            Ui.Post(() => Ui.Call(main, "catalogMineralsToolStripMenuItem_Click", null, EventArgs.Empty));
            // This polls up to 200 times with 50 ms waits, about 10 seconds, before the assertion
            // fails.
            for (int i = 0; i < 200 && cat == null; i++) Thread.Sleep(50);
            Assert.NotNull(cat);
            return cat;
        }

        static void CloseAll(CatalogForm cat, MainBrowseForm main)
        {
            // Handle is cleared first so that closing cannot reach a callback the test set.
            Handle = null;
            Ui.Close(cat);
            Ui.Close(main);
        }

        /// <summary>Types the fields of a record into the catalog screen.</summary>
        static void Type(CatalogForm cat, params string[] record)
        {
            string[] boxes = { "MineralNameTextBox", "SpecimenNameTextBox", "IDNumberTextBox", "CostTextBox", "ValueTextBox", "DateAcquiredTextBox" };
            // The six values go into the boxes in the record arrays' field order, within one
            // Ui.Run. A record with fewer than six fields throws.
            Ui.Run(() => { for (int i = 0; i < boxes.Length; i++) Ui.Field<Control>(cat, boxes[i]).Text = record[i]; });
        }

        /// <summary>Types each record and moves on with New Record, which stores it.</summary>
        static void Enter(CatalogForm cat, params string[][] records)
        {
            foreach (string[] record in records)
            {
                Type(cat, record);
                // New Record stores the typed record unless it is refused, as the stored counts in
                // the tests show.
                Ui.Call(cat, "NewRecordButton_Click", null, EventArgs.Empty);
            }
        }

        /// <summary>Runs a navigation handler and returns the record shown and its place.</summary>
        static string Step(CatalogForm cat, string handler, EventArgs args = null)
        {
            Ui.Call(cat, handler, null, args ?? EventArgs.Empty);
            // DisplayIndex is zero-based, so one is added to match the catalog's own numbering.
            return Ui.Run(() => Ui.Text(cat, "MineralNameTextBox") + " " + (Ui.Field<int>(cat, "DisplayIndex") + 1));
        }

        /// <summary>Runs a search with the given boxes filled and returns the record shown first.</summary>
        static string Search(CatalogForm cat, params string[] boxesAndTexts)
        {
            // Arguments come in pairs of box name and text; an odd count runs past the end of the
            // array when the form fills them.
            Handle = f =>
            {
                if (!(f is CatalogSearchForm)) return false;
                for (int i = 0; i < boxesAndTexts.Length; i += 2) Ui.Field<Control>(f, boxesAndTexts[i]).Text = boxesAndTexts[i + 1];
                Ui.Call(f, "SearchButton_Click", null, EventArgs.Empty);
                return true;
            };
            // The search form is opened through Step, so the record returned is the first one
            // shown after the search.
            return Step(cat, "SearchButton_Click");
        }

        /// <summary>Adds a one-colour picture through the program's file dialog.</summary>
        static void AddPicture(CatalogForm cat, Color colour)
        {
            string folder = Path.Combine(Ui.Home, "pictures");
            Directory.CreateDirectory(folder);
            // The file is named after the colour, so adding the same colour again overwrites the
            // earlier file.
            string file = Path.Combine(folder, colour.Name + ".jpg");
            using (Bitmap picture = new Bitmap(64, 48))
            {
                using (Graphics g = Graphics.FromImage(picture)) g.Clear(colour);
                picture.Save(file, ImageFormat.Jpeg);
            }
            // The callback hands this path to the form that appears, the program's file dialog.
            Handle = f => Ui.ChooseFile(f, file);
            Ui.Call(cat, "AddPicLabel_Click", null, EventArgs.Empty);
        }

        /// <summary>Runs work after the modal form's answer has returned, so a dialog it opens is
        /// answered too.</summary>
        static bool Later(Form form, Action work)
        {
            // BeginInvoke only queues the work on the form's thread, so the callback returns true
            // at once and the work runs afterwards. Any form the work opens then reaches
            // Ui.OnDialog on its own.
            form.BeginInvoke(work);
            return true;
        }

        /// <summary>"Delete Image" from the picture's menu; its question gets its first button, Yes.</summary>
        static void DeleteImage(CatalogForm cat)
        {
            Ui.Call(cat, "DeleteImageMenuItem_Click", null, EventArgs.Empty);
        }

        static Color Paged(CatalogForm cat, string arrow)
        {
            Ui.Call(cat, arrow, null, EventArgs.Empty);
            return ShownColor(cat);
        }

        /// <summary>The colour of the catalog picture shown, as one of the test colours, or Empty.</summary>
        static Color ShownColor(CatalogForm cat)
        {
            return Ui.Run(() =>
            {
                Image shown = ((PictureBox)Ui.Field<Control>(cat, "MainPictureBox")).Image;
                if (shown == null) return Color.Empty;
                // The shown image is copied before it is read. The centre pixel is matched to the
                // nearest test colour by summed RGB difference, because saving as JPEG shifts the
                // colours slightly.
                using (Bitmap b = new Bitmap(shown))
                {
                    Color c = b.GetPixel(b.Width / 2, b.Height / 2);
                    return new[] { Color.Red, Color.Blue, Color.Green, Color.Yellow }
                        .OrderBy(t => Math.Abs(t.R - c.R) + Math.Abs(t.G - c.G) + Math.Abs(t.B - c.B)).First();
                }
            });
        }

        /// <summary>The number of records in the store's "Catalog" block, as the program reads it.</summary>
        static int Stored(MainBrowseForm main)
        {
            // A new CatalogList reads the count from the program's store, not from the open form.
            return Ui.Run(() => new CatalogList(main).GetCatListCount());
        }
    }
}
