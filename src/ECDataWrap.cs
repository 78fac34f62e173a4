/*
 * Wraps two DataFile stores in the user's data folder, one for main data and one for images, and
 * routes each operation to one of them by name. A lowercased, trimmed name that begins with
 * "minimg" goes to the image store, and any other name goes to the main store. FileNameExists also
 * sends names ending in ".jpg" to the image store. Loading, clearing and closing act on both
 * stores.
 */
using System.IO;
using System.Windows.Forms;
namespace MineralSearch
{
  internal class ECDataWrap
  {
    private MainBrowseForm BrowseForm;
    private DataFile DataMain;
    private DataFile DataImage;
    public ECDataWrap(MainBrowseForm CallerForm)
    {
      BrowseForm = CallerForm;
      // Any failure while creating either store is reported on the status line as a lack of
      // memory.
      try
      {
        string DataFileName = BrowseForm.getDataFilePathUser() + "MinSearchMain";
        DataMain = new DataFile(BrowseForm, DataFileName);
        DataFileName = BrowseForm.getDataFilePathUser() + "MinSearchImages";
        DataImage = new DataFile(BrowseForm, DataFileName);
      }
      catch
      {
        BrowseForm.ShowStatus2("There is not enough memory available on this computer to run Mineral Search.");
        return;
      }
    }
    public bool LoadDataBase()
    {
      // Loading stops at the first failure, so the image store is not loaded when the main store
      // fails.
      if (DataMain.LoadDataBase() == false) return false;
      if (DataImage.LoadDataBase() == false) return false;
      return true;
    }
    public void CloseAll()
    {
      DataMain.CloseAll();
      DataImage.CloseAll();
    }
    internal bool ClearAllData()
    {
      DataMain.ClearAllData();
      DataImage.ClearAllData();
      return true;
    }
    internal void ClearBlocksForFileName(string FileName)
    {
      // Lowercasing before the prefix test lets names written as "MinImg..." route to the image
      // store too.
      FileName = FileName.ToLower().Trim();
      if (FileName.IndexOf("minimg") == 0)
        DataImage.ClearBlocksForFileName(FileName);
      else
        DataMain.ClearBlocksForFileName(FileName);
    }
    internal bool WriteStarterStreamToBlocks()
    {
      // Only the main store receives the starter stream.
      DataMain.WriteStarterStreamToBlocks();
      return true;
    }
    internal bool WriteStreamToBlocks(Stream TheStream, string Name)
    {
      Name = Name.ToLower().Trim();
      bool Ans = false;
      if (Name.IndexOf("minimg") == 0)
        Ans = DataImage.WriteStreamToBlocks(TheStream, Name);
      else
        Ans = DataMain.WriteStreamToBlocks(TheStream, Name);
      return Ans;
    }
    internal bool ReadStreamFromBlocks(Stream TheStream, string Name)
    {
      Name = Name.ToLower().Trim();
      bool Ans = false;
      if (Name.IndexOf("minimg") == 0)
        Ans = DataImage.ReadStreamFromBlocks(TheStream, Name);
      else
        Ans = DataMain.ReadStreamFromBlocks(TheStream, Name);
      return Ans;
    }
    internal bool ReadTimsImageFiles()
    {
      return DataImage.ReadVelvovexImageFiles();
    }
    internal bool FileNameExists(string FileName)
    {
      if (FileName == null) return false;
      FileName = FileName.ToLower().Trim();
      if (FileName == "") return false;
      bool Ans = false;
      if (FileName.IndexOf("minimg") == 0 || FileName.EndsWith(".jpg"))
        Ans = DataImage.FileNameExists(FileName);
      else
        Ans = DataMain.FileNameExists(FileName);
      return Ans;
    }
    internal bool WriteImageToData(string FileName, string ImageName)
    {
      ImageName = ImageName.ToLower().Trim();
      bool Ans = false;
      // Routing here depends on ImageName, not on the source FileName.
      if (ImageName.IndexOf("minimg") == 0)
        Ans = DataImage.WriteImageToData(FileName, ImageName);
      else
        Ans = DataMain.WriteImageToData(FileName, ImageName);
      return Ans;
    }
    internal bool ExportImageByName(string FileName, string SaveToName)
    {
      FileName = FileName.ToLower().Trim();
      bool Ans = false;
      if (FileName.IndexOf("minimg") == 0)
        Ans = DataImage.ExportImageByName(FileName, SaveToName);
      else
        Ans = DataMain.ExportImageByName(FileName, SaveToName);
      return Ans;
    }
    internal bool RenameMinImgFile(string FileName, string NewFileName)
    {
      if (FileName == null) return false;
      // Renames always go to the image store, whatever the name.
      return DataImage.RenameFile(FileName, NewFileName);
    }
  }
}
