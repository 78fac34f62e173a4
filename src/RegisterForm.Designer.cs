using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MineralSearch
    {
    partial class RegisterForm : Form
        {
        private IContainer components = null;
        private TextBox GuideTextBox;
        private GroupBox RequiredGroupBox;
        private TextBox PasswordTextBox;
        private Label PasswordLabel;
        private TextBox StationNameTextBox;
        private Label StationNameLabel;
        private Panel BottomPanel;
        private Button PrivacyButton;
        private Button ACancelButton;
        private Button OKButton;

        protected override void Dispose( bool disposing )
            {   // The above is the normal entry point for this method.
            if ( disposing && ( components != null ) )
                {
                components.Dispose();
                } // End of if ( disposing && ( components != null ) )
            base.Dispose( disposing );
            } // End of Dispose(...).


        private void InitializeComponent()
            {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RegisterForm));
            this.GuideTextBox = new TextBox();
            this.RequiredGroupBox = new GroupBox();
            this.PasswordTextBox = new TextBox();
            this.PasswordLabel = new Label();
            this.StationNameTextBox = new TextBox();
            this.StationNameLabel = new Label();
            this.BottomPanel = new Panel();
            this.PrivacyButton = new Button();
            this.ACancelButton = new Button();
            this.OKButton = new Button();
            this.RequiredGroupBox.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();

            this.GuideTextBox.Location = new Point( 8, 8 );
            this.GuideTextBox.Multiline = true;
            this.GuideTextBox.Name = "GuideTextBox";
            this.GuideTextBox.ReadOnly = true;
            this.GuideTextBox.ScrollBars = ScrollBars.Vertical;
            this.GuideTextBox.Size = new Size( 780, 76 );
            this.GuideTextBox.TabIndex = 514;
            this.GuideTextBox.TabStop = false;

            this.RequiredGroupBox.BackColor = Color.DarkGray;
            this.RequiredGroupBox.Controls.Add( this.PasswordTextBox );
            this.RequiredGroupBox.Controls.Add( this.PasswordLabel );
            this.RequiredGroupBox.Controls.Add( this.StationNameTextBox );
            this.RequiredGroupBox.Controls.Add( this.StationNameLabel );
            this.RequiredGroupBox.Font = new Font( "Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            this.RequiredGroupBox.Location = new Point( 8, 92 );
            this.RequiredGroupBox.Name = "RequiredGroupBox";
            this.RequiredGroupBox.Size = new Size( 780, 50 );
            this.RequiredGroupBox.TabIndex = 513;
            this.RequiredGroupBox.TabStop = false;
            this.RequiredGroupBox.Text = " Required ";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Font = new Font( "Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            this.PasswordTextBox.Location = new Point( 388, 18 );
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new Size( 382, 23 );
            this.PasswordTextBox.TabIndex = 4;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Font = new Font( "Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            this.PasswordLabel.Location = new Point( 268, 20 );
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new Size( 120, 18 );
            this.PasswordLabel.TabIndex = 3;
            this.PasswordLabel.Text = "Registration &Key:";
            // 
            // StationNameTextBox
            // 
            this.StationNameTextBox.Font = new Font( "Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            this.StationNameTextBox.Location = new Point( 104, 18 );
            this.StationNameTextBox.Name = "StationNameTextBox";
            this.StationNameTextBox.Size = new Size( 140, 23 );
            this.StationNameTextBox.TabIndex = 2;
            // 
            // StationNameLabel
            // 
            this.StationNameLabel.AutoSize = true;
            this.StationNameLabel.Font = new Font( "Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            this.StationNameLabel.Location = new Point( 4, 20 );
            this.StationNameLabel.Name = "StationNameLabel";
            this.StationNameLabel.Size = new Size( 102, 18 );
            this.StationNameLabel.TabIndex = 1;
            this.StationNameLabel.Text = "Station &Name:";
            // 
            // BottomPanel
            // 
            this.BottomPanel.BorderStyle = BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add( this.PrivacyButton );
            this.BottomPanel.Controls.Add( this.ACancelButton );
            this.BottomPanel.Controls.Add( this.OKButton );
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point( 0, 153 );
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size( 797, 38 );
            this.BottomPanel.TabIndex = 515;
            // 
            // PrivacyButton
            // 
            this.PrivacyButton.Cursor = Cursors.Hand;
            this.PrivacyButton.Location = new Point( 352, 6 );
            this.PrivacyButton.Name = "PrivacyButton";
            this.PrivacyButton.Size = new Size( 164, 26 );
            this.PrivacyButton.TabIndex = 4;
            this.PrivacyButton.Text = "View &Privacy Policy";
            this.PrivacyButton.UseVisualStyleBackColor = true;
            this.PrivacyButton.Click += new EventHandler( this.PrivacyButton_Click );
            // 
            // ACancelButton
            // 
            this.ACancelButton.Cursor = Cursors.Hand;
            this.ACancelButton.Location = new Point( 92, 6 );
            this.ACancelButton.Name = "ACancelButton";
            this.ACancelButton.Size = new Size( 75, 26 );
            this.ACancelButton.TabIndex = 2;
            this.ACancelButton.Text = "&Cancel";
            this.ACancelButton.UseVisualStyleBackColor = true;
            this.ACancelButton.Click += new EventHandler( this.ACancelButton_Click );
            // 
            // OKButton
            // 
            this.OKButton.Cursor = Cursors.Hand;
            this.OKButton.Location = new Point( 8, 6 );
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size( 75, 26 );
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "&OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler( this.OKButton_Click );

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size( 797, 191 );
            this.Controls.Add( this.BottomPanel );
            this.Controls.Add( this.GuideTextBox );
            this.Controls.Add( this.RequiredGroupBox );
            this.Font = new Font( "Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ( (Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registration Form";
            this.RequiredGroupBox.ResumeLayout( false );
            this.RequiredGroupBox.PerformLayout();
            this.BottomPanel.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
            }


        }
    }
