/*
 * Stores the station name, registration pass and registration key in a text settings file, and
 * builds and checks a key tied to this machine. SetNewCopyProtectKey encrypts a changing prefix
 * plus a machine identifier with the stored pass. CopyProtectKeyIsGood decrypts that key with the
 * same pass and compares the identifier with one recomputed now. The pass must be stored before
 * either call. Changing the station name, machine name or processor count makes an existing key
 * fail the check.
 */
using System;

using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;


using System.Drawing.Imaging;


namespace MineralSearch
    {
    class Registration
        {
        MainBrowseForm MForm = null;
        Configure RegistConfig = null;

        private Registration() { }
        internal Registration( MainBrowseForm UseForm )
            {
            MForm = UseForm;
            // Settings come from Registration.txt in the program data folder; each setter writes
            // the whole file back at once so changes persist immediately.
            RegistConfig = new Configure( MForm.GetDataFilePathProgram() + @"Registration.txt", MForm );
            }
        internal string GetStationName()
            {
            // Reads up to 100 characters and cleans them, so a stored name that was saved
            // uncleaned still comes back in the same form GetMachineID uses.
            string StationName = RegistConfig.GetString( "Station Name", 100 );
            StationName = Utility.CleanStationName( StationName );
            return StationName;
            }
        internal void SetStationName( string SetTo )
            {
            SetTo = Utility.CleanStationName( SetTo );
            RegistConfig.SetString( "Station Name", SetTo );
            RegistConfig.WriteToTextFile();
            }

        internal string GetRegPass()
            {
            string Temp = RegistConfig.GetString( "Registration", 2000 );
            return Temp;
            }
        internal string GetRegistrationKey()
            {
            string Temp = RegistConfig.GetString( "Registration Key", 2000 );
            return Temp;
            }

        internal void SetRegPass( string SetTo )
            {
            RegistConfig.SetString( "Registration", SetTo );
            RegistConfig.WriteToTextFile();
            }

        internal void SetRegistrationKey( string SetTo )
            {
            RegistConfig.SetString( "Registration Key", SetTo );
            RegistConfig.WriteToTextFile();
            }
  
        private string GetMachineID()
            {
            // Joins the cleaned station name, a fixed literal, the machine name and the processor
            // count, then strips semicolons, hyphens and tabs; removing tabs keeps the identifier
            // from breaking the tab-separated key.
            string Id = GetStationName() + "10/28/2021" + System.Environment.MachineName + System.Environment.ProcessorCount;
            Id = Id.Replace( ";", "" );
            Id = Id.Replace( "-", "" );
            Id = Id.Replace( "\t", "" );
            return Utility.GetCleanUnicodeString( Id, 500 );
            }

        internal bool SetNewCopyProtectKey()
            {
            AESEncryption AESEmail = new AESEncryption();
            string Pass = GetRegPass();
            AESEmail.SetKey( Pass );
            string Id = GetMachineID();
            // Only the low 24 bits of the UTC tick count are kept, so the plaintext differs
            // between calls; for example ticks ending in 0x1A2B3C4D keep 0x2B3C4D, written as
            // 2833485.
            ulong Low24bits = (ulong)DateTime.UtcNow.Ticks;
            Low24bits = Low24bits & 0xffffff;
            string ToEncrypt = Low24bits.ToString() + "\t" + Id;
            ToEncrypt = AESEmail.EncryptString( ToEncrypt );
            SetRegistrationKey( ToEncrypt );
            return true;
            }

        internal bool CopyProtectKeyIsGood()
            {
            AESEncryption AESEmail = new AESEncryption();
            string Pass = GetRegPass();
            // Each failed step reports its reason through ShowStatus2 and returns false; a pass
            // shorter than three characters is rejected before any key is set.
            if( Pass.Length < 3 )
                {
                MForm.ShowStatus2( "Pass.Length < 3" );
                return false;
                }
            AESEmail.SetKey( Pass );
            string Key = GetRegistrationKey();
            if( Key.Length < 2 )
                {
                MForm.ShowStatus2( "Key.Length < 2" );
                return false;
                }
            Key = AESEmail.DecryptString( Key );
            if( !Key.Contains( "\t" ) )
                {
                MForm.ShowStatus2( "!Key.Contains( \"\t\" )" );
                return false;
                }
            string[] SplitS = Key.Split( '\t' );
            if( SplitS.Length < 2 )
                {
                MForm.ShowStatus2( "SplitS.Length < 2" );
                return false;
                }
            // Only the second tab field is compared, ordinally and case-sensitively; the time
            // prefix in SplitS[0] is not checked.
            string KeyID = SplitS[1].Trim();
            string ID = GetMachineID();
            if( !String.Equals( KeyID, ID ) )
                {
                MForm.ShowStatus2( "!Key.Equals( ID )" );
                return false;
                }
            MForm.ShowStatus2( "Key is good: True at the end." );
            return true;
            }
        }

    }
