/*
 * Runs the software registration workflow for the main form and also holds two menu handlers that
 * select a database radio button. Registration data is read through RegRN, and the network work is
 * delegated to a ServerProcessForm kept in RegServerProcForm. StartRegistrationProcess replaces
 * any earlier ServerProcessForm, checks the network, starts registration and arms RegistTimer for
 * 70 seconds. FinishRegistration stops that timer, sets a new copy key, clears DemoVersion and
 * rereads data. If the timer fires first, its tick reports a timeout. The server address and port
 * come from Config, with built-in defaults.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Security.Cryptography;
using System.Threading;

namespace MineralSearch {
    public partial class MainBrowseForm : Form {

        /// <summary>
        /// Checks the matching radio button and then calls UpdateDatabaseRadioButton so the view
        /// follows the menu choice.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e) {
            AllDatabaseRadioButton.Checked = true;
            UpdateDatabaseRadioButton();
        }

        private void gemToolStripMenuItem_Click(object sender, EventArgs e) {
            GemDatabaseRadioButton.Checked = true;
            UpdateDatabaseRadioButton();
        }
        /// <summary>
        /// Saves the trimmed code and name before the dialog so it can later tell whether the user
        /// changed them. Registration restarts only if the new code has at least 3 characters, the
        /// new name has more than 1, and either the copy key check fails or a value changed. For
        /// example, if both values are unchanged and the key is good, nothing further happens.
        /// </summary>
        internal void ShowRegistrationScreen() {
            try {
                string siteCode = this.RegRN.GetRegPass().Trim();
                string siteName = this.RegRN.GetStationName().Trim();
                using (RegisterForm regForm = new RegisterForm(this)) {
                    regForm.ShowDialog();
                    // If the app began shutting down while the dialog was open, no registration
                    // work is started.
                    if (ShuttingDown)
                        return;
                }
                {
                    string siteCode2 = this.RegRN.GetRegPass().Trim();
                    if (siteCode2.Length >= 3) {
                        string siteName2 = this.RegRN.GetStationName();
                        if (siteName2.Length > 1) {
                            if (!this.RegRN.CopyProtectKeyIsGood() || siteName != siteName2 || siteCode != siteCode2) {
                                this.StartRegistrationProcess();
                            }
                        }
                    }
                }
            } catch (Exception Ex) {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, " +
                     "which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nException in ShowRegistrationScreen().\r\n" + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A null or disposed ServerProcessForm means no registration can be running, so there is
        /// nothing to cancel.
        /// </summary>
        internal void CancelRegistrationIfItIsBusy() {
            if (this.RegServerProcForm == null)
                return;
            if (this.RegServerProcForm.IsDisposed)
                return;
            this.RegServerProcForm.CancelRegistrationIfItIsBusy();
        }

        /// <summary>
        /// Reports false when no live ServerProcessForm exists; otherwise the form answers.
        /// </summary>
        internal bool GetRegistrationIsBusy() {
            if (this.RegServerProcForm == null)
                return false;
            if (this.RegServerProcForm.IsDisposed)
                return false;
            return this.RegServerProcForm.RegistrationIsBusy();
        }

        internal void StartRegistrationProcess() {
            try {
                // The code needs at least 7 characters and the name at least 3.
                // ShowRegistrationScreen can call back into this method, so the user may be
                // prompted again until these lengths are met or no restart is needed.
                if (RegRN.GetRegPass().Length < 7 || RegRN.GetStationName().Length < 3) {
                    string mytext = "You have not yet entereed registration information." +
                        " The next screen will allow you to enter registration information.";
                    MessageBox.Show(mytext, MessageBoxTitle, MessageBoxButtons.OK);
                    ShowRegistrationScreen();
                    return;
                }
                // Frees, closes, disposes and clears the previous form, so only one
                // ServerProcessForm exists at a time.
                if (RegServerProcForm != null) {
                    RegServerProcForm.FreeEverything();
                    RegServerProcForm.Close();
                    RegServerProcForm.Dispose();
                    RegServerProcForm = null;
                }
                RegServerProcForm = new ServerProcessForm(this);
                ShowStatus2("\r\n\r\nStarting registration process.");
                StartRegistrationtime.SetToNow();
                if (false == RegServerProcForm.NetworkConnectionIsAvailable()) {
                    ShowStatus2("No network connection available.");
                    // The status line reports a missing network on every attempt, but the message
                    // box appears only while the flag is still false.
                    if (false == NetConnectionForRegistationShown) {
                        NetConnectionForRegistationShown = true;
                        string mytext = "There is no Internet connection available on this computer. An Internet connection is needed to register the software.";
                        MessageBox.Show(mytext, MessageBoxTitle, MessageBoxButtons.OK);
                    }
                    return;
                }
                if (false == RegServerProcForm.StartRegistration()) {
                    MessageBox.Show("There was an error starting the registration.", MessageBoxTitle, MessageBoxButtons.OK);
                    return;
                }
                // 70000 ms is 70 seconds, which matches the timeout message in
                // RegistrationTimer_Tick; FinishRegistration stops the timer before then on
                // success.
                RegistTimer.Interval = 70000;
                RegistTimer.Start();
            } catch (Exception Ex) {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, " +
                     "which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nException in StartRegistrationProcess().\r\n" + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void StopRegistTimer() {
            RegistTimer.Stop();
        }

        void RegistrationTimer_Tick(object sender, EventArgs e) {
            // The timer is stopped before the modal message box so it does not tick again while
            // the box is open.
            RegistTimer.Stop();
            string mystr = "The registration never completed. Timer got to 70 seconds.";
            MessageBox.Show(mystr, MessageBoxTitle, MessageBoxButtons.OK);
            ShowStatus2(" ");
            ShowStatus2(mystr);
            ShowStatusForm();
        }

        internal string GetCurrentServerIP() {
            // An empty config value falls back to the built-in address.
            if (Config.GetValue("server ip") != "")
                return Config.GetValue("server ip");
            return "203.0.113.10";
        }

        internal int GetCurrentServerPort() {
            int Port;
            // A missing or non-numeric port setting falls back to 4461.
            if (int.TryParse(Config.GetValue("server port"), out Port))
                return Port;
            return 4461;
        }

        internal void StartRegistration() {
            string PrintStr = "Your registration was incomplete. Return to registration under the Help menu and select the button for Restart Registration.";
            using (RegisterForm regForm = new RegisterForm(this)) {
                // On cancel, the warning is shown only if the copy key is not already good, so
                // registered users can close the dialog quietly.
                if (DialogResult.OK != regForm.ShowDialog()) {
                    if (!RegRN.CopyProtectKeyIsGood()) {
                        MessageBox.Show(PrintStr, MessageBoxTitle, MessageBoxButtons.OK);
                    }
                    return;
                }
                string siteName = RegRN.GetStationName();
                string siteCode = RegRN.GetRegPass();
                // This check is stricter than the one in StartRegistrationProcess: the code needs
                // 10 characters here, against 7 there.
                if (siteName.Length < 3 || siteCode.Length < 10) {
                    MessageBox.Show(PrintStr, MessageBoxTitle, MessageBoxButtons.OK);
                    return;
                }
                StartRegistrationProcess();
            }
        }

        internal void FinishRegistration() {
            // Stopping the timer first keeps the 70-second timeout message from appearing after a
            // successful registration.
            RegistTimer.Stop();
            RegRN.SetNewCopyProtectKey();
            ShowStatus2("New Copy Key was set.");
            DemoVersion = false;
            // Data is reloaded after DemoVersion has been set to false.
            ReadAllData();
            string mystr = "The registration process has completed.";
            MessageBox.Show(mystr, MessageBoxTitle, MessageBoxButtons.OK);
        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowRegisterShowForm();
        }

        private void ShowRegisterShowForm() {
            using (RegisterShowForm rForm = new RegisterShowForm(this)) {
                rForm.ShowDialog();
                // Registration starts after the info form closes, whatever result that form
                // returned.
                StartRegistration();
            }
        }

        internal bool CheckEvents() {
            // Processes pending window messages and always returns true.
            Application.DoEvents();
            return true;
        }

        /// <summary>
        /// When disposing is true, releases the components container before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
