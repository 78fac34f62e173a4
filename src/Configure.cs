/*
 * Holds application settings as a key/value dictionary backed by a tab-separated text file. The
 * constructor loads the file through ReadFromTextFile. GetString and SetString read and update the
 * dictionary in memory only. WriteToTextFile writes the whole dictionary back out, replacing the
 * file. Progress and errors are reported through the caller form's ShowStatus2.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
namespace MineralSearch
{
    internal class Configure
    {
        private MainBrowseForm MForm;
        /// <summary>
        /// This is the length limit passed to the cleaner for stored values.
        /// </summary>
        private const int MaxLength = 4096;
        private Dictionary<string, string> CDictionary;
        private string FileName = "";
        internal Configure(string FileToUseName, MainBrowseForm CallerForm)
        {
            MForm = CallerForm;
            FileName = FileToUseName;
            CDictionary = new Dictionary<string, string>();
            ReadFromTextFile();
        }
        internal int GetCount()
        {
            return CDictionary.Count;
        }
        internal string GetValue(string KeyWord)
        {
            // Reads use a limit of 8192, which is wider than MaxLength.
            return GetString(KeyWord, 8192);
        }
        internal string GetString(string KeyWord, int Length)
        {
            if (KeyWord == null) return "";
            // Lookups lowercase and trim the key, so "Color " and "color" find the same entry. A
            // missing key or a null value gives "".
            KeyWord = KeyWord.ToLower().Trim();
            if (KeyWord.Length < 1) return "";
            string Value = "";
            if (CDictionary.TryGetValue(KeyWord, out Value) == true)
            {
                if (Value == null) return "";
                Value = Utility.GetCleanUnicodeString(Value, Length);
                return Value;
            }
            else
                return "";
        }
        internal void SetValue(string KeyWord, string Value)
        {
            SetString(KeyWord, Value);
        }
        internal void SetString(string KeyWord, string Value)
        {
            if (KeyWord == null) return;
            if (KeyWord.Length < 1) return;
            // Null or empty values are ignored, so this call cannot set a key to "".
            if (Value == null) return;
            if (Value.Length < 1) return;
            // The key is normalised the same way as in GetString, so the stored entry can be found
            // by that method.
            KeyWord = KeyWord.ToLower().Trim();
            KeyWord = Utility.GetCleanUnicodeString(KeyWord, 1024);
            if (KeyWord == "") return;
            Value = Utility.GetCleanUnicodeString(Value, MaxLength);
            CDictionary[KeyWord] = Value;
        }
        private bool ReadFromTextFile()
        {
            // The dictionary is cleared first, so a missing file leaves no settings loaded.
            CDictionary.Clear();
            MForm.ShowStatus2("Reading from: " + FileName);
            if (System.IO.File.Exists(FileName) == false)
            {
                MForm.ShowStatus2("File does not exist yet.\r\n" + FileName);
                return false;
            }
            try
            {
                using (StreamReader File = new StreamReader(FileName))
                {
                    string Line = "";
                    while (File.Peek() >= 0)
                    {
                        Line = File.ReadLine();
                        if (Line != null)
                        {
                            Line = Line.Trim();
                            // Only lines containing a tab are treated as settings. The first field
                            // is the key and the second is the value; any further tab-separated
                            // fields are dropped.
                            if (Line != "" && Line.Contains("\t"))
                            {
                                string[] Strs = Line.Split('\t');
                                if (Strs.Length >= 2)
                                {
                                    string Key = Strs[0].Trim();
                                    string Value = Strs[1].Trim();
                                    Key = Utility.GetCleanUnicodeString(Key, 100);
                                    Value = Utility.GetCleanUnicodeString(Value, MaxLength);
                                    // A later line with the same key overwrites an earlier one.
                                    if (Key != "")
                                        CDictionary[Key] = Value;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception Ex)
            {
                MForm.ShowStatus2("Exception in Config ReadTextFile:\r\n" + Ex);
  
                return false;
            }
        }
        internal void WriteData()
        {
            WriteToTextFile();
        }
        internal bool WriteToTextFile()
        {
            try
            {
                // A StreamWriter opened with just a file name overwrites any existing file, so the
                // file ends up holding exactly the current dictionary.
                using (StreamWriter Writer = new StreamWriter(FileName))
                {
                    foreach (KeyValuePair<string, string> item in CDictionary)
                    {
                        string info = item.Key + "\t" + item.Value;
                        Writer.WriteLine(info);
                    }
                    // The trailing line holds a single space, which trims to empty and has no tab,
                    // so ReadFromTextFile skips it.
                    Writer.WriteLine(" ");
                }
                return true;
            }
            catch (System.Exception Ex)
            {
                // A failed write is shown to the user in a message box as well as on the status
                // line.
                MessageBox.Show("There was an unexpected error:" + Environment.NewLine + Environment.NewLine + 
                    "Please report this error message to Technical Support and report exactly what events happened" +
                    " immediately before this error. We need to know exactly which button was pressed, which window was open," +
                    " et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + Environment.NewLine + Environment.NewLine + 
                    "Exception in Config WriteTextFile." + Environment.NewLine + Ex.Message, "Mineral Search", 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                MForm.ShowStatus2("Exception in Config WriteTextFile:\r\n" + Ex);
                return false;
            }
        }
    }
}
