using System;
using System.Text;

namespace MineralSearch
{
static class Utility
{
//
//A drive-letter folder stays as it is on Windows; elsewhere it is the same folder under the
//user's home, with '/' separators.
internal static string LocalPath(string WindowsPath)
{
  if (System.IO.Path.DirectorySeparatorChar == '\\') return WindowsPath;
  return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + WindowsPath.Substring(2).Replace('\\', '/');
}

//
//Converts an unknown input string to a safe UTF-8 string
//Note that 55296 to 57343 are special chars not in UCS-2

internal static string  GetCleanUnicodeString(string InString, int HowLong)
{
  if (InString == null) return "";
  InString = InString.Trim();
  if (InString.Length <1) return "";

  StringBuilder ValidString = new StringBuilder();
  for (int i = 0; i < InString.Length; i++)
  {
    char C = InString[i];
    if (C >= 32)  //if not CTL or high code page 
    {
      if (C < 55296)
      {
        if (C > 10240 && C < 10495) continue;
        ValidString.Append((C).ToString());
      }
    }
   }
    string AString = ValidString.ToString();
    // Remove throws if HowLong is negative.
    if (AString.Length >HowLong) AString = AString.Remove(HowLong);
    return AString;

}
//Returns chars from 32-126 inclusive
internal static string  GetCleanAsciiString(string InString, int HowLong)
{
  if (InString == null) return "";
  InString = InString.Trim();

  StringBuilder ValidString = new StringBuilder();

  for (int i = 0; i < InString.Length; i++)
    {
    char C = InString[i];
    if (C >= 32) 
    { 
      if( C <=126) ValidString.Append((C).ToString()); 
    }
   }
    string AString = ValidString.ToString();
    if (AString.Length >HowLong) AString = AString.Remove(HowLong);
    return AString;
}
//Station names come from users, but are used for filenames
internal static string  CleanStationName(string InString)
{
  if (InString == null) return "";
  InString = InString.Trim();

  StringBuilder ValidString = new StringBuilder();

  for (int i = 0; i < InString.Length; i++)
    {
    char C = InString[i];
    //only allow ASCII that are safe as filenames
    if (C == 32 //space
        || (C >= 48 && C <= 122 //numbers and letters
         && (C <= 57 || C >= 65) && (C <= 90 || C >= 97)))
           {
              // Leading digits and spaces are dropped one by one until a letter arrives, so "12
              // Ab" becomes "Ab"; an all-digit name gives "".
              if (ValidString.Length == 0 && ((C >= 48 && C <= 57) || C == 32)) ; //cant start with # or space
              else ValidString.Append((C).ToString());
           }
    }
    string AString = ValidString.ToString();
    // Capped at 50 chars; trailing spaces are not trimmed after filtering.
    if (AString.Length >50) AString = AString.Remove(50);
    return AString;
}

internal static string CleanForFileName(string InString)
{
    if (InString == null) return "";
    InString = InString.Trim();

    StringBuilder ValidString = new StringBuilder();

    for (int i = 0; i < InString.Length; i++){
        char C = InString[i];
        //only allow ASCII that are safe as filenames
        //all non alphanumeric are _
        if (C < 48) ValidString.Append("_");
        else if(C >122) ValidString.Append("_");
        else if (C >57 && C < 65) ValidString.Append("_");
        else if (C >90 && C < 97) ValidString.Append("_");
        else ValidString.Append((C).ToString());
        
    }
    string AString = ValidString.ToString();
    if (AString.Length >80) AString = AString.Remove(80);
    return AString;
}

}
}
