using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace MineralSearch
{
    /// <summary>
    /// Runs one registration exchange with the server on a worker thread. The result is handed
    /// back to the browse form on its UI thread, so StartRegistration returns before it arrives.
    /// </summary>
    public class ServerProcessForm : Form
    {
        private MainBrowseForm BrowseForm;
        private SendSetRegistration SendReg = null;
        private bool Busy = false;
        private bool Cancelled = false;
        private IContainer components;

        internal ServerProcessForm(MainBrowseForm UseForm)
        {
            this.InitializeComponent();
            this.BrowseForm = UseForm;
        }

        internal bool NetworkConnectionIsAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        internal bool StartRegistration()
        {
            RNWorkerInfo WInfo = new RNWorkerInfo();
            WInfo.ServerIP = this.BrowseForm.GetCurrentServerIP();
            WInfo.ServerPort = this.BrowseForm.GetCurrentServerPort();
            WInfo.StationName = this.BrowseForm.RegRN.GetStationName();
            WInfo.RegPass = this.BrowseForm.RegRN.GetRegPass();
            WInfo.MachineName = Environment.MachineName;
            this.SendReg = new SendSetRegistration(WInfo);
            this.Busy = true;
            Thread Worker = new Thread(new ParameterizedThreadStart(this.RunRegistration));
            // A background thread does not keep the program alive after the main form closes.
            Worker.IsBackground = true;
            Worker.Start(this.SendReg);
            return true;
        }

        /// <summary>
        /// Worker thread. A cancel frees the client while this runs, so any exception here only
        /// ends the attempt.
        /// </summary>
        private void RunRegistration(object UseSendReg)
        {
            SendSetRegistration Reg = (SendSetRegistration)UseSendReg;
            string Result;
            try
            {
                Result = Reg.Connect();
                if (Result == "OK")
                {
                    Result = Reg.ExchangeMessages();
                }
            }
            catch (Exception Ex)
            {
                Result = "The registration was stopped.\r\n" + Ex.Message;
            }
            try
            {
                this.BrowseForm.BeginInvoke(new Action<string>(this.RegistrationDone), Result);
            }
            catch (Exception)
            {
                // The browse form is closing, so there is nobody left to tell.
            }
        }

        /// <summary>
        /// Runs on the UI thread. The result of a cancelled attempt is dropped.
        /// </summary>
        private void RegistrationDone(string Result)
        {
            if (this.Cancelled)
            {
                return;
            }
            this.Busy = false;
            this.SendReg.FreeEverything();
            if (Result == "OK")
            {
                this.BrowseForm.FinishRegistration();
                return;
            }
            this.BrowseForm.StopRegistTimer();
            string mystr = "The registration did not complete.\r\n\r\n" + Result;
            MessageBox.Show(mystr, MainBrowseForm.MessageBoxTitle, MessageBoxButtons.OK);
            this.BrowseForm.ShowStatus2(" ");
            this.BrowseForm.ShowStatus2(mystr);
            this.BrowseForm.ShowStatusForm();
        }

        internal bool RegistrationIsBusy()
        {
            return this.Busy;
        }

        internal void CancelRegistrationIfItIsBusy()
        {
            if (!this.Busy)
            {
                return;
            }
            this.Cancelled = true;
            this.Busy = false;
            // The 70-second timer belongs to this attempt; the next attempt starts it again.
            this.BrowseForm.StopRegistTimer();
            try
            {
                this.SendReg.FreeEverything();
            }
            catch (Exception)
            {
                // The worker may be freeing the same connection at this moment.
            }
            this.BrowseForm.ShowStatus2("The registration process was cancelled.");
        }

        internal void FreeEverything()
        {
            this.CancelRegistrationIfItIsBusy();
            this.SendReg = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x12c, 0x64);
            base.Name = "ServerProcessForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mineral Search";
            base.ResumeLayout(false);
        }
    }
}
