/*
 * Keeps the whole mineral collection in memory and does every whole-list operation on it: loading
 * from text exports, older import formats and a binary memory stream, writing that stream back,
 * filtering against SearchSpec, sorting, name lookups, and exporting user notes and user-added
 * minerals. ThisMinList is the master list of OneMineral objects. A search records the positions
 * of matching minerals in SearchIndex, with SearchIndexLast as their count, and the sort, jump and
 * compaction methods reorder or read those positions. All image imports draw numbers from
 * HighestImageNumber, which loading raises past numbers already in use. ImportCaptions must run
 * before ImportMatchImageNames, whose caption lookups read the dictionary it builds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace MineralSearch {
	class MineralsList {
		/// <summary>
		/// The highest index in DanaGroups: the array below has 79 entries, so valid positions run
		/// from 0 to 78.
		/// </summary>
		internal const int MaxDanaGroupArray = 78;
		/// <summary>
		/// The owning form. This class uses it for status lines, event pumping, the demo-version
		/// flag, user data paths and the ECData image store.
		/// </summary>
		MainBrowseForm BrowseForm;
		/// <summary>
		/// Master list of OneMineral objects, cast back on every read. SearchIndex stores positions
		/// in this list, so removing or inserting entries makes any existing search result point at
		/// the wrong minerals.
		/// </summary>
		internal ArrayList ThisMinList;
		internal SearchSpecs SearchSpec;
		/// <summary>
		/// Result of the last search: the first SearchIndexLast entries are positions in
		/// ThisMinList, in display order. SearchByCurrentSpec reallocates it with ThisMinList.Count
		/// entries, so it can hold every mineral; sorts and compaction later rewrite it in place.
		/// </summary>
		internal int[] SearchIndex;
		/// <summary>
		/// Number of valid entries at the front of SearchIndex. Zero means there is no result, and
		/// entries beyond this count are stale.
		/// </summary>
		internal int SearchIndexLast;
		/// <summary>
		/// Filled by SearchByName with mineral names, and with rows of the form "alias: mineral"
		/// when aliases match.
		/// </summary>
		internal ArrayList SearchNamesList;
		/// <summary>
		/// Fixed-width printout rows from MakePrintRow, added only for minerals themselves and
		/// never for aliases. It can therefore be shorter than SearchNamesList, and its rows do not
		/// line up with that list by index.
		/// </summary>
		internal ArrayList SearchNamesPrintList;
		/// <summary>
		/// Filled by SearchByRelatedName with rows of the form "alias: mineral".
		/// </summary>
		internal ArrayList SearchRelatedNamesList;
		/// <summary>
		/// Sorting helpers reused by SortByName and SortByDanaNumber. Each sort clears and refills
		/// one of them, then reads its IndexArray back into SearchIndex.
		/// </summary>
		LibrarySort LibSort;
		DanaLibrarySort DanaLibSort;
		internal char[] PeriodArray = new char[1] { '.' };
		/// <summary>
		/// Next image number to hand out. ReadFromMemStream and AddUpdateCopy raise it past every
		/// number they see, so numbers issued later are above the ones already stored.
		/// </summary>
		int HighestImageNumber = 1; // Start with 1 so we can use 0 as null.
		/// <summary>
		/// Built by ImportCaptions. The key is a lowercase image file name such as quartz.jpg, and
		/// the value is the caption and locale joined by a semicolon. It stays null until
		/// ImportCaptions has run.
		/// </summary>
		Dictionary<string, string> ImageCapDictionary;
		/// <summary>
		/// Group titles indexed by position, with "N/A" at index 0. Consecutive positions may
		/// repeat the same title, as the silicate entries do.
		/// </summary>
		internal string[] DanaGroups = new string[] { // Dana group strings:
			"N/A",  // Zero
			"Native Elements and Alloys",
			"Sulfides, including Selenides and Tellurides",
			"Sulfosalts",
			"Oxides - Simple",
			"Oxides - containing Uranium and Thorium",
			"Hydroxides and Oxides  - containing Hydroxyl",
			"Oxides - Multiple",
			"Oxides - Multiple, w/Niobium,Tantalum,Titanium",
			"Halides - Anhydrous and Hydrated",
			"Halides - Oxyhalides and Hydroxyhalides",
			"Halide complexes; Alumino-fluorides",
			"Halides - Compound",
			"Carbonates - Acid",
			"Carbonates - Anhydrous",
			"Carbonates - Hydrated",
			"Carbonates - containing Hydroxyl or Halogen",
			"Carbonates - Compound",
			"Nitrates",
			"Nitrates - containing Hydroxyl or Halogen",
			"Nitrates - Compound",
			"Iodates - Anhydrous and Hydrated",
			"Iodates  - containing Hydroxyl or Halogen",
			"Iodates - Compound",
			"Borates - Anhydrous",
			"Borates - Anhydrous, w/Hydroxyl or Halogen",
			"Borates - Hydrated, w/Hydroxyl or Halogen",
			"Borates - Compound",
			"Sulfates and Anhydrous Acid",
			"Sulfates and Hydrated Acid",
			"Sulfates - Anhydrous, w/Hydroxyl or Halogen",
			"Sulfates - Hydrated, w/Hydroxyl or Halogen",
			"Sulfates - Compound",
			"Selenates and Tellurates",
			"Selenites, Tellurites, and Sulfites",
			"Chromates - Anhydrous",
			"Chromates - Compound",
			"Phosphates, etc. - Anhydrous Acid",
			"Phosphates, etc. - Anhydrous",
			"Phosphates, etc. - Hydrated Acid",
			"Phosphates, etc. - Hydrated",
			"Phosphates, etc. - Anhyd, w/Hydroxyl,  Halogen",
			"Phosphates, etc. - Hydr, w/Hydroxyl or Halogen",
			"Phosphates, etc. - Compound",
			"Antimonates",
			"Antimonites and Arsenites - Acid and Normal",
			"Antimonites, Arsentites - Basic or Halogen-cont.",
			"Vanadium Oxysalts",
			"Molybdates and Tungstates - Anhydrous",
			"Molybdates and Tungstates - Basic,  Hydrated",
			"Organic Compounds - Salts of Organic Acids",
			"Silicates - Neosilicates",
			"Silicates - Neosilicates",
			"Silicates - Neosilicates",
			"Silicates - Borosilicates, some Beryllosilicates",
			"Silicates - Sorosiliciates",
			"Silicates - Sorosiliciates",
			"Silicates - Sorosiliciates",
			"Silicates - Sorosiliciates",
			"Silicates - Cyclosilicates",
			"Silicates - Cyclosilicates",
			"Silicates - Cyclosilicates",
			"Silicates - Cyclosilicates",
			"Silicates - Cyclosilicates",
			"Silicates - Cyclosilicates",
			"Silicates - Inosilicates",
			"Silicates - Inosilicates",
			"Silicates - Inosilicates",
			"Silicates - Inosilicates",
			"Silicates - Inosilicates",
			"Silicates - Inosilicates",
			"Silicates - Phyllosilicates",
			"Silicates - Phyllosilicates",
			"Silicates - Phyllosilicates",
			"Silicates - Phyllosilicates",
			"Silicates - Tektosilicates",
			"Silicates - Tektosilicates",
			"Silicates - Tektosilicates - Zeolites",
			"Silicates - Tektosilicates - Unclassified" };
		//---------------------------------------------------
		public MineralsList(MainBrowseForm CallerForm) {
			// Starts with empty lists and a SearchIndexLast of zero. SearchSpec is not set here,
			// so it holds its type's default until the caller fills it.
			BrowseForm = CallerForm;
			ThisMinList = new ArrayList();
			SearchNamesList = new ArrayList();
			SearchNamesPrintList = new ArrayList();
			SearchRelatedNamesList = new ArrayList();
			LibSort = new LibrarySort();
			DanaLibSort = new DanaLibrarySort();
		}
		//------------------------------------------------------
		public void ClearEverything() {
			// Resets the collection for a fresh import. SearchIndex itself is kept, but a
			// SearchIndexLast of zero marks its contents as invalid. The caption dictionary is not
			// touched. Image numbering restarts at 1, which fits only because the mineral list
			// that held the old numbers is emptied as well.
			HighestImageNumber = 1;		 // Start with 1 so we can use 0 as null.
			ThisMinList.Clear();
			SearchIndexLast = 0;
			SearchNamesList.Clear();
			SearchNamesPrintList.Clear();
			SearchRelatedNamesList.Clear();
		}
		//---------------------------------------------
		internal int GetNextImageNumber() {
			// Returns the current counter value and then advances it: with HighestImageNumber at 1
			// the call returns 1, and the next call returns 2.
			int result = HighestImageNumber;
			HighestImageNumber++;
			return result;
		}
		//-------------------------------------------------------------------------
		public bool ImportFromTimsTextFile(string FileName) {
			// Replaces the whole collection, since ClearEverything runs first. If reading fails
			// partway, the minerals parsed so far stay in the list while false is returned.
			ClearEverything();
			try {
				using (StreamReader file = new StreamReader(FileName)) {
					string Line;
					int LineCount = 0;
					// Peek returns -1 at the end of the file. DoEvents runs for every line and the
					// form's CheckEvents for every 100th line, which keeps the window responsive
					// during a long import.
					while (file.Peek() >= 0) {
						Application.DoEvents();
						Line = file.ReadLine();
						LineCount++;
						if (LineCount % 100 == 0)
							BrowseForm.CheckEvents();
						if (Line != null) {
							string TempS = Line.Trim();
							// Only lines with quoted fields separated by semicolons (a quote,
							// semicolon, quote sequence) are parsed. A line that starts with the
							// quoted word Name followed by a semicolon is the header row and is
							// skipped.
							if (TempS.Contains("\";\"") && TempS.IndexOf("\"Name\";") != 0) {
								OneMineral ThisMineral = new OneMineral(BrowseForm);
								// The line number is passed to the parser. A line it rejects is
								// dropped without stopping the import.
								if (ThisMineral.ImportFromVelvovexOneLine(TempS, LineCount))
									ThisMinList.Add(ThisMineral);
								}
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Could not read the file: \r\n" + FileName + "\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//-------------------------------------------------------------
		public void ShowCharacters() {
			// Writes one status line for each character code from 0 through 1023, showing the code
			// next to the character cast from it.
			for (int i = 0; i < 1024; i++)
				BrowseForm.ShowStatus2("Character: " + i.ToString() + ";  " + (char)i);
			}
		//-------------------------------------------------------------
		public void SetAllMineralsInSearch(bool SetToWhat) {
			// Sets the IsInSearch flag on every mineral in the list, not only on those in the
			// current SearchIndex.
			for (int i = 0; i < ThisMinList.Count; i++)
				((OneMineral)ThisMinList[i]).IsInSearch = SetToWhat;
			}
		//-------------------------------------------------
		public void ClearSearchIndexForlsInSearch() {
			// Compacts SearchIndex in place, keeping, in their current order, only entries whose
			// mineral still has IsInSearch set. The write position j never passes the read
			// position i, so no unread entry is overwritten. Example: entries 4, 7, 9 with mineral
			// 7 cleared become 4, 9, and SearchIndexLast drops from 3 to 2.
			int j = 0;
			for (int i = 0; i < SearchIndexLast; i++)
				if (((OneMineral)ThisMinList[SearchIndex[i]]).IsInSearch) {
					SearchIndex[j] = SearchIndex[i];
					j++;
					}
			SearchIndexLast = j;
			}
		//------------------------------------------------
		private string GetImageDescription(string ImageName) {
			// Lowercases the name to match the keys ImportCaptions stores. It returns an empty
			// string when no caption exists, so callers can always split the result.
			// ImportCaptions must already have built the dictionary.
			ImageName = ImageName.ToLower();
			if (!ImageCapDictionary.TryGetValue(ImageName, out string result))
				return "";
			else
				return result;
			}
		//------------------------------------------------
		internal bool ImportCaptions() {
			// Rebuilds the caption dictionary from Captions.txt. Each line needs three
			// semicolon-separated fields: image name, caption and locale, with quotes turned into
			// spaces and the result trimmed. Blank lines, short lines, the header row and
			// duplicate names are reported or skipped without stopping. Only failing to open or
			// read the file returns false.
			ImageCapDictionary = new Dictionary<string, string>();
			// Captions.txt is appended directly to the value returned here, so that value needs a
			// trailing backslash.
			string ResPath = Utility.LocalPath("c:\\MinSearchImages\\");
			try {
				using (StreamReader file = new StreamReader(ResPath + "Captions.txt")) {
					string Lines;
					while (file.Peek() >= 0) {
						Application.DoEvents();
						Lines = file.ReadLine().Trim();
						if (Lines == null) {
							MessageBox.Show("Captions line is null.  This should never happen.", "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return false;
							}
						if (Lines == "")
							continue;
						// Only the first three fields are read; anything after the third semicolon
						// is ignored.
						string[] Temp = Lines.Split(new char[1] { ';' });
						if (Temp.Length < 3) {
							BrowseForm.ShowStatus2("Captions.txt line does not have 3 fields: " + Lines);
							continue;
							}
						string TempS1 = Temp[0].Replace("\"", " ");
						TempS1 = TempS1.Trim();
						if (TempS1 == "Image" || TempS1 == "")
							continue;
						// A trailing '1' is dropped before ".jpg" is added, so an entry for
						// Quartz1 is stored under quartz.jpg. This matches ImportMatchImageNames,
						// which names a mineral's first image without a number and never tries
						// suffix 1.
						if (TempS1[TempS1.Length - 1] == '1') {
							TempS1 = TempS1.Remove(TempS1.Length - 1);
							TempS1 = TempS1.Trim();
							if (TempS1 == "")
								continue;
							}
						TempS1 = TempS1 + ".jpg";
						string TempS2 = Temp[1].Replace("\"", " ");
						TempS2 = TempS2.Trim();
						string TempS3 = Temp[2].Replace("\"", " ");
						TempS3 = TempS3.Trim();
						BrowseForm.ShowStatus2("Read for Captions: " + TempS1);
						// Keys are lowercased here and GetImageDescription lowercases its lookups,
						// so matching ignores case.
						TempS1 = TempS1.ToLower();
						try {
							// Dictionary.Add throws on a key that is already present. The catch
							// reports it and keeps the first caption for that file.
							ImageCapDictionary.Add(TempS1, TempS2 + ";" + TempS3);
							}
						catch { // This keeps done if there is already a key with a file name.
							BrowseForm.ShowStatus2("Captions problem (most likely a duplicate word as the key) with: " + TempS1);
							continue;
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Could not read the Captions.txt file\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//------------------------------------------------
		internal void ImportMatchImageNames() {
			// For each mineral, looks in ECData for image files named after it, attaches each one
			// as a new numbered image with its caption, and renames the stored file to MinImg plus
			// that number. The candidate names are Name.jpg, then Name2.jpg, Name3.jpg and so on
			// up to Name99.jpg. The search for a mineral stops at the first missing name, so a gap
			// hides every later file.
			for (int i = 0; i < ThisMinList.Count; i++) {
				string Name = ((OneMineral)ThisMinList[i]).Name;
				BrowseForm.ShowStatus2("Setting images for: " + Name);
				for (int j = 0; j < 100; j++) {
					Application.DoEvents();
					// Suffix 1 is skipped because the unnumbered name already serves as the first
					// image: Quartz.jpg is followed by Quartz2.jpg.
					if (j == 1)
						continue;
					string FileName1;
					if (j == 0)
						FileName1 = Name + ".jpg";
					else
						FileName1 = Name + j.ToString() + ".jpg";
					bool Exists = BrowseForm.ECData.FileNameExists(FileName1);
					if (Exists) {
						// A missing caption gives an empty string, which splits into a single
						// empty field. The image is still added, with a blank caption and locale.
						string ImageCap = GetImageDescription(FileName1);
						string[] TempSL = ImageCap.Split(new char[1] { ';' });
						string ImageCapCapOnly = "";
						if (TempSL.Length >= 1)
							ImageCapCapOnly = TempSL[0];
						else
							BrowseForm.ShowStatus2("No caption for: " + FileName1);
						ImageCapCapOnly = ImageCapCapOnly.Trim();
						string ImageCapLocaleOnly = "";
						if (TempSL.Length >= 2)
							ImageCapLocaleOnly = TempSL[1];
						ImageCapLocaleOnly = ImageCapLocaleOnly.Trim();
						// For actual use.
						int ImageNumberNew = GetNextImageNumber();
						((OneMineral)ThisMinList[i]).AddImage(ImageNumberNew, ImageCapCapOnly, ImageCapLocaleOnly);
						((OneMineral)ThisMinList[i]).OriginalImageCount++;
						// The rename uses the number just attached to the mineral, so the stored
						// file can be found from the mineral's image number alone. The existence
						// check below only reports a failed rename; it does not undo the AddImage.
						BrowseForm.ECData.RenameMinImgFile(FileName1, "MinImg" + ImageNumberNew.ToString());
						if (!BrowseForm.ECData.FileNameExists("MinImg" + ImageNumberNew.ToString()))
							BrowseForm.ShowStatus2("Renamed file does not exist for: MinImg" + ImageNumberNew.ToString());
						}
					else {
						// Only a mineral with no image at all is reported. A missing later suffix
						// is the normal end of that mineral's images.
						if (j == 0) 
							BrowseForm.ShowStatus2(FileName1 + " is not in the database.");
						break;   // Go on to next mineral.
						}
					} // End j loop.
				} // End i loop.
			}
		//-------------------------------------------------------------------
		internal void ImportImages31(string DirName, SortedDictionary<string, int> NamesDictionary, SortedDictionary<string, int> SkippedNamesDictionary) {
			// Copies image files from a directory on disk into ECData, using the same Name.jpg,
			// Name2.jpg naming as ImportMatchImageNames, and attaches them without captions.
			// DirName must not be empty, because its last character is read to decide whether a
			// backslash is needed.
			if (DirName[DirName.Length-1] != '\\')
				DirName += "\\";
	      		for (int i = 0; i < ThisMinList.Count; i++) {
				if (i % 100 == 0)
					BrowseForm.CheckEvents();
				string Name = ((OneMineral)ThisMinList[i]).Name;
				// ImportVersion40 fills SkippedNamesDictionary with minerals whose import was
				// refused because the name already existed. No images are attached to those
				// minerals.
				if (SkippedNamesDictionary.ContainsKey(Name))
					continue; // Skip because there was a problem.
				for (int j = 0; j < 100; j++) {
					Application.DoEvents();
					if (j == 1)
						continue;
					string FilePath;
					if (j == 0)
						FilePath = DirName + Name + ".jpg";
					else
						FilePath = DirName + Name + j.ToString() + ".jpg";
					bool Exists = File.Exists(FilePath);
					if (!Exists)
						break;
					// The number is taken before AddImage is called, so it is used up even when
					// AddImage fails.
					int ImageNumber = BrowseForm.MineralList.GetNextImageNumber();
					int Result = ((OneMineral)ThisMinList[i]).AddImage(ImageNumber, "", "");
					// On failure a message is shown, and the loop moves on to the next suffix
					// instead of stopping for this mineral.
					if (Result < 0)
						MessageBox.Show("The image could not be added. Add Image returned < 0.", "Mineral Search", MessageBoxButtons.OK);
					else {
						// The key is always the unnumbered Name.jpg, even for a later image, so
						// one entry stands for all images of that mineral.
						if (!NamesDictionary.ContainsKey(Name + ".jpg"))
							NamesDictionary.Add(Name + ".jpg", 0);
						// The file is copied into ECData under the MinImg name that matches the
						// number just attached.
						BrowseForm.ECData.WriteImageToData(FilePath, "MinImg" + ImageNumber.ToString());
						}
					} // End j loop
				} // End i loop
			}
		//---------------------------------------------------------------------
		internal void ImportImages40(string DirName, SortedDictionary<string, int> NamesDictionary, SortedDictionary<string, int> SkippedNamesDictionary) {
			// Works like ImportImages31, but reads images from the UserAddedImages subfolder and
			// takes captions and locales from an optional tab-separated ImageCaptions.txt in
			// DirName. Caption rows hold the file name, caption and locale; names are lowercased,
			// and the first row for a name wins.
			if (DirName[DirName.Length - 1] != '\\')
				DirName += "\\";
			Dictionary<string, string> CDictionary = new Dictionary<string, string>();
			if (File.Exists(DirName + "ImageCaptions.txt")) {
				using (StreamReader file = new StreamReader(DirName + "ImageCaptions.txt")) {
					string Line;
					int LineCount = 0;
					while (file.Peek() >= 0) {
						LineCount++;
						if (LineCount % 100 == 0)
							BrowseForm.CheckEvents();
						Line = file.ReadLine();
						if (Line == null)
							continue;
						// Lines without a tab, or with fewer than three fields, are not caption
						// rows and are skipped. So is the header row, whose first field reads
						// image name.
						if (!Line.Contains("\t"))
							continue;
						string[] ParseL;
						ParseL = Line.Split(new char[1] { '\t' });
						if (ParseL.Length < 3)
							continue;
						string Name = ParseL[0].Trim().ToLower();
						// Caption and locale are joined with a tab and cleaned together.
						// TextToCleanText keeps tab characters, so the pair can be split apart
						// again when the image is attached.
						string Cap = ParseL[1] + "\t" + ParseL[2];
						Cap = TextToCleanText(Cap, 32768);
						if (Name == "" || Name == "image name")
							continue;
						try {
							// The ContainsKey check keeps the first entry for a name, so
							// duplicates never reach the empty catch.
							if (!CDictionary.ContainsKey(Name))
								CDictionary.Add(Name, Cap);
							}
						catch { }
						}
					}
				}
			for (int i = 0; i < ThisMinList.Count; i++) {
				string Name = ((OneMineral)ThisMinList[i]).Name;
				if (SkippedNamesDictionary.ContainsKey(Name))
					continue; // Skip because there was a problem.
				for (int j = 0; j < 100; j++) {
					Application.DoEvents();
					if (j == 1)
						continue;
					string FilePath;
					string FinalFileName;
					if (j == 0) {
						// The file path keeps the case of the mineral name, while the caption
						// lookup key is lowercased to match the dictionary.
						FilePath = DirName + "UserAddedImages\\" + Name + ".jpg";
						FinalFileName = Name.ToLower() + ".jpg";
						}
					else {
						FilePath = DirName + "UserAddedImages\\" + Name + j.ToString() + ".jpg";
						FinalFileName = Name.ToLower() + j.ToString() + ".jpg";
						}
					bool Exists = File.Exists(FilePath);
					if (!Exists)
						break;
					// At this point we have the image file.
					string CapS = "", LocaleS = "";
					// Without an entry, caption and locale stay empty strings rather than null.
					if (CDictionary.ContainsKey(FinalFileName)) {	// If we do, get the caption and locale and set them.
						string SearchString = CDictionary[FinalFileName];
						string[] ParseL;
						ParseL = SearchString.Split(new char[1] { '\t' });
						if (ParseL.Length > 0)
							CapS = ParseL[0].Trim();
						if (ParseL.Length > 1)
							LocaleS = ParseL[1].Trim();
						}
					int ImageNumber = BrowseForm.MineralList.GetNextImageNumber();
					int Result = ((OneMineral)ThisMinList[i]).AddImage(ImageNumber, CapS, LocaleS); // Returns the index. This hu=as already been set with the correct image number.
					// Unlike in ImportImages31, a failed AddImage ends the search for this
					// mineral, and the image number already taken is left unused.
					if (Result < 0)
						break;
					string TempS2 = Name + ".jpg";
					if (!NamesDictionary.ContainsKey(TempS2))
						NamesDictionary.Add(TempS2, 0);	// We don't care about the names list count.  We just need a dictionary list of them for other uses.
					// The image is copied into ECData only after AddImage has succeeded.
					BrowseForm.ECData.WriteImageToData(FilePath, "MinImg" + ImageNumber.ToString());
					} // End j loop
				} // End i loop
			}
		//-----------------------------------------------------------------
		public bool WriteToMemStream2(MemoryStream	MemStream) {
			// Serialises every mineral into a temporary stream and copies that stream over
			// MemStream. With fewer than 300 minerals, or in the demo version, nothing is written
			// and MemStream is left as it was, yet true is returned.
			if (ThisMinList.Count < 300)
				return true;
			if (BrowseForm.GetDemoVersion())
				return true;
			try {
				MemoryStream MemStreamtemp = new MemoryStream();
				UTF8Encoding enc = new UTF8Encoding();
				using (BinaryWriter BW = new BinaryWriter(MemStreamtemp, enc)) {
					for (int i = 0; i < ThisMinList.Count; i++) {
						// The stream has no field names, so the field order written here must
						// match ReadFromMemStream exactly. Strings carry a length prefix, and the
						// other fields are written in their binary form. DatabaseTypeCode is not
						// stored; the reader rebuilds it from DatabaseType.
						BW.Write(((OneMineral)ThisMinList[i]).Name);
						BW.Write(((OneMineral)ThisMinList[i]).OriginalImageCount);
						BW.Write(((OneMineral)ThisMinList[i]).UserAdded);
						BW.Write(((OneMineral)ThisMinList[i]).DatabaseType);
						BW.Write(((OneMineral)ThisMinList[i]).SpecGravMin);
						BW.Write(((OneMineral)ThisMinList[i]).SpecGravMax);
						BW.Write(((OneMineral)ThisMinList[i]).MohsMin);
						BW.Write(((OneMineral)ThisMinList[i]).MohsMax);
						BW.Write(((OneMineral)ThisMinList[i]).ConductMin);
						BW.Write(((OneMineral)ThisMinList[i]).ConductMax);
						BW.Write(((OneMineral)ThisMinList[i]).Metal);
						BW.Write(((OneMineral)ThisMinList[i]).RefractMin);
						BW.Write(((OneMineral)ThisMinList[i]).RefractMax);
						BW.Write(((OneMineral)ThisMinList[i]).BirefringenceMin);
						BW.Write(((OneMineral)ThisMinList[i]).BirefringenceMax);
						BW.Write(((OneMineral)ThisMinList[i]).DispersionMin);
						BW.Write(((OneMineral)ThisMinList[i]).DispersionMax);
						BW.Write(((OneMineral)ThisMinList[i]).Color);
						BW.Write(((OneMineral)ThisMinList[i]).Streak);
						BW.Write(((OneMineral)ThisMinList[i]).Luster);
						BW.Write(((OneMineral)ThisMinList[i]).Cleavage);
						BW.Write(((OneMineral)ThisMinList[i]).Fracture);
						BW.Write(((OneMineral)ThisMinList[i]).CrystalSystem);
						BW.Write(((OneMineral)ThisMinList[i]).ChemicalComp);
						BW.Write(((OneMineral)ThisMinList[i]).DanaNumber);
						BW.Write(((OneMineral)ThisMinList[i]).DanaFirst);
						BW.Write(((OneMineral)ThisMinList[i]).DanaFirstLetter);
						BW.Write(((OneMineral)ThisMinList[i]).DanaSecond);
						BW.Write(((OneMineral)ThisMinList[i]).Group);
						BW.Write(((OneMineral)ThisMinList[i]).Subgroup);
						BW.Write(((OneMineral)ThisMinList[i]).Fusibility);
						BW.Write(((OneMineral)ThisMinList[i]).Solubility);
						BW.Write(((OneMineral)ThisMinList[i]).Habit);
						BW.Write(((OneMineral)ThisMinList[i]).Tests);
						BW.Write(((OneMineral)ThisMinList[i]).Occurrence);
						BW.Write(((OneMineral)ThisMinList[i]).Locale);
						BW.Write(((OneMineral)ThisMinList[i]).TheUses);
						BW.Write(((OneMineral)ThisMinList[i]).RelatedNames);
						BW.Write(((OneMineral)ThisMinList[i]).UserNotes);
						// OneMineral flattens the image numbers, captions and locales into one
						// string each. The matching Set...FromString calls in ReadFromMemStream
						// restore them.
						string TempS = ((OneMineral)ThisMinList[i]).ImageNumbersToString();
						BW.Write(TempS);
						TempS = ((OneMineral)ThisMinList[i]).ImageCaptionsToString();
						BW.Write(TempS);
						TempS = ((OneMineral)ThisMinList[i]).ImageLocalesToString();
						BW.Write(TempS);
						}
					// A sentinel string takes the place of the next name and marks the end of the
					// list. ReadFromMemStream stops when a name equals this string.
					BW.Write("Á That is the last of the Mohican's.Á");
					// Truncating to one byte and rewinding makes the copy overwrite MemStream from
					// the start. Because the new data is longer than one byte, none of the old
					// contents remain past its end.
					MemStream.SetLength(1);
					MemStream.Seek(0, SeekOrigin.Begin);
					MemStreamtemp.Seek(0, SeekOrigin.Begin);
					// The copy happens inside the using block because disposing the BinaryWriter
					// also closes MemStreamtemp.
					MemStreamtemp.WriteTo(MemStream);
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\nCould not write minerals to the memory stream: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//--------------------------------------------
		public bool ReadFromMemStream(MemoryStream MemStream) {
			// Appends minerals from MemStream to ThisMinList until the end-marker record; the list
			// is not cleared first. The counter i only reports, when reading fails, how many
			// records were attempted.
			int i = 0;
			try {
				MemStream.Seek(0, SeekOrigin.Begin);
				UTF8Encoding enc = new UTF8Encoding();
				// Disposing the BinaryReader at the end of the block also closes MemStream, so the
				// caller cannot read it again afterwards.
				using (BinaryReader BR = new BinaryReader(MemStream, enc)) {
					// The 100000 limit only bounds the loop when no end marker is found. A stream
					// that ends early makes a Read call throw, and the catch reports it.
					for (int j = 0; j < 100000; j++) {
						i++;
						OneMineral TempOne = new OneMineral(BrowseForm);
						TempOne.Name = BR.ReadString().Trim();
						// The marker is checked right after the name, because the writer emits it
						// in place of a whole record.
						if (TempOne.Name == "Á That is the last of the Mohican's.Á") {
							TempOne = null;
							break;
							}
						TempOne.OriginalImageCount = BR.ReadInt32();
						TempOne.UserAdded = BR.ReadBoolean();
						TempOne.DatabaseType = BR.ReadString();
						// The numeric code comes from the letters in DatabaseType: c gives 1, g
						// gives 2, both give 3, and neither gives 0. Searches and the common and
						// gem counts use this code.
						TempOne.DatabaseTypeCode = 0;
						string TempS = TempOne.DatabaseType.ToLower();
						if (TempS.Contains("c"))
							TempOne.DatabaseTypeCode = 1;
						if (TempS.Contains("g"))
							TempOne.DatabaseTypeCode = 2;
						if (TempS.Contains("c") && TempS.Contains("g"))
							TempOne.DatabaseTypeCode = 3;
						TempOne.SpecGravMin = BR.ReadDouble();
						TempOne.SpecGravMax = BR.ReadDouble();
						TempOne.MohsMin = BR.ReadDouble();
						TempOne.MohsMax = BR.ReadDouble();
						TempOne.ConductMin = BR.ReadDouble();
						TempOne.ConductMax = BR.ReadDouble();
						// Metal and the Dana letter are single characters, read back with the same
						// UTF-8 encoding used to write them.
						TempOne.Metal = BR.ReadChar();
						TempOne.RefractMin = BR.ReadDouble();
						TempOne.RefractMax = BR.ReadDouble();
						TempOne.BirefringenceMin = BR.ReadDouble();
						TempOne.BirefringenceMax = BR.ReadDouble();
						TempOne.DispersionMin = BR.ReadDouble();
						TempOne.DispersionMax = BR.ReadDouble();
						TempOne.Color = BR.ReadString();
						TempOne.Streak = BR.ReadString();
						TempOne.Luster = BR.ReadString();
						TempOne.Cleavage = BR.ReadString();
						TempOne.Fracture = BR.ReadString();
						TempOne.CrystalSystem = BR.ReadString();
						TempOne.ChemicalComp = BR.ReadString();
						TempOne.DanaNumber = BR.ReadString();
						TempOne.DanaFirst = BR.ReadInt32();
						TempOne.DanaFirstLetter = BR.ReadChar();
						TempOne.DanaSecond = BR.ReadInt32();
						TempOne.Group = BR.ReadString();
						TempOne.Subgroup = BR.ReadString();
						TempOne.Fusibility = BR.ReadString();
						TempOne.Solubility = BR.ReadString();
						TempOne.Habit = BR.ReadString();
						TempOne.Tests = BR.ReadString();
						TempOne.Occurrence = BR.ReadString();
						TempOne.Locale = BR.ReadString();
						TempOne.TheUses = BR.ReadString();
						TempOne.RelatedNames = BR.ReadString();
						TempOne.UserNotes = BR.ReadString();
						TempS = BR.ReadString();
						TempOne.SetImageNumbersFromString(TempS);
						TempS = BR.ReadString();
						TempOne.SetImageCaptionsFromString(TempS);
						TempS = BR.ReadString();
						TempOne.SetImageLocalesFromString(TempS);
						// HighestImageNumber is raised past the largest number in the first ten
						// image slots, stopping at the first slot that is zero or negative.
						// Example: numbers 5 and 12 leave it at 13 or more, so later imports do
						// not reuse them.
						if (TempOne.ImageNumbers != null) {
							for (int k = 0; k < 10; k++) {
								if (TempOne.ImageNumbers[k] <= 0)
									break;
								if (HighestImageNumber <= TempOne.ImageNumbers[k])
									HighestImageNumber = TempOne.ImageNumbers[k] + 1;
								}
							}
						// In the demo version, minerals outside the demo list are read in full but
						// discarded, so the stream stays positioned at the next record.
						if (!BrowseForm.GetDemoVersion() || IsDemoMineral(TempOne.Name))
							ThisMinList.Add(TempOne);
						}
					}
				// A full version with fewer than 300 minerals after reading shows a warning that
				// the data file is wrong, but the method still returns true.
				if (!BrowseForm.GetDemoVersion()) {
					string OSDirS = "Warning: This is not the correct data file. Please reinstall the latest version of Mineral Search.";
					if (ThisMinList.Count < 300)
						MessageBox.Show(OSDirS, "Mineral Search", MessageBoxButtons.OK);
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n" + i.ToString() + " Could not read minerals from the memory stream: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//-------------------------------------------------------------------------------
		internal int SearchByCurrentSpec() {
			try {
				int test = 0;
				// test is 1 when the requested type contains c and 2 when it contains g; g wins
				// when both appear. Neither leaves 0, which turns the type filter off. Minerals
				// coded 3 pass either filter.
				string TempS = SearchSpec.DatabaseType.ToLower();
				if (TempS.Contains("c"))
					test = 1;
				if (TempS.Contains("g"))
					test = 2;
				// Each search starts a new index array sized for every mineral, so earlier results
				// are discarded even if this search throws.
				SearchIndex = new int[ThisMinList.Count];
				SearchIndexLast = 0;
				// Text criteria are normalised in place on SearchSpec: nulls become empty strings,
				// and terms are lowercased and trimmed. The matching below can then use plain
				// Contains, and later readers see the normalised values. CrystalSystem is
				// lowercased but not trimmed.
				if (SearchSpec.Color1 == null) SearchSpec.Color1 = "";
				if (SearchSpec.Color2 == null) SearchSpec.Color2 = "";
				if (SearchSpec.Streak1 == null) SearchSpec.Streak1 = "";
				if (SearchSpec.Streak2 == null) SearchSpec.Streak2 = "";
				if (SearchSpec.Luster1 == null) SearchSpec.Luster1 = "";
				if (SearchSpec.Luster2 == null) SearchSpec.Luster2 = "";
				if (SearchSpec.Luster3 == null) SearchSpec.Luster3 = "";
				if (SearchSpec.CrystalSystem == null) SearchSpec.CrystalSystem = "";
				SearchSpec.Color1 = SearchSpec.Color1.ToLower().Trim();
				SearchSpec.Color2 = SearchSpec.Color2.ToLower().Trim();
				SearchSpec.Streak1 = SearchSpec.Streak1.ToLower().Trim();
				SearchSpec.Streak2 = SearchSpec.Streak2.ToLower().Trim();
				SearchSpec.Luster1 = SearchSpec.Luster1.ToLower().Trim();
				SearchSpec.Luster2 = SearchSpec.Luster2.ToLower().Trim();
				SearchSpec.Luster3 = SearchSpec.Luster3.ToLower().Trim();
				SearchSpec.CrystalSystem = SearchSpec.CrystalSystem.ToLower();
				// Each criterion below is either inactive, through the values ClearSearchSpecs
				// sets, or rejects the mineral with continue. A mineral that reaches the end has
				// passed every active test.
				for (int i = 0; i < ThisMinList.Count; i++) {
					OneMineral ThisMinImage = (OneMineral)ThisMinList[i];
					if (test > 0) { 
						if (test == 1 && (ThisMinImage.DatabaseTypeCode == 2 || ThisMinImage.DatabaseTypeCode == 0))
							continue;
						if (test == 2 && (ThisMinImage.DatabaseTypeCode == 1 || ThisMinImage.DatabaseTypeCode == 0))
							continue;
						}
					// A range matches when the mineral's min..max range overlaps the requested
					// value plus or minus its variance, widened by a small tolerance. Example:
					// specific gravity 2.6 with variance 0.1 gives 2.499..2.701. A mineral at
					// 2.65..2.66 passes; one at 2.72..2.80 fails because its minimum exceeds the
					// upper bound.
					if (SearchSpec.SpecGrav > 0.5) { // Really 0, but this is a double.
						// While this criterion is active, a mineral with either end below -0.9,
						// such as -1, cannot match.
						if (ThisMinImage.SpecGravMin < -0.9 || ThisMinImage.SpecGravMax < -0.9)
							continue;
						double UpperBound = SearchSpec.SpecGrav + SearchSpec.SpecGravVariance + 0.001;
						double LowerBound = SearchSpec.SpecGrav - SearchSpec.SpecGravVariance - 0.001;
						if (ThisMinImage.SpecGravMin > UpperBound || ThisMinImage.SpecGravMax < LowerBound)
							continue;
						}
					// Hardness becomes active above 0.1 and uses a wider tolerance of 0.01.
					if (SearchSpec.Hardness > 0.1) { // Really 0, but this is a double.
						if (ThisMinImage.MohsMin < -0.9 || ThisMinImage.MohsMax < -0.9)
							continue;
						double UpperBound = SearchSpec.Hardness + SearchSpec.HardnessVariance + 0.01;
						double LowerBound = SearchSpec.Hardness - SearchSpec.HardnessVariance - 0.01;
						if (ThisMinImage.MohsMin > UpperBound || ThisMinImage.MohsMax < LowerBound)
							continue;
						}
					// Only the value 'M' filters. Any other Metal setting, such as the blank
					// ClearSearchSpecs stores, accepts every mineral.
					if (SearchSpec.Metal == 'M' && ThisMinImage.Metal != 'M')
						continue;
					// Conductivity, refraction and dispersion are active from 0 upward, so their
					// off value is -1 rather than 0.
					if (SearchSpec.Conductivity >= 0) {
						if (ThisMinImage.ConductMin < -0.9 || ThisMinImage.ConductMax < -0.9)
							continue;
						double UpperBound = SearchSpec.Conductivity + SearchSpec.ConductivityVariance + 0.001;
						double LowerBound = SearchSpec.Conductivity - SearchSpec.ConductivityVariance - 0.001;
						if (ThisMinImage.ConductMin > UpperBound || ThisMinImage.ConductMax < LowerBound)
							continue;
						}
					if (SearchSpec.Refract >= 0) {
						if (ThisMinImage.RefractMin < -0.9 || ThisMinImage.RefractMax < -0.9)
							continue;
						double UpperBound = SearchSpec.Refract + SearchSpec.RefractVariance + 0.001;
						double LowerBound = SearchSpec.Refract - SearchSpec.RefractVariance - 0.001;
						if (ThisMinImage.RefractMin > UpperBound || ThisMinImage.RefractMax < LowerBound)
							continue;
						}
					// Birefringence is off at -1 or below; ClearSearchSpecs uses -1000.
					if (SearchSpec.Birefringe > -1) {
						// PositiveOnly rejects a mineral with either end negative, and
						// NegativeOnly rejects one with either end at zero or above. Any end below
						// -0.9 rejects the mineral outright.
						if ((SearchSpec.BirefringePositiveOnly && (ThisMinImage.BirefringenceMin < 0 || ThisMinImage.BirefringenceMax < 0)) || (SearchSpec.BirefringeNegativeOnly && (ThisMinImage.BirefringenceMin >= 0 || ThisMinImage.BirefringenceMax >= 0)) || (ThisMinImage.BirefringenceMin < -0.9 || ThisMinImage.BirefringenceMax < -0.9))
							continue;
						double UpperBound = SearchSpec.Birefringe + SearchSpec.BirefringeVariance + 0.0001;
						double LowerBound = SearchSpec.Birefringe - SearchSpec.BirefringeVariance - 0.0001;
						// Because absolute values are compared, a mineral range such as
						// -0.02..-0.01 is tested as if it were 0.01..0.02.
						double AbsLow = Math.Min(Math.Abs(ThisMinImage.BirefringenceMin), Math.Abs(ThisMinImage.BirefringenceMax));
						double AbsHigh = Math.Max(Math.Abs(ThisMinImage.BirefringenceMin), Math.Abs(ThisMinImage.BirefringenceMax));
						if (AbsLow > UpperBound || AbsHigh < LowerBound)
							continue;
						}
					if (SearchSpec.Dispersion >= 0) {
						if (ThisMinImage.DispersionMin < -0.9 || ThisMinImage.DispersionMax < -0.9)
							continue;
						double UpperBound = SearchSpec.Dispersion + SearchSpec.DispersionVariance + 0.01;
						double LowerBound = SearchSpec.Dispersion - SearchSpec.DispersionVariance - 0.01;
						if (ThisMinImage.DispersionMin > UpperBound || ThisMinImage.DispersionMax < LowerBound)
							continue;
						}
					// With two colour terms, a mineral passes if its colour contains either one;
					// with only Color1 it must contain that one. Color2 alone, with Color1 empty,
					// is ignored.
					if (SearchSpec.Color1.Length > 0) {
						string TempStr = ThisMinImage.Color.ToLower();
						if (SearchSpec.Color2.Length > 0) {
							if (!TempStr.Contains(SearchSpec.Color1) && !TempStr.Contains(SearchSpec.Color2))
								continue;
							}
						else if (!TempStr.Contains(SearchSpec.Color1))
							continue;
						}
					if (SearchSpec.Streak1.Length > 0) {
						string TempStr = ThisMinImage.Streak.ToLower();
						if (SearchSpec.Streak2.Length > 0) {
							if (!TempStr.Contains(SearchSpec.Streak1) && !TempStr.Contains(SearchSpec.Streak2))
								continue;
							}
						else if (!TempStr.Contains(SearchSpec.Streak1))
							continue;
						}
					// Luster works the same way with up to three alternatives. A later term is
					// used only when the earlier ones are filled in.
					if (SearchSpec.Luster1.Length > 0) {
						string TempStr = ThisMinImage.Luster.ToLower();
						if (SearchSpec.Luster2.Length > 0) {
							if (SearchSpec.Luster3.Length > 0) {
								if (!TempStr.Contains(SearchSpec.Luster1) && !TempStr.Contains(SearchSpec.Luster2) && !TempStr.Contains(SearchSpec.Luster3))
									continue;
								}
							else if (!TempStr.Contains(SearchSpec.Luster1) && !TempStr.Contains(SearchSpec.Luster2))
								continue;
							}
						else if (!TempStr.Contains(SearchSpec.Luster1))
							continue;
						}
					if (SearchSpec.CrystalSystem.Length > 0) {
						string TempStr = ThisMinImage.CrystalSystem.ToLower();
						if (!TempStr.Contains(SearchSpec.CrystalSystem))
							continue;
						}
					// For these list criteria, null means inactive; ClearSearchSpecs sets them all
					// to null.
					if (SearchSpec.ChemFormula != null && !IsInChemFormula(ThisMinImage.ChemicalComp))
						continue;
					// Subgroups are checked only for minerals whose group mentions silicate. Other
					// minerals only have to pass the group test.
					if (SearchSpec.Groups != null && (!IsInGroup(ThisMinImage.Group) || (SearchSpec.Subgroups != null && ThisMinImage.Group.ToLower().Contains("silicate") && !IsInSubGroup(ThisMinImage.Subgroup))))
						continue;
					if (SearchSpec.Tests != null && !IsInTests(ThisMinImage.Tests))
						continue;
					if (SearchSpec.UserNotes != null && !IsInUserNotes(ThisMinImage.UserNotes))
						continue;
					if (SearchSpec.Locale != null && !IsInLocale(ThisMinImage.Locale))
						continue;
					SearchIndex[SearchIndexLast] = i; // Put the location of the first image that passed on the list.
					SearchIndexLast++;
					}
				// Returns the number of matches, which equals SearchIndexLast. On an exception 0
				// is returned, while SearchIndexLast keeps the count reached so far.
				return SearchIndexLast;
				}
			catch (System.Exception ex) {
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\nThere was an error searching in SearchByDataBaseType: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
				}
			}
		//------------------------------------------------------------
		private bool IsInLocale(string Locale) {
			// Each non-empty term is a substring test on the mineral's locale. With
			// LocaleSearchAllWords every term must occur; otherwise one is enough. When all terms
			// are blank, all-words mode accepts the mineral and any-word mode rejects it.
			if (!SearchSpec.LocaleIsCaseSensitive)
				Locale = Locale.ToLower();
			if (SearchSpec.LocaleSearchAllWords) {
				foreach (string checkLocale in SearchSpec.Locale) {
					string TempS;
					if (!SearchSpec.LocaleIsCaseSensitive)
						TempS = checkLocale.Trim().ToLower();
					else
						TempS = checkLocale.Trim();
					if (TempS == "")
						continue;
					if (!Locale.Contains(TempS)) {
						return false;
						}
					}
				return true;
				}
			foreach (string checkLocale in SearchSpec.Locale) {
				string TempS;
				if (!SearchSpec.LocaleIsCaseSensitive)
					TempS = checkLocale.Trim().ToLower();
				else
					TempS = checkLocale.Trim();
				if (TempS == "")
					continue;
				if (Locale.Contains(TempS)) {
					return true;
					}
				}
			return false;
			}
		//------------------------------------------------------------
		private bool IsInUserNotes(string UserNotes) {
			// Same all-or-any rule as IsInLocale, but case is always ignored.
			UserNotes = UserNotes.ToLower();
			if (SearchSpec.UserNotesSearchAllWords) {
				foreach (string checkUserNotes in SearchSpec.UserNotes) {
					string TempS = checkUserNotes.Trim().ToLower();
					if (TempS == "") continue;
					if (!UserNotes.Contains(TempS)) {
						return false;
						}
					}
				return true;
				}
			foreach (string checkUserNotes in SearchSpec.UserNotes) {
				string TempS = checkUserNotes.Trim().ToLower();
				if (TempS == "")
					continue;
				if (UserNotes.Contains(TempS)) {
					return true;
					}
				}
			return false;
			}
		//------------------------------------------------------------
		private bool IsInTests(string Tests) {
			// Terms are applied in three passes. A -magnet-natural- term hands the whole decision
			// to IsMagnetNatural, and the other terms are then ignored. A fluores term rejects any
			// mineral whose tests mention nonfluorescent, since that word would otherwise match
			// it. Only after that does the all-or-any rule run, as in IsInLocale.
			Tests = Tests.ToLower();
			foreach (string checkTests in SearchSpec.Tests) {
				string TempS = checkTests.Trim().ToLower();
				if (TempS == "")
					continue;
				if (TempS == "-magnet-natural-") {
					if (IsMagnetNatural(Tests))
						return true;
					else
						return false;
					}
				}
			foreach (string checkTests in SearchSpec.Tests) {
				string TempS = checkTests.Trim().ToLower();
				if (TempS == "")
					continue;
				if (TempS == "fluores") {
					if (Tests.Contains("nonfluorescent"))
						return false;
					}
				}
			if (SearchSpec.TestsSearchAllWords) {
				foreach (string checkTests in SearchSpec.Tests) {
					string TempS = checkTests.Trim().ToLower();
					if (TempS == "")
						continue;
					if (!Tests.Contains(TempS)) {
						return false;
						}
					}
				return true;
				}
			foreach (string checkTests in SearchSpec.Tests) {
				string TempS = checkTests.Trim().ToLower();
				if (TempS == "")
					continue;
				if (Tests.Contains(TempS)) {
					return true;
					}
				}
			return false;
			}
		//--------------------------------
		private bool IsMagnetNatural(string Test) {
			// Accepts the exact phrase magnetic (naturally). Otherwise it requires both magnet and
			// natural, each either at the very start or with a space before it. Example: weakly
			// magnetic, naturally passes, but paramagnetic, natural fails because no occurrence of
			// magnet has a space before it.
			Test = Test.ToLower();
			if (Test.Contains("magnetic (naturally)"))
				return true;
			if (!Test.Contains("magnet"))
				return false;
			if (!Test.Contains("natural"))
				return false;
			// The position of the first occurrence decides whether the space test runs; the space
			// test itself may match any occurrence.
			int TempInt = Test.IndexOf("natural");
			if (TempInt > 0) {
				if (!Test.Contains(" natural"))
					return false;
				}
			TempInt = Test.IndexOf("magnet");
			if (TempInt > 0) {
				if (!Test.Contains(" magnet"))
					return false;
				}
			return true;
			}
		//------------------------------------------------------------
		private bool IsInChemFormula(string CheckS) {
			// Every non-empty term must appear in the formula, case-sensitively. A single-letter
			// term must also appear once without a lowercase letter after it. So C matches CaCO3
			// through its second C, but not CaSO4, whose only C begins Ca. Longer terms are plain
			// substring tests.
			foreach (string checkElement in SearchSpec.ChemFormula) {
				string TempForm = checkElement.Trim();
				if (TempForm.Length < 1)
					continue;
				if (!CheckS.Contains(TempForm))
					return false;
				if (TempForm.Length == 1) {
					bool Found = false;
					for (int i = 0; i < CheckS.Length; i++) {
						if (TempForm[0] != CheckS[i])
							continue;
						if (i + 1 == CheckS.Length) {
							Found = true;
							break;
							}
						// The end of the formula, a digit, a bracket or an uppercase letter after
						// the character all mark a complete one-letter symbol.
						if (!Char.IsLetter(CheckS[i + 1])) {
							Found = true;
							break;
							}
						if (!Char.IsLower(CheckS[i + 1])) {
							Found = true;
							break;
							}
						}
					if (!Found)
						return false;
					}
				}
			return true;
			}
		//------------------------------------------------------------
		private bool IsInGroup(string CheckGroup) {
			// Accepts when any non-empty term occurs in the group name, ignoring case. With no
			// non-empty term, nothing matches.
			string CheckGroupLower = CheckGroup.ToLower();
			foreach (string checkGroup in SearchSpec.Groups) {
				string TempS = checkGroup.ToLower().Trim();
				if (TempS == "")
					continue;
				if (CheckGroupLower.Contains(TempS)) {
					return true;
					}
				}
			return false;
			}
		//------------------------------------------------------------
		private bool IsInSubGroup(string CheckGroup) {
			// Any term contained in the subgroup accepts it. Blank terms are not skipped here, and
			// every string contains the empty string, so a blank term accepts every subgroup. The
			// term other accepts subgroups that name none of the seven listed families.
			string CheckGroupLower = CheckGroup.ToLower();
			foreach (string checkGroup in SearchSpec.Subgroups) {
				string TempS = checkGroup.ToLower().Trim();
				if (CheckGroupLower.Contains(TempS))
					return true;
				if (TempS == "other") {
					if (!CheckGroupLower.Contains("amphibole") && !CheckGroupLower.Contains("feldspar") && !CheckGroupLower.Contains("garnet") && !CheckGroupLower.Contains("mica") && !CheckGroupLower.Contains("pyroxene") && !CheckGroupLower.Contains("tourmaline") && !CheckGroupLower.Contains("zeolite"))
						return true;
					}
				}
			return false;
			}
		//-------------------------------------------------------------
		internal int GetFirstLetterLocation(char Letter) {
			// Returns the position within SearchIndex, not within ThisMinList, of the first result
			// whose name starts with Letter, ignoring case. It returns Int32.MaxValue when none
			// does. That position marks the start of the letter only when the results are sorted
			// by name.
			Letter = Char.ToLower(Letter);
			for (int i = 0; i < SearchIndexLast; i++) {
				char FirstChar = Char.ToLower(((OneMineral)ThisMinList[SearchIndex[i]]).Name[0]);
				if (FirstChar == Letter)
					return i;
				}
			return Int32.MaxValue;
			}
		//-------------------------------------------------------------
		internal int GetClosestNameMatch(string Name) {
			// Returns the first result position whose name compares equal to or after Name,
			// ignoring case, which is where Name would sit in name-sorted results. When every name
			// sorts before it, or the result is empty, 0 is returned.
			for (int i = 0; i < SearchIndexLast; i++) {
				if (String.Compare(((OneMineral)ThisMinList[SearchIndex[i]]).Name, Name, true) >= 0)
					return i;
				}
			return 0;
			}
		//-------------------------------------------------------------
		internal int GetClosestDanaMatch(int DanaFirst) {
			// Intended for results sorted by SortByDanaNumber. A number above the last entry's
			// DanaFirst maps to the last position; otherwise the first position with a DanaFirst
			// at or above the number is returned. Example: a last entry of 78 and a request for 80
			// give SearchIndexLast - 1.
			if (SearchIndexLast == 0)
				return 0;
			if (DanaFirst > ((OneMineral)ThisMinList[SearchIndex[(SearchIndexLast - 1)]]).DanaFirst)
				return SearchIndexLast - 1;
			for (int i = 0; i < SearchIndexLast; i++) {
				if (((OneMineral)ThisMinList[SearchIndex[i]]).DanaFirst >= DanaFirst)
					return i;
				}
			return 0;
			}
		//-------------------------------------------------------------
		internal int GetFirstDanaNumber() {
			// Returns 1 for an empty result, otherwise the DanaFirst of the first result.
			if (SearchIndexLast == 0)
				return 1;
			return ((OneMineral)ThisMinList[SearchIndex[0]]).DanaFirst;
			}
		//-------------------------------------------------------------
		public void SortByName() {
			// Fewer than two results need no sorting. Each name is paired with its ThisMinList
			// position, and the sorter's IndexArray, read back for SearchIndexLast entries,
			// becomes the new SearchIndex order.
			if (SearchIndexLast < 2)
				return;
			LibSort.Clear();
			for (int i = 0; i < SearchIndexLast; i++) {
				int Index = SearchIndex[i];
				string Name = ((OneMineral)ThisMinList[SearchIndex[i]]).Name;
				LibSort.AddBook(Name, Index);
				}
			LibSort.SortForIndex(SearchIndexLast);
			for (int i = 0; i < SearchIndexLast; i++)
				SearchIndex[i] = LibSort.IndexArray[i];
			}
		//-------------------------------------------------------------
		internal void ClearSearchSpecs() {
			// Marks every mineral as in search and resets each criterion to its off value: 0 for
			// specific gravity and hardness, -1 for conductivity, refraction and dispersion, -1000
			// for birefringence, blank for text fields and null for term lists. These values must
			// stay at or below the thresholds SearchByCurrentSpec tests, or a cleared criterion
			// would start filtering.
			SetAllMineralsInSearch(true);
			SearchSpec.SpecGrav = 0;
			SearchSpec.SpecGravVariance = 0;
			SearchSpec.SpecGravPercent = 0;
			SearchSpec.Hardness = 0;
			SearchSpec.HardnessVariance = 0;
			SearchSpec.Conductivity = -1;
			SearchSpec.ConductivityVariance = 0;
			SearchSpec.Metal = ' ';
			SearchSpec.Refract = -1;
			SearchSpec.RefractVariance = 0;
			SearchSpec.RefractPercent = 0;
			SearchSpec.Birefringe = -1000; // Very negative.
			SearchSpec.BirefringePercent = 0;
			SearchSpec.BirefringeVariance = 0;
			SearchSpec.BirefringeNegativeOnly = false;
			SearchSpec.BirefringePositiveOnly = false;
			SearchSpec.Dispersion = -1;
			SearchSpec.DispersionPercent = 0;
			SearchSpec.DispersionVariance = 0;
			SearchSpec.Color1 = "";
			SearchSpec.Color2 = "";
			SearchSpec.Streak1 = "";
			SearchSpec.Streak2 = "";
			SearchSpec.Luster1 = "";
			SearchSpec.Luster2 = "";
			SearchSpec.Luster3 = "";
			SearchSpec.CrystalSystem = "";
			SearchSpec.ChemFormula = null;
			SearchSpec.Groups = null;
			SearchSpec.Subgroups = null;
			SearchSpec.Tests = null;
			SearchSpec.TestsSearchAllWords = false;
			SearchSpec.UserNotes = null;
			SearchSpec.UserNotesSearchAllWords = false;
			SearchSpec.Locale = null;
			SearchSpec.LocaleSearchAllWords = false;
			SearchSpec.LocaleIsCaseSensitive = false;
			}
		//------------------------------------------------------------
		internal int GetFirstDanaIntegerFromString(string InString) {
			// Reads the leading run of digits: 12A.3 gives 12. An empty string, or one that does
			// not start with a digit, gives the value 2000000000.
			int Result = 2000000000;
			if (InString == "")
				return Result;
			string s = "";
			for (int i = 0; i < InString.Length; i++) {
				if (!Char.IsDigit(InString[i]))
					break;
				s = s + InString[i];
				}
			if (s == "")
				return 2000000000;
			try {
				Result = (int)Double.Parse(s);
				}
			catch {
				return 2000000000;
				}
			return Result;
			}
		//------------------------------------------------------------
		internal int GetSecondDanaIntegerFromString(string InString) {
			// Reads the digits right after the first period: 12A.3.4 gives 3. No period, no digit
			// after it, or an empty string gives 2000000000.
			int Result = 2000000000;
			if (InString == "")
				return Result;
			int Start = -1;
			for (int i = 0; i < InString.Length; i++) {
				if ('.' == InString[i]) {
					Start = i + 1;
					break;
					}
				}
			if (Start < 0)
				return Result;
			string s = "";
			for (int i = Start; i < InString.Length; i++) {
				if (!Char.IsDigit(InString[i]))
					break;
				s = s + InString[i];
				}
			if (s == "")
				return 2000000000;
			try {
				Result = (int)Double.Parse(s);
				}
			catch {
				return 2000000000;
				}
			return Result;
			}
		//------------------------------------------------------------
		private char GetFirstDanaLetterFromString(string InString) {
			// Returns the first letter found before any period, or the null character when a
			// period or the end comes first: 12A.3 gives A, and 12.3 gives the null character.
			for (int i = 0; i < InString.Length; i++) {
				if (Char.IsLetter(InString[i]))
					return InString[i];
				if (InString[i] == '.')
					return '\0'; // zero
				}
			return '\0';
			}
		//-------------------------------------------------------------
		public void SortByDanaNumber() {
			// Same pattern as SortByName, but each entry carries the Dana string and its stored
			// DanaFirst, DanaFirstLetter and DanaSecond parts, for DanaLibrarySort to order by.
			if (SearchIndexLast < 2)
				return;
			DanaLibSort.Clear();
			for (int i = 0; i < SearchIndexLast; i++) {
				int Index = SearchIndex[i];
				string DanaNumber = ((OneMineral)ThisMinList[SearchIndex[i]]).DanaNumber;
				int DanaFirstNumber = ((OneMineral)ThisMinList[SearchIndex[i]]).DanaFirst;
				char DanaFirstLetter = ((OneMineral)ThisMinList[SearchIndex[i]]).DanaFirstLetter;
				int DanaSecondNumber = ((OneMineral)ThisMinList[SearchIndex[i]]).DanaSecond;
				DanaLibSort.AddBook(DanaNumber, Index, DanaFirstNumber, DanaFirstLetter, DanaSecondNumber);
				}
			DanaLibSort.SortForIndex(SearchIndexLast);
			for (int i = 0; i < SearchIndexLast; i++)
				SearchIndex[i] = DanaLibSort.IndexArray[i];
			}
		//-------------------------------------------------------------
		internal void GetAllNames(ArrayList NameList) {
			for (int i = 0; i < ThisMinList.Count; i++) {
				NameList.Add(((OneMineral)ThisMinList[i]).Name);
				}
			}
		//-------------------------------------------------------------
		internal void GetUserAddedNames(ArrayList NameList) {
			for (int i = 0; i < ThisMinList.Count; i++) {
				if (((OneMineral)ThisMinList[i]).UserAdded)
					NameList.Add(((OneMineral)ThisMinList[i]).Name);
				}
			}
		//-------------------------------------------------------------
		internal OneMineral GetMineralByName(string Name) {
			// Ignores case and the spaces around Name, but compares against the stored name
			// untrimmed. The caller gets a new OneMineral filled by Copy, so changing it does not
			// alter the list. null means the name was not found.
			Name = Name.ToLower().Trim();
			for (int i = 0; i < ThisMinList.Count; i++) {
				if (Name == ((OneMineral)ThisMinList[i]).Name.ToLower()) {
					OneMineral TempM = (OneMineral)ThisMinList[i];
					OneMineral ReturnM = new OneMineral(BrowseForm);
					ReturnM.Copy(TempM);
					return ReturnM;
					}
				}
			return null;
			}
		//-------------------------------------------------------------
		internal OneMineral GetMineralPointByName(string Name) {
			// Same lookup as GetMineralByName, but returns the list's own object, so changes the
			// caller makes take effect in ThisMinList.
			Name = Name.ToLower().Trim();
			for (int i = 0; i < ThisMinList.Count; i++) {
				if (Name == ((OneMineral)ThisMinList[i]).Name.ToLower()) {
					return (OneMineral)ThisMinList[i];
					}
				}
			return null;
			}
		//-------------------------------------------------------------
		internal OneMineral GetMineralByIndex(int Index) {
			// Out-of-range indexes return null instead of throwing. A valid index yields a copy,
			// as in GetMineralByName.
			try {
				if (Index >= ThisMinList.Count)
					return null;
				if (Index < 0)
					return null;
				OneMineral TempM = (OneMineral)ThisMinList[Index];
				OneMineral ReturnM = new OneMineral(BrowseForm);
				ReturnM.Copy(TempM);
				return ReturnM;
				}
			catch (System.Exception ex) {
				MessageBox.Show("Exception in GetMineralByIndex:\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
				}
			}
		//-------------------------------------------------------------
		internal OneMineral GetMineralPointByIndex(int Index) {
			try {
				if (Index >= ThisMinList.Count)
					return null;
				if (Index < 0)
					return null;
				// Returns the stored object itself, not a copy.
				return (OneMineral)ThisMinList[Index];
				}
			catch (System.Exception ex) {
				MessageBox.Show("Exception in GetMineralPointByIndex:\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
				}
			}
		//-------------------------------------------------------------
		// The printout row of one mineral, the same for a listed name and for the whole list.
		private static string MakePrintRow(OneMineral ThisOne) {
			// Each column shows the midpoint of a min..max range; for example, 2.6..2.8 prints as
			// 2.70. A mineral stored as -1..-1 averages to -1, which the replacements below turn
			// into n/a.
			double TempSG = (ThisOne.SpecGravMin + ThisOne.SpecGravMax) / 2;
			double TempMS = (ThisOne.MohsMin + ThisOne.MohsMax) / 2;
			double TempCN = (ThisOne.ConductMin + ThisOne.ConductMax) / 2;
			double TempRF = (ThisOne.RefractMin + ThisOne.RefractMax) / 2;
			// The name is left-aligned in 30 characters. Specific gravity uses two decimals,
			// hardness and conductivity one, and refraction three, each right-aligned in 6
			// characters.
			string tempFormat = "{0,-30:G} {1,6:N2} {2,6:N1} {3,6:N1} {4,6:N3}";
			string Temp = String.Format(tempFormat, ThisOne.Name, TempSG, TempMS, TempCN, TempRF);
			// The longest pattern is replaced first, because replacing -1.00 first would turn
			// -1.000 into n/a followed by a stray 0. Each replacement keeps the column width.
			Temp = Temp.Replace("-1.000", "   n/a");
			Temp = Temp.Replace("-1.00", "  n/a");
			Temp = Temp.Replace("-1.0", " n/a");
			return Temp;
			}
		//-------------------------------------------------------------
		internal int SearchByName(string Name, string Database) {
			// Lists minerals whose name starts with Name, plus aliases that start with it as
			// "alias: mineral" rows. A mineral whose own name matches is not also searched for
			// aliases. An empty Name lists everything. Returns the SearchNamesList count, or 0
			// after an error.
			SearchNamesList.Clear();
			SearchNamesPrintList.Clear();
			Name = Name.ToLower().Trim();
			try {
				foreach (OneMineral ThisOne in ThisMinList) {
					// Database is tested against the lowercased type without being lowercased
					// itself, so it must be given in lowercase. An empty string turns this filter
					// off.
					if (Database != "" && !ThisOne.DatabaseType.ToLower().Contains(Database))
						continue;
					// An empty name lists every mineral and every alias.
					if (Name == "") {
						SearchNamesList.Add(ThisOne.Name);
						SearchNamesPrintList.Add(MakePrintRow(ThisOne));
						string TempS = ThisOne.RelatedNames.ToLower();
						TempS = ThisOne.RelatedNames;
						// RelatedNames holds entries separated by character 194. Each entry is
						// split by character 193 into fields, the first of which is the alias
						// itself.
						string[] ParseRN = TempS.Split(new char[1] { (char)194 }); // Some weird character.
						foreach (string oneRelatedN in ParseRN) {
							string[] ParseN = oneRelatedN.Split(new char[1] { (char)193 }); // Another weird character..
							if (ParseN.Length > 0 && ParseN[0].Length > 0)
								SearchNamesList.Add(ParseN[0] + ": " + ThisOne.Name);
							}
						}
					else {
						string TempS = ThisOne.Name.ToLower();
						// An IndexOf of 0 means the name starts with the term: qu matches Quartz
						// but not Aquamarine.
						if (TempS.IndexOf(Name) == 0) {
							SearchNamesList.Add(ThisOne.Name);
							SearchNamesPrintList.Add(MakePrintRow(ThisOne));
							}
						else {
							// The Contains test on the whole related-name text is a quick check
							// before splitting. An alias is then kept only when it starts with the
							// term.
							string TempS2 = ThisOne.RelatedNames.ToLower();
							if (TempS2.Contains(Name)) {
								TempS2 = ThisOne.RelatedNames;
								string[] ParseRN = TempS2.Split(new char[1] { (char)194 }); // Some weird character.
								foreach (string oneRelatedN in ParseRN) {
									string[] ParseN = oneRelatedN.Split(new char[1] { (char)193 }); // Another weird character..
									if (ParseN.Length > 0 && ParseN[0].ToLower().IndexOf(Name) == 0)
										SearchNamesList.Add(ParseN[0] + ": " + ThisOne.Name);
									}
								}
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\nThere was an error searching in SearchByName: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
				}
			return SearchNamesList.Count;
			}
		//-------------------------------------------------------------
		internal int SearchByRelatedName(string Name, string Database) {
			// Fills SearchRelatedNamesList with "alias: mineral" rows. With an empty Name every
			// non-blank alias is listed; otherwise a mineral is examined only if its related-name
			// text contains the term.
			SearchRelatedNamesList.Clear();
			Name = Name.ToLower().Trim();
			try {
				foreach (OneMineral ThisOne in ThisMinList) {
					if (Database != "" && !ThisOne.DatabaseType.ToLower().Contains(Database))
						continue;
					string TempS = ThisOne.RelatedNames.ToLower();
					if (Name.Length > 0) {
						if (!TempS.Contains(Name))
							continue;
						}
					TempS = ThisOne.RelatedNames;
					string[] ParseRN = TempS.Split(new char[1] { (char)194 }); // Some weird character.
					foreach (string oneRelatedN in ParseRN) {
						string[] ParseN = oneRelatedN.Split(new char[1] { (char)193 }); // Another weird character.
						if (ParseN.Length > 0) {
							if (Name == "") {
								if (ParseN[0].Trim() != "")
									SearchRelatedNamesList.Add(ParseN[0] + ": " + ThisOne.Name);
								}
							else {
									// Only aliases that hold the term after their first character
									// are listed. j is 0 for an alias that starts with the term
									// and -1 for one without it, and both are left out. Example:
									// with the term ite, an alias Garnetite is kept, but one that
									// begins with ite is not.
									int j = ParseN[0].ToLower().IndexOf(Name);
								if (j > 0)
									SearchRelatedNamesList.Add(ParseN[0] + ": " + ThisOne.Name);
								}
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\nThere was an error searching in SearchByRelatedName: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 0;
				}
			return SearchRelatedNamesList.Count;
			}
		//----------------------------------------------------------------
		internal void AddUpdateCopy(OneMineral ToAdd) {
			// Merges ToAdd into the list by name, ignoring case. A built-in mineral only takes
			// over the user notes. A user-added mineral is overwritten through Copy. An unknown
			// name is appended as a new copy, so the caller's object itself is never stored.
			string TestS = ToAdd.Name.ToLower();
			// Raises HighestImageNumber past every number ToAdd carries, stopping at the first
			// empty slot, so numbers issued later are above them.
			if (ToAdd.ImageNumbers != null) { // Adjust the image number accounting for these images.
				for(int i = 0; i < OneMineral.ImageArraySize; i++) {
					if(ToAdd.ImageNumbers[i] <= 0)
						break;
					if (HighestImageNumber <= ToAdd.ImageNumbers[i])
						HighestImageNumber = ToAdd.ImageNumbers[i] + 1;
					}
				}
			for (int i = 0; i < ThisMinList.Count; i++) {
				if (TestS == ((OneMineral)ThisMinList[i]).Name.ToLower()) {
					if (!((OneMineral)ThisMinList[i]).UserAdded) {	// It is not a user added mineral in the data.
						((OneMineral)ThisMinList[i]).UserNotes = ToAdd.UserNotes;
						return;
						}
					else { 
						((OneMineral)ThisMinList[i]).Copy(ToAdd);
						return;
						}
					}
				}
			OneMineral TempM = new OneMineral(BrowseForm);
			TempM.Copy(ToAdd);
			ThisMinList.Add(TempM);
			}
		//----------------------------------------------------------------
		internal void UpdateOnlyByIndex(OneMineral ToAdd, int Index) {
			// An index at or past the end is ignored. The mineral at Index is overwritten without
			// checking its name.
			if (Index >= ThisMinList.Count)
				return;
			((OneMineral)ThisMinList[Index]).Copy(ToAdd);
			}
		//----------------------------------------------------------------
		internal void UpdateImagesOnly(OneMineral ToAdd) {
			string TestS = ToAdd.Name.ToLower();
			for (int i = 0; i < ThisMinList.Count; i++) {
				// Only a mineral with no original images takes images from ToAdd. A built-in
				// mineral that came with images is left unchanged.
				if (((OneMineral)ThisMinList[i]).OriginalImageCount == 0 && TestS == ((OneMineral)ThisMinList[i]).Name.ToLower()) {
					((OneMineral)ThisMinList[i]).CopyImagesOnly(ToAdd);
					return;
					}
				}
			}
		//----------------------------------------------------------------
		internal void UpdateUserNotesOnly(OneMineral ToAdd) {
			// Replaces, rather than appends to, the notes of the first mineral with the same name.
			string TestS = ToAdd.Name.ToLower();
			for (int i = 0; i < ThisMinList.Count; i++) {
				if (TestS == ((OneMineral)ThisMinList[i]).Name.ToLower()) {
					((OneMineral)ThisMinList[i]).UserNotes = ToAdd.UserNotes;
					return;
					}
				}
			}
		//----------------------------------------------------------------
		internal void RemoveUserAddedByName(string Name) {
			Name = Name.ToLower().Trim();
			for (int i = 0; i < ThisMinList.Count; i++) {
				// Only a user-added mineral can be removed; a built-in one with the same name
				// stays.
				if (Name == ((OneMineral)ThisMinList[i]).Name.ToLower() && ((OneMineral)ThisMinList[i]).UserAdded) {
					ThisMinList[i] = null;
					ThisMinList.RemoveAt(i);
					// RemoveAt shifts every later mineral down one position, which would make the
					// positions in SearchIndex point at the wrong minerals. Clearing the result
					// forces a new search.
					SearchIndexLast = 0;
					return;
					}
				}
			}
		//-----------------------------------------------------------------------
		internal bool DeleteAllExportedFiles() {
			// Makes sure the MyData folder and its UserAddedImages and CatalogImages subfolders
			// exist, then deletes every .jpg file in those two subfolders. The first failure is
			// reported and returns false, and the later steps are not done.
			if (!Directory.Exists(BrowseForm.getDataFilePathUser() + "MyData")) {
				try {
					Directory.CreateDirectory(BrowseForm.getDataFilePathUser() + "MyData");
					}
				catch (System.Exception ex) {
					MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\nMineral Search can not create the MyData directory.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
					}
				}
			if (!Directory.Exists(BrowseForm.getDataFilePathUser() + "MyData\\UserAddedImages")) {
				try {
					Directory.CreateDirectory(BrowseForm.getDataFilePathUser() + "MyData\\UserAddedImages");
					}
				catch (System.Exception ex) {
					MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\nMineral Search can not create the MyData\\UserAddedImages directory.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
					}
				}
			if (!Directory.Exists(BrowseForm.getDataFilePathUser() + "MyData\\CatalogImages")) {
				try {
					Directory.CreateDirectory(BrowseForm.getDataFilePathUser() + "MyData\\CatalogImages");
					}
				catch (System.Exception ex) {
					MessageBox.Show("Mineral Search can not create the MyData\\CatalogImages directory.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
					}
				}
			try {
				string[] Files;
				// Only .jpg files are removed; other files in these folders stay.
				Files = Directory.GetFiles(BrowseForm.getDataFilePathUser() + "MyData\\UserAddedImages", "*.jpg");
				foreach (string File in Files)
					System.IO.File.Delete(File);
				Files = Directory.GetFiles(BrowseForm.getDataFilePathUser() + "MyData\\CatalogImages", "*.jpg");
				foreach (string File in Files)
					System.IO.File.Delete(File);
				}
			catch (System.Exception ex) {
				MessageBox.Show("Mineral Search can not delete the exported file.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//--------------------------------------------------
		internal bool ExportEverything(bool Silent) {
			// Runs the export steps in order and stops at the first one that fails: clearing old
			// exported images, then writing user notes, then writing user-added minerals.
			if (!DeleteAllExportedFiles())
				return false;
			if (!ExportUserNotes(Silent))
				return false;
			if (!ExportUserAddedData(Silent))
				return false;
			return true;
			}
		//--------------------------------------------------
		internal bool ExportUserNotes(bool Silent) {
			// Writes a tab-separated file with a header and one row for each mineral that has
			// notes, replacing any earlier file. Unless Silent is set, the user is told when no
			// notes exist; otherwise the file is opened with StartProgramOrFile.
			string DataPath = BrowseForm.getDataFilePathUser() + "MyData\\" + "UserNotes.txt";
			int UserNotesCount = 0;
			try {
				using (StreamWriter sw = new StreamWriter(DataPath)) {
					string Line = "Name\tUser Notes";
					sw.WriteLine(Line);
					for (int i = 0; i < ThisMinList.Count; i++) {
						if ("" == ((OneMineral)ThisMinList[i]).UserNotes)
							continue;
						string UN = ((OneMineral)ThisMinList[i]).UserNotes;
						// Carriage returns become the marker character that ImportUserAddedNotes
						// turns back into line breaks, and line feeds are dropped, so each note
						// fits on one line. Example: a note with lines a and b is written as a,
						// the marker, then b.
						UN = UN.Replace("\r", "Á");
						UN = UN.Replace("\n", "");
						Line = ((OneMineral)ThisMinList[i]).Name + "\t" + UN;
						UserNotesCount++;
						sw.WriteLine(Line);
						}
					// A line holding one space ends the file. The importers skip it because it has
					// no tab.
					sw.WriteLine(" ");
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Error: Could not write the user notes data to the export file.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			if (!Silent) {
				if (UserNotesCount == 0) {
					MessageBox.Show("No records had User Notes in them to export.", "Mineral Search", MessageBoxButtons.OK);
					}
				else {
					BrowseForm.StartProgramOrFile(DataPath);
					}
				}
			return true;
			}
		//--------------------------------------------------
		internal bool ExportUserAddedData(bool Silent) {
			// Writes one tab-separated row per user-added mineral, in the column order of the
			// header line. Each number is formatted N3: three decimals, with the group separators
			// of the current culture. Images and notes are not part of this file. The Silent
			// handling matches ExportUserNotes.
			string DataPath = BrowseForm.getDataFilePathUser() + "MyData\\" + "UserAddedMinerals.txt";
			int MineralCount = 0;
			try {
				using (StreamWriter sw = new StreamWriter(DataPath)) {
					string Line = "Name\tDatabase Type\tSpec Grav Min\tSpec Grav Max\tMohs Min\tMohs Max\tCond Min\tCond Max\tMetal\tRefract Min\tRefract Max\tBirefringe Min\tBirefringe Max\tDispersion Min\tDispersion Max\tColor\tStreak\tLuster\tCleavage\tFracture\tCrystal System\tChemical Comp\tDana Number\tGroup\tSubgroup\tFusibility\tSolubility\tHabit\tTests\tOccurrence\tLocale\tTheUses\tRelated Names\t" ;			
					sw.WriteLine(Line);
					for (int i = 0; i < ThisMinList.Count; i++) {
						if (((OneMineral)ThisMinList[i]).UserAdded) {
							Line = ((OneMineral)ThisMinList[i]).Name + "\t"
								+ ((OneMineral)ThisMinList[i]).DatabaseType + "\t"
								+ ((OneMineral)ThisMinList[i]).SpecGravMin.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).SpecGravMax.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).MohsMin.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).MohsMax.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).ConductMin.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).ConductMax.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).Metal.ToString() + "\t"
								+ ((OneMineral)ThisMinList[i]).RefractMin.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).RefractMax.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).BirefringenceMin.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).BirefringenceMax.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).DispersionMin.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).DispersionMax.ToString("N3") + "\t"
								+ ((OneMineral)ThisMinList[i]).Color + "\t"
								+ ((OneMineral)ThisMinList[i]).Streak + "\t"
								+ ((OneMineral)ThisMinList[i]).Luster + "\t"
								+ ((OneMineral)ThisMinList[i]).Cleavage + "\t"
								+ ((OneMineral)ThisMinList[i]).Fracture + "\t"
								+ ((OneMineral)ThisMinList[i]).CrystalSystem + "\t"
								+ ((OneMineral)ThisMinList[i]).ChemicalComp + "\t"
								+ ((OneMineral)ThisMinList[i]).DanaNumber + "\t"
								+ ((OneMineral)ThisMinList[i]).Group + "\t"
								+ ((OneMineral)ThisMinList[i]).Subgroup + "\t"
								+ ((OneMineral)ThisMinList[i]).Fusibility + "\t"
								+ ((OneMineral)ThisMinList[i]).Solubility + "\t"
								+ ((OneMineral)ThisMinList[i]).Habit + "\t"
								+ ((OneMineral)ThisMinList[i]).Tests + "\t"
								+ ((OneMineral)ThisMinList[i]).Occurrence + "\t"
								+ ((OneMineral)ThisMinList[i]).Locale + "\t"
								+ ((OneMineral)ThisMinList[i]).TheUses + "\t"
								+ ((OneMineral)ThisMinList[i]).RelatedNames + "\t";
							MineralCount++;
							sw.WriteLine(Line);
							}
						}
					sw.WriteLine(" ");
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Error: Could not write the user added data to the export file.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			if (!Silent) {
				if (MineralCount == 0) {
					MessageBox.Show("No user added records were in the data.", "Mineral Search", MessageBoxButtons.OK);
					}
				else {
					BrowseForm.StartProgramOrFile(DataPath);
					}
				}
			return true;
			}
		//-------------------------------------------------
		internal int GetCommonCount() {
			// Counts minerals coded 1 or 3, so a mineral in both categories is counted here and in
			// GetGemCount.
			int testCount = 0;
			for (int i = 0; i < ThisMinList.Count; i++) {
				int test = ((OneMineral)ThisMinList[i]).DatabaseTypeCode;
				if (test == 1 || test == 3)
					testCount++;
				}
			return testCount;
			}
		//-------------------------------------------------
		internal int GetGemCount() {
			// Counts minerals coded 2 or 3.
			int testCount = 0;
			for (int i = 0; i < ThisMinList.Count; i++) {
				int test = ((OneMineral)ThisMinList[i]).DatabaseTypeCode;
				if (test == 2 || test == 3)
					testCount++;
				}
			return testCount;
			}
		//-------------------------------------------------
		internal int GetAllCount() {
			return ThisMinList.Count;
			}
		//-------------------------------------------------
		internal string RelatedNameExists(string Name) {
			// Returns the name of the first mineral that has an alias equal to Name, ignoring
			// case. It returns an empty string when no mineral has one or Name is blank. Name
			// appearing inside a longer alias does not count.
			Name = Name.Trim().ToLower();
			if (Name == "")
				return "";
			for (int i = 0; i < ThisMinList.Count; i++) {
				string OldRN = ((OneMineral)ThisMinList[i]).RelatedNames;
				// The Contains tests, first on the whole text and then on each entry, avoid
				// splitting entries that cannot match.
				if (OldRN.ToLower().Contains(Name)) {
					string[] ParseRN = OldRN.Split(new char[1] { (char)194 }); // Some weird character.
					for (int j = 0; j < ParseRN.Length; j++) {
						if (ParseRN[j].ToLower().Contains(Name)) {
							string[] ParseOneRN = ParseRN[j].Split(new char[1] { (char)193 }); // Another weird character.
							if (ParseOneRN.Length >= 1) {
								if (Name == ParseOneRN[0].ToLower())
									return ((OneMineral)ThisMinList[i]).Name;
								}
							}
						}
					}
				}
			return "";
			}
		//-------------------------------------------------
		internal void MakeUserAddedImageFileNames(ArrayList NamesList) {
			// Adds one tab-separated row per exportable image: the stored MinImg name, the file
			// name to export it under, the caption and the locale. A user-added mineral exports
			// all its images; a built-in one exports only the images after its OriginalImageCount
			// slots.
			for (int i = 0; i < ThisMinList.Count; i++) {
				OneMineral OM = (OneMineral)ThisMinList[i];
				if (OM.ImageNumbers == null)
					continue;
				int StartingNumber = 0;
				if(!OM.UserAdded)
					StartingNumber = OM.OriginalImageCount;
				int FileCount = 1;
				for (int j = StartingNumber; j < OneMineral.ImageArraySize; j++) {
					if (OM.ImageNumbers[j] <= 0)
						break;
					string FileExtra;
					// File names follow the import scheme that skips suffix 1. Example: a built-in
					// Quartz with OriginalImageCount 2 and image numbers 5, 6, 30, 31 gives rows
					// for MinImg30 as Quartz.jpg and MinImg31 as Quartz2.jpg.
					if (FileCount == 1)
						FileExtra = "";
					else
						FileExtra = FileCount.ToString();
					FileCount++;
					string Cap = OM.Captions[j];
					string Locale = OM.ImageLocales[j];
					// Tabs inside captions and locales are replaced so that each row keeps its
					// column count.
					Cap = Cap.Replace("\t", " ");
					Locale = Locale.Replace("\t", " ");
					string TempS = "MinImg" + OM.ImageNumbers[j].ToString() + "\t" + OM.Name + FileExtra + ".jpg\t" + Cap + "\t" + Locale + "\t";
					NamesList.Add(TempS);
					}
				}
			return;
			}
		//-------------------------
		internal bool ImportUserAddedNotes31(string FileName, SortedDictionary<string, int> NamesDictionary) {
			// Reads a tab-separated notes file into a dictionary keyed by lowercase name. It then
			// appends each note to the matching mineral's notes unless they already contain it, so
			// importing the same file twice adds nothing. Every mineral that receives a note is
			// recorded in NamesDictionary.
			try { // NamesDictionary has every mineral filename from all products imported during a rare add data direcotry event.
				Dictionary<string, string> NotesDictionary = new Dictionary<string, string>();
					using (StreamReader sr = new StreamReader(FileName)) {
					int LineCount = 0;
					while (sr.Peek() >= 0) {
						LineCount++;
						if (LineCount % 100 == 0)
							BrowseForm.CheckEvents();
						string Line = sr.ReadLine();
						if (Line == null)
							continue;
						Line = Line.Trim();
						if (!Line.Contains("\t"))
							continue;
						string TempS = "\t";
						string[] ParseL;
						ParseL = Line.Split(new char[1] { TempS[0] });
						if (ParseL.Length < 2)
							continue;
						string Name = ParseL[0].Trim().ToLower();
 						// Notes are cut to 32768 characters and stripped of characters outside the
 						// kept range before ^ is turned into line breaks.
 						string Notes = TextToCleanText(ParseL[1], 32768);
						if (Name == "")
							continue;
						Notes = Notes.Replace("^", "\r\n");
						Notes = Notes.Trim();
						try {
							// A repeated name makes Add throw. A message is shown for each repeat,
							// and the first note stays.
							NotesDictionary.Add(Name, Notes);
							}
						catch {
							MessageBox.Show("Could not add Name to the notes dictionary.", "Mineral Search", MessageBoxButtons.OK);
							}
						}
					int NotesImported = 0;
					for (int i = 0; i < ThisMinList.Count; i++) {
						string Name = ((OneMineral)ThisMinList[i]).Name.ToLower();
						if (NotesDictionary.TryGetValue(Name, out string Note)) {
							// An empty note is always contained in the existing notes, so it is
							// never appended.
							if (!((OneMineral)ThisMinList[i]).UserNotes.Contains(Note)) {
								NotesImported++;
								// This processes names that are aready in memorty, but not yet added.
								// This is used when we must re-traverse different directories in a rare, "add data directory" case.
								string FName = ((OneMineral)ThisMinList[i]).Name;
								if(!NamesDictionary.ContainsKey(FName))
									NamesDictionary.Add(FName, 0);
								((OneMineral)ThisMinList[i]).UserNotes += Note;
								}
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Could not import user notes from : \r\n" + FileName + "\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//-------------------------
		internal bool ImportUserAddedNotes(string FileName, SortedDictionary<string, int> NamesDictionary) {
			// Works like ImportUserAddedNotes31, but first checks that the file exists, cuts notes
			// at 8192 characters, and turns the marker character written by ExportUserNotes back
			// into line breaks.
			if (!File.Exists(FileName)) {
				MessageBox.Show("The User Notes file was not found:\r\n" + FileName, "Mineral Search", MessageBoxButtons.OK);
				return false;
				}
			try { // NamesDictionary has every mineral filename from all products imported during a rare add data direcotry event.
				Dictionary<string, string> NotesDictionary = new Dictionary<string, string>();
				using (StreamReader sr = new StreamReader(FileName)) {
					while (sr.Peek() >= 0) {
						string Line = sr.ReadLine();
						if (Line == null)
							continue;
						Line = Line.Trim();
						if (!Line.Contains("\t"))
							continue;
						string TempS = "\t";
						string[] ParseL;
						ParseL = Line.Split(new char[1] { TempS[0] });
						if (ParseL.Length < 2)
							continue;
						string Name = ParseL[0].Trim().ToLower();
						if (Name == "" || Name == "Name")
							continue;
						string Notes = TextToCleanText(ParseL[1], 8192);
						Notes = Notes.Replace("Á", "\r\n");
						try {
							NotesDictionary.Add(Name, Notes);
							}
						catch {
							MessageBox.Show("Could not add Name to the notes dictionary.", "Mineral Search", MessageBoxButtons.OK);
							}
						}
					int NotesImported = 0;
					for (int i = 0; i < ThisMinList.Count; i++) {
						string Name = ((OneMineral)ThisMinList[i]).Name.ToLower();
						if (NotesDictionary.TryGetValue(Name, out string Note)) {
							if (!((OneMineral)ThisMinList[i]).UserNotes.Contains(Note)) {
								NotesImported++;
								// This processes names that are aready in memorty, but not yet added.
								// This is used when we must re-traverse different directories in a rare, "add data directory" case.
								string FName = ((OneMineral)ThisMinList[i]).Name;
								if (!NamesDictionary.ContainsKey(FName))
									NamesDictionary.Add(FName, 0);
								((OneMineral)ThisMinList[i]).UserNotes += Note;
								}
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Could not import user notes from : \r\n" + FileName + "\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//-------------------------
		string TextToCleanText(string InString, int MaxLength) {
			// Trims, cuts the text to MaxLength characters and trims again. It then drops null
			// characters and every character above the tilde except character 193, but keeps
			// control characters such as tab. Example: MaxLength 5 and "  abcdefg " give abcde,
			// and Québec becomes Qubec.
			InString = InString.Trim();
			if (InString.Length == 0)
				return "";
			if (InString.Length > MaxLength) {
				InString = InString.Remove(MaxLength);
				InString = InString.Trim();
				}
			StringBuilder SB = new StringBuilder();
			for (int j = 0; j < InString.Length; j++) {
				if (InString[j] == '\0')
					continue;
				if (InString[j] <= '~' || InString[j] == (char)193)
					SB.Append(InString[j].ToString());
				}
			return SB.ToString();
			}
		//-------------------------------------------------
		public bool ImportVersion40(string FileName, SortedDictionary<string, int> NamesDictionary, SortedDictionary<string, int> SkippedNamesDictionary) {
			// Adds each tab-containing line that OneMineral parses, but refuses a name already in
			// the list. For a refused name it records the name plus " skipped" in NamesDictionary
			// and the plain name in SkippedNamesDictionary, which ImportImages31 and
			// ImportImages40 check so that no images are attached for it. New names go into
			// NamesDictionary and the list.
			try {
				using (StreamReader file = new StreamReader(FileName)) {
					string s;
					int LineCount = 0;
					while (file.Peek() >= 0) {
						s = file.ReadLine();
						LineCount++;
						if (LineCount % 100 == 0)
							BrowseForm.CheckEvents();
						if (s != null) {
							if (s.Contains("\t")) {
								OneMineral ThisMin = new OneMineral(BrowseForm);
								if (ThisMin.ImportFromVersion40OneLine(s)) {
									// Name matching ignores case, so a duplicate with different
									// capitalisation is also refused.
									OneMineral TempMin = GetMineralByName(ThisMin.Name);
									if (TempMin != null) {
										if(!NamesDictionary.ContainsKey(ThisMin.Name + " skipped"))
											NamesDictionary.Add(ThisMin.Name + " skipped", 0);
										if (!SkippedNamesDictionary.ContainsKey(ThisMin.Name))
											SkippedNamesDictionary.Add(ThisMin.Name, 0);
										}
									else {
										if (!NamesDictionary.ContainsKey(ThisMin.Name))
											NamesDictionary.Add(ThisMin.Name, 0);
										ThisMinList.Add(ThisMin);
										}
									}
								}
							}
						}
					}
				}
			catch (System.Exception ex) {
				MessageBox.Show("Could not read the file: \r\n" + FileName + "\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//-------------------------------------------------
		internal void MakeUserTestCopies() {
			// Appends user-added copies of the first 100 minerals, named with a User prefix and
			// without images. The list must hold at least 100 minerals, or the indexing throws.
			for (int i = 0; i < 100; i++) {
				OneMineral TempM = (OneMineral)ThisMinList[i];
				OneMineral TempM2 = new OneMineral(BrowseForm);
				TempM2.Copy(TempM);
				TempM2.ImageNumbers = null;
				TempM2.Captions = null;
				TempM2.ImageLocales = null;
				TempM2.Name = "User " + TempM2.Name;
				TempM2.UserAdded = true;
				ThisMinList.Add(TempM2);
				}
			}
		//------------------------------------------------------
		public bool ImportVersion31(string Data1) {
			BrowseForm.ShowStatus2(" ");
			BrowseForm.ShowStatus2(" ");
			BrowseForm.ShowStatus2("Importing minerals.");
			string[] Data1Lines;
			try {
				// Data1 holds one mineral per line, with lines separated by carriage returns.
				// Blank lines are skipped, and lines the parser rejects are ignored.
				Data1Lines = Data1.Split(new char[1] { '\r' });
				if (Data1Lines.Length < 1) {
					BrowseForm.ShowStatus2("No Mineral data lines.");
					return true;
					}
				for (int i = 0; i < Data1Lines.Length; i++) {
					if (i % 100 == 0)
						BrowseForm.CheckEvents();
					string Line = Data1Lines[i];
					if (Line == null || Line.Trim() == "")
						continue;
					OneMineral ThisOne = new OneMineral(BrowseForm);
					// An unknown name is added. An existing user-added mineral is overwritten. An
					// existing built-in one only gains the imported notes, appended after a space,
					// and is otherwise left alone.
					if (ThisOne.ImportFromVersion31OneLine(Line)) {
						OneMineral TempM = GetMineralPointByName(ThisOne.Name);
						if (TempM == null) {
							BrowseForm.ShowStatus2("Adding to data: " + ThisOne.Name);
							ThisMinList.Add(ThisOne);
							}
						else if (TempM.UserAdded) {
							BrowseForm.ShowStatus2("Updating existing mineral: " + ThisOne.Name);
							TempM.Copy(ThisOne);
							}
						else if (ThisOne.UserNotes.Length > 0) {
							BrowseForm.ShowStatus2("Updating notes only for: " + ThisOne.Name);
							TempM.UserNotes = TempM.UserNotes + " " + ThisOne.UserNotes;
							TempM.UserNotes = TempM.UserNotes.Trim();
							}
						}
					}
				BrowseForm.ShowStatus2(" ");
				BrowseForm.ShowStatus2("Finished importing minerals.");
				BrowseForm.ShowStatus2(" ");
				BrowseForm.ShowStatus2(" ");
				}
			catch (System.Exception ex) {
				MessageBox.Show("Could not import minerals" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
				}
			return true;
			}
		//-------------------------------------------------
		private bool IsDemoMineral(string CheckName) {
			// Exact, case-sensitive comparison against a fixed list of names. In the demo version,
			// ReadFromMemStream keeps only these minerals.
			if (CheckName == "Andradite" || CheckName == "Aragonite" || CheckName == "Barite" || CheckName == "Beryl" || CheckName == "Cavansite" || CheckName == "Chalcanthite" || CheckName == "Clinozoisite" || CheckName == "Crocoite" || CheckName == "Cronstedtite" || CheckName == "Cubanite" || CheckName == "Danburite" || CheckName == "Elbaite" || CheckName == "Ettringite" || CheckName == "Fluorapophyllite" || CheckName == "Goethite" || CheckName == "Gold" || CheckName == "Grossular" || CheckName == "Halite" || CheckName == "Hanksite" || CheckName == "Hydromagnesite" || CheckName == "Inderite" || CheckName == "Iron" || CheckName == "Jamesonite" || CheckName == "Kernite" || CheckName == "Legrandite" || CheckName == "Lepidolite" || CheckName == "Limonite" || CheckName == "Mellite" || CheckName == "Muscovite" || CheckName == "Nickel-Iron" || CheckName == "Olivine" || CheckName == "Platinum" || CheckName == "Quartz" || CheckName == "Realgar" || CheckName == "Schorl" || CheckName == "Staurolite" || CheckName == "Stibiconite" || CheckName == "Stilbite" || CheckName == "Succinite" || CheckName == "Thaumasite" || CheckName == "Thomsonite" || CheckName == "Tyuyamunite" || CheckName == "Ulexite" || CheckName == "Uranocircite" || CheckName == "Vanadinite" || CheckName == "Wolframite" || CheckName == "Wulfenite" || CheckName == "Xenotime" || CheckName == "Yttrotantalite" || CheckName == "Zinkenite")
				return true;
			return false;
			}
		//-------------------------------------------------
		internal bool ReadImageFiles31(ECDataBaseOld dataBaseOld) {
			// Moves images of user-added minerals from an old database into ECData. For each
			// mineral with a MainImage31 value, a new image number is attached, and the JPEG
			// stored under JPEG plus that value is written as MinImg plus the number. Always
			// returns true; the status line reports how many images were written.
			BrowseForm.ShowStatus2("Reading Mineral images.");
			int TestCount = 0;
			for (int i = 0; i < ThisMinList.Count; i++) {
				if (i % 100 == 0)
					BrowseForm.CheckEvents();
				if (!((OneMineral)ThisMinList[i]).UserAdded)
					continue; // Not a user image.
				if (((OneMineral)ThisMinList[i]).MainImage31 == null || ((OneMineral)ThisMinList[i]).MainImage31 == "")
					continue; // No image.
				string ImageNameJPEG = "JPEG" + ((OneMineral)ThisMinList[i]).MainImage31;
				BrowseForm.ShowStatus2("Adding image for: " + ((OneMineral)ThisMinList[i]).Name);
				int ImageNumberNew = GetNextImageNumber();
				int Result = ((OneMineral)ThisMinList[i]).AddImage(ImageNumberNew, "", "");
				if (Result >= 0) {
					// When the old database returns no buffer, the number stays attached to the
					// mineral but no image data is written, and the count is not raised.
					byte[] TempBuf = dataBaseOld.GetJpegBuffer(ImageNameJPEG);
					if (TempBuf != null) {
						MemoryStream TempMS = new MemoryStream();
						TempMS.Write(TempBuf, 0, TempBuf.Length);
						BrowseForm.ECData.WriteStreamToBlocks(TempMS, ("MinImg" + ImageNumberNew.ToString()));
						TestCount++;
						}
					}
				}
			BrowseForm.ShowStatus2("Mineral images imported: " + TestCount.ToString("N0"));
			BrowseForm.ShowStatus2(" ");
			BrowseForm.ShowStatus2(" ");
			return true;
			}
		//-------------------------------------------------
		}  // End class MineralsList.
	}  // End namespace.
