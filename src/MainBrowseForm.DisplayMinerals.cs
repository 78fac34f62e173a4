/*
 * Fills the browse form's grid of 18 mineral slots from the current search results, starting at
 * the entry DisplayStartAt points to in MineralList.SearchIndex. DisplayMinerals re-validates that
 * start position, writes the count and position headers and the Dana number and group of the first
 * shown mineral, then fills each slot's name, specific gravity and hardness labels before handing
 * off to DisplayMineralImages for the pictures. RemoveMineralFromSearch clears one shown mineral's
 * IsInSearch flag, rebuilds the search index and redraws. ClearDisplay blanks every slot, and
 * GetOneImage loads one picture from ECData through the shared DisplayMemStream. State shared
 * across these methods is DisplayStartAt, MineralList.SearchIndex with its SearchIndexLast count,
 * and DisplayMemStream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch {
    public partial class MainBrowseForm : Form {
        /// <summary>
        /// Returns all 18 slots to their empty state: no name, no picture, no "no image" notice,
        /// and the bare "SG:" and "HD:" prefixes. DisplayMinerals leaves these same bare prefixes
        /// in slots past the end of the results, so a cleared slot and an unused slot look alike.
        /// </summary>
        private void ClearDisplay() {
            // The name labels are blanked one by one because each slot is a separate control, and
            // no collection of the slots is used here.
            Picture1TopLabel.Text = "";
            Picture2TopLabel.Text = "";
            Picture3TopLabel.Text = "";
            Picture4TopLabel.Text = "";
            Picture5TopLabel.Text = "";
            Picture6TopLabel.Text = "";
            Picture7TopLabel.Text = "";
            Picture8TopLabel.Text = "";
            Picture9TopLabel.Text = "";
            Picture10TopLabel.Text = "";
            Picture11TopLabel.Text = "";
            Picture12TopLabel.Text = "";
            Picture13TopLabel.Text = "";
            Picture14TopLabel.Text = "";
            Picture15TopLabel.Text = "";
            Picture16TopLabel.Text = "";
            Picture17TopLabel.Text = "";
            Picture18TopLabel.Text = "";

            // Each picture is disposed before its reference is dropped, so the bitmap's GDI+
            // resources are freed now instead of waiting for garbage collection; the null checks
            // cover slots that never got an image.
            if (Picture1PictureBox.Image != null) { Picture1PictureBox.Image.Dispose(); }
            if (Picture2PictureBox.Image != null) { Picture2PictureBox.Image.Dispose(); }
            if (Picture3PictureBox.Image != null) { Picture3PictureBox.Image.Dispose(); }
            if (Picture4PictureBox.Image != null) { Picture4PictureBox.Image.Dispose(); }
            if (Picture5PictureBox.Image != null) { Picture5PictureBox.Image.Dispose(); }
            if (Picture6PictureBox.Image != null) { Picture6PictureBox.Image.Dispose(); }
            if (Picture7PictureBox.Image != null) { Picture7PictureBox.Image.Dispose(); }
            if (Picture8PictureBox.Image != null) { Picture8PictureBox.Image.Dispose(); }
            if (Picture9PictureBox.Image != null) { Picture9PictureBox.Image.Dispose(); }
            if (Picture10PictureBox.Image != null) { Picture10PictureBox.Image.Dispose(); }
            if (Picture11PictureBox.Image != null) { Picture11PictureBox.Image.Dispose(); }
            if (Picture12PictureBox.Image != null) { Picture12PictureBox.Image.Dispose(); }
            if (Picture13PictureBox.Image != null) { Picture13PictureBox.Image.Dispose(); }
            if (Picture14PictureBox.Image != null) { Picture14PictureBox.Image.Dispose(); }
            if (Picture15PictureBox.Image != null) { Picture15PictureBox.Image.Dispose(); }
            if (Picture16PictureBox.Image != null) { Picture16PictureBox.Image.Dispose(); }
            if (Picture17PictureBox.Image != null) { Picture17PictureBox.Image.Dispose(); }
            if (Picture18PictureBox.Image != null) { Picture18PictureBox.Image.Dispose(); }
            // The references are cleared only after every Dispose call, so no PictureBox is left
            // pointing at a disposed image that it might try to paint.
            Picture1PictureBox.Image = null;
            Picture2PictureBox.Image = null;
            Picture3PictureBox.Image = null;
            Picture4PictureBox.Image = null;
            Picture5PictureBox.Image = null;
            Picture6PictureBox.Image = null;
            Picture7PictureBox.Image = null;
            Picture8PictureBox.Image = null;
            Picture9PictureBox.Image = null;
            Picture10PictureBox.Image = null;
            Picture11PictureBox.Image = null;
            Picture12PictureBox.Image = null;
            Picture13PictureBox.Image = null;
            Picture14PictureBox.Image = null;
            Picture15PictureBox.Image = null;
            Picture16PictureBox.Image = null;
            Picture17PictureBox.Image = null;
            Picture18PictureBox.Image = null;

            // Hiding the "no image" labels here means the image-loading step has to turn them back
            // on for each slot that ends up without a picture.
            NoImage1Label.Visible = false;
            NoImage2Label.Visible = false;
            NoImage3Label.Visible = false;
            NoImage4Label.Visible = false;
            NoImage5Label.Visible = false;
            NoImage6Label.Visible = false;
            NoImage7Label.Visible = false;
            NoImage8Label.Visible = false;
            NoImage9Label.Visible = false;
            NoImage10Label.Visible = false;
            NoImage11Label.Visible = false;
            NoImage12Label.Visible = false;
            NoImage13Label.Visible = false;
            NoImage14Label.Visible = false;
            NoImage15Label.Visible = false;
            NoImage16Label.Visible = false;
            NoImage17Label.Visible = false;
            NoImage18Label.Visible = false;

            // Only the "SG:" prefix is kept, matching the text DisplayMinerals writes for a slot
            // that has no mineral.
            Picture1SGLabel.Text = "SG:";
            Picture2SGLabel.Text = "SG:";
            Picture3SGLabel.Text = "SG:";
            Picture4SGLabel.Text = "SG:";
            Picture5SGLabel.Text = "SG:";
            Picture6SGLabel.Text = "SG:";
            Picture7SGLabel.Text = "SG:";
            Picture8SGLabel.Text = "SG:";
            Picture9SGLabel.Text = "SG:";
            Picture10SGLabel.Text = "SG:";
            Picture11SGLabel.Text = "SG:";
            Picture12SGLabel.Text = "SG:";
            Picture13SGLabel.Text = "SG:";
            Picture14SGLabel.Text = "SG:";
            Picture15SGLabel.Text = "SG:";
            Picture16SGLabel.Text = "SG:";
            Picture17SGLabel.Text = "SG:";
            Picture18SGLabel.Text = "SG:";

            // The hardness labels get the same reset as the specific gravity labels, leaving only
            // the "HD:" prefix.
            Picture1HDLabel.Text = "HD:";
            Picture2HDLabel.Text = "HD:";
            Picture3HDLabel.Text = "HD:";
            Picture4HDLabel.Text = "HD:";
            Picture5HDLabel.Text = "HD:";
            Picture6HDLabel.Text = "HD:";
            Picture7HDLabel.Text = "HD:";
            Picture8HDLabel.Text = "HD:";
            Picture9HDLabel.Text = "HD:";
            Picture10HDLabel.Text = "HD:";
            Picture11HDLabel.Text = "HD:";
            Picture12HDLabel.Text = "HD:";
            Picture13HDLabel.Text = "HD:";
            Picture14HDLabel.Text = "HD:";
            Picture15HDLabel.Text = "HD:";
            Picture16HDLabel.Text = "HD:";
            Picture17HDLabel.Text = "HD:";
            Picture18HDLabel.Text = "HD:";

        }   //  Procedure ClearDisplay

        // Given an index of one mineral, toggles it to inSearch=false, removes it
        //    from Minerals.SearchIndex (via ClearSearchIndexForlsInSearch) and refreshes display
        internal void RemoveMineralFromSearch(int Index) {
            // Index is the slot position within the visible page, so adding DisplayStartAt turns
            // it into a position in the whole search index. For example, with DisplayStartAt 36
            // and the fifth slot (Index 4), DisplayIndex is 40.
            int DisplayIndex = DisplayStartAt + Index;
            // A click on a slot past the last result does nothing. In the example above, if
            // SearchIndexLast is 40 there is no entry at position 40, so the method returns before
            // reading SearchIndex.
            if (DisplayIndex >= MineralList.SearchIndexLast) { return; }
            // SearchIndex maps a search position to a list index, and that list index is what both
            // the lookup here and the UpdateOnlyByIndex write-back below use.
            OneMineral TestMin = MineralList.GetMineralByIndex(MineralList.SearchIndex[DisplayIndex]);
            // A missing mineral stops the removal with a message box, so the flag, the search
            // index and the display all stay as they were.
            if (TestMin == null) {
                MessageBox.Show("Could not find the mineral by index in RemoveMineralFromSearch.", MessageBoxTitle, MessageBoxButtons.OK);
                return;
            }
            // Clearing IsInSearch is what the rebuild below relies on to drop this mineral from
            // the results.
            TestMin.IsInSearch = false;
            // The changed object is written back at the same list index it came from, so the new
            // flag is held in the list before the search index is rebuilt from it.
            MineralList.UpdateOnlyByIndex(TestMin, MineralList.SearchIndex[DisplayIndex]);
            // Rebuilding the index shrinks SearchIndexLast by the removed entry, so positions
            // after it shift down by one and DisplayStartAt may now point past the end.
            MineralList.ClearSearchIndexForlsInSearch();
            // The start position is re-validated before redrawing, because a page that showed only
            // the removed mineral would otherwise begin past the end of the shorter index.
            SetValidDisplayStartAt();
            // The redraw also moves every later mineral up one slot, so the slots stay contiguous
            // with no gap where the removed one was.
            DisplayMinerals();
        }   //  Procedure RemoveMineralFromSearch

        private string FixNameText(string InString) {
            // Names are shortened so they fit a slot's top label; the three long compound names
            // get short forms before the length limit is applied.
            string OutString = InString;
            // Only exact, case-sensitive matches are replaced; any other spelling of these names
            // goes straight to the truncation step.
            if (InString == "Strontium Titanate") { OutString = "Sr Titanate"; }
            if (InString == "Lithium Tantalate") { OutString = "Li Tantalate"; }
            if (InString == "Lithium Niobate") { OutString = "Li Niobate"; }
            // Any name of 14 or more characters is cut to its first 13. "Strontium Titanate" first
            // becomes "Sr Titanate" (11 characters) and is kept whole, while a 20-character name
            // keeps only its first 13. A null name gets past the comparisons but throws on Length
            // here, and the catch in DisplayMinerals reports it.
            if (OutString.Length >= 14) { OutString = OutString.Remove(13); }
            return OutString;
        }   //  Procedure FixNameText

        // Displays all the search minerals (18 at a time in this version)
        // This shows the text info for the 18 minerals, then displays their images
        internal void DisplayMinerals() {
            // When the search index is empty, the search specs are cleared before anything is
            // drawn, so an empty result does not leave the old criteria in place.
            if (MineralList.SearchIndexLast == 0) { MineralList.ClearSearchSpecs(); }
            try {
                // The start position is validated first because everything below indexes
                // SearchIndex from DisplayStartAt.
                SetValidDisplayStartAt();
                // ShowNext walks the search index one entry per slot: slot k shows
                // SearchIndex[DisplayStartAt + k - 1], and it goes up by one after each slot.
                int ShowNext = DisplayStartAt;
                OneMineral TestMin= null;
                // The first slot's mineral is fetched ahead of the slot code because the Dana
                // number and group below come from that same mineral.
                if (MineralList.SearchIndexLast > 0) { TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]); }
                // A mineral that cannot be found, or an empty search index, is swapped for a blank
                // OneMineral, so the property reads below have an object to work on.
                if (TestMin == null) { TestMin = new OneMineral(this); }
                // The "N0" format adds group separators, so 1234 results show as "1,234".
                MineralNoHeaderLabel.Text = "Mineral No: " + MineralList.SearchIndexLast.ToString("N0");
                // CurrentPos counts from one for display. For example, DisplayStartAt 18 with 50
                // results gives "Position 19 of 50".
                int CurrentPos = DisplayStartAt + 1;

                // Show the list status 
                UpdateDatabaseText();
                // The wording depends on SearchIsShowing, which marks whether the results come
                // from a search or from the whole list. CurrentDataBaseText, set by
                // UpdateDatabaseText just above, begins both texts.
                if (SearchIsShowing) {
                    GuideLabel.Text = CurrentDataBaseText + " minerals found on Search.  Position " + CurrentPos.ToString("N0") + " of " + MineralList.SearchIndexLast.ToString("N0");
                } else {
                    GuideLabel.Text = CurrentDataBaseText + " minerals.  Position " + CurrentPos.ToString("N0") + " of " + MineralList.SearchIndexLast.ToString("N0");
                }
                // With no results, "Position 1 of 0" would be wrong, so both headers are
                // overwritten with zero counts.
                if (MineralList.SearchIndexLast == 0) {
                    MineralNoHeaderLabel.Text = "Mineral No: 0";
                    GuideLabel.Text = CurrentDataBaseText + " minerals.  Position 0 of 0";
                }

                // Display the Dana Number and Group for top mineral
                if (MineralList.SearchIndexLast > 0) {
                    // The Dana number is split on dots, and only its first piece is used to pick
                    // the group.
                    string[] DanaStr = TestMin.DanaNumber.Split(new char[] { '.' });
                    int DanaInt = 0;
                    // The first piece is turned into an integer by GetFirstDanaIntegerFromString.
                    // Split always returns at least one element, so this lookup runs for every
                    // mineral.
                    if (DanaStr.Length > 0) { DanaInt = MineralList.GetFirstDanaIntegerFromString(DanaStr[0]); }
                    // A result below 1 counts as no usable Dana number, and both Dana boxes are
                    // blanked.
                    if (DanaInt < 1) {
                        DanaNoTextBox.Text = ""; DanaGroupTextBox.Text = "";
                    } else {
                        DanaNoTextBox.Text = DanaInt.ToString("N0");
                        // In this branch DanaInt is already at least 1, so the range check only
                        // sets the upper limit of 78 for indexing DanaGroups. For example, if the
                        // first piece yields 2, the group box shows DanaGroups[2]; a value of 79
                        // or more leaves the group box blank but still shows the number.
                        if ((DanaInt >= 0)&&(DanaInt<= 78)) {
                            DanaGroupTextBox.Text = MineralList.DanaGroups[DanaInt];
                        } else {
                            DanaGroupTextBox.Text = "";
                        }
                    }
                } else {
                    DanaNoTextBox.Text = ""; DanaGroupTextBox.Text = "";
                }

                // One variable holds the average specific gravity first and is then reused for the
                // average hardness.
                double AvgSpecGrav;
                // Slot 1 is filled only while ShowNext is inside the results. With an empty index,
                // SearchIndexLast is 0, so the placeholder mineral is never shown.
                if (ShowNext < MineralList.SearchIndexLast) {
                    // Slot 1 uses the mineral fetched above for the Dana fields; every later slot
                    // fetches its own.
                    Picture1TopLabel.Text = FixNameText(TestMin.Name);
                    // The shown value is the midpoint of the range. For example, a minimum of 2.6
                    // and a maximum of 2.8 give 2.70 with "N2" formatting.
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    // A negative average is shown as "n/a". For example, both values at -1 average
                    // to -1 and fall in this branch.
                    if (AvgSpecGrav < 0) {
                        Picture1SGLabel.Text = "SG: n/a";
                    } else {
                        Picture1SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    // Hardness follows the same midpoint rule with one decimal place. For example,
                    // Mohs 6 and 7 give "HD: 6.5".
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture1HDLabel.Text = "HD: n/a";
                    } else {
                        Picture1HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    // A slot past the last result is blanked to the same text ClearDisplay uses,
                    // so names left over from an earlier, longer page do not stay on screen.
                    Picture1TopLabel.Text = "";
                    Picture1SGLabel.Text = "SG:";
                    Picture1HDLabel.Text = "HD:";
                }
                // ShowNext is advanced whether or not the slot was filled; once it reaches
                // SearchIndexLast, every remaining slot takes the blank branch.
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    // From slot 2 on, each slot looks up its own mineral through SearchIndex at
                    // the current ShowNext.
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    // A failed lookup falls back to a blank mineral, so the slot still gets text
                    // and the loop carries on instead of throwing.
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture2TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture2SGLabel.Text = "SG: n/a";
                    } else {
                        Picture2SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture2HDLabel.Text = "HD: n/a";
                    } else {
                        Picture2HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture2TopLabel.Text = "";
                    Picture2SGLabel.Text = "SG:";
                    Picture2HDLabel.Text = "HD:";
                }
                ++ShowNext;
                // Slots 3 through 18 repeat the slot 2 steps exactly, changing only which set of
                // labels they write to.
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture3TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture3SGLabel.Text = "SG: n/a";
                    } else {
                        Picture3SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture3HDLabel.Text = "HD: n/a";
                    } else {
                        Picture3HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture3TopLabel.Text = "";
                    Picture3SGLabel.Text = "SG:";
                    Picture3HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture4TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture4SGLabel.Text = "SG: n/a";
                    } else {
                        Picture4SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture4HDLabel.Text = "HD: n/a";
                    } else {
                        Picture4HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture4TopLabel.Text = "";
                    Picture4SGLabel.Text = "SG:";
                    Picture4HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture5TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture5SGLabel.Text = "SG: n/a";
                    } else {
                        Picture5SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture5HDLabel.Text = "HD: n/a";
                    } else {
                        Picture5HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture5TopLabel.Text = "";
                    Picture5SGLabel.Text = "SG:";
                    Picture5HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture6TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture6SGLabel.Text = "SG: n/a";
                    } else {
                        Picture6SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture6HDLabel.Text = "HD: n/a";
                    } else {
                        Picture6HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture6TopLabel.Text = "";
                    Picture6SGLabel.Text = "SG:";
                    Picture6HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture7TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture7SGLabel.Text = "SG: n/a";
                    } else {
                        Picture7SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture7HDLabel.Text = "HD: n/a";
                    } else {
                        Picture7HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture7TopLabel.Text = "";
                    Picture7SGLabel.Text = "SG:";
                    Picture7HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture8TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture8SGLabel.Text = "SG: n/a";
                    } else {
                        Picture8SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture8HDLabel.Text = "HD: n/a";
                    } else {
                        Picture8HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture8TopLabel.Text = "";
                    Picture8SGLabel.Text = "SG:";
                    Picture8HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture9TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture9SGLabel.Text = "SG: n/a";
                    } else {
                        Picture9SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture9HDLabel.Text = "HD: n/a";
                    } else {
                        Picture9HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture9TopLabel.Text = "";
                    Picture9SGLabel.Text = "SG:";
                    Picture9HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture10TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture10SGLabel.Text = "SG: n/a";
                    } else {
                        Picture10SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture10HDLabel.Text = "HD: n/a";
                    } else {
                        Picture10HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture10TopLabel.Text = "";
                    Picture10SGLabel.Text = "SG:";
                    Picture10HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture11TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture11SGLabel.Text = "SG: n/a";
                    } else {
                        Picture11SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture11HDLabel.Text = "HD: n/a";
                    } else {
                        Picture11HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture11TopLabel.Text = "";
                    Picture11SGLabel.Text = "SG:";
                    Picture11HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture12TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture12SGLabel.Text = "SG: n/a";
                    } else {
                        Picture12SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture12HDLabel.Text = "HD: n/a";
                    } else {
                        Picture12HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture12TopLabel.Text = "";
                    Picture12SGLabel.Text = "SG:";
                    Picture12HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture13TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture13SGLabel.Text = "SG: n/a";
                    } else {
                        Picture13SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture13HDLabel.Text = "HD: n/a";
                    } else {
                        Picture13HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture13TopLabel.Text = "";
                    Picture13SGLabel.Text = "SG:";
                    Picture13HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture14TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture14SGLabel.Text = "SG: n/a";
                    } else {
                        Picture14SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture14HDLabel.Text = "HD: n/a";
                    } else {
                        Picture14HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture14TopLabel.Text = "";
                    Picture14SGLabel.Text = "SG:";
                    Picture14HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture15TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture15SGLabel.Text = "SG: n/a";
                    } else {
                        Picture15SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture15HDLabel.Text = "HD: n/a";
                    } else {
                        Picture15HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture15TopLabel.Text = "";
                    Picture15SGLabel.Text = "SG:";
                    Picture15HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture16TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture16SGLabel.Text = "SG: n/a";
                    } else {
                        Picture16SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture16HDLabel.Text = "HD: n/a";
                    } else {
                        Picture16HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture16TopLabel.Text = "";
                    Picture16SGLabel.Text = "SG:";
                    Picture16HDLabel.Text = "HD:";
                }
                ++ShowNext;
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture17TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture17SGLabel.Text = "SG: n/a";
                    } else {
                        Picture17SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture17HDLabel.Text = "HD: n/a";
                    } else {
                        Picture17HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture17TopLabel.Text = "";
                    Picture17SGLabel.Text = "SG:";
                    Picture17HDLabel.Text = "HD:";
                }
                ++ShowNext;
                // Slot 18 is the last one; after it ShowNext is DisplayStartAt + 17, so one page
                // covers at most 18 entries of the search index.
                if (ShowNext < MineralList.SearchIndexLast) {
                    TestMin = MineralList.GetMineralPointByIndex(MineralList.SearchIndex[ShowNext]);
                    if (TestMin == null) { TestMin = new OneMineral(this); }
                    Picture18TopLabel.Text = FixNameText(TestMin.Name);
                    AvgSpecGrav = (TestMin.SpecGravMin + TestMin.SpecGravMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture18SGLabel.Text = "SG: n/a";
                    } else {
                        Picture18SGLabel.Text = "SG: " + AvgSpecGrav.ToString("N2");
                    }
                    AvgSpecGrav = (TestMin.MohsMin + TestMin.MohsMax) / 2.0;
                    if (AvgSpecGrav < 0) {
                        Picture18HDLabel.Text = "HD: n/a";
                    } else {
                        Picture18HDLabel.Text = "HD: " + AvgSpecGrav.ToString("N1");
                    }
                } else {
                    Picture18TopLabel.Text = "";
                    Picture18SGLabel.Text = "SG:";
                    Picture18HDLabel.Text = "HD:";
                }
                // The images are drawn only after every slot's text is written, for the same page
                // that starts at DisplayStartAt.
                DisplayMineralImages();
            } catch (Exception Ex) {
                // Any exception from the steps above ends up here, and whatever slots and images
                // were not yet written keep their earlier content.
                MessageBox.Show("There was an unexpected error:" + "\r\n" + "\r\n" + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n" + "\r\n" + "There was an error displaying minerals: " + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }   //  Procedure DisplayMinerals

        // Given the name to look for in the ecdata file, this gets the image from the ecdata file.
        private Image GetOneImage(string ImageName) {
            // Returns a bitmap that does not depend on the stream, or null when the name is not in
            // ECData or the read fails; callers must handle null.
            Image TestImage = null;
            // Checking the name first skips the stream reset and read for images that are not
            // stored.
            if (!ECData.FileNameExists(ImageName)) { return null; }
            // DisplayMemStream is reused for every image, so it is cut back to one byte to drop
            // the previous image's data before the new read.
            DisplayMemStream.SetLength(1);
            // Rewinding to the start makes the block read below write into the stream from
            // position 0.
            DisplayMemStream.Seek(0, SeekOrigin.Begin);
            // ReadStreamFromBlocks fills the shared stream with the named entry's data, and a
            // false return gives back null without decoding anything.
            if (!ECData.ReadStreamFromBlocks(DisplayMemStream, ImageName)) { return null; }
            // Image.FromStream needs its stream to stay unchanged for as long as the image is
            // alive, so this temporary image is disposed as soon as it has been copied.
            using (Image StreamImage = Image.FromStream(DisplayMemStream))
            {
                // Copying into a new Bitmap gives an image with its own pixel data, so the next
                // GetOneImage call can reuse DisplayMemStream without breaking a picture already
                // on screen.
                TestImage = new Bitmap(StreamImage);
            }
            // The caller owns the returned bitmap; ClearDisplay disposes the images held by the
            // picture boxes.
            return TestImage;
        }   //  Function GetOneImage
    }
}
