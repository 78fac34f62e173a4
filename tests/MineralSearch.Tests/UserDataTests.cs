/*
 * Runs the main window's data jobs end to end through the Ui helper, which starts the form,
 * answers dialogs through the Ui.OnDialog hook and records each message box in Ui.Messages. The
 * Preferences helper sets that hook and then opens File > Preferences, so one helper drives both
 * the Preferences form and the file dialog it opens. WriteMinsData builds an old-format file with
 * the program's own DataFile, and Stored reads named blocks back out of form.ECData. The tests
 * compare those blocks with the two generated JPEGs byte for byte.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    /// <summary>
    /// The jobs of File > Preferences that move data (export to MyData, import of the previous
    /// version's MinsData.ecd, the v.4x instructions) and the main window's data import, Ctrl+Alt+I.
    /// </summary>
    public class UserDataTests
    {
        static readonly byte[] MineralPicture = Jpeg(Color.Red);
        /// <summary>
        /// Blue picture, stored as block JPEG8, which field 13 of the Quartz catalog record names;
        /// it is the only catalog record with a picture.
        /// </summary>
        static readonly byte[] CatalogPicture = Jpeg(Color.Blue);

        [Fact]
        public void ImportFromV23AddsTheOldFilesMineralsNotesPicturesAndCatalog()
        {
            // The old file is written before Gone.ecd is copied from it, so both files hold the
            // same data until the first pick is deleted.
            MainBrowseForm form = Ui.StartMain();
            string ecd = WriteMinsData(form);
            string gone = Path.Combine(Ui.Home, "Gone.ecd");
            File.Copy(ecd, gone, true);

            // The user picks a file that is gone by the time it is read, then the real one.
            Preferences(form, "Import31VersionButton_Click", gone, vanish: true);
            // The second import uses the file that still exists, so the data checked below comes
            // from this run alone.
            Preferences(form, "Import31VersionButton_Click", ecd);
            OneMineral testite = Ui.Run(() => form.MineralList.GetMineralPointByName("Testite"));
            string shownCount = Ui.Run(() => Ui.Field<Label>(form, "MineralNoHeaderLabel").Text);
            // The import gives the picture a new number, so its block is found through the
            // mineral's first image number and not through the old name JPEG7.
            byte[] picture = Stored(form, "MinImg" + testite.ImageNumbers[0]);
            string catalogShows = null;
            // Returning true tells the hook the catalog window was handled; the label and name box
            // are read before Close so they show the first record.
            Ui.OnDialog = f => { catalogShows = Ui.Field<Label>(f, "StatusLabel").Text + ", " + Ui.Field<TextBox>(f, "MineralNameTextBox").Text; f.Close(); return true; };
            Ui.Call(form, "catalogMineralsToolStripMenuItem_Click", null, EventArgs.Empty);
            Ui.Close(form);

            // Contains and not Last, because the not-found message comes before the later success
            // message.
            Assert.Contains("The Mineral Search data file was not found.\r\nPlease check the location of the Mineral Search data.", Ui.Messages);
            Assert.Equal("The data has been imported.", Ui.Messages.Last());
            Assert.Equal("Mineral No: 26", shownCount);
            Assert.True(testite.UserAdded);
            Assert.Equal("Found it in the back yard.", testite.UserNotes);
            Assert.Equal(MineralPicture, picture);
            Assert.Equal("Catalog No: 1 out of 2, Quartz", catalogShows);
        }

        [Fact]
        public void ExportUserDataWritesNotesAddedMineralsPicturesAndCatalogIntoMyData()
        {
            MainBrowseForm form = Ui.StartMain();
            // What was entered: the old version's data, a user-added mineral with a note and a
            // picture, a note on Quartz and two catalog records, one with a picture.
            Preferences(form, "Import31VersionButton_Click", WriteMinsData(form));
            // No pick is passed, because the export opens no file dialog in this run.
            Preferences(form, "ExportUserNotesButton_Click");
            // The status window's text grows with each step, so only its ending is checked.
            string status = Ui.Run(() => Ui.Field<StatusForm>(form, "AllStatForm").Controls[0].Text);
            Ui.Close(form);

            string my = Ui.UserFolder + "MyData/";
            Assert.EndsWith("Finished exporting.\r\n", status);
            // Only minerals with a note are listed, Quartz before Testite, and the file ends with
            // a line holding one space.
            Assert.Equal(new[] { "Name\tUser Notes", "Quartz\tMy own quartz note.", "Testite\tFound it in the back yard.", " " }, File.ReadAllLines(my + "UserNotes.txt"));
            // The gravities 2.6 and 2.7 from the old record come out with three decimals.
            Assert.StartsWith("Testite\tC\t2.600\t2.700\t", File.ReadAllLines(my + "UserAddedMinerals.txt")[1]);
            Assert.Equal(MineralPicture, File.ReadAllBytes(my + "UserAddedImages/Testite.jpg"));
            Assert.Equal("Testite.jpg\t\t\t", File.ReadAllLines(my + "ImageCaptions.txt")[1]);
            string[] catalog = File.ReadAllLines(my + "CatalogData.txt");
            // A header line plus one line for each of the two catalog records.
            Assert.Equal(3, catalog.Length);
            Assert.StartsWith("Quartz\tAmethyst\tA-1\t", catalog[1]);
            Assert.StartsWith("Testite\tCluster\tT-2\t", catalog[2]);
            // Single fails unless exactly one file is present, which matches the one catalog
            // record that names a picture.
            Assert.Equal(CatalogPicture, File.ReadAllBytes(Directory.GetFiles(my + "CatalogImages").Single()));
        }

        [Fact]
        public void ImportFromV4xShowsWhereToCopyTheOldDataFiles()
        {
            MainBrowseForm form = Ui.StartMain();
            Preferences(form, "ImportUserNotesButton_Click");
            Ui.Close(form);

            // The v4.x button copies nothing; it only shows the instructions, so the last message
            // is all that is checked.
            Assert.StartsWith("If your old data files are not already in the \\Users\\YourName\\MineralSearch4 directory", Ui.Messages.Last());
        }

        [Fact]
        public void CtrlAltIImportsGlossaryLocalesAndPicturesAndTellsOfAMissingFile()
        {
            string folder = Path.Combine(Ui.Home, "MinSearchImages") + "/";
            // The folder is made again from scratch so that files from an earlier run cannot make
            // the first import succeed.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(DataFolder, "Pat.txt"), folder + "Pat.txt");
            MainBrowseForm form = Ui.StartMain();
            KeyEventArgs ctrlAltI = new KeyEventArgs(Keys.Control | Keys.Alt | Keys.I);

            // At this point only Pat.txt is in the folder, so the import stops at the glossary and
            // shows the error checked below.
            Ui.Call(form, "MainBrowseForm_KeyDown", form, ctrlAltI);
            string missing = Ui.Messages.Last();
            foreach (string file in new[] { "Captions.txt", "Glossary.txt", "Locale.txt" })
                File.Copy(Path.Combine(DataFolder, file), folder + file);
            // Each picture of data/ is replaced by the red JPEG under its own name, so whichever
            // picture becomes MinImg1 must equal MineralPicture.
            foreach (string jpg in Directory.GetFiles(DataFolder, "*.jpg"))
                File.WriteAllBytes(folder + Path.GetFileName(jpg), MineralPicture);
            // One extra glossary entry and one extra locale line, so the test can tell this
            // import's data from the starter store's data.
            File.AppendAllText(folder + "Glossary.txt", "\"Testword\";\"A word of this test.\"\r\n");
            File.AppendAllText(folder + "Locale.txt", "Testland\r\n");
            Ui.Call(form, "MainBrowseForm_KeyDown", form, ctrlAltI);
            // The list box is read on the UI thread through Ui.Run, as are all the form's fields
            // below.
            ListBox words = Ui.Run(() => Ui.Field<ListBox>(Ui.Field<GlossaryForm>(form, "Glossary"), "WordsListBox"));
            string[] shown = Ui.Run(() => words.Items.Cast<string>().ToArray());
            bool locale = Ui.Run(() => Ui.Field<System.Collections.ArrayList>(form, "LocaleList").Contains("Testland"));
            bool minerals = Ui.Run(() => form.ECData.FileNameExists("All Minerals"));
            byte[] picture = Stored(form, "MinImg1");
            Ui.Close(form);

            Assert.Equal("Error: The Glossary.txt file was not found. Importing was cancelled.", missing);
            Assert.Equal("Importing is finished.", Ui.Messages.Last());
            Assert.Contains("Testword", shown);
            // The glossary read again after the import lists each word once.
            Assert.Equal(shown.Distinct().Count(), shown.Length);
            Assert.True(locale);
            Assert.Equal(MineralPicture, picture);
            // Demo mode never writes the mineral list back.
            Assert.False(minerals);
        }

        /// <summary>Opens File > Preferences, clicks one of its buttons and closes it. A file
        /// dialog gets pick typed in and Open clicked; with vanish the file is deleted right after
        /// it was picked.</summary>
        static void Preferences(MainBrowseForm form, string button, string pick = null, bool vanish = false)
        {
            // The hook returns false for any form that is neither the Preferences form nor the
            // file dialog, so those forms are left unhandled.
            Ui.OnDialog = f =>
            {
                // The button handler is called with a null sender, and the form is closed as soon
                // as the handler returns.
                if (f is UserSetupForm)
                    Ui.Post(() => { Ui.Call(f, button, null, EventArgs.Empty); f.Close(); });
                else if (f.GetType().Name == "DialogForm")
                    Ui.Post(() => { Ui.ChooseFile(f, pick); if (vanish) File.Delete(pick); });
                else
                    return false;
                return true;
            };
            // Opening the menu item shows the Preferences form, which the hook above then handles.
            Ui.Call(form, "PreferencesMenuItem1_Click", null, EventArgs.Empty);
        }

        /// <summary>Writes a previous version's MinsData.ecd with the program's own DataFile: the
        /// file is DataFile's named blocks without the index beside it (see ECDataBaseOld). Data1
        /// holds v3.1 mineral records (36 fields split by char 131), Catalog the catalog records
        /// (15 fields split by char 137), JPEG7 and JPEG8 the pictures they name.</summary>
        static string WriteMinsData(MainBrowseForm form)
        {
            string name = Path.Combine(Ui.Home, "MinsData");
            // Empty data and index files give LoadDataBase a new store, and ClearAllData then
            // drops whatever it holds.
            File.WriteAllBytes(name + ".data", new byte[0]);
            File.WriteAllBytes(name + ".indx", new byte[0]);
            // Testite is user-added (field 35 "Y") with a note and picture 7, and Quartz is a
            // clone with no picture ("-") and "N".
            string[] testite = Enumerable.Repeat("", 36).ToArray();
            testite[0] = "Testite"; testite[1] = "C"; testite[2] = "2.6"; testite[3] = "2.7";
            testite[28] = "7"; testite[34] = "\u0082Found it in the back yard."; testite[35] = "Y";
            string[] quartz = (string[])testite.Clone();
            quartz[0] = "Quartz"; quartz[28] = "-"; quartz[34] = "\u0082My own quartz note."; quartz[35] = "N";
            // Fields are joined by char 131, and each record ends with CRLF.
            string minerals = string.Join("\u0083", testite) + "\r\n" + string.Join("\u0083", quartz) + "\r\n";
            // Catalog fields are joined by char 137: name, kind, number, colour, size, habit,
            // origin, price, source and date, with the picture number in field 13 and the note
            // last.
            string catalog = string.Join("\u0089", "0", "Quartz", "Amethyst", "A-1", "Purple", "4 cm", "Prismatic", "Brazil", "25.50", "Tucson", "2001-05-12", "", "", "8", "\u0082First.") + "\r\n"
                + string.Join("\u0089", "0", "Testite", "Cluster", "T-2", "Green", "2 cm", "Massive", "Backyard", "0", "", "2002-06-01", "", "", "", "\u0082Second.") + "\r\n";
            Ui.Run(() =>
            {
                DataFile file = new DataFile(form, name);
                file.LoadDataBase();
                file.ClearAllData();
                // Code page 28591 maps each character up to U+00FF to one byte, so the separators
                // 131 and 137 and the 0x82 note prefix are written as single bytes.
                file.WriteStreamToBlocks(new MemoryStream(Encoding.GetEncoding(28591).GetBytes(minerals)), "Data1");
                file.WriteStreamToBlocks(new MemoryStream(Encoding.GetEncoding(28591).GetBytes(catalog)), "Catalog");
                file.WriteStreamToBlocks(new MemoryStream(MineralPicture), "JPEG7");
                file.WriteStreamToBlocks(new MemoryStream(CatalogPicture), "JPEG8");
                file.CloseAll();
            });
            // The old file is only the blocks, so the index is dropped, any .ecd left by an
            // earlier call is removed, and the .data file is renamed to .ecd.
            File.Delete(name + ".indx");
            File.Delete(name + ".ecd");
            File.Move(name + ".data", name + ".ecd");
            return name + ".ecd";
        }

        static byte[] Stored(MainBrowseForm form, string name)
        {
            // The block is copied into memory on the UI thread, and its bytes are returned as an
            // array.
            MemoryStream bytes = new MemoryStream();
            Ui.Run(() => form.ECData.ReadStreamFromBlocks(bytes, name));
            return bytes.ToArray();
        }

        static byte[] Jpeg(Color color)
        {
            // A 32 × 24 bitmap filled with one colour; each color always gives the same bytes, so
            // the static fields can be compared with what is stored.
            using (Bitmap picture = new Bitmap(32, 24))
            using (MemoryStream bytes = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(picture)) g.Clear(color);
                picture.Save(bytes, ImageFormat.Jpeg);
                return bytes.ToArray();
            }
        }

        /// <summary>The repository's data/ folder: the starter store's text and pictures in the
        /// format of the data import.</summary>
        static readonly string DataFolder = Path.Combine(Ui.Repo, "data");
    }
}
