/*
 * Builds the controls for two pages of the property search form: a luster page and a refractive
 * index page. The luster page has ten clickable picture boxes in a grid, each with a caption
 * label, plus a text box and a clear button. The refractive index page has two track bars, each
 * with a row of scale labels; each track bar has a companion text box, and there is a picture box.
 * Each setup method creates its controls, sets layout and text, wires events to the form's handler
 * methods, and adds the controls to an existing tab page field. The two methods share no state and
 * can run in either order.
 */
using System;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class PropertySearchForm : Form
    {
        /// <summary>
        /// This page is never created in this file. It must already exist before
        /// SetupRefractTabSheet runs, or the Controls.Add calls there throw a
        /// NullReferenceException.
        /// </summary>
        /// <summary>
        /// This page is never created in this file. It must already exist before
        /// SetupLusterTabSheet runs, or the Controls.Add calls there throw a
        /// NullReferenceException.
        /// </summary>

        private void SetupLusterTabSheet()
        {
            // Every control used below is created up front, before any property is set. Each
            // property line and each Controls.Add at the end dereferences these fields. A control
            // added to this method needs a matching new line here. The ISupportInitialize
            // BeginInit calls that follow put the ten picture boxes into their initialization
            // phase before their properties are assigned.
            this.ClearLusterButton = new System.Windows.Forms.Button();
            this.LusterTextBox = new System.Windows.Forms.TextBox();
            this.LusterLabel = new System.Windows.Forms.Label();
            // One picture box per luster, ten in all. No Image is assigned in this method, so what
            // each box shows is decided by whatever sets its Image.
            this.LusterWaxyPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterVitreousPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterPearlyPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterSilkyPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterDullPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterEarthyPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterMetallicPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterResinousPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterGreasyPictureBox = new System.Windows.Forms.PictureBox();
            this.LusterAdamantinePictureBox = new System.Windows.Forms.PictureBox();
            // One caption label per picture box. Each is positioned just above its box in the
            // grid.
            this.VitreousLabel = new System.Windows.Forms.Label();
            this.PearlyLabel = new System.Windows.Forms.Label();
            this.EarthyLabel = new System.Windows.Forms.Label();
            this.SilkyLabel = new System.Windows.Forms.Label();
            this.MetallicLabel = new System.Windows.Forms.Label();
            this.DullLabel = new System.Windows.Forms.Label();
            this.WaxyLabel = new System.Windows.Forms.Label();
            this.ResinousLabel = new System.Windows.Forms.Label();
            this.GreasyLabel = new System.Windows.Forms.Label();
            this.AdamantineLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LusterWaxyPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterVitreousPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterPearlyPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterSilkyPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterDullPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterEarthyPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterMetallicPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterResinousPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterGreasyPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LusterAdamantinePictureBox)).BeginInit();
            // 
            // ClearLusterButton
            // 
            this.ClearLusterButton.Location = new System.Drawing.Point(452, 102);
            // The button is 146 by 23 at (452, 102). The text box above it ends at y 76 + 22 = 98,
            // which leaves a 4 pixel gap between them.
            this.ClearLusterButton.Size = new System.Drawing.Size(146, 23);
            this.ClearLusterButton.TabIndex = 86;
            // The ampersand makes L the access key. The eleven access letters on this page are A,
            // G, R, U, M, I, E, P, V, W and L, and no two repeat.
            this.ClearLusterButton.Text = "Clear Se&lection";
            // The hand cursor matches the picture boxes, so every clickable item on the page shows
            // the same pointer.
            this.ClearLusterButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClearLusterButton.UseVisualStyleBackColor = true;
            // Clicking runs ClearLusterButton_Click. Nothing in this method resets the picture
            // boxes or the text box.
            this.ClearLusterButton.Click += new System.EventHandler(this.ClearLusterButton_Click);
            // 
            // LusterTextBox
            // 
            this.LusterTextBox.Location = new System.Drawing.Point(452, 76);
            // The text box is 142 wide and sits at the same x of 452 as the 146 wide button below
            // it.
            this.LusterTextBox.Size = new System.Drawing.Size(142, 22);
            // TabIndex 85 on the text box and 86 on the button makes Tab move from the text box to
            // the button.
            this.LusterTextBox.TabIndex = 85;
            // TextChanged fires on every edit and on any assignment to Text. No Text is set during
            // setup, so the handler is not called from here.
            this.LusterTextBox.TextChanged += new System.EventHandler(this.LusterTextBox_TextChanged);
            // 
            // LusterLabel
            // 
            this.LusterLabel.AutoSize = true;
            // AutoSize lets the label's width follow its text and font, so no Size is set.
            this.LusterLabel.Location = new System.Drawing.Point(368, 24);
            this.LusterLabel.TabIndex = 84;
            // The text only tells the user the limit. This method does nothing to count or enforce
            // selections.
            this.LusterLabel.Text = "Select one to three lusters.";
            // 
            // LusterWaxyPictureBox
            // 
            this.LusterWaxyPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // The boxes form a grid. The columns are at x 10, 125, 240 and 353, which are 115, 115
            // and 113 pixels apart. The rows are at y 24, 128 and 232, which are 104 apart. Waxy
            // is the only box in the fourth column, on the bottom row.
            this.LusterWaxyPictureBox.Location = new System.Drawing.Point(353, 232);
            // AutoSize makes the box take the size of its assigned image, which is why no Size is
            // set for any of the ten boxes.
            this.LusterWaxyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // TabStop false keeps the Tab key from stopping on the box. The mouse is the way to
            // pick a luster here.
            this.LusterWaxyPictureBox.TabStop = false;
            // Every picture box gets its own trio of MouseLeave, Click and MouseEnter handlers,
            // each named after its luster. A new luster box needs three new handler methods, or
            // this line will not compile.
            this.LusterWaxyPictureBox.MouseLeave += new System.EventHandler(this.LusterWaxyPictureBox_MouseLeave);
            this.LusterWaxyPictureBox.Click += new System.EventHandler(this.LusterWaxyPictureBox_Click);
            // MouseEnter and MouseLeave come as a pair, so any hover effect set on entry can be
            // undone on exit.
            this.LusterWaxyPictureBox.MouseEnter += new System.EventHandler(this.LusterWaxyPictureBox_MouseEnter);
            // 
            // LusterVitreousPictureBox
            // 
            this.LusterVitreousPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Vitreous sits in column three of the bottom row, at (240, 232).
            this.LusterVitreousPictureBox.Location = new System.Drawing.Point(240, 232);
            this.LusterVitreousPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterVitreousPictureBox.TabStop = false;
            this.LusterVitreousPictureBox.MouseLeave += new System.EventHandler(this.LusterVitreousPictureBox_MouseLeave);
            this.LusterVitreousPictureBox.Click += new System.EventHandler(this.LusterVitreousPictureBox_Click);
            this.LusterVitreousPictureBox.MouseEnter += new System.EventHandler(this.LusterVitreousPictureBox_MouseEnter);
            // 
            // LusterPearlyPictureBox
            // 
            this.LusterPearlyPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Pearly sits in column two of the bottom row, at (125, 232).
            this.LusterPearlyPictureBox.Location = new System.Drawing.Point(125, 232);
            this.LusterPearlyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterPearlyPictureBox.TabStop = false;
            this.LusterPearlyPictureBox.MouseLeave += new System.EventHandler(this.LusterPearlyPictureBox_MouseLeave);
            this.LusterPearlyPictureBox.Click += new System.EventHandler(this.LusterPearlyPictureBox_Click);
            this.LusterPearlyPictureBox.MouseEnter += new System.EventHandler(this.LusterPearlyPictureBox_MouseEnter);
            // 
            // LusterSilkyPictureBox
            // 
            this.LusterSilkyPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Silky sits in column three of the middle row, at (240, 128).
            this.LusterSilkyPictureBox.Location = new System.Drawing.Point(240, 128);
            this.LusterSilkyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterSilkyPictureBox.TabStop = false;
            this.LusterSilkyPictureBox.MouseLeave += new System.EventHandler(this.LusterSilkyPictureBox_MouseLeave);
            this.LusterSilkyPictureBox.Click += new System.EventHandler(this.LusterSilkyPictureBox_Click);
            this.LusterSilkyPictureBox.MouseEnter += new System.EventHandler(this.LusterSilkyPictureBox_MouseEnter);
            // 
            // LusterDullPictureBox
            // 
            this.LusterDullPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Dull sits in column one of the middle row, at (10, 128).
            this.LusterDullPictureBox.Location = new System.Drawing.Point(10, 128);
            this.LusterDullPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterDullPictureBox.TabStop = false;
            this.LusterDullPictureBox.MouseLeave += new System.EventHandler(this.LusterDullPictureBox_MouseLeave);
            this.LusterDullPictureBox.Click += new System.EventHandler(this.LusterDullPictureBox_Click);
            this.LusterDullPictureBox.MouseEnter += new System.EventHandler(this.LusterDullPictureBox_MouseEnter);
            // 
            // LusterEarthyPictureBox
            // 
            this.LusterEarthyPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Earthy sits in column one of the bottom row, at (10, 232).
            this.LusterEarthyPictureBox.Location = new System.Drawing.Point(10, 232);
            this.LusterEarthyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterEarthyPictureBox.TabStop = false;
            this.LusterEarthyPictureBox.MouseLeave += new System.EventHandler(this.LusterEarthyPictureBox_MouseLeave);
            this.LusterEarthyPictureBox.Click += new System.EventHandler(this.LusterEarthyPictureBox_Click);
            this.LusterEarthyPictureBox.MouseEnter += new System.EventHandler(this.LusterEarthyPictureBox_MouseEnter);
            // 
            // LusterMetallicPictureBox
            // 
            this.LusterMetallicPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Metallic sits in column two of the middle row, at (125, 128).
            this.LusterMetallicPictureBox.Location = new System.Drawing.Point(125, 128);
            this.LusterMetallicPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterMetallicPictureBox.TabStop = false;
            this.LusterMetallicPictureBox.MouseLeave += new System.EventHandler(this.LusterMetallicPictureBox_MouseLeave);
            this.LusterMetallicPictureBox.Click += new System.EventHandler(this.LusterMetallicPictureBox_Click);
            this.LusterMetallicPictureBox.MouseEnter += new System.EventHandler(this.LusterMetallicPictureBox_MouseEnter);
            // 
            // LusterResinousPictureBox
            // 
            this.LusterResinousPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Resinous sits in column three of the top row, at (240, 24).
            this.LusterResinousPictureBox.Location = new System.Drawing.Point(240, 24);
            this.LusterResinousPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterResinousPictureBox.TabStop = false;
            this.LusterResinousPictureBox.MouseLeave += new System.EventHandler(this.LusterResinousPictureBox_MouseLeave);
            this.LusterResinousPictureBox.Click += new System.EventHandler(this.LusterResinousPictureBox_Click);
            this.LusterResinousPictureBox.MouseEnter += new System.EventHandler(this.LusterResinousPictureBox_MouseEnter);
            // 
            // LusterGreasyPictureBox
            // 
            this.LusterGreasyPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Greasy sits in column two of the top row, at (125, 24).
            this.LusterGreasyPictureBox.Location = new System.Drawing.Point(125, 24);
            this.LusterGreasyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterGreasyPictureBox.TabStop = false;
            this.LusterGreasyPictureBox.MouseLeave += new System.EventHandler(this.LusterGreasyPictureBox_MouseLeave);
            this.LusterGreasyPictureBox.Click += new System.EventHandler(this.LusterGreasyPictureBox_Click);
            this.LusterGreasyPictureBox.MouseEnter += new System.EventHandler(this.LusterGreasyPictureBox_MouseEnter);
            // 
            // LusterAdamantinePictureBox
            // 
            this.LusterAdamantinePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            // Adamantine sits at the grid's top-left corner, at (10, 24).
            this.LusterAdamantinePictureBox.Location = new System.Drawing.Point(10, 24);
            this.LusterAdamantinePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LusterAdamantinePictureBox.TabStop = false;
            this.LusterAdamantinePictureBox.MouseLeave += new System.EventHandler(this.LusterAdamantinePictureBox_MouseLeave);
            this.LusterAdamantinePictureBox.Click += new System.EventHandler(this.LusterAdamantinePictureBox_Click);
            this.LusterAdamantinePictureBox.MouseEnter += new System.EventHandler(this.LusterAdamantinePictureBox_MouseEnter);
            // 
            // VitreousLabel
            // 
            this.VitreousLabel.AutoSize = true;
            // Caption labels sit 18 pixels above the bottom row (232 − 214) and 20 above the
            // middle row (128 − 108). Their x is shifted right of the box; here 254 is 14 pixels
            // past the box's 240.
            this.VitreousLabel.Location = new System.Drawing.Point(254, 214);
            // The caption TabIndex values run from 47 to 57. A label cannot take focus itself, so
            // these only place it in the page's tab sequence.
            this.VitreousLabel.TabIndex = 57;
            // The ampersand underlines V and makes it this caption's access key.
            this.VitreousLabel.Text = "&Vitreous";
            // 
            // PearlyLabel
            // 
            this.PearlyLabel.AutoSize = true;
            this.PearlyLabel.Location = new System.Drawing.Point(146, 214);
            this.PearlyLabel.TabIndex = 56;
            // Access key P.
            this.PearlyLabel.Text = "&Pearly";
            // 
            // EarthyLabel
            // 
            this.EarthyLabel.AutoSize = true;
            this.EarthyLabel.Location = new System.Drawing.Point(30, 214);
            this.EarthyLabel.TabIndex = 55;
            // Access key E.
            this.EarthyLabel.Text = "&Earthy";
            // 
            // SilkyLabel
            // 
            this.SilkyLabel.AutoSize = true;
            this.SilkyLabel.Location = new System.Drawing.Point(266, 108);
            this.SilkyLabel.TabIndex = 53;
            // The ampersand sits before the i, so the access key is I, not S.
            this.SilkyLabel.Text = "S&ilky";
            // 
            // MetallicLabel
            // 
            this.MetallicLabel.AutoSize = true;
            this.MetallicLabel.Location = new System.Drawing.Point(144, 108);
            this.MetallicLabel.TabIndex = 52;
            // Access key M.
            this.MetallicLabel.Text = "&Metallic";
            // 
            // DullLabel
            // 
            this.DullLabel.AutoSize = true;
            this.DullLabel.Location = new System.Drawing.Point(40, 108);
            this.DullLabel.TabIndex = 51;
            // The ampersand sits before the u, so the access key is U.
            this.DullLabel.Text = "D&ull";
            // 
            // WaxyLabel
            // 
            this.WaxyLabel.AutoSize = true;
            this.WaxyLabel.Location = new System.Drawing.Point(372, 214);
            this.WaxyLabel.TabIndex = 50;
            // Access key W.
            this.WaxyLabel.Text = "&Waxy";
            // 
            // ResinousLabel
            // 
            this.ResinousLabel.AutoSize = true;
            // Top-row captions sit at y 6, which is 18 pixels above the boxes at y 24.
            this.ResinousLabel.Location = new System.Drawing.Point(252, 6);
            this.ResinousLabel.TabIndex = 49;
            // Access key R.
            this.ResinousLabel.Text = "&Resinous";
            // 
            // GreasyLabel
            // 
            this.GreasyLabel.AutoSize = true;
            this.GreasyLabel.Location = new System.Drawing.Point(142, 6);
            this.GreasyLabel.TabIndex = 48;
            // Access key G.
            this.GreasyLabel.Text = "&Greasy";
            // 
            // AdamantineLabel
            // 
            this.AdamantineLabel.AutoSize = true;
            this.AdamantineLabel.Location = new System.Drawing.Point(14, 6);
            this.AdamantineLabel.TabIndex = 47;
            // Access key A. The label is at x 14, 4 pixels right of its box at x 10.
            this.AdamantineLabel.Text = "&Adamantine";
            // 
            // LusterTabPage
            // 
            this.LusterTabPage.Controls.Add(this.ClearLusterButton);
            this.LusterTabPage.Controls.Add(this.LusterTextBox);
            this.LusterTabPage.Controls.Add(this.LusterLabel);
            // The picture boxes are added before their captions, so a box drawn over a caption
            // stays in front of it.
            this.LusterTabPage.Controls.Add(this.LusterWaxyPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterVitreousPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterPearlyPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterSilkyPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterDullPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterEarthyPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterMetallicPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterResinousPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterGreasyPictureBox);
            this.LusterTabPage.Controls.Add(this.LusterAdamantinePictureBox);
            this.LusterTabPage.Controls.Add(this.VitreousLabel);
            this.LusterTabPage.Controls.Add(this.PearlyLabel);
            this.LusterTabPage.Controls.Add(this.EarthyLabel);
            this.LusterTabPage.Controls.Add(this.SilkyLabel);
            this.LusterTabPage.Controls.Add(this.MetallicLabel);
            this.LusterTabPage.Controls.Add(this.DullLabel);
            this.LusterTabPage.Controls.Add(this.WaxyLabel);
            this.LusterTabPage.Controls.Add(this.ResinousLabel);
            this.LusterTabPage.Controls.Add(this.GreasyLabel);
            // The last caption added is the backmost control on the page.
            this.LusterTabPage.Controls.Add(this.AdamantineLabel);
        }

        /// <summary>
        /// Creates the refractive index page's 26 controls: 11 percent labels, 7 scale labels, 2
        /// text boxes, 2 track bars, 3 instruction labels and 1 picture box. It sets their
        /// properties, adds them to RefractiveIndexTabPage, and only then places the two rows of
        /// scale labels with computed positions.
        /// </summary>
        private void SetupRefractTabSheet()
        {
            // The percent labels are created from 10 down to 0. The value order here has no effect
            // on layout, because each label's position comes from its own formula at the end.
            this.RefractPercent10Label = new System.Windows.Forms.Label();
            this.RefractPercent9Label = new System.Windows.Forms.Label();
            this.RefractPercent8Label = new System.Windows.Forms.Label();
            this.RefractPercent7Label = new System.Windows.Forms.Label();
            this.RefractPercent6Label = new System.Windows.Forms.Label();
            this.RefractPercent5Label = new System.Windows.Forms.Label();
            this.RefractPercent4Label = new System.Windows.Forms.Label();
            // The allowance text box is paired on screen with RefractAllowTrackBar.
            this.RefractAllowTextBox = new System.Windows.Forms.TextBox();
            this.RefractTextBox = new System.Windows.Forms.TextBox();
            this.RefractPercent3Label = new System.Windows.Forms.Label();
            this.RefractPercent2Label = new System.Windows.Forms.Label();
            this.RefractPercent1Label = new System.Windows.Forms.Label();
            this.RefractPercent0Label = new System.Windows.Forms.Label();
            // These seven labels mark the main track bar's scale from 1.300 to 1.900 in steps of
            // 0.100.
            this.Refract19Label = new System.Windows.Forms.Label();
            this.Refract18Label = new System.Windows.Forms.Label();
            this.Refract17Label = new System.Windows.Forms.Label();
            this.Refract16Label = new System.Windows.Forms.Label();
            this.Refract15Label = new System.Windows.Forms.Label();
            this.Refract14Label = new System.Windows.Forms.Label();
            this.Refract13Label = new System.Windows.Forms.Label();
            // Both track bars and the picture box get BeginInit below, before their properties are
            // set.
            this.RefractAllowTrackBar = new System.Windows.Forms.TrackBar();
            this.RefractAllowLabel2 = new System.Windows.Forms.Label();
            this.RefractAllowLabel1 = new System.Windows.Forms.Label();
            this.RefractTrackBar = new System.Windows.Forms.TrackBar();
            this.RefractLabel1 = new System.Windows.Forms.Label();
            // The one picture box on this page.
            this.RefractPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.RefractAllowTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefractTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefractPictureBox)).BeginInit();
            // 
            // RefractPercent10Label
            // 
            this.RefractPercent10Label.AutoSize = true;
            // The percent labels only get AutoSize and Text here. Their Location is assigned after
            // the Controls.Add calls.
            this.RefractPercent10Label.Text = "10";
            // 
            // RefractPercent9Label
            // 
            this.RefractPercent9Label.AutoSize = true;
            this.RefractPercent9Label.Text = "9";
            // 
            // RefractPercent8Label
            // 
            this.RefractPercent8Label.AutoSize = true;
            this.RefractPercent8Label.Text = "8";
            // 
            // RefractPercent7Label
            // 
            this.RefractPercent7Label.AutoSize = true;
            this.RefractPercent7Label.Text = "7";
            // 
            // RefractPercent6Label
            // 
            this.RefractPercent6Label.AutoSize = true;
            this.RefractPercent6Label.Text = "6";
            // 
            // RefractPercent5Label
            // 
            this.RefractPercent5Label.AutoSize = true;
            this.RefractPercent5Label.Text = "5";
            // 
            // RefractPercent4Label
            // 
            this.RefractPercent4Label.AutoSize = true;
            this.RefractPercent4Label.Text = "4";
            // 
            // RefractAllowTextBox
            // 
            this.RefractAllowTextBox.Location = new System.Drawing.Point(514, 166);
            // The allowance text box is 84 by 22 at (514, 166), level with the first instruction
            // line at y 166.
            this.RefractAllowTextBox.Size = new System.Drawing.Size(84, 22);
            // TabIndex 13 follows RefractAllowLabel2's 12.
            this.RefractAllowTextBox.TabIndex = 13;
            this.RefractAllowTextBox.TextChanged += new System.EventHandler(this.RefractAllowTextBox_TextChanged);
            // Leave fires when focus moves off the box. This gives a second point, besides each
            // edit, at which the entered value can be handled.
            this.RefractAllowTextBox.Leave += new System.EventHandler(this.RefractAllowTextBox_Leave);
            // 
            // RefractTextBox
            // 
            this.RefractTextBox.Location = new System.Drawing.Point(518, 8);
            // This text box is the same 84 by 22 size as the allowance box, at (518, 8), which is
            // 4 pixels further right.
            this.RefractTextBox.Size = new System.Drawing.Size(84, 22);
            // TabIndex 11 follows RefractLabel1's 10.
            this.RefractTextBox.TabIndex = 11;
            this.RefractTextBox.TextChanged += new System.EventHandler(this.RefractTextBox_TextChanged);
            // Like the allowance box, this one handles both TextChanged and Leave.
            this.RefractTextBox.Leave += new System.EventHandler(this.RefractTextBox_Leave);
            // 
            // RefractPercent3Label
            // 
            this.RefractPercent3Label.AutoSize = true;
            // Percent labels 3 down to 0 are configured apart from 10 to 4 but are built the same
            // way.
            this.RefractPercent3Label.Text = "3";
            // 
            // RefractPercent2Label
            // 
            this.RefractPercent2Label.AutoSize = true;
            this.RefractPercent2Label.Text = "2";
            // 
            // RefractPercent1Label
            // 
            this.RefractPercent1Label.AutoSize = true;
            this.RefractPercent1Label.Text = "1";
            // 
            // RefractPercent0Label
            // 
            this.RefractPercent0Label.AutoSize = true;
            this.RefractPercent0Label.Text = "0";
            // 
            // Refract19Label
            // 
            this.Refract19Label.AutoSize = true;
            // The scale label text is fixed. The positions that line it up with RefractTrackBar
            // come at the end.
            this.Refract19Label.Text = "1.900";
            // 
            // Refract18Label
            // 
            this.Refract18Label.AutoSize = true;
            this.Refract18Label.Text = "1.800";
            // 
            // Refract17Label
            // 
            this.Refract17Label.AutoSize = true;
            this.Refract17Label.Text = "1.700";
            // 
            // Refract16Label
            // 
            this.Refract16Label.AutoSize = true;
            this.Refract16Label.Text = "1.600";
            // 
            // Refract15Label
            // 
            this.Refract15Label.AutoSize = true;
            this.Refract15Label.Text = "1.500";
            // 
            // Refract14Label
            // 
            this.Refract14Label.AutoSize = true;
            this.Refract14Label.Text = "1.400";
            // 
            // Refract13Label
            // 
            this.Refract13Label.AutoSize = true;
            this.Refract13Label.Text = "1.300";
            // 
            // RefractAllowTrackBar
            // 
            this.RefractAllowTrackBar.Location = new System.Drawing.Point(202, 218);
            // No Minimum, Maximum or TickFrequency is set, so the WinForms TrackBar defaults of 0,
            // 10 and 1 apply. That gives eleven positions, matching the eleven percent labels 0
            // through 10. The bar spans x 202 to 583.
            this.RefractAllowTrackBar.Size = new System.Drawing.Size(381, 56);
            // No Value is set either, so the bar starts at the default of 0.
            this.RefractAllowTrackBar.ValueChanged += new System.EventHandler(this.RefractAllowTrackBar_ValueChanged);
            // 
            // RefractAllowLabel2
            // 
            this.RefractAllowLabel2.AutoSize = true;
            // The instruction is split over two labels, 17 pixels apart at y 166 and 183, and
            // reads as one sentence.
            this.RefractAllowLabel2.Location = new System.Drawing.Point(200, 183);
            this.RefractAllowLabel2.TabIndex = 12;
            // The access key is the first letter, A.
            this.RefractAllowLabel2.Text = "&allowance for your search.";
            // 
            // RefractAllowLabel1
            // 
            this.RefractAllowLabel1.AutoSize = true;
            this.RefractAllowLabel1.Location = new System.Drawing.Point(200, 166);
            // This first line has no TabIndex and no access key.
            this.RefractAllowLabel1.Text = "Enter or select any desired percentage";
            // 
            // RefractTrackBar
            // 
            this.RefractTrackBar.Location = new System.Drawing.Point(12, 51);
            // Maximum is raised to 1900 before Minimum is set, so the range is never asked to have
            // a minimum above its maximum.
            this.RefractTrackBar.Maximum = 1900;
            this.RefractTrackBar.Minimum = 1300;
            this.RefractTrackBar.Size = new System.Drawing.Size(581, 56);
            // (1900 − 1300) / 25 = 24 intervals, which gives 25 tick marks. Read against the scale
            // labels, each tick is 0.025.
            this.RefractTrackBar.TickFrequency = 25;
            // 1300 equals Minimum, so the slider starts at the left end, under the 1.300 label.
            this.RefractTrackBar.Value = 1300;
            // The handler is attached after Maximum, Minimum and Value are set. Those setup
            // changes therefore never call RefractTrackBar_ValueChanged.
            this.RefractTrackBar.ValueChanged += new System.EventHandler(this.RefractTrackBar_ValueChanged);
            // 
            // RefractLabel1
            // 
            this.RefractLabel1.AutoSize = true;
            this.RefractLabel1.Location = new System.Drawing.Point(12, 12);
            // TabIndex 10 places this label just before RefractTextBox at 11.
            this.RefractLabel1.TabIndex = 10;
            // The ampersand makes R the access key.
            this.RefractLabel1.Text = "Enter or select a &Refractive Index value between 1.300 and 4.100.";
            // 
            // RefractPictureBox
            // 
            this.RefractPictureBox.Location = new System.Drawing.Point(8, 168);
            // The picture box has no handlers and no image here. AutoSize sizes it to whatever
            // image it is given. At (8, 168) it sits left of the allowance controls, which start
            // at x 200.
            this.RefractPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // TabStop false keeps Tab from stopping on the picture box.
            this.RefractPictureBox.TabStop = false;
            // 
            // RefractiveIndexTabPage
            // 
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent10Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent9Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent8Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent7Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent6Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent5Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent4Label);
            // The text boxes and track bars are added among the labels. Add order only fixes
            // z-order; it does not set position.
            this.RefractiveIndexTabPage.Controls.Add(this.RefractAllowTextBox);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractTextBox);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent3Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent2Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent1Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPercent0Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract19Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract18Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract17Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract16Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract15Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract14Label);
            this.RefractiveIndexTabPage.Controls.Add(this.Refract13Label);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractAllowTrackBar);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractAllowLabel2);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractAllowLabel1);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractTrackBar);
            this.RefractiveIndexTabPage.Controls.Add(this.RefractLabel1);
            // The picture box is added last, so it is backmost on the page.
            this.RefractiveIndexTabPage.Controls.Add(this.RefractPictureBox);

            // Percent label n goes at x = 208 + 36 × n. For n = 10 that is 208 + 360 = 568, inside
            // the allowance bar's right edge of 583. All eleven labels share y 258.
            this.RefractPercent10Label.Location = new System.Drawing.Point(208 + (36 * 10), 258);
            this.RefractPercent9Label.Location = new System.Drawing.Point(208 + (36 * 9), 258);
            this.RefractPercent8Label.Location = new System.Drawing.Point(208 + (36 * 8), 258);
            this.RefractPercent7Label.Location = new System.Drawing.Point(208 + (36 * 7), 258);
            this.RefractPercent6Label.Location = new System.Drawing.Point(208 + (36 * 6), 258);
            this.RefractPercent5Label.Location = new System.Drawing.Point(208 + (36 * 5), 258);
            this.RefractPercent4Label.Location = new System.Drawing.Point(208 + (36 * 4), 258);
            this.RefractPercent3Label.Location = new System.Drawing.Point(208 + (36 * 3), 258);
            this.RefractPercent2Label.Location = new System.Drawing.Point(208 + (36 * 2), 258);
            // For n = 1 the product is written out as 36, giving x 244.
            this.RefractPercent1Label.Location = new System.Drawing.Point(208 + 36, 258);
            // For n = 0 the offset is zero, so x is 208, 6 pixels right of the bar's left edge at
            // 202.
            this.RefractPercent0Label.Location = new System.Drawing.Point(208, 258);
            // Scale label k goes at x = 8 + 91 × k, where k counts tenths above 1.300. For 1.900,
            // k = 6 gives 8 + 546 = 554. Each 100 track bar units maps to 91 pixels of spacing.
            this.Refract19Label.Location = new System.Drawing.Point(8 + (91 * 6), 96);
            this.Refract18Label.Location = new System.Drawing.Point(8 + (91 * 5), 96);
            this.Refract17Label.Location = new System.Drawing.Point(8 + (91 * 4), 96);
            this.Refract16Label.Location = new System.Drawing.Point(8 + (91 * 3), 96);
            this.Refract15Label.Location = new System.Drawing.Point(8 + (91 * 2), 96);
            // For 1.400, k = 1 gives 8 + 91 = 99.
            this.Refract14Label.Location = new System.Drawing.Point(8 + 91, 96);
            // The 1.300 label sits at x 8, 4 pixels left of the track bar's x of 12, at y 96 below
            // the bar's top of 51.
            this.Refract13Label.Location = new System.Drawing.Point(8, 96);
        }
    }
}
