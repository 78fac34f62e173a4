/*
 * Stores named byte streams, such as image files, in fixed-size blocks of a .data file, with a
 * table of 128-byte keys kept in Blocks and saved to a .indx file. LoadDataBase opens both files
 * and loads that table, which must end in a marker key whose BytesUsed exceeds BlockSize.
 * WriteStreamToBlocks, ReadStreamFromBlocks and the rename, clear and export methods then work on
 * the table and on the shared KeyBuffer and BlockBuffer. A stream's blocks carry its lower-cased
 * name and Sequence 0, 1, 2 in rising index order, and its final block holds int.MaxValue. Write,
 * rename and whole-file clear methods save the table with WriteAllKeysToFile, and CloseAll flushes
 * and releases both files.
 */
using System;
using System.IO;
using System.Text;
namespace MineralSearch
{
    /// <summary>
    /// KeyBuffer and BlockBuffer are single shared scratch buffers, so one key or block operation
    /// must finish before the next one starts.
    /// </summary>
    internal class DataFile
    {
        /// <summary>
        /// In-memory copy of one 128-byte key; its index in Blocks is also the block's slot in the
        /// data file and its key's slot in the index file.
        /// </summary>
        public struct BlKey
        {
            /// <summary>
            /// Only keys with InUse set belong to a stream; cleared entries stay in the table and
            /// are reused by the block allocators.
            /// </summary>
            public bool InUse;
            /// <summary>
            /// Number of data bytes in the block, 0 to BlockSize; a value above BlockSize marks the
            /// end key of the index file.
            /// </summary>
            public int BytesUsed;
            /// <summary>
            /// Position of the block within its stream, counting from 0; the final block of a
            /// stream holds int.MaxValue instead.
            /// </summary>
            public int Sequence;
            /// <summary>
            /// Lower-cased, trimmed stream name; at most 100 UTF-8 bytes of it are saved in the
            /// key.
            /// </summary>
            public string FileName;
        }
        /// <summary>
        /// Capacity of Blocks; it grows to the index file's key count plus 1024 on load, and by
        /// 8192 whenever an allocator finds no free entry.
        /// </summary>
        private int SizeOfBlocksArray = 1024;
        private const int BlockKeySize = 128;
        private const int BlockSize = 16384;
        /// <summary>
        /// Each slot in the data file is a copy of the block's key followed by its data, so slot N
        /// starts at N * 16512 (128 + 16384).
        /// </summary>
        private const int BlockPlusKeySize = 16512;
        private MainBrowseForm MForm;
        private string FileNameBase = "";
        private string DataFileName = "";
        private string IndexFileName = "";
        private BlKey[] Blocks;
        private byte[] BlockBuffer;
        private byte[] KeyBuffer;
        /// <summary>
        /// Highest table index the scans look at; their loops run from 0 up to and including it.
        /// </summary>
        private int LastBlock;
        private FileStream MainFileStream;
        private FileStream IndexFileStream;
        private UTF8Encoding UEncoding;
        /// <summary>
        /// Allocates the scratch buffers and the key table; if allocation fails the status is
        /// reported and these fields remain null.
        /// </summary>
        public DataFile(MainBrowseForm CallerForm, string FileName)
        {
            MForm = CallerForm;
            FileNameBase = FileName;
            try
            {
                BlockBuffer = new byte[BlockSize];
                KeyBuffer = new byte[BlockKeySize];
                Blocks = new BlKey[SizeOfBlocksArray];
                UEncoding = new UTF8Encoding();
            }
            catch
            {
                MForm.ShowStatus2("There is not enough memory available on this computer to run Mineral Search.");
                return;
            }
        }
        /// <summary>
        /// Requires both FileNameBase.data and FileNameBase.indx to exist, opens them for
        /// read-write access and loads the key table; each failure is reported on the status line
        /// and returns false.
        /// </summary>
        internal bool LoadDataBase()
        {
            try
            {
                DataFileName = FileNameBase + ".data";
                if (!File.Exists(DataFileName))
                {
                    MForm.ShowStatus2("The Mineral Search data file was not found.");
                    return false;
                }
                IndexFileName = FileNameBase + ".indx";
                if (!File.Exists(IndexFileName))
                {
                    MForm.ShowStatus2("The Mineral Search data index file was not found.");
                    return false;
                }
                ClearAllKeys();
                try
                {
                    // FileShare.None keeps any other open of the file from sharing it while this
                    // stream holds it.
                    MainFileStream = new FileStream(DataFileName, FileMode.OpenOrCreate,
                     FileAccess.ReadWrite, FileShare.None);
                }
                catch (Exception ex)
                {
                    MForm.ShowStatus2("Could not open the data file: " + ex.Message);
                    return false;
                }
                try
                {
                    IndexFileStream = new FileStream(IndexFileName, FileMode.OpenOrCreate,
                      FileAccess.ReadWrite, FileShare.None);
                }
                catch (Exception ex)
                {
                    MForm.ShowStatus2("Could not open the data index file: " + ex.Message);
                    return false;
                }
                if (!ReadAllKeysFromFile())
                {
                    MForm.ShowStatus2("Could not read all keys for the database.");
                    return false;
                }
                return true;
            }
            catch
            {
                MForm.ShowStatus2("There was an error loading the database.");
                return false;
            }
        }
        /// <summary>
        /// Marks every table entry free and empty and sets LastBlock back to 0; it returns early
        /// when the constructor could not allocate Blocks.
        /// </summary>
        private void ClearAllKeys()
        {
            LastBlock = 0;
            if (Blocks == null)
            {
                return;
            }
            for (int Lp = 0; Lp < SizeOfBlocksArray; Lp++)
            {
                Blocks[Lp].InUse = false;
                Blocks[Lp].BytesUsed = 0;
                Blocks[Lp].Sequence = 0;
                Blocks[Lp].FileName = "";
            }
        }
        /// <summary>
        /// Builds the end key: InUse 0, BytesUsed int.MaxValue stored as FF FF FF 7F in bytes 1 to
        /// 4, and zeros elsewhere, so its Sequence reads back as 0, which ReadAllKeysFromFile
        /// requires of the marker.
        /// </summary>
        private bool WriteEndingKeyToKeyBuffer()
        {
            KeyBuffer[0] = 0;
            int I = int.MaxValue;
            KeyBuffer[1] = (byte)(I & 0x000000ff);
            KeyBuffer[2] = (byte)((I >> 8) & 0x000000ff);
            KeyBuffer[3] = (byte)((I >> 16) & 0x000000ff);
            KeyBuffer[4] = (byte)((I >> 24) & 0x000000ff);
            for (int Lp = 5; Lp < BlockKeySize; Lp++)
            {
                KeyBuffer[Lp] = 0;
            }
            return true;
        }
        /// <summary>
        /// Saves keys 0 through LastBlock at 128-byte offsets in the index file, then the end key
        /// right after them; the file is not truncated, so older keys past that point remain but
        /// loading stops at the end key before reaching them.
        /// </summary>
        private bool WriteAllKeysToFile()
        {
            try
            {
                for (int BlockIndex = 0; BlockIndex <= LastBlock; BlockIndex++)
                {
                    // Stops at the first key that can't be encoded, leaving the keys written so
                    // far and no new end key.
                    if (!KeyToKeyBuffer(BlockIndex))
                    {
                        return false;
                    }
                    IndexFileStream.Seek(BlockIndex * BlockKeySize, SeekOrigin.Begin);
                    IndexFileStream.Write(KeyBuffer, 0, BlockKeySize);
                }
                WriteEndingKeyToKeyBuffer();
                IndexFileStream.Seek((LastBlock + 1) * BlockKeySize, SeekOrigin.Begin);
                IndexFileStream.Write(KeyBuffer, 0, BlockKeySize);
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not write keys (in WriteAllKeys) to the data file: " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the table from the index file, reading keys in order until one has BytesUsed
        /// above BlockSize; that key's index becomes LastBlock and it must have Sequence 0.
        /// Reaching the end of the file first, a short read, or a marker with another Sequence
        /// clears the table and returns false.
        /// </summary>
        private bool ReadAllKeysFromFile()
        {
            try
            {
                int NewCount, Length;
                bool Found = false;
                // The cast applies to Length before the division. Example: a 384-byte index holds
                // 3 keys, so NewCount is 1027 and the table grows from 1024 to 1027 entries,
                // leaving room past every key in the file.
                NewCount = (int)IndexFileStream.Length / BlockKeySize;
                NewCount += 1024;
                if (SizeOfBlocksArray < NewCount)
                {
                    SizeOfBlocksArray = NewCount;
                    try
                    {
                        Array.Resize(ref Blocks, SizeOfBlocksArray);
                    }
                    catch
                    {
                        MForm.ShowStatus2("There is not enough memory available on this computer to run Mineral Search.");
                        return false;
                    }
                }
                ClearAllKeys();
                // Because the table is larger than the key count, the loop meets the end of the
                // file before the end of the array when no marker exists.
                for (int BlockIndex = 0; BlockIndex < SizeOfBlocksArray; BlockIndex++)
                {
                    if ((BlockIndex * BlockKeySize) >= IndexFileStream.Length)
                    {
                        MForm.ShowStatus2("In ReadAllKeysFromFile. The data file is corrupt. The end of the index array was not found.");
                        LastBlock = 0;
                        ClearAllKeys();
                        return false;
                    }
                    IndexFileStream.Seek(BlockIndex * BlockKeySize, SeekOrigin.Begin);
                    Length = IndexFileStream.Read(KeyBuffer, 0, BlockKeySize);
                    if (Length != BlockKeySize)
                    {
                        MForm.ShowStatus2("In ReadAllKeysFromFile (2). The data file is corrupt. The end of the index array was not found.");
                        LastBlock = 0;
                        ClearAllKeys();
                        return false;
                    }
                    // A key that fails to decode comes back with BytesUsed int.MaxValue, so it
                    // ends the scan just like the marker.
                    Blocks[BlockIndex] = GetKeyFromKeyBuffer();
                    if (Blocks[BlockIndex].BytesUsed > BlockSize)
                    {
                        if (Blocks[BlockIndex].Sequence == 0)
                        {
                            Found = true;
                        }
                        // The marker itself stays in the table at LastBlock as a free entry, so
                        // WriteAllKeysToFile writes it back before a new end key unless an
                        // allocator reuses that entry first.
                        LastBlock = BlockIndex;
                        break;
                    }
                }
                if (!Found)
                {
                    LastBlock = 0;
                    MForm.ShowStatus2("In ReadAllKeysFromFile (3). The data file is corrupt. There is no data in the data file.");
                    ClearAllKeys();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not read keys (in ReadAllKeys) from the data file: " + ex.Message);
                ClearAllKeys();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Encodes entry Where into KeyBuffer: byte 0 is 1 or 0 for InUse, bytes 1-4 BytesUsed and
        /// 5-8 Sequence, both low byte first, bytes 9-12 the name length, and the UTF-8 name from
        /// byte 13.
        /// </summary>
        private bool KeyToKeyBuffer(int Where)
        {
            try
            {
                if (Blocks[Where].InUse)
                {
                    KeyBuffer[0] = 1;
                }
                else
                {
                    KeyBuffer[0] = 0;
                }
                int I = Blocks[Where].BytesUsed;
                // Example: BytesUsed 7232 (0x1C40) is stored as 0x40, 0x1C, 0, 0.
                KeyBuffer[1] = (byte)(I & 0x000000ff);
                KeyBuffer[2] = (byte)((I >> 8) & 0x000000ff);
                KeyBuffer[3] = (byte)((I >> 16) & 0x000000ff);
                KeyBuffer[4] = (byte)((I >> 24) & 0x000000ff);
                I = Blocks[Where].Sequence;
                KeyBuffer[5] = (byte)(I & 0x000000ff);
                KeyBuffer[6] = (byte)((I >> 8) & 0x000000ff);
                KeyBuffer[7] = (byte)((I >> 16) & 0x000000ff);
                KeyBuffer[8] = (byte)((I >> 24) & 0x000000ff);
                int Length = 0;
                byte[] Buffer = null;
                if (Blocks[Where].FileName != null && Blocks[Where].FileName.Length != 0)
                {
                    Buffer = UEncoding.GetBytes(Blocks[Where].FileName);
                    Length = Buffer.Length;
                }
                // The 100-byte cap keeps 13 + Length inside the 128-byte key; bytes after the name
                // keep whatever an earlier key left there, and the stored length decides how much
                // is read back.
                if (Length > 100)
                {
                    Length = 100;
                }
                KeyBuffer[9] = (byte)(Length & 0x000000ff);
                KeyBuffer[10] = (byte)((Length >> 8) & 0x000000ff);
                KeyBuffer[11] = (byte)((Length >> 16) & 0x000000ff);
                KeyBuffer[12] = (byte)((Length >> 24) & 0x000000ff);
                for (int Lp = 0; Lp < Length; Lp++)
                {
                    KeyBuffer[13 + Lp] = Buffer[Lp];
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not write key to the key buffer: " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Decodes KeyBuffer into a key, reversing KeyToKeyBuffer by shifting in the high byte
        /// first. On any failure, such as a name length that runs past the buffer, it reports the
        /// error and returns BytesUsed int.MaxValue, so callers treat the key as an end marker.
        /// </summary>
        private BlKey GetKeyFromKeyBuffer()
        {
            BlKey Result;
            Result.InUse = false;
            Result.BytesUsed = int.MaxValue;
            Result.Sequence = int.MaxValue;
            Result.FileName = "";
            try
            {
                if (KeyBuffer[0] == 1)
                {
                    Result.InUse = true;
                }
                else
                {
                    Result.InUse = false;
                }
                Result.BytesUsed = ((int)KeyBuffer[4]);
                Result.BytesUsed = ((Result.BytesUsed << 8) | ((int)KeyBuffer[3]));
                Result.BytesUsed = ((Result.BytesUsed << 8) | ((int)KeyBuffer[2]));
                Result.BytesUsed = ((Result.BytesUsed << 8) | ((int)KeyBuffer[1]));
                Result.Sequence = ((int)KeyBuffer[8]);
                Result.Sequence = ((Result.Sequence << 8) | ((int)KeyBuffer[7]));
                Result.Sequence = ((Result.Sequence << 8) | ((int)KeyBuffer[6]));
                Result.Sequence = ((Result.Sequence << 8) | ((int)KeyBuffer[5]));
                int Length = ((int)KeyBuffer[12]);
                Length <<= 8;
                Length |= ((int)KeyBuffer[11]);
                Length <<= 8;
                Length |= ((int)KeyBuffer[10]);
                Length <<= 8;
                Length |= ((int)KeyBuffer[9]);
                // A stored length of 0 gives an empty name.
                Result.FileName = UEncoding.GetString(KeyBuffer, 13, Length);
                return Result;
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not read a key from the key buffer: " + ex.Message);
                Result.BytesUsed = int.MaxValue;
                return Result;
            }
        }
        /// <summary>
        /// Stores each file whose name contains .jpg in any case from the image directory under its
        /// own file name; directories are skipped, every other entry counts toward the total shown,
        /// and the first file that fails to open or store stops the import with false.
        /// </summary>
        internal bool ReadVelvovexImageFiles()
        {
            try
            {
                string DirName = Utility.LocalPath(@"c:\MinSearchImages\");
                DirectoryInfo DInfo = new DirectoryInfo(DirName);
                if (!(DInfo.Exists))
                {
                    MForm.ShowStatus2("The MinSearchImages directory was not found.");
                    return false;
                }
                int FileCount = 0;
                FileSystemInfo[] FInfo = DInfo.GetFileSystemInfos();
                if (FInfo == null)
                {
                    MForm.ShowStatus2("Could not get file information for the image files.");
                    return false;
                }
                foreach (FileSystemInfo ThisFInfo in FInfo)
                {
                    MForm.CheckEvents();
                    if (ThisFInfo is DirectoryInfo)
                    {
                        MForm.ShowStatus2("Skipping directory: " + ThisFInfo.Name);
                        continue;
                    }
                    FileCount++;
                    MForm.ShowStatus2("Reading file: " + ThisFInfo.Name);
                    // This is a substring test, so a name such as a.jpg.bak is stored as well.
                    if (ThisFInfo.Name.ToLower().Contains(".jpg"))
                    {
                        try
                        {
                            using (FileStream ThisStream = new FileStream(ThisFInfo.FullName,
                             FileMode.Open, FileAccess.Read, FileShare.None))
                            {
                                if (!WriteStreamToBlocks(ThisStream, ThisFInfo.Name))
                                {
                                    return false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MForm.ShowStatus2("Could not open the image file: " + ex.Message);
                            return false;
                        }
                    }
                }
                MForm.ShowStatus2(" ");
                MForm.ShowStatus2("Total files read: " + FileCount.ToString("N0"));
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not read the image files: " + ex.Message);
                return false;
            }
            // WriteStreamToBlocks has already saved the keys after each file; this saves them once
            // more after the last one.
            WriteAllKeysToFile();
            return true;
        }
        /// <summary>
        /// Writes one 16384-byte block of the pattern 0, 1, ..., 255 repeated into the next free
        /// slot of the data file under a fixed name, then frees that entry and saves the keys, so
        /// the index lists the slot as free. It does nothing and returns true when the data file is
        /// shorter than three blocks (49152 bytes).
        /// </summary>
        internal bool WriteStarterStreamToBlocks()
        {
            int Lp;
            int Sequence;
            int Index, NextIndex, LastIndex;
            if (MainFileStream == null)
            {
                return false;
            }
            if (MainFileStream.Length < (BlockSize * 3))
            {
                return true;
            }
            string ThisName = "StarterBlockForPreload";
            ThisName = ThisName.ToLower().Trim();
            try
            {
                // Frees any entries left under the same name, so this block is the only one using
                // it.
                ClearBlocksForFileName(ThisName);
                Sequence = 0;
                Index = GetFirstAvailableBlock();
                if (Index < 0)
                {
                    return false;
                }
                LastIndex = Index;
                for (Lp = 0; Lp < BlockSize; Lp++)
                {
                    // The cast keeps the low 8 bits, so byte Lp holds Lp mod 256.
                    BlockBuffer[Lp] = ((byte)Lp);
                }
                // GetNextAvailableBlock starts at Index itself, which is still free, so it returns
                // that same first free entry.
                NextIndex = GetNextAvailableBlock(Index);
                if (NextIndex < 0)
                {
                    return false;
                }
                Index = NextIndex;
                Blocks[Index].InUse = true;
                Blocks[Index].BytesUsed = BlockSize;
                Blocks[Index].Sequence = Sequence;
                Sequence++;
                Blocks[Index].FileName = ThisName;
                if (!KeyToKeyBuffer(Index))
                {
                    return false;
                }
                // LastBlock must cover the new entry, or later scans and WriteAllKeysToFile would
                // not reach it.
                if (Index > LastBlock)
                {
                    LastBlock = Index;
                }
                MainFileStream.Seek((Index * BlockPlusKeySize), SeekOrigin.Begin);
                MainFileStream.Write(KeyBuffer, 0, BlockKeySize);
                MainFileStream.Write(BlockBuffer, 0, BlockSize);
                LastIndex = Index;
                // Marking the block final lets ClearBlocksForFileName stop at it.
                Blocks[LastIndex].Sequence = int.MaxValue;
                ClearBlocksForFileName(ThisName);
                WriteAllKeysToFile();
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not write file stream to database blocks.\r\n" + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Renames every in-use block of a stream in memory and saves the keys; names are compared
        /// lower-cased and trimmed, and it returns false when the old name is empty or absent or
        /// the new name is already taken.
        /// </summary>
        internal bool RenameFile(string FileName, string NewFileName)
        {
            int BlockIndex;
            if (FileName == null)
            {
                return false;
            }
            if (NewFileName == null)
            {
                return false;
            }
            FileName = FileName.ToLower().Trim();
            NewFileName = NewFileName.ToLower().Trim();
            if (FileName == "")
            {
                return false;
            }
            if (FileNameExists(NewFileName))
            {
                MForm.ShowStatus2("The database file can't be renamed to " + NewFileName + ". That name is already being used.");
                return false;
            }
            if (!FileNameExists(FileName))
            {
                MForm.ShowStatus2(FileName + " is not in the database.");
                return false;
            }
            for (BlockIndex = 0; BlockIndex <= LastBlock;
             BlockIndex++)
            {
                if (Blocks[BlockIndex].InUse)
                {
                    if (Blocks[BlockIndex].FileName == FileName)
                    {
                        Blocks[BlockIndex].FileName = NewFileName;
                        // The final block ends the stream, so the scan stops right after renaming
                        // it.
                        if (Blocks[BlockIndex].Sequence == int.MaxValue)
                        {
                            break;
                        }
                    }
                }
            }
            WriteAllKeysToFile();
            return true;
        }
        /// <summary>
        /// Creates or overwrites SaveToName and copies the named stream's blocks into it; an
        /// unknown name returns false before any file is created.
        /// </summary>
        internal bool ExportImageByName(string FileName, string SaveToName)
        {
            if (!FileNameExists(FileName))
            {
                return false;
            }
            try
            {
                using (FileStream ThisStream = new FileStream(SaveToName,
                 FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    if (!ReadStreamFromBlocks(ThisStream, FileName))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not export the image file:\r\n" + SaveToName + "\r\n" + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stores the whole file at FileName as stream ImageName, replacing any stream already
        /// under that name; a missing file returns false without a message.
        /// </summary>
        internal bool WriteImageToData(string FileName, string ImageName)
        {
            ImageName = ImageName.ToLower();
            if (!File.Exists(FileName))
            {
                return false;
            }
            try
            {
                using (FileStream ThisStream = new FileStream(FileName,
                 FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    if (!WriteStreamToBlocks(ThisStream, ImageName))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not open the image file: " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Case-insensitive check for any in-use block under the trimmed name, scanning 0 through
        /// LastBlock; null, empty or blank names count as absent.
        /// </summary>
        internal bool FileNameExists(string FileName)
        {
            int BlockIndex;
            if (FileName == null)
            {
                return false;
            }
            if (FileName.Trim() == "")
            {
                return false;
            }
            FileName = FileName.ToLower().Trim();
            for (BlockIndex = 0; BlockIndex <= LastBlock; BlockIndex++)
            {
                if (Blocks[BlockIndex].InUse)
                {
                    if (Blocks[BlockIndex].FileName.ToLower() == FileName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Appends the named stream's data to TheStream by walking the table in index order. This
        /// relies on WriteStreamToBlocks placing each next block at a higher index, so index order
        /// is sequence order; a block out of order is reported as corruption.
        /// </summary>
        internal bool ReadStreamFromBlocks(Stream TheStream, string Name)
        {
            int BlockIndex, SeqNumber, Length;
            if (MainFileStream == null)
            {
                return false;
            }
            Name = Name.ToLower().Trim();
            try
            {
                SeqNumber = 0;
                for (BlockIndex = 0; BlockIndex <= LastBlock; BlockIndex++)
                {
                    if (Blocks[BlockIndex].InUse)
                    {
                        if (Blocks[BlockIndex].FileName == Name)
                        {
                            // The final block carries int.MaxValue, so only earlier blocks are
                            // checked against the running count. Example: entries with Sequence 0,
                            // 1, int.MaxValue pass; 0, 2 fails at the second.
                            if (Blocks[BlockIndex].Sequence != int.MaxValue)
                            {
                                if (Blocks[BlockIndex].Sequence != SeqNumber)
                                {
                                    MForm.ShowStatus2("In ReadStreamFromBlocks. " +
                                     "The database is corrupt. The sequence numbers are not in order.");
                                    return false;
                                }
                            }
                            SeqNumber++;
                            Length = Blocks[BlockIndex].BytesUsed;
                            MainFileStream.Seek(BlockIndex * BlockPlusKeySize, SeekOrigin.Begin);
                            // The key copy stored in front of the data is read only to step past
                            // it and confirm it is there; the table's copy supplies the length.
                            if (MainFileStream.Read(KeyBuffer, 0, BlockKeySize) != BlockKeySize)
                            {
                                MForm.ShowStatus2("The database file is corrupt. The key for a block is missing.");
                                return false;
                            }
                            // A short read means the data file ends inside this block.
                            Length = MainFileStream.Read(BlockBuffer, 0, Length);
                            if (Length != Blocks[BlockIndex].BytesUsed)
                            {
                                MForm.ShowStatus2("The database file is corrupt. The data for a block is missing.");
                                return false;
                            }
                            TheStream.Write(BlockBuffer, 0, Length);
                            if (Blocks[BlockIndex].Sequence == int.MaxValue)
                            {
                                //It's the last block
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not read from database file to stream.\r\n" + ex.Message);
                return false;
            }
            // No final block was found under this name, so TheStream is emptied and the call still
            // returns true.
            TheStream.SetLength(0);
            return true;
        }
        /// <summary>
        /// Replaces stream Name with the contents of TheStream from its start, cutting it into
        /// blocks of up to BlockSize bytes, writing each block with its key to the data file and
        /// saving the keys at the end. Example: 40000 bytes fill blocks of 16384, 16384 and 7232
        /// bytes with Sequence 0, 1 and finally int.MaxValue, while the key copy already written
        /// into the data file for the last block keeps 2.
        /// </summary>
        internal bool WriteStreamToBlocks(Stream TheStream, string Name)
        {
            int BlockIndex, SeqNumber;
            int OldIndex, NextIndex;
            int Length;
            if (Name == null)
            {
                return false;
            }
            if (TheStream == null)
            {
                return false;
            }
            Name = Name.ToLower().Trim();
            if (Name == "")
            {
                return false;
            }
            try
            {
                TheStream.Seek(0, SeekOrigin.Begin);
                ClearBlocksForFileName(Name);
                // An empty stream only frees the old blocks, so the name no longer exists
                // afterwards.
                if (TheStream.Length == 0)
                {
                    //There is no data in the stream! 
                    WriteAllKeysToFile();
                    return true;
                }
                SeqNumber = 0;
                BlockIndex = GetFirstAvailableBlock();
                if (BlockIndex < 0)
                {
                    MForm.ShowStatus2("Error: There was no available data block.");
                    return false;
                }
                // OldIndex tracks the latest block so it can be marked final once the input runs
                // out.
                OldIndex = BlockIndex;
                while (true)
                {
                    // Read may return fewer than BlockSize bytes; each call's count becomes that
                    // block's BytesUsed, and a count of 0 ends the stream.
                    Length = TheStream.Read(BlockBuffer, 0, BlockSize);
                    if (Length == 0)
                    {
                        Blocks[OldIndex].Sequence = int.MaxValue;
                        WriteAllKeysToFile();
                        return true;
                    }
                    // On the first pass BlockIndex is still free and is returned itself; after
                    // that it is in use, so the search yields a free entry at a higher index.
                    NextIndex = GetNextAvailableBlock(BlockIndex);
                    if (NextIndex < 0)
                    {
                        MForm.ShowStatus2("Error: There was no available block.");
                        return false;
                    }
                    BlockIndex = NextIndex;
                    Blocks[BlockIndex].InUse = true;
                    Blocks[BlockIndex].BytesUsed = Length;
                    Blocks[BlockIndex].Sequence = SeqNumber;
                    SeqNumber++;
                    Blocks[BlockIndex].FileName = Name;
                    if (!KeyToKeyBuffer(BlockIndex))
                    {
                        MForm.ShowStatus2("Error: Could not write key to key buffer.");
                        return false;
                    }
                    if (BlockIndex > LastBlock)
                    {
                        LastBlock = BlockIndex;
                    }
                    // Only Length data bytes are written, so the slot of a short final block is
                    // not padded to full size.
                    MainFileStream.Seek((BlockIndex * BlockPlusKeySize), SeekOrigin.Begin);
                    MainFileStream.Write(KeyBuffer, 0, BlockKeySize);
                    MainFileStream.Write(BlockBuffer, 0, Length);
                    OldIndex = BlockIndex;
                }
            }
            catch (Exception ex)
            {
                MForm.ShowStatus2("Could not write file stream to database blocks.\r\n" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Marks the in-use blocks of FileName free in memory only, stopping at its final block;
        /// the data file is untouched and the index file changes only when a caller saves the keys.
        /// </summary>
        internal void ClearBlocksForFileName(string FileName)
        {
            FileName = FileName.ToLower().Trim();
            int BlockIndex = 0;
            for (BlockIndex = 0; BlockIndex <= LastBlock; BlockIndex++)
            {
                if (Blocks[BlockIndex].InUse)
                {
                    if (Blocks[BlockIndex].FileName == FileName)
                    {
                        Blocks[BlockIndex].InUse = false;
                        if (Blocks[BlockIndex].Sequence == int.MaxValue)
                        {
                            return;
                        }
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Cuts both files to one byte and saves a table of one empty entry followed by the end
        /// key, which a later ReadAllKeysFromFile accepts with LastBlock 1.
        /// </summary>
        internal bool ClearAllData()
        {
            if (MainFileStream == null)
            {
                return false;
            }
            if (IndexFileStream == null)
            {
                return false;
            }
            try
            {
                MainFileStream.SetLength(1);
                IndexFileStream.SetLength(1);
                ClearAllKeys();
                WriteAllKeysToFile();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Flushes, closes and releases both files and nulls the fields, so ReadStreamFromBlocks,
        /// WriteStarterStreamToBlocks and ClearAllData return false afterwards; a second call does
        /// nothing.
        /// </summary>
        public void CloseAll()
        {
            if (MainFileStream != null)
            {
                MainFileStream.Flush();
                MainFileStream.Close();
                MainFileStream.Dispose();
                MainFileStream = null;
            }
            if (IndexFileStream != null)
            {
                IndexFileStream.Flush();
                IndexFileStream.Close();
                IndexFileStream.Dispose();
                IndexFileStream = null;
            }
        }
        /// <summary>
        /// Returns the lowest free entry in the whole table. When every entry is in use the table
        /// grows by 8192 free entries and the first new index, the old capacity, is returned; if
        /// that growth fails it reports the error and returns 0.
        /// </summary>
        private int GetFirstAvailableBlock()
        {
            for (int Lp = 0; Lp < SizeOfBlocksArray; Lp++)
            {
                if (!Blocks[Lp].InUse)
                {
                    return Lp;
                }
            }
            int OldSize = SizeOfBlocksArray;
            SizeOfBlocksArray += 8192;
            try
            {
                Array.Resize(ref Blocks, SizeOfBlocksArray);
            }
            catch
            {
                MForm.ShowStatus2("There is not enough memory available on this computer to run Mineral Search.");
                return 0;
            }
            for (int Lp = OldSize; Lp < SizeOfBlocksArray; Lp++)
            {
                Blocks[Lp].InUse = false;
            }
            return OldSize;
        }
        /// <summary>
        /// Same as GetFirstAvailableBlock, but the search begins at StartBlock, which is returned
        /// itself when it is free.
        /// </summary>
        private int GetNextAvailableBlock(int StartBlock)
        {
            for (int Lp = StartBlock; Lp < SizeOfBlocksArray; Lp++)
            {
                if (!Blocks[Lp].InUse)
                {
                    return Lp;
                }
            }
            int OldSize = SizeOfBlocksArray;
            SizeOfBlocksArray += 8192;
            try
            {
                Array.Resize(ref Blocks, SizeOfBlocksArray);
            }
            catch
            {
                MForm.ShowStatus2("There is not enough memory available on this computer to run Mineral Search.");
                return 0;
            }
            for (int Lp = OldSize; Lp < SizeOfBlocksArray; Lp++)
            {
                Blocks[Lp].InUse = false;
            }
            return OldSize;
        }
    }
}
