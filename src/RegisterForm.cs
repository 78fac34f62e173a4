using System;
using System.Linq;
using System.Windows.Forms;

namespace MineralSearch
    {
    public partial class RegisterForm : Form
        {

        MainBrowseForm MForm;

        private RegisterForm()
            {   // The above is empty default constructor.
            InitializeComponent();
            } // End of default constructor.

        internal RegisterForm( MainBrowseForm UseForm )
            {
            InitializeComponent();
            // UseForm must not be null, because the constructor and the OK handler both read
            // through MForm.
            MForm = UseForm;
            // The fields are prefilled from the stored values, so clicking OK without edits saves
            // them again after cleaning.
            StationNameTextBox.Text = MForm.RegRN.GetStationName();
            PasswordTextBox.Text = MForm.RegRN.GetRegPass();
            string TheGuide = "Enter the Station Name and Registration Key assigned to you upon purchase. " +
                "These would have typically been communicated to you by E-Mail. " +
                "Or, if you purchased the software from a dealer of Torradex, then the Registration information would " +
                "typically be printed on a Postcard provided to you.";
            GuideTextBox.Text = TheGuide;
            } // End of constructor.

        // Start of event section.
        private void OKButton_Click( object sender, EventArgs e )
            {   // The above is the normal entry point for this method.
            // The busy check comes before any value is saved, so a refused OK leaves the stored
            // station name and key unchanged.
            if ( MForm.GetRegistrationIsBusy() )
                {   // The above is checking to see if the registration process is still busy.
                string AMessage = "The registration process is still busy. " +
                    "Please wait 60 seconds from the last registration start. " +
                    "Do you want to cancel the previous registration process and start it again?";
                if ( DialogResult.Yes == MessageBox.Show(
                    AMessage, "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) )
                    {   // The above is cancelling the registration, and letting the user know that they can click OK again.
                    MForm.CancelRegistrationIfItIsBusy();
                    MessageBox.Show( "Wait a few seconds and then click OK again.", "Mineral Search", MessageBoxButtons.OK );
                    } // End of cancel attempt.
                // The dialog stays open on both answers and nothing entered is stored, so the user
                // must click OK again after the wait.
                return;
                } // End of check to see if the registration process is still busy.
            // Cleaning caps the key at 1000 characters before the trim, so the stored key can be
            // shorter than that limit.
            string UseData = Utility.GetCleanUnicodeString( PasswordTextBox.Text, 1000 );
            UseData = UseData.Trim();
            MForm.RegRN.SetRegPass( UseData );
            string StationName = Utility.CleanStationName( StationNameTextBox.Text );
            StationName = StationName.Trim();
            MForm.RegRN.SetStationName( StationName );
            this.DialogResult = DialogResult.OK;
            Close();
            } // End of OKButton_Click.

        private void PrivacyButton_Click( object sender, EventArgs e )
            {   // The above is the normal entry point for this method.
            string AMessage = "The Mineral Search program will connect with the server, " +
                "but only for verification of proper registration. " +
                "No personal information will be sent during this process.";
            MessageBox.Show( AMessage, "Mineral Search", MessageBoxButtons.OK );
            } // End of PrivacyButton_Click.

        private void ACancelButton_Click( object sender, EventArgs e )
            {   // The above is the normal entry point for this method.
            // Cancel stores nothing.
            this.DialogResult = DialogResult.Cancel;
            Close();
            } // End of ACancelButton_Click.
        } // End of RegisterForm class.
    } // End of namespace.
