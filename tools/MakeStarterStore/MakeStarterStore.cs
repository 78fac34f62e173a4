// Makes the starter store (data/MinSearchMain.* and data/MinSearchImages.*) from the text and
// pictures in data/, with the program's own import and storage classes. Run it once, with HOME
// set to an empty folder: the program's import folder and user folder are made under it.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MineralSearch;

/// <summary>
/// Builds the starter store in a fresh user folder, checks it by reading it back, and copies the
/// four store files into DataDir only when no check failed.
/// </summary>
static class MakeStarterStore
{
    [STAThread]
    static int Main(string[] args)
    {
        // The source folder is the first argument, or data under the working directory, always
        // ending in a separator.
        string DataDir = Path.GetFullPath(args.Length > 0 ? args[0] : "data") + Path.DirectorySeparatorChar;
        // The program's user folder lies under the Personal folder, so the run stops rather than
        // overwrite a store that already exists.
        string UserDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/MineralSearch4/";
        if (Directory.Exists(UserDir))
            return Fail("HOME already holds " + UserDir + "; run with HOME set to an empty folder.");

        // The import reads everything from c:\MinSearchImages\ (DataFile.ReadVelvovexImageFiles,
        // MineralsList.ImportCaptions, ImportDataButton_Click).
        string ImportDir = Utility.LocalPath(@"c:\MinSearchImages\");
        // File.Copy without overwrite throws if the import folder already holds one of the files,
        // so a reused HOME stops the run here.
        Directory.CreateDirectory(ImportDir);
        foreach (string F in Directory.GetFiles(DataDir))
            if (F.EndsWith(".txt") || F.EndsWith(".jpg"))
                File.Copy(F, ImportDir + Path.GetFileName(F));

        // An empty store, so the form loads it and skips the first-run copy: no blocks, and an
        // index holding only the end key (see DataFile.WriteEndingKeyToKeyBuffer).
        Directory.CreateDirectory(UserDir);
        byte[] EndKey = new byte[128];
        BitConverter.GetBytes(int.MaxValue).CopyTo(EndKey, 1);
        foreach (string Name in new string[] { "MinSearchMain", "MinSearchImages" })
        {
            File.WriteAllBytes(UserDir + Name + ".data", new byte[0]);
            File.WriteAllBytes(UserDir + Name + ".indx", EndKey);
        }

        // The form is created only after both stores exist, so it opens the empty stores.
        MainBrowseForm Form = new MainBrowseForm();

        // The steps of ImportDataButton_Click.
        Form.ECData.ClearAllData();
        Form.MineralList.ClearEverything();
        // The steps run in this order: pictures first, then Pat.txt, captions and picture names; a
        // failure at any step returns exit code 1.
        if (!Form.ECData.ReadTimsImageFiles()) return Fail("Could not read the pictures.");
        if (!Form.MineralList.ImportFromTimsTextFile(ImportDir + "Pat.txt")) return Fail("Could not read Pat.txt.");
        if (!Form.MineralList.ImportCaptions()) return Fail("Could not read Captions.txt.");
        Form.MineralList.ImportMatchImageNames();
        // The list is copied into a new ArrayList before ReadAllData, so the comparison below
        // still has the imported minerals.
        ArrayList Made = new ArrayList(Form.MineralList.ThisMinList);

        // WriteToMemStream2 does not write a demo or short list, so the records are written here
        // in its layout, under the name ReadAllData reads.
        using (MemoryStream MinMemStream = new MemoryStream())
        {
            WriteMinerals(MinMemStream, Made);
            // The stream is still open because WriteMinerals leaves it open.
            if (!Form.ECData.WriteStreamToBlocks(MinMemStream, "All Minerals")) return Fail("Could not store the minerals.");
        }
        GlossaryForm Glossary = new GlossaryForm();
        Glossary.FirstTimeSetup(Form);
        if (!Glossary.ImportFromTextFile(ImportDir + "Glossary.txt")) return Fail("Could not import Glossary.txt.");
        // The locale import is not public, so it is called through reflection, and its bool result
        // is checked.
        MethodInfo ImportLocale = typeof(MainBrowseForm).GetMethod("ImportLocaleFromTextFile", BindingFlags.NonPublic | BindingFlags.Instance);
        if (!(bool)ImportLocale.Invoke(Form, new object[] { ImportDir + "Locale.txt" })) return Fail("Could not import Locale.txt.");

        // Read it all back as the program does at start (demo mode keeps only the demo minerals).
        Form.ReadAllData();
        // Counts every failed check; any count above zero stops the copy into DataDir.
        int Bad = 0;
        foreach (OneMineral M in Made)
        {
            OneMineral Back = Form.MineralList.GetMineralPointByName(M.Name);
            // A mineral fails if it was not read back, or if its data or its database type code
            // differs.
            if (Back == null || !Back.IsEqual(M) || Back.DatabaseTypeCode != M.DatabaseTypeCode)
            {
                Console.WriteLine("Not read back the same: " + M.Name);
                Bad++;
            }
            // Every image index up to the highest must have its MinImg block in the store.
            for (int i = 0; i <= M.GetHighestImageIndex(); i++)
                if (!Form.ECData.FileNameExists("MinImg" + M.ImageNumbers[i]))
                {
                    Console.WriteLine("Picture missing: " + M.Name);
                    Bad++;
                }
        }
        Console.WriteLine("Minerals imported: " + Made.Count + ", read back: " + Form.MineralList.ThisMinList.Count);
        // The data set must give exactly 50 minerals, both on import and on reading back.
        if (Made.Count != 50 || Form.MineralList.ThisMinList.Count != 50) Bad++;

        // A new GlossaryForm reads the stored glossary, so each word is checked against what was
        // written.
        GlossaryForm GlossaryBack = new GlossaryForm();
        GlossaryBack.FirstTimeSetup(Form);
        GlossaryBack.ReadData();
        foreach (string Word in new string[] { "Streak", "Cleavage", "Luster", "Formula", "Habit", "Solubility", "Fusibility",
            "Occurrence", "Locale", "Uses", "Fracture", "Conductivity", "Specific Gravity", "Mohs' Hardness", "Dana Number",
            "Group", "Crystal system", "Refractive Index", "Birefringence", "Dispersion", "Color" })
            if (!GlossaryBack.SetDisplayDefinition(Word))
            {
                Console.WriteLine("Glossary word missing: " + Word);
                Bad++;
            }
        ArrayList Locales = (ArrayList)typeof(MainBrowseForm).GetField("LocaleList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        Console.WriteLine("Locales read back: " + Locales.Count);
        // One locale is expected for each line of Locale.txt.
        if (Locales.Count != File.ReadAllLines(ImportDir + "Locale.txt").Length) Bad++;

        // The stores are closed before the checks are acted on, so that finished files are copied.
        Form.ECData.CloseAll();
        if (Bad > 0) return Fail(Bad + " problems; the store was not copied to " + DataDir);
        foreach (string Name in new string[] { "MinSearchMain.data", "MinSearchMain.indx", "MinSearchImages.data", "MinSearchImages.indx" })
            File.Copy(UserDir + Name, DataDir + Name, true);
        Console.WriteLine("Store written to " + DataDir);
        return 0;
    }

    // The field order of MineralsList.WriteToMemStream2, which MineralsList.ReadFromMemStream reads.
    static void WriteMinerals(MemoryStream MemStream, ArrayList List)
    {
        // The writer leaves the stream open so the caller can still pass it to
        // WriteStreamToBlocks.
        using (BinaryWriter BW = new BinaryWriter(MemStream, new UTF8Encoding(), true))
        {
            foreach (OneMineral M in List)
            {
                BW.Write(M.Name);
                BW.Write(M.OriginalImageCount);
                BW.Write(M.UserAdded);
                BW.Write(M.DatabaseType);
                BW.Write(M.SpecGravMin);
                BW.Write(M.SpecGravMax);
                BW.Write(M.MohsMin);
                BW.Write(M.MohsMax);
                BW.Write(M.ConductMin);
                BW.Write(M.ConductMax);
                BW.Write(M.Metal);
                BW.Write(M.RefractMin);
                BW.Write(M.RefractMax);
                BW.Write(M.BirefringenceMin);
                BW.Write(M.BirefringenceMax);
                BW.Write(M.DispersionMin);
                BW.Write(M.DispersionMax);
                BW.Write(M.Color);
                BW.Write(M.Streak);
                BW.Write(M.Luster);
                BW.Write(M.Cleavage);
                BW.Write(M.Fracture);
                BW.Write(M.CrystalSystem);
                BW.Write(M.ChemicalComp);
                BW.Write(M.DanaNumber);
                BW.Write(M.DanaFirst);
                BW.Write(M.DanaFirstLetter);
                BW.Write(M.DanaSecond);
                BW.Write(M.Group);
                BW.Write(M.Subgroup);
                BW.Write(M.Fusibility);
                BW.Write(M.Solubility);
                BW.Write(M.Habit);
                BW.Write(M.Tests);
                BW.Write(M.Occurrence);
                BW.Write(M.Locale);
                BW.Write(M.TheUses);
                BW.Write(M.RelatedNames);
                BW.Write(M.UserNotes);
                BW.Write(M.ImageNumbersToString());
                BW.Write(M.ImageCaptionsToString());
                BW.Write(M.ImageLocalesToString());
            }
            // Written once, after the last record.
            BW.Write("\u00C1 That is the last of the Mohican's.\u00C1");
        }
    }

    /// <summary>
    /// Prints the reason and returns 1, which Main passes on as the exit code.
    /// </summary>
    static int Fail(string Message)
    {
        Console.WriteLine(Message);
        return 1;
    }
}
