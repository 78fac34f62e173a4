/*
 * Groups mineral entries into buckets keyed by the first two letters of the lowercased mineral
 * name, then turns them into an ordering of caller-supplied indexes. AddBook files each entry into
 * its bucket. SortForIndex bubble-sorts every bucket by mineral name and then specimen name, and
 * reads the buckets out in key order into IndexArray. Clear empties all buckets for reuse while
 * keeping their arrays.
 */
namespace MineralSearch
{
    internal class CatLibrarySort
    {
        /// <summary>
        /// There is one bucket per pair of letters, with 32 slots per first letter so the key can
        /// be built with a 5-bit shift.
        /// </summary>
        private const int AllShelvesLast = 32 * 32 + 1; //1024+1 = 1025
        private CatLibraryShelf[] AllShelves;
        internal int[] IndexArray;
        public CatLibrarySort()
        {
            // Every bucket starts unallocated; AddBook creates a bucket's array the first time an
            // entry lands in it.
            AllShelves = new CatLibraryShelf[AllShelvesLast];
            for (int i = 0; i < AllShelvesLast; i++)
                AllShelves[i].ArraySize = 0;
        }
        internal bool AddBook(string MineralName, string SpecimenName, int Index)
        {
            if (MineralName == null) return false;
            if (MineralName.Length == 0) return false;
            MineralName = MineralName.ToLower();
            // Characters outside a to z are clamped, so digits and punctuation are filed under 'a'
            // and anything past 'z' under 'z'.
            uint Which = MineralName[0];
            if (Which > 'z') Which = 'z';
            if (Which < 'a') Which = 'a';
            Which -= 'a';
            uint Extra = 0;
            if (MineralName.Length > 1)
            {
                Extra = MineralName[1];
                if (Extra > 'z') Extra = 'z';
                if (Extra < 'a') Extra = 'a';
                Extra -= 'a';
            }
            // The key is the first letter times 32 plus the second letter, so "quartz" gives
            // 16*32+20 = 532. A one-letter name gets second value 0 and shares a bucket with names
            // whose second letter is 'a'.
            Which <<= 5;
            Which |= Extra;
            if (AllShelves[Which].ArraySize == 0)
            {
                AllShelves[Which].ArraySize = 32;
                AllShelves[Which].Shelf = new CatLibraryBook[AllShelves[Which].ArraySize];
                AllShelves[Which].LastBook = 0;
            }
            int Last = AllShelves[Which].LastBook;
            AllShelves[Which].Shelf[Last].MineralName = MineralName;
            AllShelves[Which].Shelf[Last].SpecimenName = SpecimenName;
            AllShelves[Which].Shelf[Last].Index = Index;
            ++AllShelves[Which].LastBook;
            // Growing by 32 as soon as the last slot is filled keeps a free slot ready for the
            // next add.
            if (AllShelves[Which].LastBook >= AllShelves[Which].ArraySize)
            {
                System.Array.Resize(ref AllShelves[Which].Shelf, AllShelves[Which].ArraySize + 32);
                AllShelves[Which].ArraySize = AllShelves[Which].Shelf.Length;
            }
            return true;
        }
        public void Clear()
        {
          // Only the counts are reset; allocated arrays stay and are overwritten by later adds.
          for (int i = 0; i < AllShelvesLast; i++)
            AllShelves[i].LastBook = 0;
        }
        /// <summary>
        /// IndexSize must be at least the number of books added since the last Clear. Bucket keys
        /// follow the alphabetical order of the first two letters, so walking the buckets in key
        /// order yields the whole list sorted.
        /// </summary>
        public void SortForIndex(int IndexSize)
        {
          IndexArray = new int[IndexSize];
          int where = 0;
          BubbleSortAllByName();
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
        public void BubbleSortAllByName()
        {
            for (int i = 0; i < AllShelvesLast; i++)
                BubbleSortByName(i);
        }
        public void BubbleSortByName(int Where)
        {
            // Unallocated buckets and buckets with one entry are already sorted.
            if (AllShelves[Where].ArraySize == 0) return;
            if (AllShelves[Where].LastBook < 2) return;
            bool DidSomething;
            do
            {
                DidSomething = false;
                for (int i = 0; i < AllShelves[Where].LastBook - 1; i++)
                {
                    // The comparison ignores case. Equal mineral names fall back to the specimen
                    // name, and equal pairs are never swapped, so they keep their insertion order.
                    int comp = System.String.Compare(AllShelves[Where].Shelf[i].MineralName, AllShelves[Where].Shelf[i + 1].MineralName, true);
                    if (comp == 0)
                    {
                        if (System.String.Compare(AllShelves[Where].Shelf[i].SpecimenName, AllShelves[Where].Shelf[i + 1].SpecimenName, true) > 0)
                        {
                            CatLibraryBook book = AllShelves[Where].Shelf[i];
                            AllShelves[Where].Shelf[i] = AllShelves[Where].Shelf[i + 1];
                            AllShelves[Where].Shelf[i + 1] = book;
                            DidSomething = true;
                        }
                    }
                    else if (comp > 0)
                    {
                        CatLibraryBook book = AllShelves[Where].Shelf[i];
                        AllShelves[Where].Shelf[i] = AllShelves[Where].Shelf[i + 1];
                        AllShelves[Where].Shelf[i + 1] = book;
                        DidSomething = true;
                    }
                }
            }
            while (DidSomething);
        }
    }
}
