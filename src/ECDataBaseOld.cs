using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace MineralSearch
{
    /// <summary>
    /// Reads the previous version's single data file (MinsData.ecd). The file is read as the named
    /// blocks a DataFile keeps: each block is a 128-byte key followed by 16384 data bytes, and the
    /// key carries the block's name, so the file needs no index beside it. Names are compared
    /// lower-cased and trimmed, as DataFile compares them.
    /// </summary>
    internal class ECDataBaseOld
    {
        private const int BlockKeySize = 128;
        private const int BlockSize = 16384;
        private const int BlockPlusKeySize = 16512;
        private MainBrowseForm MForm;
        private string OldFileName = "";
        private Dictionary<string, MemoryStream> NamedData;
        private Dictionary<string, int> BlockCount;
        public ECDataBaseOld(MainBrowseForm CallerForm, string FileName)
        {
            MForm = CallerForm;
            OldFileName = FileName;
            NamedData = new Dictionary<string, MemoryStream>();
            BlockCount = new Dictionary<string, int>();
        }
        internal void ReadAllBlocks()
        {
            FreeAll();
            byte[] KeyBuffer = new byte[BlockKeySize];
            byte[] BlockBuffer = new byte[BlockSize];
            UTF8Encoding UEncoding = new UTF8Encoding();
            try
            {
                using (FileStream OldStream = new FileStream(OldFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    for (long Where = 0; Where < OldStream.Length; Where += BlockPlusKeySize)
                    {
                        OldStream.Seek(Where, SeekOrigin.Begin);
                        if (OldStream.Read(KeyBuffer, 0, BlockKeySize) != BlockKeySize)
                        {
                            break;
                        }
                        // The key as DataFile writes it: InUse at byte 0, then BytesUsed,
                        // Sequence and the name length, 4 bytes little-endian each, then the name.
                        if (KeyBuffer[0] != 1)
                        {
                            continue;
                        }
                        int BytesUsed = BitConverter.ToInt32(KeyBuffer, 1);
                        int Sequence = BitConverter.ToInt32(KeyBuffer, 5);
                        int Length = BitConverter.ToInt32(KeyBuffer, 9);
                        string Name = UEncoding.GetString(KeyBuffer, 13, Length).ToLower().Trim();
                        if (!NamedData.ContainsKey(Name))
                        {
                            NamedData.Add(Name, new MemoryStream());
                            BlockCount.Add(Name, 0);
                        }
                        // A name's blocks follow in sequence order, as DataFile writes them;
                        // int.MaxValue may mark the last one. A block out of order is skipped.
                        if (Sequence != BlockCount[Name] && Sequence != int.MaxValue)
                        {
                            continue;
                        }
                        if (OldStream.Read(BlockBuffer, 0, BytesUsed) != BytesUsed)
                        {
                            MForm.ShowStatus2("The old data file is corrupt. The data for a block is missing.");
                            break;
                        }
                        NamedData[Name].Write(BlockBuffer, 0, BytesUsed);
                        BlockCount[Name]++;
                    }
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not read the old data file: " + ex.Message);
            }
        }
        internal string GetData1String()
        {
            return GetBlockString("Data1");
        }
        internal string GetCatalogString()
        {
            return GetBlockString("Catalog");
        }
        internal byte[] GetJpegBuffer(string Name)
        {
            Name = Name.ToLower().Trim();
            if (!NamedData.ContainsKey(Name))
            {
                return null;
            }
            return NamedData[Name].ToArray();
        }
        private string GetBlockString(string Name)
        {
            byte[] Buffer = GetJpegBuffer(Name);
            if (Buffer == null)
            {
                return "";
            }
            // One char per byte (Latin-1), so the separators 130 to 137 stay those chars.
            return Encoding.GetEncoding(28591).GetString(Buffer);
        }
        internal void FreeAll()
        {
            foreach (MemoryStream ThisStream in NamedData.Values)
            {
                ThisStream.Dispose();
            }
            NamedData.Clear();
            BlockCount.Clear();
        }
    }
}
