using System;
using System.Text;
using System.Security.Cryptography;

namespace MineralSearch
    {
    /// <summary>
    /// AES with a key made from a pass. The text it makes is Base64 of the random IV, the
    /// cipher text and an HMAC over both, so it has no tab, CR, LF or ':'.
    /// </summary>
    class AESEncryption
        {
        private byte[] AESKey = null;
        private byte[] MacKey = null;

        internal void SetKey( string Pass )
            {
            // The 64-byte hash of the pass gives the AES key and the HMAC key, 32 bytes each.
            byte[] Hash;
            using( SHA512 Sha = SHA512.Create() )
                Hash = Sha.ComputeHash( Encoding.UTF8.GetBytes( Pass ) );
            AESKey = new byte[32];
            MacKey = new byte[32];
            Array.Copy( Hash, 0, AESKey, 0, 32 );
            Array.Copy( Hash, 32, MacKey, 0, 32 );
            }

        internal string EncryptString( string PlainText )
            {
            using( Aes AESAlg = Aes.Create() )
            using( HMACSHA256 Mac = new HMACSHA256( MacKey ) )
                {
                AESAlg.Key = AESKey;
                AESAlg.GenerateIV();
                byte[] Plain = Encoding.UTF8.GetBytes( PlainText );
                byte[] Cipher;
                using( ICryptoTransform Encryptor = AESAlg.CreateEncryptor() )
                    Cipher = Encryptor.TransformFinalBlock( Plain, 0, Plain.Length );
                byte[] All = new byte[16 + Cipher.Length + 32];
                AESAlg.IV.CopyTo( All, 0 );
                Cipher.CopyTo( All, 16 );
                Mac.ComputeHash( All, 0, 16 + Cipher.Length ).CopyTo( All, 16 + Cipher.Length );
                return Convert.ToBase64String( All );
                }
            }

        /// <summary>
        /// Returns "" when the text was not made with the same pass or is not valid at all.
        /// </summary>
        internal string DecryptString( string CipherText )
            {
            try
                {
                byte[] All = Convert.FromBase64String( CipherText );
                int CipherLength = All.Length - 16 - 32;
                using( Aes AESAlg = Aes.Create() )
                using( HMACSHA256 Mac = new HMACSHA256( MacKey ) )
                    {
                    byte[] Hash = Mac.ComputeHash( All, 0, 16 + CipherLength );
                    for( int i = 0; i < 32; i++ )
                        {
                        if( Hash[i] != All[16 + CipherLength + i] )
                            return "";
                        }
                    byte[] IV = new byte[16];
                    Array.Copy( All, IV, 16 );
                    AESAlg.Key = AESKey;
                    AESAlg.IV = IV;
                    using( ICryptoTransform Decryptor = AESAlg.CreateDecryptor() )
                        return Encoding.UTF8.GetString( Decryptor.TransformFinalBlock( All, 16, CipherLength ) );
                    }
                }
            catch( Exception )
                {
                return "";
                }
            }
        } //End of class AESEncryption.
    }
