/*
 * Files names into buckets keyed by their first two letters, then gives back the caller's index
 * numbers in name order. AddBook lowercases a name, clamps its first two characters into a..z and
 * stores the name and index in bucket First*32+Second, growing that bucket by 32 as it fills.
 * SortForIndex bubble-sorts each bucket and then joins the buckets in key order. So the key
 * decides the order across buckets, and the name comparison decides it within a bucket. Clear
 * empties the buckets but keeps their arrays for reuse.
 */
using System;
using System.Windows.Forms;

namespace MineralSearch {
    class LibrarySort {
        const int AllShelvesLast = 1025; // 32 blocks of 32, plus one.

        LibraryShelf[] AllShelves;
        /// <summary>
        /// Filled by SortForIndex with the Index of every stored book, in sorted name order.
        /// </summary>
        internal int[] IndexArray;

        public LibrarySort() {
            AllShelves = new LibraryShelf[AllShelvesLast];
            for (int i = 0; i < AllShelvesLast; i++) {
                AllShelves[i].ArraySize = 0;
            }
        }


        internal bool AddBook(string Name, int Index) {
            if (Name == null) {
                MessageBox.Show("Bug in LibrarySort.AddBook() Name is null.", "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (Name.Length == 0) {
                MessageBox.Show("Bug in LibrarySort.AddBook() Name.Length == 0.", "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Name = Name.ToLower();
            uint First, Second;
            // Characters outside a..z clamp to the nearest end, so a digit sorts as 'a' and '~'
            // sorts as 'z'.
            First = Name[0];
            // Simpler to do punctuation as a converted character calculation.
            if (First > (uint)'z') First = (uint)'z';
            if (First < (uint)'a') First = (uint)'a';
            First = (First - (uint)'a'); // First char

            // First char sorted, now sort on the second char.
            Second = 0;
            // A one-letter name keeps Second at 0, so it shares a bucket with names whose second
            // character is 'a' or clamps to 'a'.
            if (Name.Length > 1) {
                Second = Name[1];
                if (Second > (uint)'z') Second = (uint)'z';
                if (Second < (uint)'a') Second = (uint)'a';
                Second = (Second - (uint)'a'); // Second char
            }
            // Example: "quartz" gives 16 for 'q' and 20 for 'u', so the key is 16<<5|20 = 532. The
            // largest possible key is 25*32+25 = 825.
            First = (First << 5); // 32 shelves per section.
            First = First | Second;

            if (AllShelves[First].ArraySize == 0) {
                AllShelves[First].ArraySize = 32;
                AllShelves[First].Shelf = new LibraryBook[AllShelves[First].ArraySize];
                AllShelves[First].LastBook = 0;
            }
            int c = AllShelves[First].LastBook;
            AllShelves[First].Shelf[c].Name = Name;
            AllShelves[First].Shelf[c].Index = Index;
            // Growing right after each insert keeps LastBook below ArraySize, so the next AddBook
            // always finds a free slot.
            AllShelves[First].LastBook++;
            // if more space is needed, extend by 32.
            if (AllShelves[First].LastBook >= AllShelves[First].ArraySize) {
                Array.Resize(ref AllShelves[First].Shelf, AllShelves[First].ArraySize + 32);
                AllShelves[First].ArraySize = AllShelves[First].Shelf.Length;
            }
            return true;
        }


        /// <summary>
        /// Only the counts are reset. The arrays and ArraySize stay, so later AddBook calls reuse
        /// them without allocating.
        /// </summary>
        public void Clear() {
            for (int i = 0; i < AllShelvesLast; i++) {
                AllShelves[i].LastBook = 0;
            }
        }


        /// <summary>
        /// IndexSize must be at least the number of books added since the last Clear, or the write
        /// into IndexArray runs past its end.
        /// </summary>
        public void SortForIndex(int IndexSize) {
            IndexArray = new int[IndexSize];
            int k = 0;

            BubbleSortAllByName();

            for (int i = 0; i < AllShelvesLast; i++) {
                if (AllShelves[i].ArraySize != 0) {
                    if (AllShelves[i].LastBook != 0) {
                        for (int j = 0; j < AllShelves[i].LastBook; j++) {
                            IndexArray[k] = AllShelves[i].Shelf[j].Index;
                            k++;
                        }
                    }
                }
            }
        }


        public void BubbleSortAllByName() {
            for (int i = 0; i < AllShelvesLast; i++) {
                BubbleSortByName(i);
            }
        }


        public void BubbleSortByName(int Where) {
            if (AllShelves[Where].ArraySize == 0) {
                return;
            }
            if (AllShelves[Where].LastBook < 2) { // 0 or 1 - nothing to sort.
                return;
            }
            bool DoItAgain;
            do {
                DoItAgain = false;
                // Bubble Lowest name up toward the top of the list.
                for (int i = 0; i < AllShelves[Where].LastBook - 1; i++) {
                    // The comparison ignores case, and passes repeat until one makes no swap.
                    if (string.Compare(AllShelves[Where].Shelf[i].Name, AllShelves[Where].Shelf[i + 1].Name, true) > 0) {
                        LibraryBook Storage = AllShelves[Where].Shelf[i];
                        AllShelves[Where].Shelf[i] = AllShelves[Where].Shelf[i + 1];
                        AllShelves[Where].Shelf[i + 1] = Storage;
                        DoItAgain = true;
                    }
                }
            } while (DoItAgain);
        }

    }
}
