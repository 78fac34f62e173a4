/*
 * These tests drive the registration flow of MainBrowseForm through Ui: each one gives a new user
 * a MineralSearch.ini aimed at a loopback port, answers RegisterForm with Enter and calls the Help
 * > Registration handler by reflection. The far end varies: the licence_server.py process that
 * refuses the entry, a port with nothing listening, or a TcpListener that takes the connection and
 * never replies. The tests then check the resulting message box, the RegistTimer state, the busy
 * flag and the status window. The result arrives later than the click, so WaitForMessage polls
 * Ui.Messages, and Forget first drops what the start produced.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// Expected text when an entry is turned down or an attempt is cancelled; the too-short
        /// theory and the busy-cancel test both assert it.
        /// </summary>
        const string Incomplete = "Your registration was incomplete. Return to registration under the Help menu and select the button for Restart Registration.";

        [Fact]
        public void HelpRegistrationStoresTheEntryAndTheStandInsRefusalReachesTheUserInDemoMode()
        {
            // FreePort closes its probe before returning, so the script can bind the same port
            // just after.
            int port = FreePort();
            Process standIn = StartStandIn(port);
            // The finally kills the python process even when an assertion throws, so it does not
            // outlive the test run.
            try
            {
                MainBrowseForm form = StartAt(port);
                // Drops the start's messages and dialogs so the assertions below see only what the
                // menu click caused.
                Forget();
                string shown = null;
                // Enter returns false for RegisterShowForm, so that form is recorded and then
                // cancelled, and only RegisterForm gets the entry.
                Ui.OnDialog = f => { if (f is RegisterShowForm) shown = Ui.Field<TextBox>(f, "MainTextBox").Text; return Enter(f, "CollectorStation", "ABCD-1234-EFGH-5678"); };
                Ui.Call(form, "registrationToolStripMenuItem_Click", null, EventArgs.Empty);

                // WaitForMessage gives up after about 10 s and returns null, so a missing reply
                // fails this equality instead of hanging.
                Assert.Equal("The registration did not complete.\r\n\r\n<Bad registration.>", WaitForMessage("The registration did not complete."));
                Assert.Equal(new[] { "RegisterShowForm", "RegisterForm" }, Ui.Dialogs);
                Assert.Contains("not registered", shown);
                // The entry is written as tab-separated name and value lines under Home, outside
                // the user folder, so it is checked there.
                string stored = File.ReadAllText(Path.Combine(Ui.Home, "MinSearchProgramData", "Registration.txt"));
                Assert.Contains("station name\tCollectorStation", stored);
                Assert.Contains("registration\tABCD-1234-EFGH-5678", stored);
                // Control state is read through Ui.Run because the forms belong to the UI thread.
                Assert.True(Ui.Run(() => form.AllStatForm.Visible && StatusText(form).TrimEnd().EndsWith("<Bad registration.>")));
                // Demo mode stays, and the attempt finished, so the 70-second message cannot follow.
                Assert.True(Ui.Run(() => form.GetDemoVersion() && !Ui.Field<System.Windows.Forms.Timer>(form, "RegistTimer").Enabled));
                Ui.Close(form);
            }
            finally
            {
                standIn.Kill();
            }
        }

        [Theory]
        [InlineData("ab", "ABCD-1234-EFGH-5678")]
        [InlineData("CollectorStation", "ABCD-1234")]
        public void AfterTheWelcomeScreenTheStartPromptTurnsAwayATooShortStationNameOrKey(string station, string key)
        {
            // The dialogs are answered during start itself: WelcomeForm gets cancelled because
            // Enter refuses it, and RegisterForm gets the short entry.
            MainBrowseForm form = StartAt(FreePort(), f => Enter(f, station, key));

            Assert.Equal(new[] { "WelcomeForm", "RegisterForm" }, Ui.Dialogs);
            Assert.Equal(new[] { Incomplete }, Ui.Messages);
            // A null RegServerProcForm shows the short entry never led to a server attempt.
            Assert.Null(Ui.Field<ServerProcessForm>(form, "RegServerProcForm"));
            Ui.Close(form);
        }

        [Fact]
        public void WithNoServerListeningTheUserIsToldItCantConnect()
        {
            // Nothing listens on a port that FreePort has already released, so the connection is
            // refused.
            MainBrowseForm form = StartAt(FreePort());
            Forget();
            Ui.OnDialog = f => Enter(f, "CollectorStation", "ABCD-1234-EFGH-5678");
            Ui.Call(form, "registrationToolStripMenuItem_Click", null, EventArgs.Empty);

            // The IP in the message is the one StartAt wrote to the ini.
            Assert.Equal("The registration did not complete.\r\n\r\nCan't connect to the server.\r\nServer IP is: 127.0.0.1", WaitForMessage("The registration did not complete."));
            Assert.False(Ui.Run(() => Ui.Field<System.Windows.Forms.Timer>(form, "RegistTimer").Enabled));
            Ui.Close(form);
        }

        [Fact]
        public void AnAttemptThatNeverFinishesGetsTheTimerMessage()
        {
            // Port 0 lets the system choose. The listener queues the program's connection without
            // any accept, so the attempt connects and then waits forever.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            MainBrowseForm form = StartBusyAttempt(((IPEndPoint)silent.LocalEndpoint).Port);
            System.Windows.Forms.Timer timer = Ui.Field<System.Windows.Forms.Timer>(form, "RegistTimer");
            // 70000 ms is the 70 seconds named in the expected message.
            Assert.True(Ui.Run(() => timer.Enabled && timer.Interval == 70000));
            // The 70 seconds, shortened.
            Ui.Run(() => timer.Interval = 200);

            Assert.Equal("The registration never completed. Timer got to 70 seconds.", WaitForMessage("The registration never"));
            // The timer message does not end the attempt; it stays busy until cancelled.
            Assert.True(Ui.Run(() => form.GetRegistrationIsBusy()));
            // The attempt is cancelled before closing so it does not carry into the next test.
            Ui.Run(() => form.CancelRegistrationIfItIsBusy());
            Ui.Close(form);
            silent.Stop();
        }

        [Fact]
        public void OKOnABusyAttemptCancelsItWithoutACrash()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            MainBrowseForm form = StartBusyAttempt(((IPEndPoint)silent.LocalEndpoint).Port);
            // Blocks until the program connects; StartBusyAttempt has already started that
            // attempt.
            TcpClient program = silent.AcceptTcpClient();
            // The busy question gets its first button, Yes (cancel the attempt).
            Ui.OnDialog = f =>
            {
                if (!(f is RegisterForm)) return false;
                // Clicked from the form's own loop, so the message boxes it opens get answered.
                Ui.Post(() => { Ui.Call(f, "OKButton_Click", null, EventArgs.Empty); Ui.Call(f, "ACancelButton_Click", null, EventArgs.Empty); });
                return true;
            };
            // A second Registration click while the first attempt is still waiting on the silent
            // server.
            Ui.Call(form, "registrationToolStripMenuItem_Click", null, EventArgs.Empty);

            // The program closed its connection: the request comes, then the end.
            program.ReceiveTimeout = 5000;
            byte[] buffer = new byte[4096];
            // Read returns 0 once the program closes its end; the receive timeout makes Read throw
            // after 5 s rather than block for good.
            while (program.GetStream().Read(buffer, 0, buffer.Length) > 0) { }
            Thread.Sleep(500);
            // The sleep and Settle give the queued message boxes time to open and be answered
            // before they are counted.
            Ui.Settle();
            // Three boxes, in order: the busy question, the wait advice, then Incomplete from
            // ACancelButton_Click.
            Assert.Equal(3, Ui.Messages.Count);
            Assert.StartsWith("The registration process is still busy.", Ui.Messages[0]);
            Assert.Equal(new[] { "Wait a few seconds and then click OK again.", Incomplete }, Ui.Messages.Skip(1));
            // Unhandled is set only by the UI thread's exception handler, so null means nothing
            // escaped the handlers.
            Assert.Null(Ui.Unhandled);
            Assert.True(Ui.Run(() => !form.GetRegistrationIsBusy() && !Ui.Field<System.Windows.Forms.Timer>(form, "RegistTimer").Enabled));
            Assert.Contains("The registration process was cancelled.", Ui.Run(() => StatusText(form)));
            Ui.Close(form);
            program.Close();
            silent.Stop();
        }

        [Fact]
        public void CopyProtectKeyIsGoodTurnsDownEachMissingOrBadKey()
        {
            MainBrowseForm form = StartAt(FreePort());
            Registration reg = form.RegRN;
            // Pairs the check's result with the last status line, which names the condition that
            // turned the key down.
            Func<string> check = () => Ui.Run(() => reg.CopyProtectKeyIsGood() + " " + StatusText(form).TrimEnd().Split('\n').Last().Trim());
            // samePass uses the same pass as SetRegPass below, so its output decrypts under the
            // registration; otherPass does not.
            AESEncryption samePass = new AESEncryption();
            samePass.SetKey("ABCD-1234-EFGH-5678");
            AESEncryption otherPass = new AESEncryption();
            otherPass.SetKey("another pass");

            Assert.Equal("False Pass.Length < 3", check());
            Ui.Run(() => reg.SetRegPass("ABCD-1234-EFGH-5678"));
            Assert.Equal("False Key.Length < 2", check());
            Ui.Run(() => reg.SetRegistrationKey("not a key"));
            Assert.Equal("False !Key.Contains( \"\t\" )", check());
            // A key encrypted under another pass is turned down at the same tab check as plain
            // text.
            Ui.Run(() => reg.SetRegistrationKey(otherPass.EncryptString("1\tAnyStation")));
            Assert.Equal("False !Key.Contains( \"\t\" )", check());
            // This key decrypts and contains a tab, but its content does not equal the ID, so the
            // last check refuses it.
            Ui.Run(() => reg.SetRegistrationKey(samePass.EncryptString("1\tAnotherStation10/28/2021AnotherMachine1")));
            Assert.Equal("False !Key.Equals( ID )", check());
            Assert.True(form.GetDemoVersion());
            Ui.Close(form);
        }

        /// <summary>A new user whose MineralSearch.ini points at 127.0.0.1 and the port, so no
        /// test reaches the program's own server address; onDialog answers the dialogs at start.</summary>
        static MainBrowseForm StartAt(int port, Func<Form, bool> onDialog = null)
        {
            Ui.NewUser();
            Ui.OnDialog = onDialog;
            File.WriteAllText(Ui.UserFolder + "MineralSearch.ini", "server ip\t127.0.0.1\r\nserver port\t" + port + "\r\n");
            // false is needed because a fresh start calls NewUser again, and that deletes the user
            // folder along with the ini just written.
            MainBrowseForm form = Ui.StartMain(false);
            // Shows the ini was read, so no test reaches the program's own server address.
            Assert.Equal("127.0.0.1", Ui.Run(() => form.GetCurrentServerIP()));
            return form;
        }

        /// <summary>Starts an attempt through Help > Registration against a server that takes the
        /// connection and never answers.</summary>
        static MainBrowseForm StartBusyAttempt(int port)
        {
            MainBrowseForm form = StartAt(port);
            Ui.OnDialog = f => Enter(f, "CollectorStation", "ABCD-1234-EFGH-5678");
            Ui.Call(form, "registrationToolStripMenuItem_Click", null, EventArgs.Empty);
            // Clears after the click, so a later assertion counts only the messages of its own
            // steps.
            Forget();
            return form;
        }

        /// <summary>Forgets the dialogs and messages so far.</summary>
        static void Forget()
        {
            Ui.Run(() => { Ui.Messages.Clear(); Ui.Dialogs.Clear(); });
        }

        /// <summary>Types the station name and key into the RegisterForm and clicks OK; other
        /// dialogs are cancelled.</summary>
        static bool Enter(Form f, string station, string key)
        {
            if (!(f is RegisterForm)) return false;
            Ui.Field<TextBox>(f, "StationNameTextBox").Text = station;
            Ui.Field<TextBox>(f, "PasswordTextBox").Text = key;
            Ui.Call(f, "OKButton_Click", null, EventArgs.Empty);
            return true;
        }

        static string StatusText(MainBrowseForm form)
        {
            return Ui.Field<TextBox>(form.AllStatForm, "MainTextBox").Text;
        }

        /// <summary>The message box that starts so, once the worker's result has reached it.</summary>
        static string WaitForMessage(string start)
        {
            // 200 tries 50 ms apart give the worker about 10 s.
            for (int i = 0; i < 200; i++)
            {
                string found = Ui.Run(() => Ui.Messages.Find(m => m.StartsWith(start)));
                if (found != null) return found;
                Thread.Sleep(50);
            }
            return null;
        }

        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The licence-server stand-in of stubs/, listening once it has said so.</summary>
        static Process StartStandIn(int port)
        {
            // The script path is quoted so a repository path with spaces still arrives as one
            // argument; the port follows as the second argument.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(Ui.Repo, "stubs", "licence-server", "licence_server.py") + "\" " + port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process standIn = Process.Start(start);
            // Blocks until the script prints its first line, which it prints once it is listening.
            standIn.StandardOutput.ReadLine();
            return standIn;
        }
    }
}
