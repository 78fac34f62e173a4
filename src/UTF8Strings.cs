using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Hand-rolled UTF-8 for single UTF-16 chars only; surrogates are not combined into 4-byte
    /// sequences.
    /// </summary>
    static class UTF8Strings
    {
        
        
        //Converts a string into an array of byte s, esp to write to a file
        //Each character can be encoded into 1-3 bytes
        internal static byte[] StringToBytes(string InString)
        {
            if (InString == null) return null;
            if (InString.Length == 0) return null;
            // Three bytes per char covers every branch below, so ctr can never run past the end.
            byte[] Bytes = new byte[InString.Length * 3]; //for worst case,might not be this long

            int ctr = 0;
            for (int i = 0; i < InString.Length; i++)
            {
                char C = InString[i];
                if (C <= 127) //if ASCII
                {
                    Bytes[ctr] = (byte)C;
                    ctr++;
                }
                else if (C >= 0xD800) //if double byte char 
                {
                    Bytes[ctr] = (byte)'#'; //no data, to not upset code
                    ctr++;

                }
                else
                {
                    if (C > 127 && C <= 2047)
                    {
                        // Two-byte form 110xxxxx 10xxxxxx; e.g. 'é' (233) gives b2 = 192|3 = 0xC3,
                        // b1 = 128|41 = 0xA9.
                        byte b1 = (byte)(C & 63);
                        byte b2 = (byte)(C >> 6 & 31);
                        b2 = (byte)(b2 | 192);
                        b1 = (byte)(b1 | 128);
                        Bytes[ctr] = b2;
                        ctr++;
                        Bytes[ctr] = b1;
                        ctr++;
                    }
                    if (C > 2047)
                    {
                        // Three-byte form 1110xxxx 10xxxxxx 10xxxxxx; only reachable for 2048 to
                        // 0xD7FF here.
                        byte b1 = (byte)(C & 63);
                        byte b2 = (byte)(C >> 6 & 63);
                        byte b3 = (byte)(C >> 12 & 15);
                        b3 = (byte)(b3 | 224);
                        b2 = (byte)(b2 | 128);
                        b1 = (byte)(b1 | 128);
                        Bytes[ctr] = b3;
                        ctr++;
                        Bytes[ctr] = b2;
                        ctr++;
                        Bytes[ctr] = b1;
                        ctr++;
                    }
                }
            }
            // Empty or null input returned null above, so callers must handle null instead of an
            // empty array.
            System.Array.Resize<byte>(ref Bytes, ctr); //chop off unused bytes
            return Bytes;
        }


        //Converts an array of bytes in utf-8 format into an actual string
        internal static string BytesToString(byte[] InBytes, int MaxLen)
        {
            int Test=1;
            try //this is treachorous stuff
            {
                if (InBytes == null) return "";
                if (InBytes.Length == 0) return "";
                if (InBytes[0] == 0) return ""; //if all 0 forms an empty string
                // Clamp keeps the loop and the i + 1 lookahead inside the array.
                if (MaxLen > InBytes.Length) MaxLen = InBytes.Length;

                System.Text.StringBuilder InString;
                InString = new System.Text.StringBuilder(MaxLen);

                for (int i = 0; i < MaxLen; i++)
                {
                    if (InBytes[i] == 0) break; //end of string
                    //ASCII is 0-127, not double byte
                    if ((InBytes[i] & 128) == 0)
                    {
                        InString.Append((char)InBytes[i]);
                    }
                    else
                    {
                        //start double byte, trippleByte
                        //First byte: 110 or 1110
                        //So b7 and b6 always 1 in double/tripple
                        //can never have b7=1&b6=0
                        if ((InBytes[i] & 192) == 128)
                        {
                            return "";
                        }
                        if ((InBytes[i] & 192) == 192)
                        {
                            //tripple bytes char
                            if ((InBytes[i] & 240) == 224) //111000
                            {
                                if (i + 2 >= MaxLen) return "";
                                char TopBits = (char)(InBytes[i] & 15);
                                char MidBits = (char)(InBytes[i + 1] & 63);
                                char LowBits = (char)(InBytes[i + 2] & 63);
                                char TripleVal = (char)(TopBits << 12 | MidBits << 6 | LowBits);
                                InString.Append(TripleVal);
                                i += 2; //second and third bytes used
                                continue;
                            }
                            //no reasonable sdr chars double byte
                            if ((InBytes[i] & 224) == 192) //110000
                            {
                                // A two-byte lead as the last allowed byte is a cut-off char, so
                                // the whole result is dropped.
                                if (i + 1 >= MaxLen) return "";
                                char FirstBits = (char)(InBytes[i] & 31);
                                // The second byte's top bits are masked off, not checked to be 10.
                                char SecondBits = (char)(InBytes[i + 1] & 63);
                                char CharVal = (char)(FirstBits << 6);
                                CharVal = (char)(CharVal | SecondBits);
                                InString.Append(CharVal);
                                i++; //second byte used
                            }
                        }
                    }
                }
                string TempString = InString.ToString();
                if (TempString == null) return "";
                return TempString;
            }
            catch (System.Exception Exc)
            {
                MessageBox.Show("Error in UTF8Strings.BytesToString(). Test is: " +
                  Test.ToString() +"\r\n" + Exc.Message , "Mineral Search",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }



    }
}
