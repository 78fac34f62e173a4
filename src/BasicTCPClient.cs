/*
 * Wraps a TcpClient connection that receives CRLF-terminated text and keeps the lines containing
 * "X-RadNet" as lowercased keyword/value pairs. Callers connect, send with SendString or
 * SendBuffer, then poll FillIncomingLines. That method reads raw text into InBufferS and
 * AllInputS, then parses complete lines from InBufferS into LinesDictionary. DataIsReady reports
 * when both the station and last entries hold values. Errors accumulate in ErrorString until
 * GetErrorString returns and clears them. A dropped connection, a read failure or a bad keyword
 * calls FreeEverything, after which Client is null and IsShutDown stays true.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;


namespace MineralSearch

{
    class BasicTCPClient
     {
        /// <summary>
        /// InBufferS holds received text not yet consumed as lines; AllInputS keeps everything
        /// received and is never trimmed in this class.
        /// </summary>
        string InBufferS = "";
        string AllInputS = "";
        string ErrorString = "";
        string StatusString = "";
        NetworkStream NetStream;
        TcpClient Client;
        /// <summary>
        /// Keys are the trimmed, lowercased text before a line's first colon, so a later line with
        /// the same keyword overwrites the earlier value.
        /// </summary>
        Dictionary<string, string> LinesDictionary;
        /// <summary>
        /// Reset on connect, on each successful send and after each read pass;
        /// GetLastReadWriteTimeSeconds measures time elapsed since then.
        /// </summary>
        ECTime LastReadWriteTime;

        public BasicTCPClient ()
         {
             
            InBufferS = "";
            ErrorString = "";
            LinesDictionary = new Dictionary<string, string>();
            Client = new System.Net.Sockets.TcpClient();
            // Timeouts are in milliseconds (45 s receive, 30 s send) and bound the blocking Read
            // and Write calls on the stream.
            Client.ReceiveTimeout = 45000;
            Client.SendTimeout = 30000;
            LastReadWriteTime = new ECTime();
            LastReadWriteTime.SetToNow();
        }

        /// <summary>
        /// Clears only the pending buffer and keeps AllInputS and LinesDictionary. Because Client
        /// becomes null, every later call that checks IsShutDown gives up.
        /// </summary>
        internal void FreeEverything ()
        {
            InBufferS = "";
          
            if (NetStream != null)
            {
                NetStream.Close();
                NetStream = null;
            }
            if (Client != null)
            {
                Client.Close();
                Client = null;
            }
        }



        internal string GetAllInputS()
        {
            return AllInputS;
        }

        /// <summary>
        /// Hands back the accumulated errors and empties them, so each message is reported once.
        /// </summary>
        internal string GetErrorString()
        {
            var t = ErrorString;
            ErrorString = "";
            return t;
        }


        internal string GetStatusString()
        {
            var t = StatusString;
            StatusString = "";
            return t;
        }

        internal double GetLastReadWriteTimeSeconds ()
        {
            return LastReadWriteTime.GetSecondsToNow();
        }

        /// <summary>
        /// Connected reflects the socket state as of its last operation; a connection found closed
        /// is released here as a side effect.
        /// </summary>
        internal bool IsShutDown()
        {
            if (Client == null)
            {
                return true;
            }
           
                if (Client.Connected == false)
                {
                    FreeEverything();
                    return true;
                }
            
            return false;
        }

        /// <summary>
        /// An exception while reading Available is treated as a closed connection and frees
        /// everything.
        /// </summary>
        int GetAvailable()
        {
            if (IsShutDown())
            {
                return 0;
            }
            
                try
                {
                    return Client.Available;
                }
                catch (System.Exception)
                {
                    FreeEverything();
                    return 0;
                }    
        }

       

        /// <summary>
        /// On a connect failure the error is appended and false is returned, leaving NetStream
        /// null; ReadToInBuffer can still fetch the stream later if the client turns out connected.
        /// </summary>
        internal bool Connect(string ServerIP, int ServerPort)
        {
            try
            {  
                Client.Connect(ServerIP, ServerPort);
            }
           catch (System.Exception ex)

            {
                ErrorString += ("Could not connect to the server: " + ServerIP + "\r\n");
                ErrorString += ex.Message + "\r\n";
                return false;
            }

            
            Thread.Sleep(200);

            try
            {
                NetStream = Client.GetStream();
            }
            catch (System.Exception ex)
            {
                ErrorString += ("Could not connect to the server (2): " + ServerIP + "\r\n");
                ErrorString += ex.Message + "\r\n";
                NetStream = null;
                return false;
            }

            LastReadWriteTime.SetToNow();
            return true;
        }

        /// <summary>
        /// Checks for pending data, then after a 100 ms pause checks once more, so it waits at most
        /// about 100 ms plus the check time.
        /// </summary>
        bool WaitForData()
        {
            try
            {
                if (DataIsAvailable())
                { return true; }

                Thread.Sleep(100);
                if (DataIsAvailable())
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A failure while querying the stream counts as a lost connection.
        /// </summary>
        bool DataIsAvailable()
        {
            if (NetStream == null)
            {
                return false;
            }
            
            try
            {
                if (NetStream.DataAvailable )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                FreeEverything();
                return false;
            }
        }

        internal bool SendString (string Data)
        {
            if (IsShutDown())
            {
                return false;
            }

            if (NetStream == null)
            {
                ErrorString += "NetStream is null in SendString().";
                return false;
            }
            
            // The string is turned into bytes by UTF8Strings.StringToBytes; Write blocks for at
            // most SendTimeout, and any exception yields false.
            var ToSend = UTF8Strings.StringToBytes(Data);
            try
            {
                NetStream.Write(ToSend, 0, ToSend.Length);
            }
             catch

            {
                ErrorString += "Could not send string.";
                return false;
            }

            LastReadWriteTime.SetToNow();
            return true;
        }

        internal bool SendBuffer (byte[] Buffer)
        {
            if (IsShutDown())
            {
                return false;
            }

            if (NetStream == null)
            {
                ErrorString += "NetStream is null in SendBuffer().";
                return false;
            }
            try  
            {
                NetStream.Write(Buffer, 0, Buffer.Length);
            }
            catch

            {
                ErrorString += "Could not send Buffer.";
                return false;
            }

            LastReadWriteTime.SetToNow();
            return true;
        }

        /// <summary>
        /// Each gate returns early: disconnected, nothing available, no stream, or no data on the
        /// stream. Then it reads at most 10 chunks of up to 65536 bytes, stopping when no more data
        /// is waiting or Read returns 0. Any exception records the error and frees the connection.
        /// </summary>
        internal void ReadToInBuffer()
        {
            if (IsShutDown())
            {
                return;
            }

           
                try
                { 

                    if (Client.Connected == false)
                    {
                        FreeEverything();
                        return;
                    }

                    if (GetAvailable() == 0)
                    {
                        return;
                    }
                    if (NetStream == null )
                    {
                        // The stream may still be null if GetStream failed in Connect, so it is
                        // obtained here on demand.
                        NetStream = Client.GetStream();
                    }

                    if (DataIsAvailable() == false)
                    {
                        return;
                    }



                    byte[] data = new byte[65536];
                    for (int i = 0; i < 10; i++)
                    {
                        if (DataIsAvailable() == false)
                        { break; }
                        int bytesRead = NetStream.Read(data, 0, data.Length);
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        var s = UTF8Strings.BytesToString(data, bytesRead);
                        AllInputS += s;
                        InBufferS += s;
                    }

                    LastReadWriteTime.SetToNow();

                }
                catch (Exception ex)
                {
                    ErrorString += "Exception in ReadToInBuffer():\r\n";
                    ErrorString += ex.Message + "\r\n";
                    FreeEverything();
                }


        }

        /// <summary>
        /// Returns the index of the first CRLF, or -1; text shorter than 2 characters cannot hold
        /// one.
        /// </summary>
        int InBufferLineEndPosition()
        {
            if (InBufferS.Length < 2)
            {
                return -1;
            }

            return InBufferS.IndexOf("\r\n");
        }

        /// <summary>
        /// Consumes one line from InBufferS. It returns false when no complete line exists or when
        /// a keyword is invalid, which also shuts the connection. For example, "X-RadNetStation:
        /// Alpha\r\nrest" stores "x-radnetstation" → "Alpha" and leaves "rest" buffered.
        /// </summary>
        internal bool AddNextStringFromInBuffer ()
        {
            int i = InBufferLineEndPosition();
            if (i < 0)
            {
                return false;
            }

            // A blank line is dropped but still returns true, so parsing continues.
            if (i == 0)
            {
                InBufferS = InBufferS.Remove(0, 2);
                return true;
            }

            var line = InBufferS;
            line = line.Remove(i);

            InBufferS = InBufferS.Remove(0, i + 2);
            // The check is case-sensitive and matches anywhere in the line, so other lines are
            // consumed and discarded.
            if (line.Contains("X-RadNet") == false)
            {
                return true;
            }
            // Split stops at the first colon, so a value that itself contains ':' is kept whole,
            // as in "X-RadNetTime: 12:30" stored as "12:30".
            var w = line.Split(new char[] { ':' }, 2);
            // A matching line with no colon is discarded without error.
            if (w.Length < 2)
            {
                return true;
            }
            string keyword = w[0].Trim().ToLower();
            string value = w[1].Trim();
            // After trimming, keywords must be 2 to 30 characters; outside that range the
            // connection is closed and the false return stops FillIncomingLines.
            if (keyword.Length < 2)
            {
                ErrorString += "In RadNetCPMMessage. KeyWord.Length < 2.\r\n";
                FreeEverything();
                return false;
            }
            if (keyword.Length > 30)
            {
                ErrorString += "In RadNetCPMMessage. KeyWord is too long for protocol.\r\n";
                FreeEverything();
                return false;
            }
            LinesDictionary[keyword] = value;
            return true;
        }

        /// <summary>
        /// Parses at most 100 lines per call; any further complete lines stay in InBufferS for the
        /// next call.
        /// </summary>
        internal void FillIncomingLines()
        {
            ReadToInBuffer();
            for (int i=0; i < 100; i++ )
            {
                if (AddNextStringFromInBuffer () == false)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Only the parsed entries are cleared; InBufferS and AllInputS keep their text.
        /// </summary>
        internal void ClearMessages ()
        {
            LinesDictionary.Clear();
        }

        /// <summary>
        /// The name is normalised the same way as stored keys, so lookups ignore case and
        /// surrounding spaces; a missing key gives "".
        /// </summary>
        internal string GetLineByName (string Name)
        {
            Name = Name.Trim().ToLower();
            if (LinesDictionary.ContainsKey(Name) == false)
            {
                return "";
            }
            return LinesDictionary[Name];
        }
        
        /// <summary>
        /// Both entries must hold at least 2 characters; a shut-down connection reports false even
        /// if the entries were already stored.
        /// </summary>
        internal bool DataIsReady ()
        {
            if (IsShutDown())
            {
                return false;
            }

            string s = GetLineByName("X-RadNetStation") ;
            if (s.Length < 2)
            {
                return false;
            }

            s = GetLineByName("X-RadNetLast"); 
            if (s.Length < 2)
            {
                return false;
            }
            return true;
        }
    }
}
