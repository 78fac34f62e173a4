/*
 * Turns the add-mineral form's fields into a saved mineral record, and checks each numeric entry
 * when the user leaves its box. UpdateData2 starts from a copy of OriginalMineral and overwrites
 * it with cleaned text and parsed numbers. It hands the record to BrowseForm's mineral list and
 * save routine only when it differs from the original. Free text goes through TextToCleanText; the
 * name goes through the stricter TextToCleanFileText. Each Leave handler parses, range-checks and
 * reformats one box, records the result in the shared CheckEntryWasGood flag, and each maximum
 * handler also reads its paired minimum box; a one-shot timer delays the optional guide dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;



namespace MineralSearch
    {
    public partial class AddMineralForm : Form
        {

        /// <summary>
        /// Returns true when the cleaned name is empty, and true once the record has been built,
        /// whether or not it was saved. Returns false, with a message, when the name belongs to a
        /// built-in mineral. Also returns false, with no message, when both specific gravities are
        /// set and the minimum is above the maximum. Numeric fields use -1 to mean not given, so
        /// empty text or text that does not parse is stored as -1.
        /// </summary>
        private bool UpdateData2()
            {
            string NewName;
            OneMineral MinA1, MinA2;
            // The name is cleaned with the file-safe filter and capped at 80 characters before any
            // lookup. A name made only of digits or removed punctuation therefore ends up empty
            // and is handled like a cancel.
            NewName = TextToCleanFileText(this.MineralNameTextBox.Text.Trim(), 80);
            if(NewName == "")
                return true;                                       //Added control was cancelled.
            // Looks up an existing mineral by the cleaned name. A match that is user-added is
            // allowed through and later replaced by AddUpdateCopy, while a match that is not
            // user-added blocks the save.
            MinA1 = this.BrowseForm.MineralList.GetMineralByName(NewName);
            if(MinA1 != null && !MinA1.UserAdded)
                { 
                MessageBox.Show("The mineral name " + NewName + " is not a user added mineral and can't be overwritten.", "Mineral Search", MessageBoxButtons.OK);
                return false;
                }
            // The new object is filled from OriginalMineral so that fields this form does not edit
            // keep their old values; every edited field below is then overwritten.
            MinA1 = new OneMineral(this.BrowseForm);               //All variables are created and initialized.
            MinA1.Copy(this.OriginalMineral);                      //Copy from original mineral data.

            MinA1.Name = NewName;
            // RecentMineralName is recorded here, before the specific gravity check that can still
            // return false.
            this.RecentMineralName = NewName;
            MinA1.UserAdded = true;
            if(this.ConductMetalCheckBox.Checked)
                MinA1.Metal = 'M';
            else
                MinA1.Metal = ' ';
            MinA1.DatabaseType = "";                              //First initialize to nothing selected.
            if(this.DatabaseCommonCheckBox.Checked)
                MinA1.DatabaseType = "c";
            // When both boxes are checked, the common code set just above is extended to "c,g".
            // Gem alone gives "g", and neither box leaves the empty string.
            if(this.DatabaseGemCheckBox.Checked)
                {
                if(MinA1.DatabaseType == "c")
                    MinA1.DatabaseType = "c,g";
                else
                    MinA1.DatabaseType = "g";
                }
            MinA1.SetDatabaseTypeCode();                          //Set the code character "c", "g", "c,g" or " ".
            // Every numeric pair below follows the same pattern: empty text, or text that
            // double.Parse rejects, becomes -1. The box text is parsed as it stands; after a
            // successful Leave check it holds the reformatted number.
            if(this.SpecGravMinTextBox.Text.Trim() == "")
                MinA1.SpecGravMin = -1;
            else
                    {
                    try
                        {
                        MinA1.SpecGravMin = double.Parse(this.SpecGravMinTextBox.Text);
                        }
                    catch
                        {
                        MinA1.SpecGravMin = -1;
                        }
                    }
            if(this.SpecGravMaxTextBox.Text.Trim() == "")
                MinA1.SpecGravMax = -1;
            else
                {
                try
                    {
                    MinA1.SpecGravMax = double.Parse(this.SpecGravMaxTextBox.Text);
                    }
                catch
                    {
                    MinA1.SpecGravMax = -1;
                    }
                }
            // Specific gravity is the only pair where a minimum above the maximum aborts the save.
            // The test applies only when both values are zero or more, so a pair with one side at
            // -1 passes. Example: 3.10 and 2.65 returns false here and nothing is saved.
            if(MinA1.SpecGravMin >= 0.000 && MinA1.SpecGravMax >= 0.000 && MinA1.SpecGravMin > MinA1.SpecGravMax)
                {
                return false;
                }
            if(this.HardnessMinTextBox.Text.Trim() == "")
                MinA1.MohsMin = -1;
            else
                    {
                    try
                        {
                        MinA1.MohsMin = double.Parse(this.HardnessMinTextBox.Text);
                        }
                    catch
                        {
                        MinA1.MohsMin = -1;
                        }
                    }
            if(this.HardnessMaxTextBox.Text.Trim() == "")
                MinA1.MohsMax = -1;
            else
                {
                try
                    {
                    MinA1.MohsMax = double.Parse(this.HardnessMaxTextBox.Text);
                    }
                catch
                    {
                    MinA1.MohsMax = -1;
                    }
                }

            if(MinA1.MohsMin >= 0.000 && MinA1.MohsMax >= 0.000 && MinA1.MohsMin > MinA1.MohsMax)
                {//Bad hardness number hard-min > hard-max scenario.
                // Unlike specific gravity, an inverted hardness pair does not stop the save. Both
                // ends are cleared to -1, so the record is stored with no hardness rather than
                // with an inverted range.
                MinA1.MohsMin = -1;
                MinA1.MohsMax = -1;
                }
            if(this.RefractMinTextBox.Text.Trim() == "")
                MinA1.RefractMin = -1;
            else
                    {
                    try
                        {
                        MinA1.RefractMin = double.Parse(this.RefractMinTextBox.Text);
                        }
                    catch
                        {
                        MinA1.RefractMin = -1;
                        }
                    }
            if(this.RefractMaxTextBox.Text.Trim() == "")
                MinA1.RefractMax = -1;
            else
                {
                try
                    {
                    MinA1.RefractMax = double.Parse(this.RefractMaxTextBox.Text);
                    }
                catch
                    {
                    MinA1.RefractMax = -1;
                    }
                }

            if(MinA1.RefractMin >= 0.000 && MinA1.RefractMax >= 0.000 && MinA1.RefractMin > MinA1.RefractMax)
                {//Bad index of refraction number hard-min > hard-max scenario.
                // Refractive index is handled like hardness: an inverted pair is cleared on both
                // ends and the save goes on.
                MinA1.RefractMin = -1;
                MinA1.RefractMax = -1;
                }
            if(this.BirefringeMinTextBox.Text.Trim() == "")
                MinA1.BirefringenceMin = -1;
            else
                    {
                    try
                        {
                        MinA1.BirefringenceMin = double.Parse(this.BirefringeMinTextBox.Text);
                        }
                    catch
                        {
                        MinA1.BirefringenceMin = -1;
                        }
                    }
            if(this.BirefringeMaxTextBox.Text.Trim() == "")
                MinA1.BirefringenceMax = -1;
            else
                {
                try
                    {
                    MinA1.BirefringenceMax = double.Parse(this.BirefringeMaxTextBox.Text);
                    }
                catch
                    {
                    MinA1.BirefringenceMax = -1;
                    }
                }

            // The comparison applies only when both values are zero or more. A pair with a
            // negative birefringence, which the Leave check accepts, is stored as entered without
            // this test.
            if(MinA1.BirefringenceMin >= 0.000 && MinA1.BirefringenceMax >= 0.000 && MinA1.BirefringenceMin > MinA1.BirefringenceMax)
                {//Bad birefringence number hard-min > hard-max scenario.
                MinA1.BirefringenceMin = -1;
                MinA1.BirefringenceMax = -1;
                }
            if(this.DispersionMinTextBox.Text.Trim() == "")
                MinA1.DispersionMin = -1;
            else
                    {
                    try
                        {
                        MinA1.DispersionMin = double.Parse(this.DispersionMinTextBox.Text);
                        }
                    catch
                        {
                        MinA1.DispersionMin = -1;
                        }
                    }
            if(this.DispersionMaxTextBox.Text.Trim() == "")
                MinA1.DispersionMax = -1;
            else
                {
                try
                    {
                    MinA1.DispersionMax = double.Parse(this.DispersionMaxTextBox.Text);
                    }
                catch
                    {
                    MinA1.DispersionMax = -1;
                    }
                }

            if(MinA1.DispersionMin >= 0.000 && MinA1.DispersionMax >= 0.000 && MinA1.DispersionMin > MinA1.DispersionMax)
                {//Bad dispersion number hard-min > hard-max scenario.
                MinA1.DispersionMin = -1;
                MinA1.DispersionMax = -1;
                }
            string TempString;
            if(this.ConductMinTextBox.Text.Trim() == "")
                MinA1.ConductMin = -1;
            else
                    {
                    try
                        {
                        // The letters m and M are stripped from anywhere in the text before
                        // parsing. Example: "2.5M" parses as 2.5, while text that is only "M"
                        // becomes empty and fails to parse, giving -1.
                        TempString = this.ConductMinTextBox.Text.Replace("m", "");
                        TempString = TempString.Replace("M", "");
                        MinA1.ConductMin = double.Parse(TempString);
                        }
                    catch
                        {
                        MinA1.ConductMin = -1;
                        }
                    }
            if(this.ConductMaxTextBox.Text.Trim() == "")
                MinA1.ConductMax = -1;
            else
                {
                try
                    {
                    TempString = this.ConductMaxTextBox.Text.Replace("m", "");
                    TempString = TempString.Replace("M", "");
                    MinA1.ConductMax = double.Parse(TempString);
                    }
                catch
                    {
                    MinA1.ConductMax = -1;
                    }
                }

            if(MinA1.ConductMin >= 0.000 && MinA1.ConductMax >= 0.000 && MinA1.ConductMin > MinA1.ConductMax)
                {//Bad conductivity number hard-min > hard-max scenario.
                // Conductivity is compared after the letters are stripped. Example: "5M" and "3"
                // are read as 5 and 3, so both ends are reset to -1.
                MinA1.ConductMin = -1;
                MinA1.ConductMax = -1;
                }
            // Free-text fields are trimmed, capped at 255 characters, and stripped of null and
            // non-ASCII characters. Unlike the name, they keep their digits and punctuation.
            MinA1.Color = TextToCleanText(this.ColorComboBox.Text, 255);
            MinA1.Streak = TextToCleanText(this.StreakComboBox.Text, 255);
            MinA1.Luster = TextToCleanText(this.LusterComboBox.Text, 255);
            MinA1.Cleavage = TextToCleanText(this.CleavageTextBox.Text, 255);
            MinA1.Fracture = TextToCleanText(this.FractureTextBox.Text, 255);
            MinA1.CrystalSystem = TextToCleanText(this.CrystalSystemComboBox.Text, 255);
            MinA1.ChemicalComp = TextToCleanText(this.FormulaTextBox.Text, 255);
            MinA1.DanaNumber = TextToCleanText(this.DanaNumberTextBox.Text, 255);
            MinA1.FixUpDanaNumber();
            MinA1.Group = TextToCleanText(this.GroupComboBox.Text, 255);
            // Subgroup is cleared first. It is filled only when the group text holds a colon with
            // non-empty text on both sides.
            MinA1.Subgroup = "";
            if(MinA1.Group.Contains(":"))
                {
                string[] LoadA1;
                string group1, sub1;
                // Splits on every colon but uses only the first two pieces. Example: "Garnet:
                // Pyralspite" gives Group "Garnet" and Subgroup "Pyralspite". "Garnet:" or
                // ":Pyralspite" keeps the whole text in Group and leaves Subgroup empty.
                LoadA1 = MinA1.Group.Split(':');
                if(LoadA1.Length > 1)
                    {
                    group1 = LoadA1[0].Trim();
                    sub1 = LoadA1[1].Trim();
                    if(group1 != "" && sub1 != "")
                        {
                        MinA1.Group = group1;
                        MinA1.Subgroup = sub1;
                        }
                    }
                }
            MinA1.Fusibility = TextToCleanText(this.FusibilityTextBox.Text, 255);
            MinA1.Solubility = TextToCleanText(this.SolubilityTextBox.Text, 255);
            MinA1.Habit = TextToCleanText(this.HabitTextBox.Text, 255);
            MinA1.Tests = TextToCleanText(this.TestsComboBox.Text, 255);
            MinA1.Occurrence = TextToCleanText(this.OccursTextBox.Text, 255);
            MinA1.Locale = TextToCleanText(this.LocaleTextBox.Text, 255);
            MinA1.TheUses = TextToCleanText(this.TheUsesTextBox.Text, 255);
            MinA1.UserNotes = TextToCleanText(this.UserNotesTextBox.Text, 255);
            // RelatedNames is rebuilt from the grid on every save, so rows removed from the grid
            // drop out of the record.
            MinA1.RelatedNames = "";
            string RelName, RelAuthor;
            int i;

            // A row whose trimmed name is empty, such as a blank row, adds nothing, even if it has
            // an author.
            for(i = 0; i < this.RelatedNamesDataGridView.RowCount; i++)
                {
                // Null cells are written back into the grid as empty strings, so the Trim calls
                // below never run on a null cast result. This changes the grid's contents as a
                // side effect.
                if(this.RelatedNamesDataGridView.Rows[i].Cells[0].Value == null)
                    this.RelatedNamesDataGridView.Rows[i].Cells[0].Value = "";
                if(this.RelatedNamesDataGridView.Rows[i].Cells[1].Value == null)
                    this.RelatedNamesDataGridView.Rows[i].Cells[1].Value = "";
                RelName = (string)this.RelatedNamesDataGridView.Rows[i].Cells[0].Value;
                RelName = RelName.Trim();

                if(RelName != "")
                    {
                    RelAuthor = (string)this.RelatedNamesDataGridView.Rows[i].Cells[1].Value;
                    RelAuthor = RelAuthor.Trim();
                    MinA1.RelatedNames += RelName + "\u00C1" + RelAuthor + "\u00C2";
                    }
                }

            // Image numbers, captions and image locales come from MineralForImages, not from
            // controls on this form.
            MinA1.ImageNumbers = this.MineralForImages.ImageNumbers;

            MinA1.Captions = this.MineralForImages.Captions;

            MinA1.ImageLocales = this.MineralForImages.ImageLocales;
            // When nothing differs there is no save, sound or redisplay, yet the method still
            // returns true.
            if(!this.OriginalMineral.IsEqual(MinA1))
                { //Only save if there is at least one difference.
                this.BrowseForm.MineralList.AddUpdateCopy(MinA1); //Add or update the mineral.
                // The whole list is written after the in-memory add or update. ShowMineralByName
                // then displays the record under its cleaned name.
                this.BrowseForm.SaveMinerals2();
                // The sound file path is the program path with "\Save.wav" appended.
                this.BrowseForm.PlaySound(this.BrowseForm.getProgramPath() + @"\Save.wav");
                this.ShowMineralByName(MinA1.Name);
                }
            return true;
            }

        /// <summary>
        /// Trims, cuts to MaxLength and trims again, then filters. Tab, newline and other control
        /// characters above zero are kept. Because the filter runs after the cut, the result can be
        /// shorter than MaxLength. Example with MaxLength 5: " abc def " becomes "abc d".
        /// </summary>
        private string TextToCleanText(string InString, int MaxLength)
            { //Exclude null chars and chars higher than 126.
            StringBuilder SB1;
            int i;
            InString = InString.Trim();
            if(InString.Length == 0)
                return InString;
            if(InString.Length > MaxLength)
                {
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
                }
            SB1 = new StringBuilder();
            for(i = 0; i < InString.Length; i++)
                {
                if(InString[i] != '\0' && InString[i] <= '~')
                    SB1.Append(InString[i]);
                }
            return SB1.ToString();
            }

        /// <summary>
        /// Uses the same trim-and-cut steps, then keeps only printable ASCII from space to tilde
        /// that is neither a digit nor one of the listed marks. The result is not trimmed again, so
        /// removed characters can leave a trailing space. Example: "Quartz-2 (var.)" becomes
        /// "Quartz (var)", and "Abc 12" becomes "Abc ".
        /// </summary>
        private string TextToCleanFileText(string InString, int MaxLength)
            { //Exclude digits, control chars and chars higher than 126.
            StringBuilder SB1;
            int i;
            InString = InString.Trim();
            if(InString.Length == 0)
                return InString;
            if(InString.Length > MaxLength)
                {
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
                }
            SB1 = new StringBuilder();
            for(i = 0; i < InString.Length; i++)
                {
                if(InString[i] >= ' ' && InString[i] <= '~')
                    {
                    if(InString[i] < '0' || InString[i] > '9')
                        {
                        if(InString[i] != '\t' &&
                            InString[i] != '*' &&
                            InString[i] != '?' &&
                            InString[i] != '\\' &&
                            InString[i] != '/' &&
                            InString[i] != '"' &&
                            InString[i] != '+' &&
                            InString[i] != '=' &&
                            InString[i] != '-' &&
                            InString[i] != '<' &&
                            InString[i] != '>' &&
                            InString[i] != '{' &&
                            InString[i] != '}' &&
                            InString[i] != '[' &&
                            InString[i] != ']' &&
                            InString[i] != ',' &&
                            InString[i] != '.' &&
                            InString[i] != ':' &&
                            InString[i] != ';')
                            SB1.Append(InString[i]);
                        }
                    }
                }
            return SB1.ToString();
            }

        /// <summary>
        /// Runs when focus leaves the minimum specific gravity box. Commas are removed before
        /// parsing. On a parse or range error a message is shown and focus returns to the box. The
        /// minimum is not compared with the maximum here; that happens in the maximum handler.
        /// </summary>
        private void SpecGravMinTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            double Num1;
            InString = this.SpecGravMinTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            // An empty box counts as a good entry; UpdateData2 later stores it as -1.
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Specific Gravity number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.SpecGravMinTextBox.Focus();
                return;
                }
            // The bounds carry a small tolerance so that 0.90 and 22.00 themselves pass. Example:
            // 0.9 is accepted, while 0.89 and 22.01 are rejected.
            if(Num1 < 0.89999 || Num1 > 22.000001)
                {
                MessageBox.Show("The specific gravity entered has to be in the range of 0.90 to 22.00.", "Mineral Search", MessageBoxButtons.OK);
                this.SpecGravMinTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            // The text is rewritten only after the value passes, so a rejected entry stays as
            // typed for the user to correct. Example: "3.1" becomes "3.10".
            this.SpecGravMinTextBox.Text = Num1.ToString("N2");
            return;
            }

        /// <summary>
        /// Applies the same checks to the maximum, plus a comparison with the minimum box. That box
        /// loses its commas and is parsed without any range check.
        /// </summary>
        private void SpecGravMaxTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            double Num1, Num2;
            InString = this.SpecGravMaxTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            string InString2;
            // CheckEntryWasGood stays false from here until every test passes, so any early return
            // leaves it false.
            CheckEntryWasGood = false;
            InString2 = this.SpecGravMinTextBox.Text.Replace(",", "");
            InString2 = InString2.Trim();
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Specific Gravity number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.SpecGravMaxTextBox.Focus();
                return;
                }
            Num2 = -1;
            try
                {
                Num2 = double.Parse(InString2);
                }
            catch
                {
                Num2 = -1;
                }
            if(Num1 < 0.89999 || Num1 > 22.000001)
                {
                MessageBox.Show("The specific gravity entered has to be in the range of 0.90 to 22.00.", "Mineral Search", MessageBoxButtons.OK);
                this.SpecGravMaxTextBox.Focus();
                return;
                }
            // A minimum box that is empty or does not parse counts as -1 and skips this test.
            // Example: minimum 2.65 with maximum 2.50 is rejected; a maximum equal to the minimum
            // is accepted.
            if(Num2 >= 0 && Num1 < Num2)
                {
                MessageBox.Show("The specific gravity maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                this.SpecGravMaxTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.SpecGravMaxTextBox.Text = Num1.ToString("N2");
            return;
            }

        /// <summary>
        /// Follows the specific gravity pattern with a 1.0 to 10.0 range, and rewrites accepted
        /// text with one decimal, so 7 becomes "7.0".
        /// </summary>
        private void HardnessMinTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            double Num1;
            InString = this.HardnessMinTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Hardness number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.HardnessMinTextBox.Focus();
                return;
                }
            // The tolerance lets exactly 1.0 and 10.0 through; 0.5 or 10.5 is rejected.
            if(Num1 < 0.99999 || Num1 > 10.000001)
                {
                MessageBox.Show("The Hardness number entered has to be in the range from 1.0 to 10.0.", "Mineral Search", MessageBoxButtons.OK);
                this.HardnessMinTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.HardnessMinTextBox.Text = Num1.ToString("N1");
            return;
            }

        /// <summary>
        /// Range-checks the hardness maximum first, then compares it with the minimum box; the
        /// comparison is skipped when that box is empty or does not parse.
        /// </summary>
        private void HardnessMaxTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            string InString2;
            double Num1, Num2;
            InString = this.HardnessMaxTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            InString2 = this.HardnessMinTextBox.Text.Replace(",", "");
            InString2 = InString2.Trim();
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Hardness number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.HardnessMaxTextBox.Focus();
                return;
                }
            Num2 = -1;
            try
                {
                Num2 = double.Parse(InString2);
                }
            catch
                {
                Num2 = -1;
                }
            if(Num1 < 0.99999 || Num1 > 10.000001)
                {
                MessageBox.Show("The Hardness number entered has to be in the range from 1.0 to 10.0.", "Mineral Search", MessageBoxButtons.OK);
                this.HardnessMaxTextBox.Focus();
                return;
                }
            if(Num2 >= 0 && Num1 < Num2)
                {
                MessageBox.Show("The hardness maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                this.HardnessMaxTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.HardnessMaxTextBox.Text = Num1.ToString("N1");
            return;
            }

        /// <summary>
        /// Unlike the other minimum handlers, this one also compares against the maximum box. Both
        /// texts lose their commas and every m or M before parsing, so "3.5M" is read as 3.5. The
        /// range is 0.0 to 8.0, and accepted text is rewritten with one decimal and no letter.
        /// </summary>
        private void ConductMinTextBox_Leave(object sender, EventArgs e)
            {
            string InString, InString2;
            double Num1, Num2;
            InString = this.ConductMinTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }

            CheckEntryWasGood = false;
            InString = InString.Replace("m", "");
            InString = InString.Replace("M", "");
            InString = InString.Trim();
            Num1 = -1;
            Num2 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Conductivity Min number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.ConductMinTextBox.Focus();
                return;
                }
            InString2 = this.ConductMaxTextBox.Text.Replace(",", "");
            InString2 = InString2.Replace("m", "");
            InString2 = InString2.Replace("M", "");
            InString2 = InString2.Trim();
            if(InString2 != "")
                {
                    try
                        {
                        Num2 = double.Parse(InString2);
                        }
                    catch
                        {
                        Num2 = -1;
                        }
                }
            // The range is checked after both parses, so a maximum that does not parse never
            // blocks a valid minimum; it just leaves Num2 at -1.
            if(Num1 < 0.0 || Num1 > 8.00001)
                {
                MessageBox.Show("The Conductivity entered has to be in the range from 0.0 to 8.0.", "Mineral Search", MessageBoxButtons.OK);
                this.ConductMinTextBox.Focus();
                return;
                }
            // Example: minimum 4.0 with maximum 3.0 is rejected here, and focus goes back to the
            // minimum box.
            if(Num2 >= 0 && Num2 < Num1)
                {
                MessageBox.Show("The conductivity maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                this.ConductMinTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.ConductMinTextBox.Text = Num1.ToString("N1");
            return;
            }

        /// <summary>
        /// Mirrors the minimum handler. The maximum is parsed with letters and commas removed,
        /// range-checked from 0.0 to 8.0, and compared with the minimum box when that box holds a
        /// number. Example: maximum 2 with minimum 5 is rejected.
        /// </summary>
        private void ConductMaxTextBox_Leave(object sender, EventArgs e)
            {
            string InString, InString2;
            double Num1, Num2;
            InString = this.ConductMaxTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if (InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            InString = InString.Replace("m", "");
            InString = InString.Replace("M", "");
            InString = InString.Trim();
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Conductivity Max number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.ConductMaxTextBox.Focus();
                return;
                }

            InString2 = this.ConductMinTextBox.Text.Replace(",", "");
            InString2 = InString2.Replace("m", "");
            InString2 = InString2.Replace("M", "");
            InString2 = InString2.Trim();
            Num2 = -1;
            if(InString2 != "")
                {
                    try
                        {
                        Num2 = double.Parse(InString2);
                        }
                    catch
                        {
                        Num2 = -1;
                        }
                }
            if(Num1 < 0.0 || Num1 > 8.00001)
                {
                MessageBox.Show("The Conductivity entered has to be in the range from 0.0 to 8.0.", "Mineral Search", MessageBoxButtons.OK);
                this.ConductMaxTextBox.Focus();
                return;
                }
            if(Num2 >= 0 && Num1 < Num2)
                {
                MessageBox.Show("The conductivity maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                this.ConductMaxTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.ConductMaxTextBox.Text = Num1.ToString("N1");
            return;
            }

        /// <summary>
        /// Checks the refractive index against a 1.300 to 4.100 range with tolerance, and rewrites
        /// accepted text with three decimals, so 1.54 becomes "1.540".
        /// </summary>
        private void RefractMinTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            double Num1;
            InString = this.RefractMinTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Refractive Index number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.RefractMinTextBox.Focus();
                return;
                }
            if(Num1 < 1.299999 || Num1 > 4.1000001)
                {
                MessageBox.Show("The Refractive Index entered has to be in the range of 1.300 to 4.100.", "Mineral Search", MessageBoxButtons.OK);
                this.RefractMinTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.RefractMinTextBox.Text = Num1.ToString("N3");
            return;
            }

        /// <summary>
        /// Uses the same range for the maximum, plus a comparison with the minimum box when that
        /// box parses to zero or more.
        /// </summary>
        private void RefractMaxTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            string InString2;
            double Num1, Num2;
            InString = this.RefractMaxTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            InString2 = this.RefractMinTextBox.Text.Replace(",", "");
            InString2 = InString2.Trim();
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Refractive Index number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.RefractMaxTextBox.Focus();
                return;
                }
            Num2 = -1;
            try
                {
                Num2 = double.Parse(InString2);
                }
            catch
                {
                Num2 = -1;
                }
            if(Num1 < 1.299999 || Num1 > 4.1000001)
                {
                MessageBox.Show("The Refractive Index entered has to be in the range of 1.300 to 4.100.", "Mineral Search", MessageBoxButtons.OK);
                this.RefractMaxTextBox.Focus();
                return;
                }
            if(Num2 >= 0 && Num1 < Num2)
                {
                MessageBox.Show("The Refractive Index maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                this.RefractMaxTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.RefractMaxTextBox.Text = Num1.ToString("N3");
            return;
            }

        /// <summary>
        /// Birefringence is the one quantity whose range goes below zero, from -0.300 to 0.360. A
        /// negative entry is accepted here, and accepted text is rewritten with three decimals.
        /// </summary>
        private void BirefringeMinTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            double Num1;
            InString = this.BirefringeMinTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Birefringence number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.BirefringeMinTextBox.Focus();
                return;
                }
            if(Num1 < -0.3000001 || Num1 > 0.3600001)
                {
                MessageBox.Show("The Birefringence entered has to be in the range of -0.300 to 0.360.", "Mineral Search", MessageBoxButtons.OK);
                this.BirefringeMinTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.BirefringeMinTextBox.Text = Num1.ToString("N3");
            return;
            }

        /// <summary>
        /// Range-checks the birefringence maximum, then applies an order test and a sign test
        /// against the minimum box.
        /// </summary>
        private void BirefringeMaxTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            string InString2;
            double Num1, Num2;
            InString = this.BirefringeMaxTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            InString2 = this.BirefringeMinTextBox.Text.Replace(",", "");
            InString2 = InString2.Trim();
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Birefringence number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.BirefringeMaxTextBox.Focus();
                return;
                }
            Num2 = -1;
            try
                {
                Num2 = double.Parse(InString2);
                }
            catch
                {
                Num2 = -1;
                }
            if(Num1 < -0.3000001 || Num1 > 0.3600001)
                {
                MessageBox.Show("The Birefringence entered has to be in the range of -0.300 to 0.360.", "Mineral Search", MessageBoxButtons.OK);
                this.BirefringeMaxTextBox.Focus();
                return;
                }
            // Valid minimums can be negative, so the usual zero test is replaced by a lower bound
            // at the range floor. An empty or unparseable minimum still yields -1, which lies
            // below that floor, so both tests are skipped.
            if(Num2 >= -0.3000001)
                {
                if(Num1 < Num2)
                    {
                    MessageBox.Show("The Birefringence maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                    this.BirefringeMaxTextBox.Focus();
                    return;
                    }
                // A maximum above zero with a minimum below zero is rejected, while zero on either
                // side is allowed. Example: minimum -0.010 with maximum 0.005 is refused; minimum
                // -0.010 with maximum 0 passes.
                if(Num1 > 0 && Num2 < 0)
                    {
                    MessageBox.Show("The Birefringence minimum and maximum don't have the same sign.", "Mineral Search", MessageBoxButtons.OK);
                    this.BirefringeMaxTextBox.Focus();
                    return;
                    }
                }
            CheckEntryWasGood = true;
            this.BirefringeMaxTextBox.Text = Num1.ToString("N3");
            return;
            }

        /// <summary>
        /// Checks dispersion against a range of 0.000 to 0.500, and rewrites accepted text with
        /// three decimals.
        /// </summary>
        private void DispersionMinTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            double Num1;
            InString = this.DispersionMinTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Dispersion number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.DispersionMinTextBox.Focus();
                return;
                }
            if(Num1 < 0.0 || Num1 > 0.5000001)
                {
                MessageBox.Show("The Dispersion entered has to be in the range from 0.000 to 0.500.", "Mineral Search", MessageBoxButtons.OK);
                this.DispersionMinTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.DispersionMinTextBox.Text = Num1.ToString("N3");
            return;
            }

        /// <summary>
        /// Range-checks the dispersion maximum, then compares it with the minimum box when that box
        /// parses to zero or more.
        /// </summary>
        private void DispersionMaxTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            string InString2;
            double Num1, Num2;
            InString = this.DispersionMaxTextBox.Text.Replace(",", "");
            InString = InString.Trim();
            if(InString == "")
                {
                CheckEntryWasGood = true;
                return;
                }
            CheckEntryWasGood = false;
            InString2 = this.DispersionMinTextBox.Text.Replace(",", "");
            InString2 = InString2.Trim();
            Num1 = -1;
            try
                {
                Num1 = double.Parse(InString);
                }
            catch
                {
                MessageBox.Show("The Dispersion number was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
                this.DispersionMaxTextBox.Focus();
                return;
                }
            Num2 = -1;
            try
                {
                Num2 = double.Parse(InString2);
                }
            catch
                {
                Num2 = -1;
                }
            if(Num1 < 0.0 || Num1 > 0.5000001)
                {
                MessageBox.Show("The Dispersion entered has to be in the range from 0.000 to 0.500.", "Mineral Search", MessageBoxButtons.OK);
                this.DispersionMaxTextBox.Focus();
                return;
                }
            if(Num2 >= 0 && Num1 < Num2)
                {
                MessageBox.Show("The Dispersion maximum is less than the minimum.", "Mineral Search", MessageBoxButtons.OK);
                this.DispersionMaxTextBox.Focus();
                return;
                }
            CheckEntryWasGood = true;
            this.DispersionMaxTextBox.Text = Num1.ToString("N3");
            return;
            }

        /// <summary>
        /// Writes the cleaned name back into the box, so the user sees the same text UpdateData2
        /// will use, then calls CheckNameOnly. This handler does not touch CheckEntryWasGood.
        /// </summary>
        private void MineralNameTextBox_Leave(object sender, EventArgs e)
            {
            string InString;
            InString = this.MineralNameTextBox.Text.Trim();
            InString = TextToCleanFileText(InString, 80);
            this.MineralNameTextBox.Text = InString;
            this.CheckNameOnly();
            return;
            }

        /// <summary>
        /// The guide dialog is opened from GuideTimer_Tick rather than here, so the caller returns
        /// before it appears.
        /// </summary>
        private void StartAddShowGuideTimer()
            {
            this.GuideTimer.Interval = 200; //.2 second delay
            this.GuideTimer.Enabled = true;
            }

        private void GuideTimer_Tick(object sender, EventArgs e)
            {
            string OptionString;
            string GuideMsg;
            // The timer is disabled first, so each start yields one tick and the modal dialog
            // cannot be reopened by later ticks while it is showing.
            this.GuideTimer.Enabled = false;
            // The configuration value "No" suppresses the guide; any other returned value shows
            // it.
            OptionString = this.BrowseForm.Config.GetValue("Add Mineral Guide");
            if(OptionString == "No")
                {
                return;
                }
            GuideMsg = " While Mineral Search already has a large database of\r\n" +
                " minerals, you may wish to add even more.  The program\r\n" +
                " will treat the new mineral as if it were an original one,\r\n" +
                " except that you can later edit your data on that mineral,\r\n" +
                " or even delete it.  Also, when adding a new mineral to\r\n" +
                " the database, you can specify which sub-database, if\r\n" +
                " any, under which to further classify the mineral - for\r\n" +
                " example, the Common Database and/or the Gem Database.";
            // The guide form is sized, filled and shown modally, then disposed when the using
            // block ends.
            using(GuideForm NewGuideForm = new GuideForm())
                {
                NewGuideForm.Size = new Size(380, 200);
                NewGuideForm.SetMainText(GuideMsg, "Add Mineral Guide", this.BrowseForm, true);
                NewGuideForm.SetButtonPosition();
                NewGuideForm.ShowDialog();
                }
            return;
            }
        }
    }
