/*
 * Holds a glossary of word and definition pairs in GDictionary and lets the user look words up,
 * copy a definition or print it. FirstTimeSetup must run before ReadData or ImportFromTextFile,
 * because it sets BrowseForm and creates GDictionary. Entries come either from the "Glossary"
 * entry of BrowseForm.ECData through ReadFromMemStream, or from a semicolon-separated text file
 * that ImportFromTextFile parses and then stores back through WriteToMemStream. Typing filters
 * WordsListBox by prefix through ShowSearch, and the chosen word is kept in CurrentKeyWord for the
 * copy and print handlers. Printing wraps the definition into WrapArray, and
 * printDocument1_PrintPage walks it page by page using PrintListLine.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace MineralSearch
{
    public partial class GlossaryForm : Form
    {
        private MainBrowseForm BrowseForm;
        private Dictionary<string, string> GDictionary;
        /// <summary>
        /// Word whose definition is on screen. It is set by the type-in handlers, cleared by
        /// ClearSearch, and used as the copied word and the printed heading.
        /// </summary>
        private string CurrentKeyWord;
        private Color VelvovexYellow;
        private Color VelvovexGreenish;
        private ToolTip ToolTip1;
        /// <summary>
        /// Index of the next WrapArray line to print. It must persist between PrintPage calls so
        /// that each page resumes where the previous one stopped.
        /// </summary>
        private int PrintListLine;
        /// <summary>
        /// Wrapped lines of the definition being printed. Null makes the PrintPage handler print
        /// nothing.
        /// </summary>
        private ArrayList WrapArray;

        public GlossaryForm()
        {
            InitializeComponent();
            // Delays are in milliseconds.
            ToolTip1 = new ToolTip();
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 1000;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.OwnerDraw = false;
            ToolTip1.IsBalloon = true;
            ToolTip1.SetToolTip(CloseButton, "Close");
            ToolTip1.SetToolTip(PrintButton, "Print Definition");
            WrapArray = null;
        }

        /// <summary>
        /// Must be called once before the form is used. It also replaces GDictionary with an empty
        /// one, so calling it again drops every loaded word.
        /// </summary>
        internal void FirstTimeSetup(MainBrowseForm UseBrowseForm)
        {
            BrowseForm = UseBrowseForm;
            VelvovexYellow = Color.FromArgb(255, 255, 255, 128);
            VelvovexGreenish = Color.FromArgb(255, 0, 64, 64);
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.FlatStyle = FlatStyle.Flat;
            TopPanel.BackColor = Color.Silver;
            BackColor = VelvovexGreenish;
            DefinitionTextBox.BackColor = VelvovexYellow;
            DefinitionTopPanel.BackColor = VelvovexYellow;
            WordsListBox.BackColor = VelvovexYellow;
            TypeInTextBox.BackColor = VelvovexYellow;
            GuideTextBox.BackColor = VelvovexYellow;
            // Fonts are in pixel units, and the designer sets AutoScaleMode to None, so these
            // sizes do not follow the display scaling.
            Font SetupFont = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            DefinitionTextBox.Font = SetupFont;
            WordsListBox.Font = SetupFont;
            TypeInTextBox.Font = SetupFont;
            GuideTextBox.Font = SetupFont;
            SetupFont = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            DefinitionTopLabel.Font = SetupFont;
            GuideTextBox.Text = " To select a word, use the mouse and/or track bar at left and double\r\n click on the word, or type the word in the box at left and press Enter.";
            GDictionary = new Dictionary<string, string>();
        }

        /// <summary>
        /// Loads the glossary only when the data store has a "Glossary" entry and reading its
        /// blocks succeeds. Otherwise GDictionary and the list stay as they were. Any exception,
        /// including a null BrowseForm, ends in the error box.
        /// </summary>
        internal void ReadData()
        {
            try
            {
                using (MemoryStream GlossaryMemStream = new MemoryStream())
                {
                    if (BrowseForm.ECData.FileNameExists("Glossary") && BrowseForm.ECData.ReadStreamFromBlocks(GlossaryMemStream, "Glossary"))
                    {
                        ReadFromMemStream(GlossaryMemStream);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an unexpected error:" + "\r\n\r\n"
                    + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n"
                    + "Could not read glossary from the memory stream: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps this form and its loaded dictionary alive for the
            // next time it is shown. The DialogResult ends ShowDialog as a close does; under Mono a
            // Hide alone ends it but leaves the windows behind it disabled.
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        /// <summary>
        /// Replaces the whole glossary with the file's entries and then saves them to the data
        /// store. Returns false if either the file read or the save fails.
        /// </summary>
        public bool ImportFromTextFile(string FileName)
        {
            // The dictionary is emptied before the file is opened, so a read failure leaves it
            // empty or partly filled.
            GDictionary.Clear();
            try
            {
                using (StreamReader SR = new StreamReader(FileName))
                {
                    string Line;
                    string[] Tokens;
                    string Token1;
                    string Token2;

                    while (SR.Peek() >= 0)
                    {
                        Line = SR.ReadLine();
                        if (Line != null)
                        {
                            // Only the first two fields are used, and lines without a ';' are
                            // skipped. For example, "\"Quartz\";\"SiO2 mineral\";x" becomes the
                            // key Quartz with the definition SiO2 mineral.
                            Tokens = Line.Split(';');
                            if (2 <= Tokens.Length)
                            {
                                // Quotes become spaces and are then trimmed away. A header row
                                // whose first field is "Word" and rows with an empty key are
                                // skipped.
                                Token1 = Tokens[0].Replace("\"", " ");
                                Token1 = Token1.Trim();
                                if ("Word" != Token1 && "" != Token1)
                                {
                                    Token2 = Tokens[1].Replace("\"", " ");
                                    Token2 = Token2.Trim();
                                    BrowseForm.ShowStatus2("Read for glossary: " + Token1);
                                    try
                                    {
                                        // Add throws on a duplicate key, so the first definition
                                        // of a word is kept and later ones are only reported on
                                        // the status line.
                                        GDictionary.Add(Token1, Token2);
                                    }
                                    catch
                                    {
                                        BrowseForm.ShowStatus2("Glossary problem (most likely a duplicate word as the key) with: " + Token1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not read the file: \r\n" + FileName + "\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //** WRITE TO THE DATA FILE
            try
            {
                using (MemoryStream GlossaryMemStream = new MemoryStream())
                {
                    WriteToMemStream(GlossaryMemStream);
                    BrowseForm.ECData.WriteStreamToBlocks(GlossaryMemStream, "Glossary");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an unexpected error:" + "\r\n\r\n"
                    + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n"
                    + "Could not write the glossary to the data file: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        internal void SetSearchText(string ToFind)
        {
            // Setting Text raises TextChanged, so this also filters the word list.
            TypeInTextBox.Text = ToFind;
        }

        private void GlossaryForm_Shown(object sender, EventArgs e)
        {
            if (BrowseForm == null)
            {
                MessageBox.Show("This is a bug.  The browse form is null in the Glossary.", "Mineral Search", MessageBoxButtons.OK);
            }
            if (TypeInTextBox.CanFocus)
            {
                TypeInTextBox.Focus();
            }
        }

        /// <summary>
        /// Writes each pair as two length-prefixed UTF-8 strings. The end-marker string is followed
        /// by one more string, so the reader, which always reads two strings per step, stays in
        /// step when it reaches the marker.
        /// </summary>
        public bool WriteToMemStream(MemoryStream MemStream)
        {
            MemoryStream TempGlossaryMemStream;
            try
            {
                TempGlossaryMemStream = new MemoryStream();
                UTF8Encoding AsUtf8 = new UTF8Encoding();
                using (BinaryWriter Writer = new BinaryWriter(TempGlossaryMemStream, AsUtf8))
                {
                    foreach (KeyValuePair<string, string> TheKVP in GDictionary)
                    {
                        Writer.Write(TheKVP.Key);
                        Writer.Write(TheKVP.Value);
                    }
                    Writer.Write("Á That is the last of the Mohican's.Á");
                    Writer.Write("Reading in pairs.");
                    // Truncating before writing from position 0 removes older, longer content. For
                    // example, a 500-byte stream given 300 new bytes ends with a length of 300,
                    // not 500.
                    MemStream.SetLength(1);
                    MemStream.Seek(0, SeekOrigin.Begin);
                    TempGlossaryMemStream.Seek(0, SeekOrigin.Begin);
                    // The copy happens inside the using block, because disposing the BinaryWriter
                    // closes the temporary stream.
                    TempGlossaryMemStream.WriteTo(MemStream);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an unexpected error:" + "\r\n\r\n"
                    + "Please report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n"
                    + "Could not write glossary to the memory stream: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds both GDictionary and WordsListBox from the stream. It reads pairs until it
        /// meets the end-marker key, for at most 100000 pairs. Disposing the BinaryReader closes
        /// MemStream, so the stream cannot be used after this call.
        /// </summary>
        public bool ReadFromMemStream(MemoryStream MemStream)
        {
            try
            {
                string KeyWord;
                string Definition;
                GDictionary.Clear();
                WordsListBox.Items.Clear();
                MemStream.Seek(0, SeekOrigin.Begin);
                UTF8Encoding AsUtf8 = new UTF8Encoding();
                using (BinaryReader Reader = new BinaryReader(MemStream, AsUtf8))
                {
                    for (int Loops = 0; Loops < 100000; Loops++)
                    {
                        try
                        {
                            KeyWord = Reader.ReadString();
                            // This second read also consumes the string written after the end
                            // marker, so each step reads one whole pair.
                            Definition = Reader.ReadString();
                        }
                        catch (System.IO.EndOfStreamException ex)
                        {
                            // Reaching the end of the stream before the marker returns false.
                            // Pairs read up to that point remain loaded.
                            MessageBox.Show("End of the stream: " + Loops.ToString() + "  " + ex.Message, "Mineral Search", MessageBoxButtons.OK);
                            return false;
                        }
                        if (KeyWord == "Á That is the last of the Mohican's.Á")
                        {
                            break;
                        }
                        // A duplicate key throws here and is caught by the outer handler, which
                        // stops loading and returns false.
                        GDictionary.Add(KeyWord, Definition);
                        try
                        {
                            WordsListBox.Items.Add(KeyWord);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an unexpected error: \r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you." + "\r\n\r\n"
                    + "Could not read the glossary from the memory stream: " + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each keystroke refilters the list. A definition is shown automatically only when exactly
        /// one word matches.
        /// </summary>
        private void TypeInTextBox_TextChanged(object sender, EventArgs e)
        {
            ShowSearch(TypeInTextBox.Text);
            if (1 == WordsListBox.Items.Count)
            {
                WordsListBox.SelectedIndex = 0;
                string Definition;
                string KeyWord;
                KeyWord = (string)WordsListBox.Items[WordsListBox.SelectedIndex];
                if (GDictionary.TryGetValue(KeyWord, out Definition))
                {
                    CurrentKeyWord = KeyWord;
                    DefinitionTopLabel.Text = "Definition for " + KeyWord;
                    DefinitionTextBox.Text = Definition;
                }
            }
        }

        private void TypeInTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                if (0 == WordsListBox.Items.Count)
                {
                    return;
                }
                // Enter takes the first item of the sorted list, not necessarily an exact match.
                // For example, with Quartz and Quartzite both listed, typing "qu" and pressing
                // Enter shows Quartz.
                WordsListBox.SelectedIndex = 0;
                string Definition;
                string KeyWord;
                KeyWord = (string)WordsListBox.Items[WordsListBox.SelectedIndex];
                if (GDictionary.TryGetValue(KeyWord, out Definition))
                {
                    CurrentKeyWord = KeyWord;
                    DefinitionTopLabel.Text = "Definition for " + KeyWord;
                    DefinitionTextBox.Text = Definition;
                }
            }
        }

        /// <summary>
        /// Shows a definition without touching the search box or the list. It leaves CurrentKeyWord
        /// unchanged and returns false when the word is not a key.
        /// </summary>
        internal bool SetDisplayDefinition(string TheWord)
        {
            string Definition;
            if (!GDictionary.TryGetValue(TheWord, out Definition))
            {
                return false;
            }
            DefinitionTopLabel.Text = "Definition for " + TheWord;
            DefinitionTextBox.Text = Definition;
            return true;
        }

        internal void ClearSearch()
        {
            CurrentKeyWord = "";
            // Clearing the text raises TextChanged, which lists every word. The label and
            // definition are reset afterwards, so a one-word glossary's automatic display is
            // overwritten.
            TypeInTextBox.Text = "";
            WordsListBox.SelectedIndex = -1;
            DefinitionTopLabel.Text = "Definition";
            DefinitionTextBox.Text = "";
        }

        /// <summary>
        /// Copying the word into the type-in box refilters through TextChanged. When that word is
        /// also the start of another word, more than one item stays listed, and the definition
        /// appears only after Enter.
        /// </summary>
        private void WordsListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (WordsListBox.SelectedIndex < 0)
            {
                return;
            }
            TypeInTextBox.Text = (string)WordsListBox.Items[WordsListBox.SelectedIndex];
        }

        private void CopyDefinitionButton_Click(object sender, EventArgs e)
        {
            // The word and its definition are separated by a tab.
            Clipboard.SetText(CurrentKeyWord + "\t" + DefinitionTextBox.Text);
        }

        /// <summary>
        /// Matching is a case-insensitive prefix test on the trimmed input. Empty input lists every
        /// key.
        /// </summary>
        private void ShowSearch(string TheWord)
        {
            bool Found;

            TheWord = TheWord.Trim();
            TheWord = TheWord.ToLower();
            // Items are added unsorted, and setting Sorted back to true afterwards sorts them in a
            // single pass.
            WordsListBox.Sorted = false;
            WordsListBox.Items.Clear();
            WordsListBox.BeginUpdate();
            Found = true;
            if ("" == TheWord)
            {
                Found = false;
            }
            foreach (KeyValuePair<string, string> TheKVP in GDictionary)
            {
                if (!Found)
                {
                    WordsListBox.Items.Add(TheKVP.Key);
                }
                else
                {
                    string CurrentWord = TheKVP.Key;
                    CurrentWord = CurrentWord.ToLower();
                    if (0 == CurrentWord.IndexOf(TheWord))
                    {
                        WordsListBox.Items.Add(TheKVP.Key);
                    }
                }
            }
            WordsListBox.EndUpdate();
            WordsListBox.Sorted = true;
        }

        private void CloseButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseButton_Click(sender, e);
        }

        /// <summary>
        /// Breaks the text after the first space once a line holds more than 40 characters, and
        /// that space stays at the end of the line. A run of text with no spaces is never split,
        /// and line breaks inside the text are kept within lines.
        /// </summary>
        private void MakeWrapArrayList(string InString)
        {
            int WrapLength;
            WrapArray = new ArrayList();
            StringBuilder BuildLine = new StringBuilder();

            if (0 == InString.Length)
            {
                // An empty definition still yields one blank line, so a page is printed.
                WrapArray.Add(" ");
                return;
            }
            else
            {
                WrapLength = 0;
                for (int Index = 0; Index < InString.Length; Index++)
                {
                    BuildLine.Append(InString[Index]);
                    WrapLength++;
                    if (WrapLength > 40 && ' ' == InString[Index])
                    {
                        WrapArray.Add(BuildLine.ToString());
                        BuildLine.Length = 0;
                        WrapLength = 0;
                    }
                }
                WrapArray.Add(BuildLine.ToString());
            }
            return;
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            //Get the spec for the printer from the print dialog....
            printDocument1.DocumentName = "Mineral Search Glossary Definition";

            printDialog1.Document = printDocument1;
            // Only Cancel stops printing. Any other dialog result goes on to print.
            if (DialogResult.Cancel == printDialog1.ShowDialog())
            {
                WrapArray = null;
                return;
            }

            MakeWrapArrayList(DefinitionTextBox.Text);

            // Repaints the form after the dialog closes, before Print runs the page handler on
            // this thread.
            this.BringToFront();
            this.Refresh();

            // Must be reset before Print, because the page handler resumes from this index.
            PrintListLine = 0;
            printDocument1.DefaultPageSettings.Landscape = false;
            printDocument1.Print();
        }

        /// <summary>
        /// Each page repeats a five-line header (title, blank, CurrentKeyWord, blank, blank) and
        /// then prints up to 41 wrapped lines. For example, 50 lines print as 41 on page 1 with
        /// HasMorePages true, then 9 on page 2.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (null == WrapArray)
            {
                e.HasMorePages = false;
                return;
            }
            try
            {
                float yPos;
                int OnPageLine;
                float LeftMargin;
                float TopMargin;
                string OutString;

                //1. Set up.
                yPos = 0f;
                OnPageLine = 0;
                LeftMargin = e.MarginBounds.Left;
                TopMargin = e.MarginBounds.Top;
                OutString = null;
                // Margins are raised to at least 100 page units when the printer reports smaller
                // ones.
                if (LeftMargin < 100)
                {
                    LeftMargin = 100;
                }
                if (TopMargin < 100)
                {
                    TopMargin = 100;
                }

                yPos = TopMargin;
                using (Font PrintFont = new Font("Courier New", 16, FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    float FontHeight = PrintFont.GetHeight();

                    //2. Write to the document.
                    OutString = "Torradex, LLC -- Mineral Search";
                    e.Graphics.DrawString(OutString, PrintFont, Brushes.Black, LeftMargin, yPos);
                    OutString = " ";
                    yPos += FontHeight;
                    e.Graphics.DrawString(OutString, PrintFont, Brushes.Black, LeftMargin, yPos);
                    OutString = CurrentKeyWord;
                    yPos += FontHeight;
                    e.Graphics.DrawString(OutString, PrintFont, Brushes.Black, LeftMargin, yPos);
                    OutString = " ";
                    yPos += FontHeight;
                    e.Graphics.DrawString(OutString, PrintFont, Brushes.Black, LeftMargin, yPos);
                    OutString = " ";
                    yPos += FontHeight;
                    e.Graphics.DrawString(OutString, PrintFont, Brushes.Black, LeftMargin, yPos);

                    do
                    {
                        if (PrintListLine >= WrapArray.Count)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                        OutString = (string)WrapArray[PrintListLine];
                        PrintListLine++;
                        yPos += FontHeight;
                        e.Graphics.DrawString(OutString, PrintFont, Brushes.Black, LeftMargin, yPos);
                        OnPageLine++;
                    }
                    while (OnPageLine <= 40);

                    // Stops without asking for an empty extra page when the last line fell exactly
                    // at the bottom of a page.
                    if (PrintListLine >= WrapArray.Count)
                    {
                        e.HasMorePages = false;
                        return;
                    }
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                // HasMorePages keeps its default of false here, so the print job ends after this
                // page.
                MessageBox.Show("Could not print Glossary definition:\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK);
            }
            return;
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintButton_Click(sender, e);
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyDefinitionButton_Click(sender, e);
        }

        /// <summary>
        /// Setting Text raises TextChanged, so the pasted word is searched at once.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TypeInTextBox.Focus();
            string PasteText = Clipboard.GetText();
            TypeInTextBox.Text = TextToCleanText(PasteText, 80);
        }

        /// <summary>
        /// Returns at most MaxLength characters, trimmed, keeping only characters from space to
        /// '~'. Tabs, line breaks and non-ASCII letters are dropped. For example, "  Quartz\r\n"
        /// becomes "Quartz", and null becomes "".
        /// </summary>
        private string TextToCleanText(string InString, int MaxLength)
        {
            if (null == InString)
            {
                return ("");
            }
            InString = InString.Trim();
            if (0 == InString.Length)
            {
                return InString;
            }
            if (InString.Length > MaxLength)
            {
                // Cutting happens before filtering, so dropped characters still count toward
                // MaxLength.
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
            }
            StringBuilder OutString = new StringBuilder();
            for (int Index = 0; Index < InString.Length; Index++)
            {
                if (InString[Index] >= ' ' && InString[Index] <= '~')
                {
                    OutString.Append(InString[Index].ToString());
                }
            }
            return OutString.ToString().Trim();
        }
    }
}
