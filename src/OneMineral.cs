/*
 * Holds one mineral's record: physical property ranges, descriptive text, a Dana number split into
 * three sortable parts, and up to ten images. The record is filled from one line of one of three
 * text formats: the semicolon-separated Velvovex export, the tab-separated version 40 format, or
 * the version 31 format whose fields are split by character 131. Images live in three parallel
 * ten-slot arrays, and an image number of zero or less marks the end of the filled run. The
 * ToString and Set...FromString pairs turn those arrays into ";"-joined text and back, and the
 * numbers must be set before the captions and locales. Copy, CopyImagesOnly, IsEqual and
 * ImagePartIsEqual let callers duplicate and compare records, and the held form reference is used
 * to show import status lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace MineralSearch
{
    /// <summary>
    /// A mutable record with public fields, so other code can read and write it directly. The slot
    /// rules for the image arrays hold only while changes go through the image methods below.
    /// Writing to the arrays directly can break them, for example by leaving one array null while
    /// another is set.
    /// </summary>
    public class OneMineral
    {
        /// <summary>
        /// Every image array created here has this length, and every image loop runs to it. It is
        /// also passed as the maximum length when DatabaseType is cleaned in the version 40 and
        /// version 31 imports, so that text is cut to 10 characters there.
        /// </summary>
        public const int ImageArraySize = 10;
        /// <summary>
        /// Set by the public constructor and by Copy. It is read by the Velvovex import and by
        /// ShowCharacters to call ShowStatus2. The private constructor leaves it null.
        /// </summary>
        private MainBrowseForm BrowseForm;
        public int OriginalImageCount;  // This is the number of images that the mineral has before we give it any
                                        // new ones or delete some of them.
        public bool UserAdded;
        /// <summary>
        /// ClearAll and the imports never set this. Copy carries it over, and IsEqual does not
        /// compare it.
        /// </summary>
        public bool IsInSearch;
        public string Name;
        public string DatabaseType;
        /// <summary>
        /// Derived from DatabaseType: 0 when it holds neither letter, 1 for a "c", 2 for a "g", and
        /// 3 for both, in either case. IsEqual does not compare it.
        /// </summary>
        public int DatabaseTypeCode;
        public double SpecGravMin;
        public double SpecGravMax;
        public double MohsMin;
        public double MohsMax;
        public double ConductMin;
        public double ConductMax;
        /// <summary>
        /// ClearAll sets ' '. The Velvovex import stores 'M' or ' ', and the version 40 import
        /// stores the first character of its field as it is.
        /// </summary>
        public char Metal;
        public double RefractMin;
        public double RefractMax;
        public double BirefringenceMin;
        public double BirefringenceMax;
        public double DispersionMin;
        public double DispersionMax;
        public string Color;
        public string Streak;
        public string Luster;
        public string Cleavage;
        public string Fracture;
        public string CrystalSystem;
        public string ChemicalComp;
        public string DanaNumber;
        /// <summary>
        /// DanaFirst, DanaFirstLetter and DanaSecond are derived from DanaNumber by the three Dana
        /// parsers. ClearAll sets 100, 'Z' and 100. The parsers give 100, (char)0 and 10000 when a
        /// part is missing.
        /// </summary>
        public int DanaFirst;
        public char DanaFirstLetter;
        public int DanaSecond;
        public string Group;
        public string Subgroup;
        public string Fusibility;
        public string Solubility;
        public string Habit;
        public string Tests;
        public string Occurrence;
        public string Locale;
        public string TheUses;
        /// <summary>
        /// The Velvovex and version 31 imports join entries here with the characters Á and Â
        /// between them. The version 40 import stores the field after cleaning.
        /// </summary>
        public string RelatedNames;
        public string UserNotes;
        /// <summary>
        /// Slot i of ImageNumbers, Captions and ImageLocales describes one image. Filled slots run
        /// from 0 with no gaps, and the first number of zero or less ends the run. All three arrays
        /// are null when the mineral has no images.
        /// </summary>
        public int[] ImageNumbers;
        public string[] Captions;
        public string[] ImageLocales;
        /// <summary>
        /// Within this class it is written only by ImportFromVersion31OneLine. ClearAll and Copy
        /// leave it unchanged.
        /// </summary>
        public string MainImage31 = "";  // In version 31 of the database there was a "Main Image" item that 
                                         // we only use while reading version 31 so that we can make it
                                         // the first image.  This is the image number from version 31.

        private OneMineral()
        {
        }

        /// <summary>
        /// The form is kept only so that import problems can be reported through ShowStatus2. It
        /// must not be null when the Velvovex import is used.
        /// </summary>
        public OneMineral(MainBrowseForm CallerForm)
        {
            BrowseForm = CallerForm;
            // ClearAll makes every string field "" so later Trim, ToLower and comparison calls see
            // non-null values. The double fields stay at 0.
            ClearAll();
        }

        // This function clears all of the data, so it is ready for new data.
        internal void ClearAll()
        {
            // Resets the text, flag, Dana and image fields for reuse. The double min and max
            // fields, IsInSearch and MainImage31 are not reset, so an object reused for another
            // import keeps those values unless the import writes them.
            OriginalImageCount = 0;
            UserAdded = false;
            Name = "";
            DatabaseType = "";
            DatabaseTypeCode = 0;
            Color = "";
            Streak = "";
            Luster = "";
            Cleavage = "";
            Fracture = "";
            CrystalSystem = "";
            ChemicalComp = "";
            DanaNumber = "";
            // These defaults differ from what the Dana parsers return for a missing part: 10000
            // for DanaSecond and (char)0 for the letter.
            DanaFirst = 100;
            DanaFirstLetter = 'Z';
            DanaSecond = 100;
            Group = "";
            Subgroup = "";
            Fusibility = "";
            Solubility = "";
            Habit = "";
            Tests = "";
            Occurrence = "";
            Locale = "";
            TheUses = "";
            RelatedNames = "";
            UserNotes = "";
            // Null arrays mean no images, and each image method tests for null before indexing.
            ImageNumbers = null;
            Captions = null;
            ImageLocales = null;
            Metal = ' ';
        }

        // This function is used to add one new image to the set (10 at most).
        internal int AddImage(int Number, string Caption, string Locale)
        {
            int c;
            // The first added image creates all three arrays together and marks every number slot
            // -1, so the scan below finds slot 0. Captions and locales start as null entries.
            if (ImageNumbers == null)
            {
                ImageNumbers = new int[ImageArraySize];
                Captions = new string[ImageArraySize];
                ImageLocales = new string[ImageArraySize];
                for (c = 0; c < ImageArraySize; c++)
                {
                    ImageNumbers[c] = -1;
                }
            }
            // Takes the first slot whose number is zero or less, so a new image goes right after
            // the last filled one. For example, {12, 7, -1, ...} stores the image at slot 2 and
            // returns 2.
            for (c = 0; c < ImageArraySize; c++)
            {
                if (ImageNumbers[c] <= 0)
                {
                    ImageNumbers[c] = Number;
                    Captions[c] = Caption;
                    ImageLocales[c] = Locale;
                    return c;
                }
            }
            // Reached only when all ten slots hold numbers above zero. The user gets a message box
            // and no array is changed.
            string Message = "A maximum of " + ImageArraySize.ToString() + " images can be added to each mineral. There are already " + ImageArraySize.ToString() + " images for " + Name + ".";
            System.Windows.Forms.MessageBox.Show(Message, "Mineral Search", MessageBoxButtons.OK);

            // Callers must test for -1 before using the result as an index.
            return -1;  // This means that no entry could be made.
        }

        // This function is used to change a caption and locale at "Where".
        internal void UpdateImageCaptionLocale(int Where, string Caption, string Locale)
        {
            // Where must lie in 0 to 9, or the array access throws. A slot without an image is
            // left alone, so text cannot be attached to an empty slot.
            if (ImageNumbers == null)
            {
                return;
            }
            if (ImageNumbers[Where] <= 0)
            {
                return;
            }
            Captions[Where] = Caption;
            ImageLocales[Where] = Locale;
        }

        // This function gets a caption from a certain location.
        internal string GetCaption(int Where)
        {
            // Returns "" when there are no images or the slot is empty. A filled slot can still
            // return null when its caption was never given, for instance after AddImage with a
            // null caption.
            if (ImageNumbers == null)
            {
                return "";
            }
            if (ImageNumbers[Where] <= 0)
            {
                return "";
            }

            return Captions[Where];
        }

        // This function gets a locale from a certain location.
        internal string GetLocale(int Where)
        {
            // Same rules as GetCaption, applied to the locale array. A filled slot whose locale
            // was never set gives null.
            if (ImageNumbers == null)
            {
                return "";
            }
            if (ImageNumbers[Where] <= 0)
            {
                return "";
            }

            return ImageLocales[Where];
        }

        // This function returns the highest valid index in the set of images.
        // -1 means that there are no images at all.
        internal int GetHighestImageIndex()
        {
            // Counts the filled run from slot 0. For example, {5, 8, -1, ...} gives 1, and ten
            // filled slots give 9.
            if (ImageNumbers == null)
            {
                return -1;
            }
            for (int i = 0; i < ImageArraySize; i++)
            {
                if (ImageNumbers[i] <= 0)
                {
                    return i - 1;
                }
            }
            return ImageArraySize - 1;
        }

        // This function makes a string of the image numbers for storage in a database.
        // The numbers are separated by ";".
        internal string ImageNumbersToString()
        {
            // No images gives "". Otherwise each filled number is written with a trailing ";".
            if (ImageNumbers == null)
            {
                return "";
            }
            string OneResult = "";
            for (int i = 0; i < ImageArraySize; i++)
            {
                if (ImageNumbers[i] <= 0)
                {
                    break;
                }
                // For example, {12, 7, -1, ...} gives "12;7;". The trailing separator yields an
                // empty last piece, which is where SetImageNumbersFromString stops reading.
                OneResult = OneResult + ImageNumbers[i].ToString() + ";";
            }
            return OneResult;
        }

        // This function removes any trailing spaces, and changes a null string to a string
        // of length zero.
        private string TrimCheckForEmptyString(string InString)
        {
            // String.Trim removes whitespace at both ends, not only trailing spaces.
            if (InString == null)
            {
                return "";
            }
            return InString.Trim();
        }

        // This function makes a string of the image captions for storage in a database.
        // The captions are separated by ";".
        internal string ImageCaptionsToString()
        {
            // This checks Captions for null but then indexes ImageNumbers. It relies on the three
            // arrays being null or non-null together, which the methods here keep.
            if (Captions == null)
            {
                return "";
            }
            string OneResult = "";
            for (int i = 0; i < ImageArraySize; i++)
            {
                if (ImageNumbers[i] <= 0)   // We use the image number here so that we get the correct count.
                {
                    break;
                }
                // A null caption is written as an empty entry, so the number of pieces always
                // matches the number of images. For example, captions {null, " Quartz "} for
                // numbers {3, 9} give ";Quartz;".
                OneResult = OneResult + TrimCheckForEmptyString(Captions[i]) + ";";
            }
            return OneResult;
        }

        // This function makes a string of the image locales for storage in a database.
        // The locales are separated by ";".
        internal string ImageLocalesToString()
        {
            // Like ImageCaptionsToString, this counts entries by ImageNumbers and writes a null
            // locale as an empty piece.
            if (ImageLocales == null)
            {
                return "";
            }
            string OneResult = "";
            for (int i = 0; i < ImageArraySize; i++)
            {
                if (ImageNumbers[i] <= 0)
                {
                    break;
                }
                OneResult = OneResult + TrimCheckForEmptyString(ImageLocales[i]) + ";";
            }
            return OneResult;
        }

        // This function parses a string and makes a list of the image numbers, which
        // are separated by ";".
        internal void SetImageNumbersFromString(string InString)
        {
            // All three arrays are cleared first, so empty or unreadable text leaves the mineral
            // with no images. Captions and locales come back as fresh arrays of null entries. Call
            // this before SetImageCaptionsFromString and SetImageLocalesFromString, because those
            // return at once while their arrays are null.
            ImageNumbers = null;
            Captions = null;
            ImageLocales = null;
            // InString must not be null, because Trim is called on it.
            if (InString.Trim() == "")
            {
                return;
            }

            string[] ArrayString = InString.Split(';');
            if (ArrayString.Length == 0)
            {
                return;
            }

            ImageNumbers = new int[ImageArraySize];
            Captions = new string[ImageArraySize];
            ImageLocales = new string[ImageArraySize];
            for (int j = 0; j < ImageArraySize; j++)
            {
                ImageNumbers[j] = -1;
            }
            // Pieces fill slots by position. For example, "12;7;" splits into "12", "7" and "", so
            // slots 0 and 1 are filled and the empty piece ends the loop.
            for (int i = 0; i < ArrayString.Length; i++)
            {
                string oneString = ArrayString[i].Trim();
                if (oneString == "")
                {
                    break;  // we've finished.
                }
                // A piece that is not an integer, or is zero or less, stops parsing but keeps the
                // numbers already read. For example, "12;x;7" gives {12, -1, ...}.
                int oneNumber = -1;
                try
                {
                    oneNumber = Int32.Parse(oneString);
                }
                catch
                {
                    oneNumber = -1;
                }
                if (oneNumber <= 0)
                {
                    break; // there must have been an error.
                }
                ImageNumbers[i] = oneNumber;
                // No more than ten numbers are taken, and any further pieces are ignored.
                if (i + 1 >= ImageArraySize)
                {
                    break;
                } // we reached the maximum number of images allowed per mineral.
            }
            // When not even slot 0 got a valid number, as with "x;5", all three arrays are set
            // back to null so that "no images" has only one form.
            if (ImageNumbers[0] <= 0)
            {
                ImageNumbers = null;
                Captions = null;
                ImageLocales = null;
            }
        }


        // This function parses a string and makes a list of the image captions, which
        // are separated by ";".
        internal void SetImageCaptionsFromString(string InString)
        {
            // Does nothing when Captions is null, which is the case when SetImageNumbersFromString
            // found no valid number.
            if (Captions == null)
            {
                return;
            }

            int i;
            // Every slot is reset to "" first, so slots beyond the given text end up "" rather
            // than null.
            for (i = 0; i < ImageArraySize; i++)
            {
                Captions[i] = "";
            }
            // InString must not be null. Pieces are placed by position and are not matched against
            // the image numbers. For example, "Quartz;;Calcite;" gives {"Quartz", "", "Calcite",
            // "", ...}, and pieces past the tenth are dropped.
            string[] ArrayString = InString.Split(';');
            if (ArrayString.Length == 0)
            {
                return;
            }
            for (i = 0; i < ArrayString.Length; i++)
            {
                Captions[i] = ArrayString[i].Trim();
                if (i + 1 >= ImageArraySize)
                {
                    return;
                } // we reached the maximum number of images allowed per mineral.
            }
        }

        // This function parses a string and makes a list of the image locales, which
        // are separated by ";".
        internal void SetImageLocalesFromString(string InString)
        {
            // Same steps as SetImageCaptionsFromString, for the locale array. It returns without
            // change when SetImageNumbersFromString left the arrays null.
            if (ImageLocales == null)
            {
                return;
            }

            int i;
            for (i = 0; i < ImageArraySize; i++)
            {
                ImageLocales[i] = "";
            }
            string[] ArrayString = InString.Split(';');
            if (ArrayString.Length == 0)
            {
                return;
            }
            for (i = 0; i < ArrayString.Length; i++)
            {
                ImageLocales[i] = ArrayString[i].Trim();
                if (i + 1 >= ImageArraySize)
                {
                    return;
                } // we reached the maximum number of images allowed per mineral.
            }
        }

        // This function returns TRUE if ToCheck is equal to "this".
        internal bool IsEqual(OneMineral ToCheck)
        {
            // Compares field by field and returns false at the first difference. ToCheck must not
            // be null. IsInSearch, DatabaseTypeCode, BrowseForm and MainImage31 are not compared.
            // Doubles are compared exactly with "!=", so 2.65 and 2.650001 count as different.
            if (OriginalImageCount != ToCheck.OriginalImageCount)
            {
                return false;
            }
            if (UserAdded != ToCheck.UserAdded)
            {
                return false;
            }
            if (Name != ToCheck.Name)
            {
                return false;
            }
            if (DatabaseType != ToCheck.DatabaseType)
            {
                return false;
            }
            if (SpecGravMin != ToCheck.SpecGravMin)
            {
                return false;
            }
            if (SpecGravMax != ToCheck.SpecGravMax)
            {
                return false;
            }
            if (MohsMin != ToCheck.MohsMin)
            {
                return false;
            }
            if (MohsMax != ToCheck.MohsMax)
            {
                return false;
            }
            if (ConductMin != ToCheck.ConductMin)
            {
                return false;
            }
            if (ConductMax != ToCheck.ConductMax)
            {
                return false;
            }
            if (RefractMin != ToCheck.RefractMin)
            {
                return false;
            }
            if (RefractMax != ToCheck.RefractMax)
            {
                return false;
            }
            if (BirefringenceMin != ToCheck.BirefringenceMin)
            {
                return false;
            }
            if (BirefringenceMax != ToCheck.BirefringenceMax)
            {
                return false;
            }
            if (DispersionMin!= ToCheck.DispersionMin)
            {
                return false;
            }
            if (DispersionMax != ToCheck.DispersionMax)
            {
                return false;
            }
            if (DanaFirst != ToCheck.DanaFirst)
            {
                return false;
            }
            if (DanaSecond != ToCheck.DanaSecond)
            {
                return false;
            }
            if (Color != ToCheck.Color)
            {
                return false;
            }
            if (Streak != ToCheck.Streak)
            {
                return false;
            }
            if (Luster != ToCheck.Luster)
            {
                return false;
            }
            if (Cleavage != ToCheck.Cleavage)
            {
                return false;
            }
            if (Fracture != ToCheck.Fracture)
            {
                return false;
            }
            if (CrystalSystem != ToCheck.CrystalSystem)
            {
                return false;
            }
            if (ChemicalComp != ToCheck.ChemicalComp)
            {
                return false;
            }
            if (DanaNumber != ToCheck.DanaNumber)
            {
                return false;
            }
            if (DanaFirstLetter!= ToCheck.DanaFirstLetter)
            {
                return false;
            }
            if (Group != ToCheck.Group)
            {
                return false;
            }
            if (Subgroup != ToCheck.Subgroup)
            {
                return false;
            }
            if (Fusibility != ToCheck.Fusibility)
            {
                return false;
            }
            if (Solubility != ToCheck.Solubility)
            {
                return false;
            }
            if (Habit != ToCheck.Habit)
            {
                return false;
            }
            if (Tests != ToCheck.Tests)
            {
                return false;
            }
            if (Occurrence != ToCheck.Occurrence)
            {
                return false;
            }
            if (Locale != ToCheck.Locale)
            {
                return false;
            }
            if (TheUses != ToCheck.TheUses)
            {
                return false;
            }
            if (RelatedNames != ToCheck.RelatedNames)
            {
                return false;
            }
            if (UserNotes != ToCheck.UserNotes)
            {
                return false;
            }
            if (Metal != ToCheck.Metal)
            {
                return false;
            }
            // A mineral with images never equals one without, so both arrays must be null or both
            // non-null to go on.
            if (ImageNumbers == null && ToCheck.ImageNumbers != null)
            {
                return false;
            }
            if (ImageNumbers != null && ToCheck.ImageNumbers == null)
            {
                return false;
            }
            if (ImageNumbers != null)
            {
                // The loop follows this object's filled slots and stops at its first empty slot.
                // Slots after that point are not compared on either side.
                for (int i = 0; i < ImageArraySize; i++)
                {
                    if (ImageNumbers[i] <= 0)
                    {
                        break;
                    }
                    if (ImageNumbers[i] != ToCheck.ImageNumbers[i])
                    {
                        return false;
                    }
                    // String "!=" in C# compares contents, and null equals only null.
                    if (Captions[i] != ToCheck.Captions[i])
                    {
                        return false;
                    }
                    if (ImageLocales[i] != ToCheck.ImageLocales[i])
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        // This function returns TRUE if the images part of this is equal to ToCheck.
        internal bool ImagePartIsEqual(OneMineral ToCheck)
        {
            // Applies the same image test as the end of IsEqual, without looking at any other
            // field. Slots after this object's first empty slot are not compared.
            if (ImageNumbers == null && ToCheck.ImageNumbers != null)
            {
                return false;
            }
            if (ImageNumbers != null && ToCheck.ImageNumbers == null)
            {
                return false;
            }
            if (ImageNumbers != null)
            {
                for (int i = 0; i < ImageArraySize; i++)
                {
                    if (ImageNumbers[i] <= 0)
                    {
                        break;
                    }
                    if (ImageNumbers[i] != ToCheck.ImageNumbers[i])
                    {
                        return false;
                    }
                    if (Captions[i] != ToCheck.Captions[i])
                    {
                        return false;
                    }
                    if (ImageLocales[i] != ToCheck.ImageLocales[i])
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        // This function sets the database type code from the database type string.
        internal void SetDatabaseTypeCode()
        {
            // DatabaseType must not be null. Later tests override earlier ones: "CG" sets 1, then
            // 2, then 3. For example, "c" gives 1, "G" gives 2, and "" gives 0.
            DatabaseTypeCode = 0;
            string Type_Lower = DatabaseType.ToLower();
            if (Type_Lower.Contains("c"))
            {
                DatabaseTypeCode = 1;
            }
            if (Type_Lower.Contains("g"))
            {
                DatabaseTypeCode = 2;
            }
            if (Type_Lower.Contains("c") && Type_Lower.Contains("g"))
            {
                DatabaseTypeCode = 3;
            }
        }


        // This is used to read from one line of a database that was exported
        // from Access, and convert it to our set of class items.
        internal bool ImportFromVelvovexOneLine(string TheLine, int LineNumber)
        {
            // Does not call ClearAll. Fields are overwritten one at a time from fixed positions,
            // so a line that fails partway leaves earlier fields holding new values and later ones
            // holding whatever they held before. It returns false for the header line, for hard
            // errors and for short lines. It returns true even when softer problems were reported.
            bool ImportFromVelvovexOneLine_result;
            try
            {
                // The split ignores quoting, so a ";" inside a quoted value moves every later
                // field by one. Quote marks are turned into spaces and then trimmed, so
                // "\"Quartz\"" becomes Quartz.
                string[] TheArray = TheLine.Split(';');
                UserAdded = false;
                // n is the current field position. A line with too few fields throws
                // IndexOutOfRangeException at TheArray[n], which the outer catch reports with
                // LineNumber.
                int n = 0;
                string InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                // The header is recognized only when the first field is exactly Name after quote
                // removal. Because false also means an error, the caller can tell the two apart
                // only through the status messages.
                if(InString ==  "Name")
                {
                    ImportFromVelvovexOneLine_result = false;  // This signals that this is the header line.
                    return ImportFromVelvovexOneLine_result;
                }
                Name = InString;
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                DatabaseType = InString;

                // Same rule as SetDatabaseTypeCode, written inline: a "c" gives 1, a "g" gives 2,
                // and both give 3.
                DatabaseTypeCode = 0;
                string Type_Lower = DatabaseType.ToLower();
                if (Type_Lower.Contains("c"))
                {
                    DatabaseTypeCode = 1;
                }
                if (Type_Lower.Contains("g"))
                {
                    DatabaseTypeCode = 2;
                }
                if (Type_Lower.Contains("c") && Type_Lower.Contains("g"))
                {
                    DatabaseTypeCode = 3;
                }


                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    // Double.Parse follows the current culture's number format and throws on an
                    // empty field. For specific gravity and Mohs hardness, either case rejects the
                    // whole line.
                    SpecGravMin = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad spec grav min data: " + InString);
                    ImportFromVelvovexOneLine_result = false; ;
                    return ImportFromVelvovexOneLine_result;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    SpecGravMax = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad spec grav max data: " + InString);
                    ImportFromVelvovexOneLine_result = false; ;
                    return ImportFromVelvovexOneLine_result;
                }
                // Only the specific gravity pair is checked for order, and an equal min and max is
                // accepted. The Mohs pair is not checked.
                if (SpecGravMax < SpecGravMin)
                {
                    BrowseForm.ShowStatus2(Name + " spec grav min is more than spec grav max.");
                    ImportFromVelvovexOneLine_result = false; ;
                    return ImportFromVelvovexOneLine_result;
                }


                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    MohsMin = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad Mohs Min data: " + InString);
                    ImportFromVelvovexOneLine_result = false; ;
                    return ImportFromVelvovexOneLine_result;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    MohsMax = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad Mohs Max data: " + InString);
                    ImportFromVelvovexOneLine_result = false; ;
                    return ImportFromVelvovexOneLine_result;
                }



                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    // Conductivity is a soft field. Bad text stores -1.0, posts a status line and
                    // the import goes on.
                    ConductMin = Double.Parse(InString);
                }
                catch
                {
                    ConductMin = -1.0;
                    BrowseForm.ShowStatus2(Name + " has bad Conductivity Min data: " + InString);
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    ConductMax = Double.Parse(InString);
                }
                catch
                {
                    ConductMax = -1.0;
                    BrowseForm.ShowStatus2(Name + " has bad Conduct Max data: " + InString);
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim().ToLower();
                // A field containing m or M anywhere gives 'M', and anything else gives ' '. For
                // example, "M" gives 'M' and "" gives ' '.
                if (InString.Contains("m"))
                {
                    Metal = 'M';
                }
                else
                {
                    Metal = ' ';
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    // Refractive index values that fail to parse become -1.0 with a status line,
                    // the same as conductivity.
                    RefractMin = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad refract min data: " + InString);
                    RefractMin = -1.0;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    RefractMax = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad refract max data: " + InString);
                    RefractMax = -1.0;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    BirefringenceMin = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad Birefringence min data: " + InString);
                    // Birefringence uses -1000000.0 as its failure value, where refraction,
                    // dispersion and conductivity use -1.0 here.
                    BirefringenceMin = -1000000.0;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    BirefringenceMax = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad Birefringence max data: " + InString);
                    BirefringenceMax = -1000000.0;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    // Dispersion values that fail to parse become -1.0 with a status line, and the
                    // import goes on.
                    DispersionMin = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad Dispersion min data: " + InString);
                    DispersionMin = -1.0;
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                try
                {
                    DispersionMax = Double.Parse(InString);
                }
                catch
                {
                    BrowseForm.ShowStatus2(Name + " has bad Dispersion max data: " + InString);
                    DispersionMax = -1.0;
                }


                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                // Text fields are stored after quote removal and trimming only. Unlike the other
                // two imports, there is no length limit and no character filtering here.
                Color = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Streak = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Luster = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Cleavage = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Fracture = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                CrystalSystem = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                ChemicalComp = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                DanaNumber = InString;
                // A Dana number without "." is reported but still stored and parsed.
                if (!DanaNumber.Contains("."))
                {
                    BrowseForm.ShowStatus2(Name + " does not have a valid Dana number: " + InString);
                }
                // These are the same three calls as in FixUpDanaNumber. For example, "7A.3" gives
                // 7, 'A' and 3.
                DanaFirst = GetFirstDanaIntegerFromString(DanaNumber);
                DanaFirstLetter = GetFirstDanaLetterFromString(DanaNumber);
                DanaSecond = GetSecondDanaIntegerFromString(DanaNumber);
                // DanaFirst is 100 when the text does not start with a digit, as in "x.3". Such a
                // line is reported but still accepted.
                if (DanaFirst >= 100)
                {
                    BrowseForm.ShowStatus2(Name + " does not have a valid (first) Dana number: " + InString);
                }

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Group = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Subgroup = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Fusibility = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Solubility = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Habit = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Tests = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                Occurrence = InString;

                // Locale joins two fields with "*" removed and a space between them. For example,
                // "Utah*" and "" give "Utah", and "Utah" and "Ohio" give "Utah Ohio".
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Replace("*", "");
                InString = InString.Trim();
                Locale = InString;
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Replace("*", "");
                InString = InString.Trim();
                Locale = Locale + " " + InString;
                Locale = Locale.Trim();

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                TheUses = InString;

                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                // The next twelve fields are appended in turn, each followed alternately by Á and
                // Â. For example, fields a, b and c start the text as "aÁbÂcÁ".
                RelatedNames = InString + "Á";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Â";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Á";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Â";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Á";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Â";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Á";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Â";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Á";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Â";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Á";
                n++;
                InString = TheArray[n].Replace("\"", " ");
                InString = InString.Trim();
                RelatedNames = RelatedNames + InString + "Â";
                // The 13th and 14th related-name fields are optional. The 13th is appended with no
                // separator after it, then Á, the 14th and Â follow. A missing field is caught
                // here, a status line names LineNumber, and the import still returns true. If only
                // the 13th exists, it stays appended.
                try
                {
                    n++;
                    InString = TheArray[n].Replace("\"", " ");
                    InString = InString.Trim();
                    RelatedNames = RelatedNames + InString;
                    n++;
                    InString = TheArray[n].Replace("\"", " ");
                    InString = InString.Trim();
                    RelatedNames = RelatedNames + "Á" + InString + "Â";
                }
                catch
                {
                    BrowseForm.ShowStatus2("  %%%%% Related Names 8 was missing at: " + LineNumber);
                }
                // This format carries no images or notes, so they are cleared here instead of by
                // ClearAll.
                ImageNumbers = null;
                Captions = null;
                ImageLocales = null;
                UserNotes = "";
            }
            catch
            {
                // Any exception outside the inner handlers is reported with LineNumber and rejects
                // the line. Most often this is a line with too few fields.
                BrowseForm.ShowStatus2("  ***** Error in line: " + LineNumber);
                ImportFromVelvovexOneLine_result = false;
                return ImportFromVelvovexOneLine_result;
            }
            return true;
        }

        // This is used to test the characters that this file would be used with.
        public void ShowCharacters()
        {
            // Posts 1024 status lines, one for each character code from 0 to 1023. Each line shows
            // the code and the character itself, including control characters. BrowseForm must not
            // be null.
            for (int i = 0; i < 1024; i++)
            {
                BrowseForm.ShowStatus2("Character: " + i.ToString() + ";  " + (char)i);
            }
        }

        /// <summary>
        /// Reads the run of digits at the very start of the string, and stops at the first
        /// character that is not a digit. For example "7A.3" gives 7 and "12.4" gives 12. An empty
        /// string, or one that does not start with a digit, gives 100. The Velvovex import treats
        /// 100 or more as meaning there is no valid first number.
        /// </summary>
        internal int GetFirstDanaIntegerFromString(string InString)
        {
            int Result = 100;
            if (InString == "")
            {
                return Result;
            }

            string message = "";
            for (int i = 0; i < InString.Length; i++)
            {
                // Char.IsDigit also accepts decimal digits from other scripts. If Double.Parse
                // rejects such a run, the catch below gives 100.
                if (!Char.IsDigit(InString[i]))
                {
                    break;
                }
                message = message + InString[i];
            }
            if (message == "")
            {
                return 100;
            }
            try
            {
                Result = (int)Double.Parse(message);
            }
            catch
            {
                return 100;
            }
            return Result;
        }


        /// <summary>
        /// Reads the run of digits right after the first "." and stops at the first non-digit. For
        /// example, "7A.3" gives 3, "12.45b" gives 45 and "1.2.3" gives 2. No ".", nothing after
        /// it, or a non-digit right after it gives 10000. InString must not be null.
        /// </summary>
        internal int GetSecondDanaIntegerFromString(string InString)
        {
            int Result = 10000;
            if (InString == "")
            {
                return Result;
            }

            int StartWhere = -1;
            for (int i = 0; i < InString.Length; i++)
            {
                if ('.' == InString[i])
                {
                    StartWhere = i + 1;
                    break;
                }
            }
            if (StartWhere < 0)
            {
                return Result;
            }


            string message = "";
            for (int i = StartWhere; i < InString.Length; i++)
            {
                if (!Char.IsDigit(InString[i]))
                {
                    break;
                }
                message = message + InString[i];
            }
            if (message == "")
            {
                return 10000;
            }
            try
            {
                Result = (int)Double.Parse(message);
            }
            catch
            {
                return 10000;
            }
            return Result;
        }

        /// <summary>
        /// Returns the first letter found before the first ".". For example, "7A.3" gives 'A',
        /// while "12.4" and "12.4B" give (char)0 because the "." is reached first. Unlike
        /// ClearAll's default 'Z', a missing letter here is (char)0.
        /// </summary>
        private char GetFirstDanaLetterFromString(string InString)
        {
            for (int i = 0; i < InString.Length; i++)
            {
                if (Char.IsLetter(InString[i]))
                {
                    return InString[i];
                }
                if (InString[i] == '.')
                {
                    return (char)0;
                }
            }
            return (char)0;
        }

        // This function copies all of the data from ToCopy into "this".
        // The old data is deleted.
        internal void Copy(OneMineral ToCopy)
        {
            // Overwrites every field except MainImage31, including BrowseForm and IsInSearch.
            // ToCopy must not be null. Strings are immutable and can be shared, but the image
            // arrays are copied into new arrays below, so editing one mineral's images does not
            // change the other's.
            BrowseForm = ToCopy.BrowseForm;
            OriginalImageCount = ToCopy.OriginalImageCount;
            UserAdded = ToCopy.UserAdded;
            IsInSearch = ToCopy.IsInSearch;
            Name = ToCopy.Name;
            DatabaseType = ToCopy.DatabaseType;
            DatabaseTypeCode = ToCopy.DatabaseTypeCode;
            SpecGravMin = ToCopy.SpecGravMin;
            SpecGravMax = ToCopy.SpecGravMax;
            MohsMin = ToCopy.MohsMin;
            MohsMax = ToCopy.MohsMax;
            ConductMin = ToCopy.ConductMin;
            ConductMax = ToCopy.ConductMax;
            Metal = ToCopy.Metal;
            RefractMin = ToCopy.RefractMin;
            RefractMax = ToCopy.RefractMax;
            BirefringenceMin = ToCopy.BirefringenceMin;
            BirefringenceMax = ToCopy.BirefringenceMax;
            DispersionMin = ToCopy.DispersionMin;
            DispersionMax = ToCopy.DispersionMax;
            Color = ToCopy.Color;
            Streak = ToCopy.Streak;
            Luster = ToCopy.Luster;
            Cleavage = ToCopy.Cleavage;
            Fracture = ToCopy.Fracture;
            CrystalSystem = ToCopy.CrystalSystem;
            ChemicalComp = ToCopy.ChemicalComp;
            DanaNumber = ToCopy.DanaNumber;
            DanaFirst = ToCopy.DanaFirst;
            DanaFirstLetter = ToCopy.DanaFirstLetter;
            DanaSecond = ToCopy.DanaSecond;
            Group = ToCopy.Group;
            Subgroup = ToCopy.Subgroup;
            Fusibility = ToCopy.Fusibility;
            Solubility = ToCopy.Solubility;
            Habit = ToCopy.Habit;
            Tests = ToCopy.Tests;
            Occurrence = ToCopy.Occurrence;
            Locale = ToCopy.Locale;
            TheUses = ToCopy.TheUses;
            RelatedNames = ToCopy.RelatedNames;
            UserNotes = ToCopy.UserNotes;
            // Each array is copied on its own null test. A non-null source array must hold at
            // least ImageArraySize entries, which every array built in this class does.
            if (ToCopy.ImageNumbers == null)
            {
                ImageNumbers = null;
            }
            else
            {
                ImageNumbers = new int[ImageArraySize];
                for (int i = 0; i < ImageArraySize; i++)
                {
                    ImageNumbers[i] = ToCopy.ImageNumbers[i];
                }
            }
            if (ToCopy.Captions == null)
            {
                Captions = null;
            }
            else
            {
                Captions = new string[ImageArraySize];
                for (int i = 0; i < ImageArraySize; i++)
                {
                    Captions[i] = ToCopy.Captions[i];
                }
            }
            if (ToCopy.ImageLocales == null)
            {
                ImageLocales = null;
            }
            else
            {
                ImageLocales = new string[ImageArraySize];
                for (int i = 0; i < ImageArraySize; i++)
                {
                    ImageLocales[i] = ToCopy.ImageLocales[i];
                }
            }
        }

        // This function copies just the images from ToCopy into "this".
        // The old image data is deleted.
        internal void CopyImagesOnly(OneMineral ToCopy)
        {
            // When the source has image numbers, its captions and locales are read as well. This
            // relies on the three arrays being created together. Non-image fields are left
            // unchanged.
            if (ToCopy.ImageNumbers == null)
            {
                ImageNumbers = null;
                Captions = null;
                ImageLocales = null;
            }
            else
            {
                ImageNumbers = new int[ImageArraySize];
                for (int i = 0; i < ImageArraySize; i++)
                {
                    ImageNumbers[i] = ToCopy.ImageNumbers[i];
                }
                Captions = new string[ImageArraySize];
                for (int i = 0; i < ImageArraySize; i++)
                {
                    Captions[i] = ToCopy.Captions[i];
                }
                ImageLocales = new string[ImageArraySize];
                for (int i = 0; i < ImageArraySize; i++)
                {
                    ImageLocales[i] = ToCopy.ImageLocales[i];
                }
            }
        }

        /// <summary>
        /// The three Dana parts are not updated when DanaNumber changes, so call this after any
        /// such change. DanaNumber must not be null, because the parsers read its Length.
        /// </summary>
        internal void FixUpDanaNumber()
        {
            DanaFirst = GetFirstDanaIntegerFromString(DanaNumber);
            DanaFirstLetter = GetFirstDanaLetterFromString(DanaNumber);
            DanaSecond = GetSecondDanaIntegerFromString(DanaNumber);
        }

        // This function is used to read one mineral's data from one line of a database string.
        public bool ImportFromVersion40OneLine(string TheLine)
        {
            // Starts from ClearAll, so images stay null and UserNotes stays "", since this format
            // carries neither. Fields are split on tabs and cleaned by TextToCleanText with a
            // limit per field.
            ClearAll();
            bool ImportFromVersion40OneLine_result;
            try
            {
                string[] TheArray = TheLine.Split('\t');
                // A blank line splits into one empty piece, so it is rejected here.
                if (TheArray.Length < 2)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                UserAdded = true;  // This mineral is surely user added.
                int n = 0;
                string InString = TextToCleanText(TheArray[n], 100);
                InString = InString.Trim();
                Name = InString;
                // Header detection compares the cleaned first field with Name. As in the Velvovex
                // import, false covers both this case and bad lines.
                if(Name == "Name")
                {
                    ImportFromVersion40OneLine_result = false;  // This must be the header line.
                    return ImportFromVersion40OneLine_result;
                }

                n++;
                // Each field's position is checked against the count before it is read, so a short
                // line returns false without an exception. Fields read before that point keep
                // their new values.
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                // The type text is cut to ImageArraySize characters, which is 10, before the type
                // code is worked out from it.
                InString = TextToCleanText(TheArray[n], MineralSearch.OneMineral.ImageArraySize);
                InString = InString.Trim();
                DatabaseType = InString;

                DatabaseTypeCode = 0;
                string Type_Lower = DatabaseType.ToLower();
                if (Type_Lower.Contains("c"))
                {
                    DatabaseTypeCode = 1;
                }
                if (Type_Lower.Contains("g"))
                {
                    DatabaseTypeCode = 2;
                }
                if (Type_Lower.Contains("c") && Type_Lower.Contains("g"))
                {
                    DatabaseTypeCode = 3;
                }


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                // In this format every number that fails to parse, or is empty, silently becomes
                // -1.0. No status line is posted, so this import never touches BrowseForm.
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    SpecGravMin = Double.Parse(InString);
                }
                catch
                {
                    // This mineral had some bad or missing spec grav data.
                    SpecGravMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    SpecGravMax = Double.Parse(InString);
                }
                catch
                {
                    // This mineral had some bad or missing spec grav data.
                    SpecGravMax = -1.0;
                }


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    MohsMin = Double.Parse(InString);
                }
                catch
                {
                    // This mineral had some bad or missing Mohs data.
                    MohsMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    MohsMax = Double.Parse(InString);
                }
                catch
                {
                    // This mineral had some bad or missing Mohs data.
                    MohsMax = -1.0;
                }



                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    ConductMin = Double.Parse(InString);
                }
                catch
                {
                    // This mineral had some bad or missing Conductivity data.
                    ConductMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    ConductMax = Double.Parse(InString);
                }
                catch
                {
                    // This mineral had some bad or missing Conductivity data.
                    ConductMax = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                // Metal keeps the first character as it is, not the 'M' or ' ' that the Velvovex
                // import makes. An empty field gives ' '.
                if (InString.Length == 0)
                {
                    Metal = ' ';
                }
                else
                {
                    Metal = InString[0];
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    RefractMin = Double.Parse(InString);
                }
                catch
                {
                    RefractMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    RefractMax = Double.Parse(InString);
                }
                catch
                {
                    RefractMax = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    BirefringenceMin = Double.Parse(InString);
                }
                catch
                {
                    BirefringenceMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    BirefringenceMax = Double.Parse(InString);
                }
                catch
                {
                    BirefringenceMax = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    DispersionMin = Double.Parse(InString);
                }
                catch
                {
                    DispersionMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    DispersionMax = Double.Parse(InString);
                }
                catch
                {
                    DispersionMax = -1.0;
                }


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Color = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Streak = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Luster = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Cleavage = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Fracture = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                CrystalSystem = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                // Limits vary by field. They are 100 characters for short fields, 1000 for
                // chemical composition, fusibility, solubility and habit, 2000 for related names,
                // and 10000 for tests, occurrence, locale and uses.
                InString = TextToCleanText(TheArray[n], 1000);
                ChemicalComp = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                DanaNumber = InString;
                // Derives DanaFirst, DanaFirstLetter and DanaSecond from the cleaned text. For
                // example, "4.3.1" gives 4, (char)0 and 3.
                FixUpDanaNumber();

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Group = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Subgroup = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                Fusibility = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                Solubility = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                Habit = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                Tests = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                Occurrence = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                Locale = InString;


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                TheUses = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 2000);
                RelatedNames = InString;
                // Positions 0 to 32 are read, yet the line also needs a position 33, so at least
                // 34 fields are required. A 33-field line returns false after all its fields have
                // already been stored.
                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion40OneLine_result = false;
                    return ImportFromVersion40OneLine_result;
                }
            }
            catch
            {
                ImportFromVersion40OneLine_result = false;
                return ImportFromVersion40OneLine_result;
            }
            ImportFromVersion40OneLine_result = true;

            return ImportFromVersion40OneLine_result;
        }


        // This function is used to read one mineral's data from one line of a database string.
        // We return false for a line that can't be read.
        public bool ImportFromVersion31OneLine(string TheLine)
        {
            // Starts from ClearAll and reads fields split by character 131 at fixed positions.
            // Name is at 0, notes are at 34, and the user-added flag is at 35, so at least 36
            // fields are needed. Unlike version 40, there is no header check.
            ClearAll();
            bool ImportFromVersion31OneLine_result;
            try
            {
                // Splitting on a single character code means a value that contains that code
                // breaks the field positions.
                string[] TheArray = TheLine.Split((char)131);
                if (TheArray.Length < 2)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                UserAdded = true;  // This mineral is surely user added.
                int n = 0;
                string InString = TextToCleanText(TheArray[n], 100);
                InString = InString.Trim();
                Name = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                // As in the version 40 import, the type text is cut to ImageArraySize characters,
                // which is 10.
                InString = TextToCleanText(TheArray[n], MineralSearch.OneMineral.ImageArraySize);
                InString = InString.Trim();
                DatabaseType = InString;

                DatabaseTypeCode = 0;
                string Type_Lower = DatabaseType.ToLower();
                if (Type_Lower.Contains("c"))
                {
                    DatabaseTypeCode = 1;
                }
                if (Type_Lower.Contains("g"))
                {
                    DatabaseTypeCode = 2;
                }
                if (Type_Lower.Contains("c") && Type_Lower.Contains("g"))
                {
                    DatabaseTypeCode = 3;
                }


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    // Numbers that fail to parse, or are empty, become -1.0 with no status line.
                    SpecGravMin = Double.Parse(InString);
                }
                catch
                {
                    SpecGravMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    SpecGravMax = Double.Parse(InString);
                }
                catch
                {
                    SpecGravMax = -1.0;
                }


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    MohsMin = Double.Parse(InString);
                }
                catch
                {
                    MohsMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    MohsMax = Double.Parse(InString);
                }
                catch
                {
                    MohsMax = -1.0;
                }



                // This format has no conductivity, metal, birefringence or dispersion fields.
                // Metal keeps ' ' from ClearAll, and those double pairs keep whatever values the
                // object held, since ClearAll does not reset them.
                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    RefractMin = Double.Parse(InString);
                }
                catch
                {
                    RefractMin = -1.0;
                }

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                try
                {
                    RefractMax = Double.Parse(InString);
                }
                catch
                {
                    RefractMax = -1.0;
                }


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Color = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Streak = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Luster = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Cleavage = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Fracture = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                CrystalSystem = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                ChemicalComp = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                DanaNumber = InString;
                // The three Dana parts are derived from the cleaned number text, the same way as
                // in version 40.
                FixUpDanaNumber();

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Group = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 100);
                Subgroup = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                Fusibility = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                Solubility = InString;
                n++;  // This is here because there is an unused item.

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 1000);
                Habit = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                Tests = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                Occurrence = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                Locale = InString;


                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                InString = TextToCleanText(TheArray[n], 10000);
                TheUses = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                // Related names go through FixRelatedNamesString rather than TextToCleanText, so
                // character codes 132 and 133 become Á and Â instead of spaces.
                InString = FixRelatedNamesString(TheArray[n]);
                RelatedNames = InString;
                n++;  // we skip an unused item here.

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                // Stored raw, without trimming or cleaning. A value starting with "-" is treated
                // as no main image.
                MainImage31 = TheArray[n];
                if (MainImage31.StartsWith("-"))
                {
                    MainImage31 = "";   // we signal that Main image was empty.
                }

                // Positions 28 to 33 hold the main image and five skipped fields. The next read is
                // position 34, and the length check there covers these skipped positions.
                n++;  // we skip unused items here.
                n++;
                n++;
                n++;
                n++;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                // Notes are taken only from the text after the first character 130 and are cleaned
                // of non-printable characters.
                InString = FixMemoString(TheArray[n]);
                UserNotes = InString;

                n++;
                if (TheArray.Length <= n)
                {
                    ImportFromVersion31OneLine_result = false;
                    return ImportFromVersion31OneLine_result;
                }
                // Any "Y" in the flag field, case-sensitive, marks the mineral as user added.
                // Otherwise the true set near the top is turned off.
                if (TheArray[n].Contains("Y"))
                {
                    UserAdded = true;
                }
                else
                {
                    UserAdded = false;
                }
                ImportFromVersion31OneLine_result = true;
            }
            catch
            {
                // Any exception here rejects the line. The result is set in the catch and returned
                // at the end, rather than returned inside the catch.
                ImportFromVersion31OneLine_result = false;
            }

            return ImportFromVersion31OneLine_result;
        }

        // This function changes a string to a legal Access memo,
        // with only characters that they can have, plus a trim and a length limit.
        private string TextToCleanText(string InString, int MaxLength)
        {
            // Trims, cuts the text to MaxLength characters, trims again, then turns every
            // character below 32 or above 126 into a space. For example, "  Quartz\tclear " gives
            // "Quartz clear". "Calcite" with MaxLength 3 gives "Cal", and an accented letter
            // becomes a space.
            if (InString == null)
            {
                return "";
            }
            InString = InString.Trim();
            if (InString.Length == 0)
            {
                return InString;
            }
            if (InString.Length > MaxLength)
            {
                // Remove(MaxLength) keeps the first MaxLength characters. The result is trimmed
                // again because the cut can leave a trailing space.
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
            }

            StringBuilder AcceptedInString = new StringBuilder();
            for (int i = 0; i < InString.Length; i++)
            {
                if (InString[i] < (char)32)
                {
                    AcceptedInString.Append(' ');
                }
                else if (InString[i] > (char)126)
                {
                    AcceptedInString.Append(' ');  // These are non-printable characters.
                }
                else
                {
                    AcceptedInString.Append(InString[i]);
                }
            }

            return AcceptedInString.ToString();
        }

        // This function deletes the image at Index and returns the next best index.
        // If Index is now invalid then we return -1.
        internal int DeleteImageAt(int Index)
        {
            // Removes the image at Index by shifting later slots down one place. It returns the
            // slot to show next, or -1 when nothing is left. For example, deleting slot 2 of {4,
            // 6, 9, -1, ...} gives {4, 6, -1, ...} and returns 1, and deleting slot 0 of {4, 6}
            // gives {6} and returns 0.
            if (ImageNumbers == null)
            {
                return -1;
            }
            if (Index >= ImageArraySize)
            {
                return -1; // this is an invalid index.
            }
            // Deleting the tenth slot only marks it empty. Its caption and locale stay in the
            // arrays but are no longer read.
            if (Index + 1 == ImageArraySize)
            {
                ImageNumbers[Index] = -1;
            }
            else
            {
                // Captions and locales move with their numbers so the slots stay matched. The last
                // slot's text is left as it was.
                for (int i = Index; i + 1 < ImageArraySize; i++)
                {
                    ImageNumbers[i] = ImageNumbers[i + 1];
                    Captions[i] = Captions[i + 1];
                    ImageLocales[i] = ImageLocales[i + 1];
                }
                ImageNumbers[ImageArraySize - 1] = -1;
            }
            // Removing the only image returns the mineral to the null "no images" state.
            if ((Index == 0) && (ImageNumbers[Index] <= 0))
            {
                ImageNumbers = null;
                Captions = null;
                ImageLocales = null;
                return -1;
            }

            // If the deleted image was the last filled one, the slot before it is returned
            // instead. Otherwise Index now holds the image that followed.
            if (ImageNumbers[Index] <= 0)
            {
                Index--;
            }

            return Index;
        }

        // This function is used to fix a read from a previous version database file.
        // This function skips everything up to and including the first marker character
        // and cleans the rest.
        private string FixMemoString(string InString)
        {
            // Drops everything up to and including the first character 130, then turns characters
            // outside 32 to 126 into spaces and trims. For example, "x" + char 130 + "Note" gives
            // "Note". A string with no character 130 gives "".
            if (InString == null)
            {
                return "";
            }
            InString = InString.Trim();
            if (InString.Length == 0)
            {
                return "";
            }
            // After the loop, Where is one past the first character 130, or the string length when
            // there is none. That is why text with no marker yields an empty result.
            int Where = 0;
            for (int i = 0; i < InString.Length; i++)
            {
                Where = i + 1;
                if (InString[i] == (char)130)
                {
                    break;
                }
            }

            StringBuilder AcceptedInString = new StringBuilder();
            for (int i = Where; i < InString.Length; i++)
            {
                if (InString[i] < (char)32)
                {
                    AcceptedInString.Append(' ');
                }
                else if (InString[i] > (char)126)
                {
                    AcceptedInString.Append(' ');  // These are non-printable characters.
                }
                else
                {
                    AcceptedInString.Append(InString[i]);
                }
            }
            string Result = AcceptedInString.ToString().Trim();
            return Result;
        }

        // This function is used to fix a read from a version 3.1 database file.
        // This function skips everything up to and including the first marker character,
        // and converts characters 132 and 133 into our separator characters.
        private string FixRelatedNamesString(string InString)
        {
            // Drops everything up to and including the first character 133. After that, each 132
            // becomes Á, each later 133 becomes Â, and other characters outside 32 to 126 become
            // spaces. For example, "p" + 133 + "a" + 132 + "b" + 133 gives "aÁbÂ". Text with no
            // 133 gives "".
            if (InString == null)
            {
                return "";
            }
            InString = InString.Trim();
            if (InString.Length == 0)
            {
                return "";
            }
            int Where = 0;
            for (int i = 0; i < InString.Length; i++)
            {
                Where = i + 1;
                if (InString[i] == (char)133)
                {
                    break;
                }
            }

            StringBuilder AcceptedInString = new StringBuilder();
            for (int i = Where; i < InString.Length; i++)
            {
                if (InString[i] < (char)32)
                {
                    AcceptedInString.Append(' ');
                }
                else if (InString[i] == (char)132)
                {
                    AcceptedInString.Append("Á");
                }
                else if (InString[i] == (char)133)
                {
                    AcceptedInString.Append("Â");
                }
                else if (InString[i] > (char)126)
                {
                    AcceptedInString.Append(' ');  // These are non-printable characters.
                }
                else
                {
                    AcceptedInString.Append(InString[i]);
                }
            }
            string Result = AcceptedInString.ToString().Trim();
            return Result;
        }

    }
}
