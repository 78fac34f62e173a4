/*
 * Declares plain value types with public fields and no behavior: two shelf and book pairs, where
 * each shelf holds a book array beside size and last-position counters, a record of server
 * connection details, and a record of search criteria.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MineralSearch
{
    public struct DanaLibraryShelf
    {
        public int ArraySize;
        public int LastBook;
        /// <summary>
        /// Assigning a shelf to another variable copies only this array reference, so both copies
        /// share one Shelf array, while ArraySize and LastBook are copied separately and can drift
        /// apart.
        /// </summary>
        public DanaLibraryBook[] Shelf;
    }

    public struct DanaLibraryBook
    {
        public string DanaNumber;
        public int DanaFirst;
        public int DanaFirstLetter;
        public int DanaSecond;
        public int Index;
    }

    public struct LibraryShelf
    {
        public int ArraySize;
        public int LastBook;
        public LibraryBook[] Shelf;
    }

    public struct LibraryBook
    {
        public string Name;
        public int Index;
    }

    public struct RNWorkerInfo
    {
        public string ServerIP;
        public int ServerPort;
        public string StationName;
        public string RegPass;
        public int VersionNumber;
        public string MachineName;
    }

    //Used for search parameters.
    public struct SearchSpecs
    {
        public string DatabaseType;
        public double SpecGrav;
        public double SpecGravVariance;
        public double SpecGravPercent;
        public double Hardness;
        public double HardnessVariance;
        public double Conductivity;
        public double ConductivityVariance;
        /// <summary>
        /// This is a char, not a bool, so a default SearchSpecs holds '\0' here.
        /// </summary>
        public char Metal;
        public double Refract;
        public double RefractVariance;
        public double RefractPercent;
        public double Birefringe;
        public double BirefringePercent;
        public double BirefringeVariance;
        public bool BirefringePositiveOnly;
        public bool BirefringeNegativeOnly;
        public double Dispersion;
        public double DispersionPercent;
        public double DispersionVariance;
        public string Color1;
        public string Color2;
        public string Streak1;
        public string Streak2;
        public string Luster1;
        public string Luster2;
        public string Luster3;
        public string CrystalSystem;
        public string[] ChemFormula;
        /// <summary>
        /// These are untyped ArrayLists, so element types are not checked when items are added. A
        /// default SearchSpecs leaves these and the array fields null.
        /// </summary>
        public ArrayList Groups;
        public ArrayList Subgroups;
        public ArrayList Tests;
        public bool TestsSearchAllWords;
        public string[] UserNotes;
        public bool UserNotesSearchAllWords;
        public string[] Locale;
        public bool LocaleSearchAllWords;
        public bool LocaleIsCaseSensitive;
    }
}
