/*
 * Orders mineral entries by their Dana classification number and produces an ordering of
 * caller-supplied indexes. AddBook files each entry into a bucket keyed by the first number, the
 * letter and the second number. SortForIndex bubble-sorts each bucket with
 * CompareMineralByDanaNumber, which compares those three values and then the third and fourth
 * period-separated fields of the number string. It then reads the buckets out in key order into
 * IndexArray. Clear empties the buckets while keeping their arrays.
 */
namespace MineralSearch
{
    internal class DanaLibrarySort
    {
        /// <summary>
        /// The key space is 128 first-number values times 32 letters times 32 second-number values,
        /// plus one.
        /// </summary>
        private const int AllShelvesLast = 128 * 32 * 32 + 1;
        private DanaLibraryShelf[] AllShelves;
        internal int[] IndexArray;
        /// <summary>
        /// This separator array is passed to Split when breaking a Dana number into its fields.
        /// </summary>
        private char[] PeriodArray = new char[1] {'.'};
        public DanaLibrarySort()
        {
            AllShelves = new DanaLibraryShelf[AllShelvesLast];
            for (int i = 0; i < AllShelvesLast; i++)
                AllShelves[i].ArraySize = 0;
        }
        internal bool AddBook(string DanaNumber, int Index, int First, char FirstLetter, int Second)
        {
            if (DanaNumber == null)
            {
                System.Windows.Forms.MessageBox.Show("Bug in DanaLibrarySort.AddBook() DanaNumber is null.", "Mineral Search", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // The key packs three parts into 5-bit fields: First clamped to the code of 'N' (78),
            // the letter as 0 to 25, and Second clamped to 31. For example, First 52, letter 'a'
            // and Second 3 give (52*32+0)*32+3 = 53251.
            int Which = First;
            if (Which > 'N') Which = 'N';
            Which <<= 5;
            int Extra = char.ToLower(FirstLetter);
            if (Extra < 'a') Extra = 'a';
            if (Extra > 'z') Extra = 'z';
            Extra -= 'a';
            Which |= Extra;
            Which <<= 5;
            Extra = Second;
            if (Extra > 31) Extra = 31;
            Which |= Extra;
            // A bucket gets its array on first use and grows by 32 once its last slot fills, so a
            // free slot is always ready for the next add.
            if (AllShelves[Which].ArraySize == 0)
            {
                AllShelves[Which].ArraySize = 32;
                AllShelves[Which].Shelf = new DanaLibraryBook[AllShelves[Which].ArraySize];
                AllShelves[Which].LastBook = 0;
            }
            int Last = AllShelves[Which].LastBook;
            AllShelves[Which].Shelf[Last].DanaNumber = DanaNumber;
            AllShelves[Which].Shelf[Last].Index = Index;
            // The unclamped values are stored with the entry, so the comparison can still order
            // entries that clamping placed in the same bucket.
            AllShelves[Which].Shelf[Last].DanaFirst = First;
            AllShelves[Which].Shelf[Last].DanaFirstLetter = FirstLetter;
            AllShelves[Which].Shelf[Last].DanaSecond = Second;
            ++AllShelves[Which].LastBook;
            if (AllShelves[Which].LastBook >= AllShelves[Which].ArraySize)
            {
                System.Array.Resize(ref AllShelves[Which].Shelf, AllShelves[Which].ArraySize + 32);
                AllShelves[Which].ArraySize = AllShelves[Which].Shelf.Length;
            }
            return true;
        }
        public void Clear()
        {
          for (int i = 0; i < AllShelvesLast; i++)
            AllShelves[i].LastBook = 0;
        }
        /// <summary>
        /// IndexSize must be at least the number of entries added since the last Clear. Bucket key
        /// order matches the order of the three leading values, so reading the buckets in sequence
        /// gives the full sorted list.
        /// </summary>
        public void SortForIndex(int IndexSize)
        {
          IndexArray = new int[IndexSize];
          int where = 0;
          BubbleSortAllByDana();
          for (int i = 0; i < AllShelvesLast; i++)
          {
            if (AllShelves[i].ArraySize == 0) continue;
            if (AllShelves[i].LastBook == 0) continue;
            for (int k = 0; k < AllShelves[i].LastBook; k++)
            {
              IndexArray[where] = AllShelves[i].Shelf[k].Index;
              ++where;
            }
          }

        }
        public void BubbleSortAllByDana()//A bucket sort
        {
            for (int i = 0; i < AllShelvesLast; i++)
                BubbleSortByDana(i);
        }
        public void BubbleSortByDana(int Where)
        {
            if (AllShelves[Where].ArraySize == 0) return;
            if (AllShelves[Where].LastBook < 2) return;
            bool DidSomething;
            do
            {
                DidSomething = false;
                for(int i=0;i< AllShelves[Where].LastBook - 1; i++)
                {
                    int comp = CompareMineralByDanaNumber(AllShelves[Where].Shelf[i].DanaNumber,
                        AllShelves[Where].Shelf[i].DanaFirst, AllShelves[Where].Shelf[i].DanaFirstLetter, AllShelves[Where].Shelf[i].DanaSecond,
                        AllShelves[Where].Shelf[i+1].DanaNumber, AllShelves[Where].Shelf[i+1].DanaFirst,
                        AllShelves[Where].Shelf[i+1].DanaFirstLetter, AllShelves[Where].Shelf[i+1].DanaSecond);
                    // Only a strictly greater result causes a swap, so entries that compare equal
                    // keep their insertion order.
                    if (comp>0)
                    {
                        DanaLibraryBook book = AllShelves[Where].Shelf[i];
                        AllShelves[Where].Shelf[i] = AllShelves[Where].Shelf[i+1];
                        AllShelves[Where].Shelf[i+1] = book;
                        DidSomething = true;
                    }
                }

            }
            while (DidSomething == true);

        }
        private int CompareMineralByDanaNumber(string Dana1, int First1, int FirstLetter1, int Second1, string Dana2, int First2,
            int FirstLetter2, int Second2)
        {
            // The leading values decide first; they match the bucket key but are compared
            // unclamped.
            if (First1 > First2) return 1;
            if (First2 > First1) return -1;
            if (FirstLetter1 > FirstLetter2) return 1;
            if (FirstLetter2 > FirstLetter1) return -1;
            if (Second1 > Second2) return 1;
            if (Second2 > Second1) return -1;
            // For example, "52.3.1a.2" splits into "52", "3", "1a" and "2". Fields 2 and 3 are
            // then compared by number and then by letter, so 1 sorts before 1a and 1a before 2.
            string[] DanaT1 = Dana1.Split(PeriodArray);
            string[] DanaT2 = Dana2.Split(PeriodArray);
            if (DanaT1.Length == 0 && DanaT2.Length == 0) return 0;
            if (DanaT1.Length == 0) return -1;
            if (DanaT2.Length == 0) return 1;
            // When either side has fewer than three fields, the entries count as equal.
            if (DanaT1.Length < 3 || DanaT2.Length < 3) return 0;
            int ValA1 = GetDanaIntegerFromString(DanaT1[2]);
            int ValA2 = GetDanaIntegerFromString(DanaT2[2]);
            if (ValA1 > ValA2) return 1;
            if (ValA2 > ValA1) return -1;
            char ValL1 = GetFirstDanaLetterFromString(DanaT1[2]);
            char ValL2 = GetFirstDanaLetterFromString(DanaT2[2]);
            if (ValL1 > ValL2) return 1;
            if (ValL2 > ValL1) return -1;
            if (DanaT1.Length < 4 || DanaT2.Length < 4) return 0;
            ValA1 = GetDanaIntegerFromString(DanaT1[3]);
            ValA2 = GetDanaIntegerFromString(DanaT2[3]);
            if (ValA1 > ValA2) return 1;
            if (ValA2 > ValA1) return -1;
            ValL1 = GetFirstDanaLetterFromString(DanaT1[3]);
            ValL2 = GetFirstDanaLetterFromString(DanaT2[3]);
            if (ValL1 > ValL2) return 1;
            if (ValL2 > ValL1) return -1;
            return 0;
        }
        internal int GetDanaIntegerFromString(string InString)
        {
            // Returns all digits of the string joined into one number, so "1a2" gives 12. An empty
            // string, a string with no digits, or a failed parse gives 2000000000, which sorts
            // after any normal field.
            int val = 2000000000;
            if (InString == "") return val;
            string nums = "";
            for (int i=0;i<InString.Length;i++)
            {
                if (char.IsDigit(InString[i]) == true)
                    nums += InString[i];
            }
            if (nums == "") return 2000000000;
            try{val = (int)double.Parse(nums);}
            catch{return 2000000000;}
            return val;
        }
        private char GetFirstDanaLetterFromString(string InString)
        {
            // Returns the first letter found before any period, or '\0' when there is none.
            // Because '\0' sorts below every letter, a field without a letter comes before the
            // same number with one.
            for (int i = 0; i < InString.Length; i++)
            {
                if (char.IsLetter(InString[i])==true)
                    return InString[i];
                else if (InString[i] == '.')
                    return '\0';
            }
            return '\0';

        }
    }
}
