/*
 * Holds the mineral catalog in memory as a list of Catalog records, along with counters for the
 * next record key and the next image number. The constructor loads the list from the "Catalog"
 * block of the form's ECData. The list can be written to and read from a memory stream in a fixed
 * field order that ends with a marker string. SearchByCurrentSpec filters the list into
 * SearchIndex using SearchSpecs. SortByNames, GetFirstLetterLocation and the cost and value sums
 * work only on those indexed results, so the search has to run before them. Other methods add,
 * update and delete records, export them as tab-separated text, list image file names and import
 * two older text formats.
 */
using System;
using System.Windows.Forms;

using System.Collections;

using System.Collections.Generic;

using System.Text;

using System.IO;
using System.Drawing;
using System.Drawing.Imaging;


namespace MineralSearch
{
    class CatalogList
    {
        MainBrowseForm BrowseForm;
        /// <summary>
        /// Next image number to hand out, starting at 1. AddUpdateCopy and ReadFromMemStream raise
        /// it past every image number they see, so a new number never repeats one already in use.
        /// </summary>
        int HighestImageNumber = 1;
        /// <summary>
        /// Next record key to hand out. GetNextKeyNumber returns this value and then increments it,
        /// so the first key is 0. ReadFromMemStream raises it past the largest key it loads; for
        /// example, loaded keys 0 and 3 leave it at 4.
        /// </summary>
        internal int HighestKey;

        /// <summary>
        /// Each element is a Catalog; every access in this class casts it back.
        /// </summary>
        internal System.Collections.ArrayList CatList;

        internal CatSearchSpecs SearchSpecs;

        /// <summary>
        /// Holds CatList positions of the records that matched the last search. Only the first
        /// SearchIndexLast slots are valid.
        /// </summary>
        internal int[] SearchIndex;
        internal int SearchIndexLast;

        CatLibrarySort LibSort;
        internal char[] PeriodArray = new char[] { '.' };
        internal char[] SlashArray = new char[] { '/' };

        /// <summary>
        /// Year-1 marker for a missing or unparseable acquisition date; MakeDateTime returns it on
        /// every failure.
        /// </summary>
        DateTime NoDate;

        public CatalogList(MainBrowseForm CallerForm)
        {
            BrowseForm = CallerForm;
            NoDate = new DateTime(1, 1, 1);
            HighestImageNumber = 1;
            HighestKey = 0;
            SearchIndexLast = 0;
            CatList = new System.Collections.ArrayList();
            LibSort = new CatLibrarySort();
            // Loading runs inside the constructor, so BrowseForm.ECData must already be usable
            // when this object is created.
            LoadData();
        }

        internal void ClearEverything()
        {
            HighestImageNumber = 1;
            HighestKey = 0;
            CatList.Clear();
            SearchIndexLast = 0;
        }

        /// <summary>
        /// Returns the current counter and then increments it, so consecutive calls give n, n+1,
        /// n+2 and so on.
        /// </summary>
        internal int GetNextImageNumber()
        {
            int NewImageNumber = HighestImageNumber;
            HighestImageNumber++;
            return NewImageNumber;
        }

        internal int GetNextKeyNumber()
        {
            int NewImageNumber = HighestKey;
            HighestKey++;
            return NewImageNumber;
        }

        internal int GetCatListCount()
        {
            return CatList.Count;
        }

        /// <summary>
        /// When GetDemoVersion is true and the list already holds 5 or more records, the method
        /// returns at once, so the record is neither added nor updated.
        /// </summary>
        internal void AddUpdateCopy(Catalog Cat)
        {
            int I;
            if (BrowseForm.GetDemoVersion()) //1.20
            {
                //This is the demo version, so return instead of adding this Catalog
                if (CatList.Count >= 5)
                    return;
            }

            // The scan stops at the first negative image number, which marks the end of the used
            // slots. For example, images 4, 7, -1 raise HighestImageNumber to 8 if it was 7 or
            // lower.
            if (Cat.ImageNumbers != null)
            {
                for (I = 0; I < Catalog.ImageArraySize; I++)
                {
                    if (Cat.ImageNumbers[I] < 0)
                        break;
                    if (HighestImageNumber <= Cat.ImageNumbers[I])
                        HighestImageNumber = Cat.ImageNumbers[I] + 1;
                }
            }
            // A non-negative key that matches a stored record overwrites that record in place
            // through Copy. A non-negative key with no match falls through and is added with its
            // key kept as is, and HighestKey is not changed.
            if (Cat.KeyNumber >= 0)
            {
                for (I = 0; I < CatList.Count; I++)
                {
                    if (Cat.KeyNumber == ((Catalog)CatList[I]).KeyNumber)
                    {
                        ((Catalog)CatList[I]).Copy(Cat);
                        return;
                    }
                }
            }
            else
                Cat.KeyNumber = GetNextKeyNumber();

            // A new Catalog filled by Copy is stored, not the caller's Cat object.
            Catalog TempCatalog = new Catalog();
            TempCatalog.Copy(Cat);
            this.CatList.Add(TempCatalog);
        }


        /// <summary>
        /// The match is exact and case-sensitive on both names. It returns the first matching
        /// stored object itself, or null when no record matches.
        /// </summary>
        internal Catalog GetCatPointByNames(string MinName, string SpecName)
        {
            int I;
            for (I = 0; I < CatList.Count; I++)
            {
                if (MinName == ((Catalog)CatList[I]).MineralName)
                    if (SpecName == ((Catalog)CatList[I]).SpecimenName)
                        return (Catalog)CatList[I];
            }
            return null;
        }

        /// <summary>
        /// The meaning of a duplicate is decided by Catalog.IsDuplicate. This loop only stops at
        /// the first record for which it returns true.
        /// </summary>
        internal bool DuplicateExists(Catalog Cat)
        {
            for (int I = 0; I < this.CatList.Count; I++)
            {
                if (Cat.IsDuplicate((Catalog)this.CatList[I]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The field order written here must stay in step with the reads in ReadFromMemStream.
        /// BinaryWriter stores each string length-prefixed in UTF-8, and each number in its binary
        /// form.
        /// </summary>
        public bool WriteToMemStream(MemoryStream MemStream)
        {
            int I;
            string TempString;

            try
            {
                // An empty list leaves the target stream at zero length with no end marker, and
                // the method still counts that as success.
                if (CatList.Count < 1)
                {
                    //This file has no records
                    MemStream.SetLength(0);
                    return true;
                }
                MemoryStream CurrentMemStream = new MemoryStream();
                UTF8Encoding enc = new UTF8Encoding();
                using (BinaryWriter BinWriter = new BinaryWriter(CurrentMemStream, enc))
                {
                    for (I = 0; I < CatList.Count; I++)
                    {
                        BinWriter.Write(((Catalog)CatList[I]).MineralName);
                        BinWriter.Write(((Catalog)CatList[I]).KeyNumber);
                        BinWriter.Write(((Catalog)CatList[I]).SpecimenName);
                        BinWriter.Write(((Catalog)CatList[I]).ID);
                        BinWriter.Write(((Catalog)CatList[I]).Size);
                        BinWriter.Write(((Catalog)CatList[I]).Habit);
                        BinWriter.Write(((Catalog)CatList[I]).Locality);
                        BinWriter.Write(((Catalog)CatList[I]).Color);
                        BinWriter.Write(((Catalog)CatList[I]).Cost);
                        BinWriter.Write(((Catalog)CatList[I]).Value);
                        BinWriter.Write(((Catalog)CatList[I]).Notes);
                        // Dates are stored as month/day/year text, for example 7/4/1999. NoDate
                        // becomes 1/1/1, which MakeDateTime reads back as NoDate because year 1 is
                        // below 1900.
                        BinWriter.Write(DateTimeToECString(((Catalog)CatList[I]).DateAcquired));
                        BinWriter.Write(((Catalog)CatList[I]).WhereAcquired);
                        TempString = ((Catalog)CatList[I]).ImageNumbersToString();
                        BinWriter.Write(TempString);
                    }
                    // End marker: ReadFromMemStream stops as soon as a mineral-name field equals
                    // this exact string.
                    BinWriter.Write("Á That is the last of the Mohican's.Á");

                    // The records are built in a separate stream first. The target is then cut to
                    // one byte and rewound, and the buffered bytes are written from position 0,
                    // replacing whatever the target held.
                    MemStream.SetLength(1);
                    MemStream.Seek(0, System.IO.SeekOrigin.Begin);
                    CurrentMemStream.Seek(0, System.IO.SeekOrigin.Begin);
                    CurrentMemStream.WriteTo(MemStream);
                }
            }
            catch (Exception Exc)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not write catalog data to the memory stream: " + Exc.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears the list and both counters first, so the stream replaces the current contents
        /// rather than adding to them. If reading fails partway, the records read up to that point
        /// stay in the list.
        /// </summary>
        public bool ReadFromMemStream(MemoryStream MemStream)
        {
            int I;
            int ToRead;
            Catalog TempCatalog;
            string TempDateTimeString;
            string TempString;
            ClearEverything();

            try
            {
                MemStream.Seek(0, System.IO.SeekOrigin.Begin);
                UTF8Encoding enc = new UTF8Encoding();
                using (BinaryReader BinReader = new BinaryReader(MemStream, enc))
                {
                    // Reading ends at the end marker, after at most 100000 records.
                    for (ToRead = 0; ToRead < 100000; ToRead++)
                    {
                        TempCatalog = new Catalog();
                        TempCatalog.MineralName = BinReader.ReadString();
                        if (TempCatalog.MineralName == "Á That is the last of the Mohican's.Á")
                        {
                            TempCatalog = null;
                            break;
                        }
                        TempCatalog.KeyNumber = BinReader.ReadInt32();
                        // The key counter is raised for every record read, including records
                        // skipped below.
                        if (TempCatalog.KeyNumber >= HighestKey)
                            HighestKey = TempCatalog.KeyNumber + 1;
                        TempCatalog.SpecimenName = BinReader.ReadString();
                        TempCatalog.ID = BinReader.ReadString();
                        TempCatalog.Size = BinReader.ReadString();
                        TempCatalog.Habit = BinReader.ReadString();
                        TempCatalog.Locality = BinReader.ReadString();
                        TempCatalog.Color = BinReader.ReadString();
                        TempCatalog.Cost = BinReader.ReadDouble();
                        TempCatalog.Value = BinReader.ReadDouble();
                        TempCatalog.Notes = BinReader.ReadString();
                        TempDateTimeString = BinReader.ReadString();
                        TempCatalog.DateAcquired = MakeDateTime(TempDateTimeString);
                        TempCatalog.WhereAcquired = BinReader.ReadString();
                        TempString = BinReader.ReadString();
                        TempCatalog.SetImageNumbersFromString(TempString);
                        // Image numbers are scanned up to the first negative entry and raise
                        // HighestImageNumber. This happens before the demo cap and the name
                        // filter, so skipped records still reserve their image numbers.
                        if (TempCatalog.ImageNumbers != null)
                        {
                            for (I = 0; I < Catalog.ImageArraySize; I++)
                            {
                                if (TempCatalog.ImageNumbers[I] < 0)
                                    break;
                                if (HighestImageNumber <= TempCatalog.ImageNumbers[I])
                                    HighestImageNumber = TempCatalog.ImageNumbers[I] + 1;
                            }
                        }
                        // With GetDemoVersion true, reading stops and reports success once 5
                        // records are held, without reaching the end marker.
                        if (BrowseForm.GetDemoVersion()) //1.20
                        {
                            //This is the demo version, so return instead of adding this Catalog
                            if (CatList.Count >= 5)
                                return true;
                        }
                        // Records whose mineral name is "tewst", "test" or blank are still read in
                        // full so the stream stays aligned, but they are not added to the list.
                        if (TempCatalog.MineralName == "tewst" || TempCatalog.MineralName == "test" ||
                            TempCatalog.MineralName.Trim().Length == 0)
                        {
                        }
                        else
                            CatList.Add(TempCatalog);
                    }
                }
            }
            catch (Exception Exc)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not read catalog data from the memory stream: " + Exc.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds SearchIndex and returns the number of matches. A record must pass every active
        /// criterion. An inactive criterion is an empty string, a null list, a negative cost or
        /// value bound, or a date whose year is 1900 or earlier; those are the values
        /// ClearSearchSpecs sets.
        /// </summary>
        internal int SearchByCurrentSpec()
        {
            int I;
            Catalog TempCatalog;
            try
            {
                SearchIndex = new int[CatList.Count];
                SearchIndexLast = 0;
                for (I = 0; I < CatList.Count; I++)
                {
                    TempCatalog = (Catalog)CatList[I];
                    // The record's ID and Size are lowercased before the Contains test, but the
                    // spec text is not, so the ID and Size specs need to be lowercase already to
                    // match.
                    if (this.SearchSpecs.ID != "")
                    {
                        //We need to check to see if this one's like the search
                        if (!TempCatalog.ID.ToLower().Contains(this.SearchSpecs.ID))
                            continue;
                    }
                    if (this.SearchSpecs.Size != "")
                    {
                        if (!TempCatalog.Size.ToLower().Contains(this.SearchSpecs.Size))
                            continue;
                    }
                    if (this.SearchSpecs.MineralNameList != null)
                    {
                        // Phrase lists are matched with the word-start rule in IsInPhraseList. A
                        // record passes a list if any one phrase in it qualifies.
                        if (!IsInPhraseList(this.SearchSpecs.MineralNameList, TempCatalog.MineralName, true))
                            continue;
                    }
                    if (this.SearchSpecs.SpecimenNameList != null)
                    {
                        if (!IsInPhraseList(this.SearchSpecs.SpecimenNameList, TempCatalog.SpecimenName, true))
                            continue;
                    }
                    if (this.SearchSpecs.HabitList != null)
                    {
                        if (!IsInPhraseList(this.SearchSpecs.HabitList, TempCatalog.Habit, true))
                            continue;
                    }
                    if (this.SearchSpecs.LocalityList != null)
                    {
                        if (!IsInPhraseList(this.SearchSpecs.LocalityList, TempCatalog.Locality, true))
                            continue;
                    }
                    if (this.SearchSpecs.ColorList != null)
                    {
                        if (!IsInPhraseList(this.SearchSpecs.ColorList, TempCatalog.Color, true))
                            continue;
                    }
                    if (this.SearchSpecs.NotesList != null)
                    {
                        if (!IsInPhraseList(this.SearchSpecs.NotesList, TempCatalog.Notes, true))
                            continue;
                    }
                    if (this.SearchSpecs.WhereAcquiredList != null)
                    {
                        if (!IsInPhraseList(this.SearchSpecs.WhereAcquiredList, TempCatalog.WhereAcquired, true))
                            continue;
                    }
                    // The bounds are inclusive. For example, CostMin 10 and CostMax 20 keep costs
                    // 10 through 20. A negative bound turns that side of the check off.
                    if (this.SearchSpecs.CostMin >= 0)
                    {
                        if (TempCatalog.Cost < this.SearchSpecs.CostMin)
                            continue;
                    }
                    if (this.SearchSpecs.CostMax >= 0)
                    {
                        if (TempCatalog.Cost > this.SearchSpecs.CostMax)
                            continue;
                    }
                    if (this.SearchSpecs.ValueMin >= 0)
                    {
                        if (TempCatalog.Value < this.SearchSpecs.ValueMin)
                            continue;
                    }
                    if (this.SearchSpecs.ValueMax >= 0)
                    {
                        if (TempCatalog.Value > this.SearchSpecs.ValueMax)
                            continue;
                    }
                    // Date bounds are active only when their year is above 1900, so the year-1
                    // date from ClearSearchSpecs disables them.
                    if (this.SearchSpecs.DateAcquiredMin.Year > 1900)
                    {
                        if (TempCatalog.DateAcquired < this.SearchSpecs.DateAcquiredMin)
                            continue;
                    }
                    if (this.SearchSpecs.DateAcquiredMax.Year > 1900)
                    {
                        if (TempCatalog.DateAcquired > this.SearchSpecs.DateAcquiredMax)
                            continue;
                    }
                    SearchIndex[SearchIndexLast] = I;
                    SearchIndexLast++;
                }
                return SearchIndexLast;
            }
            catch (Exception Exc)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nThere was an error searching in the Catalog: " + Exc.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Returns true when some non-empty phrase occurs in the trimmed, lowercased text. With
        /// CheckBeginning set, the phrase must also start the text or follow a space, a newline or
        /// character 12. Phrases are not lowercased here, so they must already be lowercase. Empty
        /// text never matches.
        /// </summary>
        private bool IsInPhraseList(string[] PhraseList, string ToTest, bool CheckBeginning)
        {
            int I;
            int TestPos;

            ToTest = ToTest.ToLower().Trim();
            if (ToTest == "")
                return false;
            for (I = 0; I < PhraseList.Length; I++)
            {
                if (PhraseList[I] == "")
                    continue;

                if (ToTest.Contains(PhraseList[I]) == true)
                {
                    if (CheckBeginning == false)
                        return true;
                    // Only the first occurrence of the phrase is tested for the word-start rule.
                    // For example, "red" in "tired red" first occurs inside "tired", after the
                    // letter i, so that phrase does not qualify.
                    TestPos = ToTest.IndexOf(PhraseList[I]);
                    if (TestPos == 0)
                        return true;
                    // TestPos is above 0 here, so TestPos - 1 is a valid position.
                    if (ToTest[TestPos - 1] == ' ')
                        return true;
                    if (ToTest[TestPos - 1] == '\n')
                        return true;
                    if (ToTest[TestPos - 1] == (char)12)
                        return true;

                }
            }
            return false;
        }

        /// <summary>
        /// Returns a position within SearchIndex, not within CatList: the first search result whose
        /// mineral name starts with Letter, ignoring case. It returns int.MaxValue when none
        /// matches or no search has run.
        /// </summary>
        internal int GetFirstLetterLocation(char Letter)
        {
            Letter = Char.ToLower(Letter);
            string TempString;
            char TempChar;
            for (int I = 0; I < SearchIndexLast; I++)
            {
                TempString = ((Catalog)CatList[SearchIndex[I]]).MineralName;
                if (TempString.Length > 0)
                {
                    TempChar = Char.ToLower(((Catalog)CatList[SearchIndex[I]]).MineralName[0]);
                    if (TempChar == Letter)
                    {
                        return I;
                    }
                }
            }

            return int.MaxValue;

        }


        /// <summary>
        /// Reorders only the current search results. Fewer than two results need no sorting. Each
        /// result is handed to LibSort with its mineral name, specimen name and CatList position,
        /// and SearchIndex is then overwritten with LibSort.IndexArray in the order that class
        /// produces.
        /// </summary>
        public void SortByNames()
        {
            int I;
            if (SearchIndexLast < 2)
                return;
            LibSort.Clear();
            for (I = 0; I < SearchIndexLast; I++)
            {
                int TempPtrBook = SearchIndex[I];
                string TempAuthor = ((Catalog)CatList[SearchIndex[I]]).MineralName;
                string TempTitle = ((Catalog)CatList[SearchIndex[I]]).SpecimenName;
                LibSort.AddBook(TempAuthor, TempTitle, TempPtrBook);
            }
            LibSort.SortForIndex(SearchIndexLast);
            for (I = 0; I < SearchIndexLast; I++)
                SearchIndex[I] = LibSort.IndexArray[I];
        }

        /// <summary>
        /// Sets each criterion to the value SearchByCurrentSpec treats as inactive, so a search run
        /// afterwards matches every record.
        /// </summary>
        internal void ClearSearchSpecs()
        {
            this.SearchSpecs.ID = "";
            this.SearchSpecs.Size = "";
            this.SearchSpecs.MineralNameList = null;
            this.SearchSpecs.SpecimenNameList = null;
            this.SearchSpecs.HabitList = null;
            this.SearchSpecs.LocalityList = null;
            this.SearchSpecs.ColorList = null;
            this.SearchSpecs.NotesList = null;
            this.SearchSpecs.WhereAcquiredList = null;
            this.SearchSpecs.CostMin = -1;
            this.SearchSpecs.CostMax = -1;
            this.SearchSpecs.ValueMin = -1;
            this.SearchSpecs.ValueMax = -1;
            DateTime ZeroDate = new DateTime(1, 1, 1, 1, 0, 0);
            this.SearchSpecs.DateAcquiredMin = ZeroDate;
            this.SearchSpecs.DateAcquiredMax = ZeroDate;
        }

        /// <summary>
        /// Reads the "Catalog" block from ECData into a stream and then parses it. If the block
        /// does not exist, the list stays empty. The result of ReadFromMemStream is not checked,
        /// because that method shows its own error message.
        /// </summary>
        private bool LoadData()
        {
            ClearEverything();
            try
            {
                using (MemoryStream MemStream = new MemoryStream())
                {
                    if (BrowseForm.ECData.FileNameExists("Catalog"))
                    {
                        if (BrowseForm.ECData.ReadStreamFromBlocks(MemStream, "Catalog"))
                            ReadFromMemStream(MemStream);
                    }
                }
            }
            catch (Exception Exc)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not read catalog data from the database: " + Exc.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes only the first record with the key and reports whether one was found. Later
        /// CatList positions shift down by one, so SearchIndex entries built earlier no longer line
        /// up until SearchByCurrentSpec runs again.
        /// </summary>
        public bool DeleteByKeyNumber(int KeyNumber)
        {
            for (int SearchPos = 0; SearchPos < this.CatList.Count; SearchPos++)
            {
                if (KeyNumber == ((Catalog)CatList[SearchPos]).KeyNumber)
                {
                    CatList.RemoveAt(SearchPos);
                    return true;
                }
            }
            return false;
        }

        private string DateTimeToECString(DateTime InDate)
        {
            // Produces month/day/year with no zero padding, for example 3/9/2005. MakeDateTime
            // parses this format.
            string MyDateTime = InDate.Month.ToString() + "/" + InDate.Day.ToString() + "/" + InDate.Year.ToString();
            return MyDateTime;
        }

        /// <summary>
        /// Accepts month/day/year with '/' or '-' separators and ignores any parts after the third.
        /// Text that is empty, too short or not numeric, or whose year is outside 1900 to 2100,
        /// gives NoDate. A date that passes the range checks but does not exist, such as 2-30-2001
        /// or a month of 0, also gives NoDate because the DateTime constructor throws.
        /// </summary>
        private DateTime MakeDateTime(string InString)
        {
            int Month = 0;
            int Day = 0;
            int Year = 0;
            DateTime TempDate;
            string[] TempSplit;

            InString = InString.Trim();
            if (InString == "")
                return NoDate;
            InString = InString.Replace('-', '/');
            TempSplit = InString.Split(SlashArray);
            if (TempSplit.Length < 3)
                return NoDate;
            try { Month = Int32.Parse((TempSplit[0])); }
            catch { return NoDate; }
            if (Month < 0 || Month > 12)
                return NoDate;
            try { Day = Int32.Parse((TempSplit[1])); }
            catch { return NoDate; }
            if (Day < 0 || Day > 31)
                return NoDate;
            try { Year = Int32.Parse((TempSplit[2])); }
            catch { return NoDate; }
            if (Year < 1900 || Year > 2100)
                return NoDate;
            try { TempDate = new DateTime(Year, Month, Day); }
            catch { return NoDate; }

            return TempDate;
        }

        /// <summary>
        /// Sums the cost over the current search results only. Negative values are skipped as
        /// unset; for example, costs 10, -1 and 5.5 give 15.5.
        /// </summary>
        internal double GetCostSum()
        {
            double Sum = 0;
            double TempVal;
            for (int I = 0; I < this.SearchIndexLast; I++)
            {
                TempVal = ((Catalog)this.CatList[this.SearchIndex[I]]).Cost;
                if (TempVal < 0)
                    continue;
                Sum = Sum + TempVal;
            }
            return Sum;
        }

        /// <summary>
        /// Same rule as GetCostSum, applied to Value over the current search results.
        /// </summary>
        internal double GetValueSum()
        {
            double Sum = 0;
            double TempVal;
            for (int I = 0; I < this.SearchIndexLast; I++)
            {
                TempVal = ((Catalog)this.CatList[this.SearchIndex[I]]).Value;
                if (TempVal < 0)
                    continue;
                Sum = Sum + TempVal;
            }
            return Sum;
        }

        /// <summary>
        /// Writes every record in CatList, not only the search results, as tab-separated lines
        /// under a header row. Only the fields selected in Specs are written, and each one ends
        /// with a tab. StreamWriter replaces any existing file with this name.
        /// </summary>
        internal bool ExportToFile(CatExportSpecs Specs, string FileName)
        {
            string TempString;

            try
            {
                using (StreamWriter Writer = new StreamWriter(FileName))
                {
                    Catalog TempCatalog;
                    TempString = "";
                    if (Specs.MineralName == true)
                        TempString = TempString + "Mineral Name" + "\t";
                    if (Specs.SpecimenName == true)
                        TempString = TempString + "Specimen Name" + "\t";
                    if (Specs.ID == true)
                        TempString = TempString + "ID" + "\t";
                    if (Specs.Size == true)
                        TempString = TempString + "Size" + "\t";
                    if (Specs.Habit == true)
                        TempString = TempString + "Habit" + "\t";
                    if (Specs.Locality == true)
                        TempString = TempString + "Locality" + "\t";
                    if (Specs.Color == true)
                        TempString = TempString + "Color" + "\t";
                    if (Specs.Cost == true)
                        TempString = TempString + "Cost" + "\t";
                    if (Specs.Value == true)
                        TempString = TempString + "Value" + "\t";
                    if (Specs.Notes == true)
                        TempString = TempString + "Notes" + "\t";
                    if (Specs.DateAcquired == true)
                        TempString = TempString + "Date Acquired" + "\t";
                    if (Specs.WhereAcquired == true)
                        TempString = TempString + "Where Acquired" + "\t";
                    Writer.WriteLine(TempString);

                    for (int I = 0; I < CatList.Count; I++)
                    {
                        TempCatalog = ((Catalog)CatList[I]);
                        TempString = "";
                        if (Specs.MineralName == true)
                            TempString = TempString + TempCatalog.MineralName.Replace("\t", "") + "\t";
                        if (Specs.SpecimenName == true)
                            TempString = TempString + TempCatalog.SpecimenName.Replace("\t", "") + "\t";
                        if (Specs.ID == true)
                            TempString = TempString + TempCatalog.ID.Replace("\t", "") + "\t";
                        if (Specs.Size == true)
                            TempString = TempString + TempCatalog.Size.Replace("\t", "") + "\t";
                        if (Specs.Habit == true)
                            TempString = TempString + TempCatalog.Habit.Replace("\t", "") + "\t";
                        if (Specs.Locality == true)
                            TempString = TempString + TempCatalog.Locality.Replace("\t", "") + "\t";
                        if (Specs.Color == true)
                            TempString = TempString + TempCatalog.Color.Replace("\t", "") + "\t";
                        if (Specs.Cost == true)
                            TempString = TempString + TempCatalog.Cost.ToString("N2") + "\t";
                        if (Specs.Value == true)
                            TempString = TempString + TempCatalog.Value.ToString("N2") + "\t";
                        if (Specs.Notes == true)
                            TempString = TempString + TempCatalog.Notes.Replace("\t", "").Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ') + "\t";
                        if (Specs.DateAcquired == true)
                        {
                            // The "d" format gives the culture's short date pattern, unlike the
                            // month/day/year text used in the memory stream.
                            string T1 = TempCatalog.DateAcquired.ToString("d");
                            TempString = TempString + T1.Replace("\t", "") + "\t";
                        }
                        if (Specs.WhereAcquired == true)
                            TempString = TempString + TempCatalog.WhereAcquired.Replace("\t", "") + "\t";
                        Writer.WriteLine(TempString);
                    }
                }
            }
            catch (Exception Exc)
            {
                MessageBox.Show("Error: Could not write the catalog data to the export file.\r\n" + Exc.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one entry per used image slot, stopping at the first negative number. Each entry is
        /// the stored name "CatImg" plus the number, a tab, and an export name built from the
        /// cleaned mineral and specimen names, the 1-based slot and a running ordinal.
        /// </summary>
        internal void MakeAllImageFileNames(System.Collections.ArrayList NamesList)
        {
            int ImageOrdinal = 1;
            for (int I = 0; I < CatList.Count; I++)
            {
                Catalog TempCatalog = (Catalog)CatList[I];
                if (TempCatalog.ImageNumbers == null)
                    continue;
                for (int ImagePos = 0; ImagePos < Catalog.ImageArraySize; ImagePos++)
                {
                    if (TempCatalog.ImageNumbers[ImagePos] < 0)
                        break;
                    string FileName = "";
                    int ImageNumber = ImagePos + 1;
                    FileName = "CatImg" + TempCatalog.ImageNumbers[ImagePos].ToString() + "\tCat_" + Utility.CleanForFileName(TempCatalog.MineralName) +
                        "_" + Utility.CleanForFileName(TempCatalog.SpecimenName) + "_" + ImageNumber.ToString() + "_" + ImageOrdinal.ToString() + "_.jpg";
                    ImageOrdinal++;
                    NamesList.Add(FileName);
                }
            }
        }


        /// <summary>
        /// Returns false with no message if the file does not exist. Each line goes to
        /// Catalog.ImportFromVersion40OneLine. Lines that fail to parse, have a blank mineral name
        /// or duplicate a stored record are skipped, and the rest get new keys and are appended.
        /// </summary>
        public bool ImportFromVersion40(string FileName, SortedDictionary<string, int> NamesDictionary)
        {
            if (!File.Exists(FileName))
                return false;
            try
            {
                   using (StreamReader Reader = new StreamReader(FileName))
                {
                    string TempLine;
                    int CheckEventRepeater = 0;
                    while (Reader.Peek() >= 0)
                    {
                        TempLine = Reader.ReadLine();
                        CheckEventRepeater++;
                        // BrowseForm.CheckEvents is called once every 100 lines read.
                        if ((CheckEventRepeater % 100) == 0)
                        {
                            BrowseForm.CheckEvents();
                        }
                        if (TempLine == null)
                            continue;
                        Catalog ToAdd = new Catalog();
                        bool Result = ToAdd.ImportFromVersion40OneLine(TempLine);
                        if (!Result)
                            continue;
                        if (ToAdd.MineralName.Trim().Length < 1)
                            continue;
                        if (this.DuplicateExists(ToAdd))
                            continue;
                        // NamesDictionary collects each distinct "Mineral: Specimen" pair with the
                        // value 0. A pair already present is left unchanged.
                        string Key = ToAdd.MineralName + ": " + ToAdd.SpecimenName;
                        if (!NamesDictionary.ContainsKey(Key))
                            NamesDictionary.Add(Key, 0);
                        ToAdd.KeyNumber = this.GetNextKeyNumber();
                        this.CatList.Add(ToAdd);
                    }
                }
            }
            catch (Exception ExceptionName)
            {
                MessageBox.Show("Could not read the file: \r\n" + FileName + "\r\n" + ExceptionName.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public bool ImportFromVersion31(string ToImport, SortedDictionary<string, int> NamesDictionary)
        {
            string[] SplitLines;
            int I;
            string TempLine;
            // Lines are split on '\r' only, so with "\r\n" line ends every line after the first
            // starts with '\n' when it reaches ImportFromVersion31OneLine. The blank check below
            // trims it.
            SplitLines = ToImport.Split('\r');
            if (SplitLines.Length < 1)
            {
                //This file has no records
                BrowseForm.ShowStatus2("No Catalog data lines.");
                return true;
            }
            try
            {
                int CatalogCount = 0;
                for (I = 0; I < SplitLines.Length; I++)
                {
                    // CheckEvents runs every 100 lines, counting from the first line. Progress is
                    // shown every 100 accepted records.
                    if ((I % 100) == 0)
                    {
                        BrowseForm.CheckEvents();
                    }
                    TempLine = SplitLines[I];
                    if (TempLine == null)
                        continue;
                    if (TempLine.Trim().Length == 0)
                        continue;
                    Catalog TempCatalog = new Catalog();
                    bool Result = TempCatalog.ImportFromVersion31OneLine(TempLine);
                    if (!Result)
                        continue;
                    if (TempCatalog.MineralName.Trim().Length < 1)
                        continue;
                    // The key is built before the duplicate check so the status message can name
                    // the duplicate record.
                    string Key = TempCatalog.MineralName + ": " + TempCatalog.SpecimenName;
                    if (this.DuplicateExists(TempCatalog))
                    {
                        BrowseForm.ShowStatus2("Duplicate exists for: " + Key);
                        continue;
                    }
                    if (!NamesDictionary.ContainsKey(Key))
                        NamesDictionary.Add(Key, 0);
                    CatalogCount++;
                    if ((CatalogCount % 100) == 0)
                    {
                        BrowseForm.ShowStatus2("Imported catalog records: " + CatalogCount.ToString("N0"));
                    }

                    // Imported records always get a fresh key from the counter, whatever key the
                    // line parser may have set.
                    TempCatalog.KeyNumber = this.GetNextKeyNumber();
                    this.CatList.Add(TempCatalog);
                }
                return true;
            }
            catch (Exception ExceptionName)
            {
                MessageBox.Show("Could not read catalog data.\r\n" + ExceptionName.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
}
