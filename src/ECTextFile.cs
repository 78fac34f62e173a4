/*
 * Reads a text file line by line into an in-memory list. ReadFromTextFile empties the list first
 * and returns false if the file is missing. If reading fails, it shows the error in a message box
 * and returns false.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
namespace MineralSearch
{

  internal class ECTextFile
  {
    private ArrayList LinesList;
    public ECTextFile()
    {
      LinesList = new ArrayList();
    }
    public bool ReadFromTextFile(string FileName)
    {
      // Clearing first means a missing file leaves the list empty rather than holding an earlier
      // file's lines.
      LinesList.Clear();
      if (System.IO.File.Exists(FileName) == false) return false;
      try
      {
        using (StreamReader File = new StreamReader(FileName))
        {
          string Line;
          int LineNumber = 0;
          while (File.Peek() >= 0)
          {
            Line = File.ReadLine();
            ++LineNumber;
            if (Line != null)
            {
              LinesList.Add(Line);
            }
          }
        }
        return true;
      }
      catch (Exception Ex)
      {
        MessageBox.Show("Could not read the file: \r\n" + FileName + "\r\n" + Ex.Message, "Mineral Search",
          MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }
  }
}
