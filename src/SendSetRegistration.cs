/*
 * Runs one GetRegistration exchange with the server over a BasicTCPClient, using the worker info's
 * address, port, station name, pass and machine name. Callers connect first, then call
 * ExchangeMessages, which sends a header block and polls every 100 ms until a reply arrives, the
 * link drops or time runs out. FreeEverything releases the client afterward. Every path returns a
 * string: "OK" on success, otherwise a message describing what went wrong.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace MineralSearch
    {
    class SendSetRegistration
        {
        private RNWorkerInfo WInfo;
        private BasicTCPClient MsgClient = null;
        private ECTime StartTime = null;
        AESEncryption Encrypt = null;

        private SendSetRegistration() { }

        internal SendSetRegistration( RNWorkerInfo UseWInfo )
            {
            WInfo = UseWInfo;
            StartTime = new ECTime();
            StartTime.SetToNow();
            Encrypt = new AESEncryption();
            MsgClient = new BasicTCPClient();
            }

        internal void FreeEverything()
            {
            // The null check and reset let FreeEverything be called more than once.
            if( MsgClient != null )
                {
                MsgClient.FreeEverything();
                MsgClient = null;
                }
            }

        internal string Connect()
            {
            if( !MsgClient.Connect( WInfo.ServerIP, WInfo.ServerPort ) )
                {
                string Er = "Can't connect to the server.\r\nServer IP is: " + WInfo.ServerIP;
                // Frees the client before returning the error text, which includes the server
                // address to help the user.
                MsgClient.FreeEverything();
                return Er;
                }
            return "OK";
            }
 
        internal string ExchangeMessages()
            {
            if( MsgClient.IsShutDown() )
                {
                return "The client has been disconnected.";
                }
            StringBuilder ST = new StringBuilder();
            Encrypt.SetKey( WInfo.RegPass );
            // Plaintext is a tick-based number, the marker "Plain text." and the machine name,
            // separated by semicolons; the marker is what ProcessRegistrationFromServer looks for
            // in the decrypted reply.
            string Parameters = ECTime.GetRandomishTickCount().ToString() + ";" + "Plain text." + ";" + WInfo.MachineName;
            // Appends ";43;" and the encrypted parameters to WInfo.StationName itself, so the
            // shared worker info is changed and a second call would append again.
            WInfo.StationName = WInfo.StationName + ";43;" + Encrypt.EncryptString( Parameters );
            ST.Append( "X-RadNetStation: " + WInfo.StationName + "\r\n" );
            ST.Append( "X-RadNetCommand: GetRegistration\r\n" );
            ST.Append( "X-RadNetLast: Last\r\n" );
            // The blank line ends the header block for the server.
            ST.Append( "\r\n" );
            bool Success = MsgClient.SendString( ST.ToString() );
            if( !Success )
                {
                return "Could not send the message to the server.";
                }
            while( true )
                {
                if( MsgClient.IsShutDown() )
                    {
                    return "The connection to the server was disconnected.";
                    }
                MsgClient.FillIncomingLines();
                // Seconds since the last read or write; this drives both timeouts below.
                double ATimeSecs = MsgClient.GetLastReadWriteTimeSeconds();
                string AllIn = "";
                // After 30 quiet seconds, buffered input is lowercased and checked for text
                // typical of web pages or proxy errors. A match returns the proxy message.
                // Otherwise, more than 15 characters of unexpected input is returned with a
                // warning.
                if( ATimeSecs > 30 )
                    {
                    AllIn = Utility.GetCleanUnicodeString( MsgClient.GetAllInputS(), 4000 );
                    AllIn = AllIn.ToLower();
                    if( AllIn.Contains( "404 not found" ) 
                        || AllIn.Contains( "squid" ) 
                        || AllIn.Contains( "200 ok" ) 
                        || AllIn.Contains( "apache" ) 
                        || AllIn.Contains( "!doctype html" ) 
                        || AllIn.Contains( "localhost" ) 
                        || AllIn.Contains( "the requested url" ) 
                        || AllIn.Contains( "not found on this server" )
                        || AllIn.Contains( "was encountered while trying" )
                        || AllIn.Contains( "<html>" )
                        )
                        return "<A proxy server is blocking the connection to the server.>";
                    if( AllIn.Length > 15 )  //Also may still happen.
                        return "<A proxy server may be blocking the connection.\r\nThere is interference from something (like a proxy server) on the network.\r\n" + AllIn;
                    }

                // Past 60 seconds the 30-second checks above have already run, so this only fires
                // when they found nothing; it returns a timeout with whatever input was buffered.
                if( ATimeSecs > 60 )
                    {
                    AllIn = Utility.GetCleanUnicodeString( MsgClient.GetAllInputS(), 4000 );
                    return "<Timed out waiting for the server on registration.> " + AllIn;
                    }

                // Ready data ends the loop, and the reply is parsed without waiting further.
                if( MsgClient.DataIsReady() )
                    {
                    return ProcessRegistrationFromServer();
                    }
                Thread.Sleep( 100 );
                } //End of while( true ) until we get the server's registration reply.
            }

        private string ProcessRegistrationFromServer()
            {
            string Command = MsgClient.GetLineByName( "X-RadNetRegisterResponse" );
            // The server's rejection texts are checked first and returned unchanged.
            if( Command.Contains( "<Bad station name.>" ) )
                {
                return "<Bad station name.>";
                }
            if( Command.Contains( "<Bad registration.>" ) )
                {
                return "<Bad registration.>";
                }
            string Stn = MsgClient.GetLineByName( "X-RadNetStation" );
            // Decrypts with the pass set in ExchangeMessages; only a reply containing the marker
            // counts as OK.
            Stn = Encrypt.DecryptString( Stn );
            if( !Stn.Contains( ";Plain text." ) )
                {
                return "<Bad registration, with no message from the server.>";
                }
            return "OK";
            }
        } //End of class SendSetRegistration.
    }
