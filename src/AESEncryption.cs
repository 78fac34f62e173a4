using System;
using System.Text;
using System.Security.Cryptography;

namespace MineralSearch
    {
    /// <summary>
    /// AES with a key made from a pass. The text it makes is Base64 of the random IV and the
    /// cipher text, so it has no tab, CR, LF or ':'.
    /// </summary>
    class AESEncryption
        {
        private byte[] AESKey = null;

        internal void SetKey( string Pass )
            {
            using( SHA256 Sha = SHA256.Create() )
                AESKey = Sha.ComputeHash( Encoding.UTF8.GetBytes( Pass ) );
            }

        internal string EncryptString( string PlainText )
            {
            using( Aes AESAlg = Aes.Create() )
                {
                AESAlg.Key = AESKey;
                byte[] Plain = Encoding.UTF8.GetBytes( PlainText );
                byte[] Cipher;
                using( ICryptoTransform Encryptor = AESAlg.CreateEncryptor() )
                    Cipher = Encryptor.TransformFinalBlock( Plain, 0, Plain.Length );
                byte[] All = new byte[16 + Cipher.Length];
                AESAlg.IV.CopyTo( All, 0 );
                Cipher.CopyTo( All, 16 );
                return Convert.ToBase64String( All );
                }
            }

        /// <summary>
        /// Returns "" when the text is not valid or does not decrypt with this pass.
        /// </summary>
        internal string DecryptString( string CipherText )
            {
            try
                {
                byte[] All = Convert.FromBase64String( CipherText );
                byte[] IV = new byte[16];
                Array.Copy( All, IV, 16 );
                using( Aes AESAlg = Aes.Create() )
                    {
                    AESAlg.Key = AESKey;
                    AESAlg.IV = IV;
                    using( ICryptoTransform Decryptor = AESAlg.CreateDecryptor() )
                        return Encoding.UTF8.GetString( Decryptor.TransformFinalBlock( All, 16, All.Length - 16 ) );
                    }
                }
            catch( Exception )
                {
                return "";
                }
            }
        } //End of class AESEncryption.
    }
