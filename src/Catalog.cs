/*
 * Holds one mineral specimen catalog record and builds it from a line of either of two delimited
 * text layouts. Each import method splits the line, fills fields in a fixed column order, passes
 * text through a length-limited character filter, and falls back to defaults when a number or date
 * will not parse. Image references live in a fixed-size int array whose used slots sit at the
 * front, with a negative entry ending the list; the add, delete, string round-trip and
 * highest-index methods all read and write that layout. IsEqual compares content field by field,
 * while IsDuplicate looks only at three identifying names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// This class contains all the information contained in each of the tab files 
    /// used for catalog information. 
    /// </summary>
    public class Catalog
    {
        /// <summary>
        /// Fixed length of every ImageNumbers array; Copy, IsEqual and the image methods loop up to
        /// this count without checking the real array length.
        /// </summary>
        public const int ImageArraySize = 10;

        /// <summary>
        /// The constructor, Clear and both import methods set this to -1, so the 0 here is
        /// overwritten on each of those paths.
        /// </summary>
        public int KeyNumber = 0;
        public string MineralName = "";
        public string SpecimenName = "";
        public string ID = "";
        public string Size = "";
        public string Habit = "";
        public string Locality = "";
        public string Color = "";
        public double Cost = 0.0;
        public double Value = 0.0;
        public string Notes = "";
        public DateTime DateAcquired;
        public string WhereAcquired = "";
        /// <summary>
        /// Either null or an array of ImageArraySize entries; used slots run from index 0 upward
        /// and the first negative entry, normally -1, ends the list for every method that reads it.
        /// </summary>
        public int[] ImageNumbers = null;
        /// <summary>
        /// Set only by ImportFromVersion31OneLine; Clear, Copy and IsEqual do not touch it.
        /// </summary>
        public string MainImage31 = "";

        /// <summary>
        /// Leaves the record in the same state as Clear: KeyNumber -1, empty text, zero amounts, no
        /// images and the acquisition date set to the current local time.
        /// </summary>
        public Catalog()
        {
            KeyNumber = -1;
            MineralName = "";
            SpecimenName = "";
            ID = "";
            Size = "";
            Habit = "";
            Locality = "";
            Color = "";
            Cost = 0.0;
            Value = 0.0;
            Notes = "";
            DateAcquired = DateTime.Now;
            WhereAcquired = "";
            ImageNumbers = null;
        }

        internal void Clear()
        {
            KeyNumber = -1;
            MineralName = "";
            SpecimenName = "";
            ID = "";
            Size = "";
            Habit = "";
            Locality = "";
            Color = "";
            Cost = 0.0;
            Value = 0.0;
            Notes = "";
            DateAcquired = DateTime.Now;
            WhereAcquired = "";
            ImageNumbers = null;
        }

        /// <summary>
        /// ToCopy must not be null. Images go into a fresh array, so later edits to one record's
        /// images do not change the other; the source array must hold at least ImageArraySize
        /// entries.
        /// </summary>
        internal void Copy(Catalog ToCopy)
        {
            KeyNumber = ToCopy.KeyNumber;
            MineralName = ToCopy.MineralName;
            SpecimenName = ToCopy.SpecimenName;
            ID = ToCopy.ID;
            Size = ToCopy.Size;
            Habit = ToCopy.Habit;
            Locality = ToCopy.Locality;
            Color = ToCopy.Color;
            Cost = ToCopy.Cost;
            Value = ToCopy.Value;
            Notes = ToCopy.Notes;
             DateAcquired = ToCopy.DateAcquired;
            WhereAcquired = ToCopy.WhereAcquired;
            if (ToCopy.ImageNumbers == null) ImageNumbers = null;
            else
            {
                ImageNumbers = new int[ImageArraySize];
                for (int i = 0; i < ImageArraySize; ++i)
                    ImageNumbers[i] = ToCopy.ImageNumbers[i];
            }
        }

        /// <summary>
        /// KeyNumber and MainImage31 take no part in the comparison. String checks use C# equality,
        /// which is ordinal and case-sensitive, and the two amounts go through
        /// DollarNumbersAreEqual instead of exact equality.
        /// </summary>
        internal bool IsEqual(Catalog ToCheck)
        {
            if (MineralName != ToCheck.MineralName) return false;
            if (SpecimenName != ToCheck.SpecimenName) return false;
            if (ID != ToCheck.ID) return false;
            if (Size != ToCheck.Size) return false;
            if (Habit != ToCheck.Habit) return false;
            if (Locality != ToCheck.Locality) return false;
            if (Color != ToCheck.Color) return false;
            if (!DollarNumbersAreEqual(Cost, ToCheck.Cost)) return false;
            if (!DollarNumbersAreEqual(Value, ToCheck.Value)) return false;
            if (Notes != ToCheck.Notes) return false;
            if (DateAcquired != ToCheck.DateAcquired) return false;
            if (WhereAcquired != ToCheck.WhereAcquired) return false;
            if (ImageNumbers == null && ToCheck.ImageNumbers != null) return false;
            if (ImageNumbers != null && ToCheck.ImageNumbers == null) return false;
            // The two checks above leave both arrays null or both non-null, so indexing this
            // record's array inside the loop is safe. Trailing -1 slots are compared too.
            if (ToCheck.ImageNumbers != null)
            {
                for (int i = 0; i < ImageArraySize; ++i)
                {
                    if (ImageNumbers[i] != ToCheck.ImageNumbers[i]) return false;
                }
            }

            //  Same!
            return true;
        }

        /// <summary>
        /// Treats two records as the same specimen when mineral name, specimen name and ID match
        /// exactly, whatever their other fields hold.
        /// </summary>
        internal bool IsDuplicate(Catalog ToCheck)
        {
            if (MineralName != ToCheck.MineralName) return false;
            if (SpecimenName != ToCheck.SpecimenName) return false;
            if (ID != ToCheck.ID) return false;

            //  Same
            return true;
        }

        /// <summary>
        /// Equal when the values differ by no more than 0.00001. For example 10.0 and 10.000005 are
        /// equal, but 10.0 and 10.0001 fail the first test because 10.00001 &lt; 10.0001.
        /// </summary>
        private bool DollarNumbersAreEqual(double N1, double N2)
        {
            if ((N1 + 0.00001) < N2) return false;
            if ((N2 + 0.00001) < N1) return false;
            if ((N1 - 0.00001) > N2) return false;
            if ((N2 - 0.00001) > N1) return false;
            return true;
        }

        /// <summary>
        /// Expects 12 tab-separated columns: mineral name, specimen name, ID, size, habit,
        /// locality, color, cost, value, notes, date acquired, where acquired. Returns false for a
        /// header, a short line or any unexpected exception.
        /// </summary>
        internal bool ImportFromVersion40OneLine(string TheLine)
        {
            string[] Parts;
            int Index;
            string hold;

            try
            {
                Parts = TheLine.Split('\t');
                if (Parts.Length < 2) return false;

                KeyNumber = -1;         //  So we will know we don't have it
                Index = 0;
                // Only the first column has double quotes replaced by spaces; the trim below then
                // removes any at either end.
                hold = Parts[Index].Replace("\"", " ");
                MineralName = TextToCleanText(hold.Trim(), 80);
                if (MineralName == "Mineral Name") return false;             // Must be bad - Insert a header as line 1
                // Each step returns false once the columns run out, but fields assigned before
                // that point keep their new values, so a rejected line can still leave the record
                // partly changed.
                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                SpecimenName = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                ID = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Size = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Habit = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Locality = TextToCleanText(hold.Trim(), 1000);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Color = TextToCleanText(hold.Trim(), 1000);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                try
                {
                    // Double.Parse follows the current culture's number format; anything it
                    // rejects becomes 0.
                    Cost = Double.Parse(hold);
                }
                catch
                {
                    Cost = 0.0;
                }
                // Only Cost is clamped at zero; a negative Value is kept as parsed.
                if (Cost < 0.0) Cost = 0.0;

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                try
                {
                    Value = Double.Parse(hold);
                }
                catch
                {
                    Value = 0.0;
                }


                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                // Notes allow up to 100000 characters, far more than the other text fields.
                Notes = TextToCleanText(hold.Trim(), 100000);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                try
                {
                    // Parsed with the current culture; an unreadable date becomes the current time
                    // rather than failing the line.
                    DateAcquired = DateTime.Parse(hold);
                }
                catch
                {
                    DateAcquired = DateTime.Now;
                }

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                WhereAcquired = TextToCleanText(hold.Trim(), 4000);
            }
            catch
            {
                return false;
            }




            return true;
        }

        /// <summary>
        /// Splits on the character with code 137 and starts at index 1, so Parts[0] is never read.
        /// Column order differs from the other layout: name, specimen, ID, color, size, habit,
        /// locality, cost, where acquired, date, two skipped columns, main image, notes; at least
        /// 15 parts are needed.
        /// </summary>
        internal bool ImportFromVersion31OneLine(string TheLine)
        {
            string[] Parts;
            int Index;
            string hold;

            try
            {
                Parts = TheLine.Split((Char)137);
                if (Parts.Length < 2) return false;
                KeyNumber = -1;         //  Must use ID;
                Index = 1;
                hold = Parts[Index].Replace("\"", " ");
                MineralName = TextToCleanText(hold.Trim(), 80);
                if (MineralName == "Mineral Name") return false;             // Must be bad - Insert a header as line 1

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                SpecimenName = TextToCleanText(hold.Trim(), 80);
                // A line with neither a mineral nor a specimen name is rejected here, after the
                // two fields have been set.
                if ((MineralName == "") && (SpecimenName == "")) return false;

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                ID = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Color = TextToCleanText(hold.Trim(), 1000);
                
                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Size = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Habit = TextToCleanText(hold.Trim(), 80);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Locality = TextToCleanText(hold.Trim(), 1000);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                try
                {
                    Cost = Double.Parse(hold);
                }
                catch
                {
                    Cost = 0.0;
                }
                if (Cost < 0.0) Cost = 0.0;
                if (Cost >= 1000000.0) Cost = 0.0;      //  Do not allow the. If we don't have a cost it may be '999999-5'.
                // Value is copied from Cost after clamping, so a cost of 1500000 leaves both at 0.
                Value = Cost;

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                WhereAcquired = TextToCleanText(hold.Trim(), 4000);

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                try
                {
                    DateAcquired = DateTime.Parse(hold);
                }
                catch
                {
                    DateAcquired = DateTime.Now;
                }

                // These two columns are stepped over without being read; they only need to exist.
                ++Index; if (Index >= Parts.Length) return false;      // Trade value
                ++Index; if (Index >= Parts.Length) return false;      // Qu nm
                ++Index; if (Index >= Parts.Length) return false;
                MainImage31 = Parts[Index];

                ++Index; if (Index >= Parts.Length) return false;
                hold = Parts[Index];
                Notes = FixMemoString(hold);
            }
            catch
            {
                return false;
            }
            return true;
        }

        //  Return a tab delimited string with the list of images
        internal string ImageNumbersToString()
        {
            // Each number is followed by a semicolon and the list stops at the first negative
            // slot; {4, 7, -1, ...} gives "4;7;".
            if (ImageNumbers == null) return "";
            string retVal = "";
            for (int i = 0; i < ImageArraySize; ++i)
            {
                if (ImageNumbers[i] < 0) break;
                retVal += ImageNumbers[i].ToString() + ";";
            }
            return retVal;
        }

        //  Clear any current values then set new ones based on InStrung
        internal void SetImageNumbersFromString(string InString)
        {
            // Reset first so that blank input leaves the record with no images.
            ImageNumbers = null;
            if (InString.Trim() == "") return;
            string[] VernNums = InString.Split(';');
            if (VernNums.Length <= 0) return;

            //  Make and initialize the array
            ImageNumbers = new int[ImageArraySize];
            for (int i = 0; i < ImageArraySize; ++i)
                ImageNumbers[i] = -1;
            
            //  Process all of the available strings
            for (int i = 0; i < VernNums.Length; ++i)
            {
                string Onerec = VernNums[i].Trim();
                if (Onerec == "") break;
                int Value = -1;
                try
                {
                    Value = Int32.Parse(Onerec);
                }
                catch
                {
                    Value = -1;
                }
                if (Value < 0) break;
                ImageNumbers[i] = Value;
            }

            //  Free memory if there were no numbers
            if (ImageNumbers[0] < 0) ImageNumbers = null;
        }

        //  Returns the index the image was stored at, or -1 if it cannot be added.
        internal int AddImage(int Number)
        {
            //  We can have up to 10 images per catalog rec.
            if (ImageNumbers == null)
            {
                // The array is created on first use with every slot marked free.
                ImageNumbers = new int[ImageArraySize];
                for (int i = 0; i < ImageArraySize; ++i)    ImageNumbers[i] = -1;
            }
            // Takes the first free slot; because used slots stay at the front, this adds after the
            // last image. The returned index is where the number went.
            for (int i = 0; i < ImageArraySize; ++i)
            {
                if (ImageNumbers[i] < 0)
                {
                    ImageNumbers[i] = Number;
                    return i;
                }
            }

            //  This must be 11 images then!
            string message = "A maximum of 10 images can be added to each catalog record.";
            // Shown each time a full record is asked to take another image; callers only receive
            // -1.
            MessageBox.Show(message, "Mineral Search", MessageBoxButtons.OK);
            return -1;
        }

        //  Return the highest index used
        internal int GetHighestImageNumber()
        {
            // Returns a slot index, not an image number: {4, 7, -1, ...} gives 1, a full array
            // gives ImageArraySize - 1, and an empty first slot gives -1.
            if (ImageNumbers == null) return -1;
            for (int i = 0; i < ImageArraySize; ++i)
            {
                if (ImageNumbers[i] < 0) return (i - 1);
            }
            return ImageArraySize - 1;
        }

        //  Delete the catalog item, update and return the new active index
        internal int DeleteImageAt(int Index)
        {
            // Index must lie between 0 and ImageArraySize - 1; it is not range-checked.
            if (ImageNumbers == null) return -1;
            // Removing the last slot only clears it. Otherwise every later entry shifts down one
            // place, and the final slot is cleared.
            if ((Index + 1) >= ImageArraySize)      //  Special case of the last index
            {
                ImageNumbers[Index] = -1;
            }
            else
            {
                for (int i = Index; (i + 1) < ImageArraySize; ++i)
                    ImageNumbers[i] = ImageNumbers[i + 1];
                ImageNumbers[ImageArraySize - 1] = -1;
            }
 
            //  This could be the last image
            if (ImageNumbers[Index] < 0)
            {
                // When the deleted image was the last one, the active index moves back one.
                // Deleting slot 2 of {4, 7, 9} leaves {4, 7, -1} and returns 1; deleting slot 0 of
                // {4} drops the array and returns -1. Otherwise Index now holds the following
                // image, as in deleting slot 1 of {4, 7, 9}, which returns 1 pointing at 9.
                Index -= 1;
                if (Index < 0)
                {
                    ImageNumbers = null;
                    return -1;
                } 
                return Index;
            }
            return Index;
        }

        //  Clean up the text so it only has standard printable characters. Remove any TABS too.
        private string TextToCleanText(string InString, int MaxLength)
        {
            // Truncation happens before filtering, so removed characters can leave the result
            // shorter than MaxLength.
            InString = InString.Trim();
            if (InString.Length == 0) return InString;
            if (InString.Length > MaxLength)
            {
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
            }
            StringBuilder SB = new StringBuilder();
            for (int i = 0; i < InString.Length; ++i)
            {
                // Drops NUL, tab and every character above '~', so accented and other non-ASCII
                // letters vanish; other control characters such as CR and LF are kept. For example
                // "Quartz\té" becomes "Quartz".
                if (InString[i] == (char)0) continue;
                if (InString[i] == '\t') continue;
                if (InString[i] > '~') continue;
                SB.Append(InString[i].ToString());
            }
            return SB.ToString();
        }

        //  Remove all nonprintable or memo symbols from a memo string
        private string FixMemoString(string InString)
        {
            int Start = 0;
            int i;

            if (InString is null) return "";
            InString = InString.Trim();
            if (InString.Length == 0) return InString;

            //  Needs to store 130 as CRLF

            for (i = 0; i < InString.Length; ++i)
            {
                // Start ends one past the first character with code 130, so everything up to and
                // including it is discarded. If no such character occurs, Start reaches the
                // string's length and the result is empty.
                Start = i + 1;
                if (InString[i] == 130)
                    break;
            }
            StringBuilder SB = new StringBuilder();
            for (i = Start; i < InString.Length; ++i)
            {
                // Control and non-ASCII characters are replaced by spaces rather than removed, and
                // the final trim drops any that end up at either end.
                if (InString[i] < 32)
                {
                    SB.Append(' ');
                    continue;
                }
                if (InString[i] > '~')
                {
                    SB.Append(' ');
                    continue;
                }
                SB.Append(InString[i]);
            }
            return SB.ToString().Trim();
        }
    }
}
