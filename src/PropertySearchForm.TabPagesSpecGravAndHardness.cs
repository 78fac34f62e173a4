/*
 * Builds PropertySearchForm's main tab control and fills two of its pages, Specific Gravity and
 * Hardness. Both pages use the same input pattern: a value trackbar with a text box, an allowance
 * trackbar with its own text box, a row of numeric scale labels placed along each bar by
 * arithmetic, and a picture box. SetupTabPages creates all fifteen tab pages and fixes their
 * display order, colors, borders and tab-level events. The two sheet methods then create controls
 * and add them to SpecGravTabPage and MohsHardnessTabPage. SetupTabPages must run first, because
 * calling it later would replace those pages with new empty ones. No method here reacts to input
 * itself; every TextChanged, Leave and ValueChanged event is routed to handlers of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class PropertySearchForm : Form
    {

        /// <summary>
        /// Creates the Specific Gravity page's controls, sets their positions, sizes, captions and
        /// tab order, and adds them all to SpecGravTabPage. Only after that does it configure
        /// trackbar ranges and hook the change events. It relies on SpecGravTabPage already
        /// existing, and each call makes fresh control objects and assigns them to the form's
        /// fields.
        /// </summary>
        private void SetupSpecGravTabSheet()
        {
            
            // Five captions for the allowance trackbar, one for every fifth position of its 0 to
            // 20 range.
            SGAllow20Label = new Label();
            SGAllow15Label = new Label();
            SGAllow10Label = new Label();
            SGAllow5Label = new Label();
            SGAllow0Label = new Label();

            // Thirteen scale captions, 1 through 13, laid in a row across the specific gravity
            // trackbar.
            SG13Label = new Label();
            SG12Label = new Label();
            SG11Label = new Label();
            SG10Label = new Label();
            SG9Label = new Label();
            SG8Label = new Label();
            SG7Label = new Label();
            SG6Label = new Label();
            SG5Label = new Label();
            SG4Label = new Label();
            SG3Label = new Label();
            SG2Label = new Label();
            SG1Label = new Label();

            // Two input pairs: SpecGravTrackBar with SpecGravTextBox for the value, and
            // SpecGravPercentTrackBar with SpecGravPercentTextBox for the allowance. Each pair
            // gets its own change handlers at the end of this method.
            SpecGravPercentTextBox = new TextBox();
            SpecGravPercentTrackBar = new TrackBar();
            SpecGravPercentLabel2 = new Label();
            SpecGravPercentLabel1 = new Label();
            SpecGravPictureBox = new PictureBox();
            SpecGravTextBox = new TextBox();
            SpecGravTrackBar = new TrackBar();
            // The BeginInit calls that follow put both trackbars and the picture box into
            // initialization mode until the matching EndInit calls at the end of the method. The
            // property settings in between are therefore applied as one initialization batch.
            SpecGravTopLabel = new Label();

            ((System.ComponentModel.ISupportInitialize)(this.SpecGravPercentTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecGravPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecGravTrackBar)).BeginInit();
            //
            // SpecGravPercentTextBox
            //
            this.SpecGravPercentTextBox.Location = new System.Drawing.Point(515, 198);
            //
            // SpecGravPercentTrackBar
            //
            this.SpecGravPercentTrackBar.Location = new System.Drawing.Point(150, 236);
            //
            // SpecGravPictureBox
            //
            this.SpecGravPictureBox.Location = new System.Drawing.Point(8, 148);
            //
            // SpecGravTextBox
            //
            this.SpecGravTextBox.Location = new System.Drawing.Point(515, 9);
            //
            // SpecGravTrackBar
            //
            this.SpecGravTrackBar.Location = new System.Drawing.Point(7, 37);
            //
            // SpecGravTopLabel
            //
            this.SpecGravTopLabel.Location = new System.Drawing.Point(16, 12);
            //
            // SpecGravPercentLabel2
            //
            this.SpecGravPercentLabel2.Location = new System.Drawing.Point(162, 216);
            //
            // SpecGravPercentLabel1
            //
            this.SpecGravPercentLabel1.Location = new System.Drawing.Point(162, 194);
            //
            // SpecGravPercentTextBox
            //
            this.SpecGravPercentTextBox.Size = new System.Drawing.Size(87, 22);
            //
            // SpecGravPercentTrackBar
            //
            this.SpecGravPercentTrackBar.Size = new System.Drawing.Size(452, 56);
            //
            // SpecGravPictureBox
            //
            this.SpecGravPictureBox.Size = new System.Drawing.Size(139, 196);
            //
            // SpecGravTextBox
            //
            this.SpecGravTextBox.Size = new System.Drawing.Size(87, 22);
            //
            // SpecGravTrackBar
            //
            this.SpecGravTrackBar.Size = new System.Drawing.Size(596, 56);
            //
            // SpecGravPercentLabel2
            //
            this.SpecGravPercentLabel2.Text = "&allowance for your search.";
            //
            // SpecGravPercentLabel1
            //
            this.SpecGravPercentLabel1.Text = "Enter or select any desired percentage";
            //
            // SpecGravTopLabel
            //
            this.SpecGravTopLabel.Text = "Enter or select a Specific &Gravity value between .90 and 22.00.";
            //
            // SG1Label
            //
            this.SG1Label.Text = "1";
            //
            // SG2Label
            //
            this.SG2Label.Text = "2";
            //
            // SG3Label
            //
            this.SG3Label.Text = "3";
            //
            // SG4Label
            //
            this.SG4Label.Text = "4";
            //
            // SG5Label
            //
            this.SG5Label.Text = "5";
            //
            // SG6Label
            //
            this.SG6Label.Text = "6";
            //
            // SG7Label
            //
            this.SG7Label.Text = "7";
            //
            // SG8Label
            //
            this.SG8Label.Text = "8";
            //
            // SG9Label
            //
            this.SG9Label.Text = "9";
            //
            // SG10Label
            //
            this.SG10Label.Text = "10";
            //
            // SG11Label
            //
            this.SG11Label.Text = "11";
            //
            // SG12Label
            //
            this.SG12Label.Text = "12";
            //
            // SG13Label
            //
            this.SG13Label.Text = "13";
            //
            // SGAllow0Label
            //
            this.SGAllow0Label.Text = "0";
            //
            // SGAllow5Label
            //
            this.SGAllow5Label.Text = "5";
            //
            // SGAllow10Label
            //
            this.SGAllow10Label.Text = "10";
            //
            // SGAllow15Label
            //
            this.SGAllow15Label.Text = "15";

            // All eighteen scale and allowance labels get fixed captions, but their positions are
            // not literal points. They are computed from a left edge and a step width below.
            this.SGAllow20Label.Text = "20";
          
            // Scale row: label n (1 to 13) goes to x = labelLeft + labelWidth * (n - 1) at y = 75.
            // With 46 pixels per step, SG1 sits at x = 15 and SG13 at 15 + 46 * 12 = 567, spanning
            // most of the 596-pixel value trackbar that starts at x = 7.
            int labelTop = 75;
            int labelLeft = 15;
            int labelWidth = 46;

            // Point is a struct, so each Location assignment stores a copy. Changing labelPos
            // afterwards moves only the next label, never one already placed. Y is reassigned each
            // time even though it stays fixed within a row.
            Point labelPos = new Point();
            labelPos.X = labelLeft;
            labelPos.Y = labelTop;

            this.SG1Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth;
            labelPos.Y = labelTop;
            this.SG2Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 2;
            labelPos.Y = labelTop;
            this.SG3Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 3;
            labelPos.Y = labelTop;
            this.SG4Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 4;
            labelPos.Y = labelTop;
            this.SG5Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 5;
            labelPos.Y = labelTop;
            this.SG6Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 6;
            labelPos.Y = labelTop;
            this.SG7Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 7;
            labelPos.Y = labelTop;
            this.SG8Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 8;
            labelPos.Y = labelTop;
            this.SG9Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 9;
            labelPos.Y = labelTop;
            this.SG10Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 10;
            labelPos.Y = labelTop;
            this.SG11Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 11;
            labelPos.Y = labelTop;
            this.SG12Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 12;
            labelPos.Y = labelTop;
            this.SG13Label.Location = labelPos;

            // Allowance row under the percent trackbar, at y = 275. Each label is 104 pixels
            // further right per step of 5, starting at x = 156, six pixels right of the bar's left
            // edge at 150.
            labelTop = 275;
            labelLeft = 156;
            labelWidth = 104;
            labelPos.X = labelLeft;
            labelPos.Y = labelTop;
            this.SGAllow0Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth;
            labelPos.Y = labelTop;
            this.SGAllow5Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 2;
            labelPos.Y = labelTop;
            this.SGAllow10Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 3;
            labelPos.Y = labelTop;
            this.SGAllow15Label.Location = labelPos;
            // The last caption gets two extra pixels: 156 + 104 * 4 + 2 = 574, so the two-digit
            // "20" lands at x = 574 instead of 572.
            labelPos.X = labelLeft + labelWidth * 4 + 2;
            labelPos.Y = labelTop;
            this.SGAllow20Label.Location = labelPos;


            //
            // SpecGravTopLabel
            //
            this.SpecGravTopLabel.TabIndex = 10;
            //
            // SpecGravTextBox
            //
            this.SpecGravTextBox.TabIndex = 11;
            //
            // SpecGravPercentLabel2
            //
            this.SpecGravPercentLabel2.TabIndex = 12;
            //
            // SpecGravPercentTextBox
            //
            this.SpecGravPercentTextBox.TabIndex = 13;
            //
            // SpecGravPercentTrackBar
            //
            this.SpecGravPercentTrackBar.TabIndex = 8;
            //
            // SpecGravPercentLabel1
            //
            this.SpecGravPercentLabel1.TabIndex = 6;
            //
            // SpecGravPictureBox
            //
            this.SpecGravPictureBox.TabIndex = 5;
            //
            // SpecGravTrackBar
            //
            this.SpecGravTrackBar.TabIndex = 3;
            //
            // SpecGravTabPage
            //
            this.SpecGravTabPage.Controls.Add(this.SGAllow20Label);
            // Controls added first sit frontmost in the z-order. The scale labels at y = 75 fall
            // inside SpecGravTrackBar's bounds (y 37 to 93), and the allowance labels at y = 275
            // fall inside SpecGravPercentTrackBar's (y 236 to 292). Adding every label before the
            // trackbars keeps the labels drawn over them.
            this.SpecGravTabPage.Controls.Add(this.SGAllow15Label);
            this.SpecGravTabPage.Controls.Add(this.SGAllow10Label);
            this.SpecGravTabPage.Controls.Add(this.SGAllow5Label);
            this.SpecGravTabPage.Controls.Add(this.SGAllow0Label);
            this.SpecGravTabPage.Controls.Add(this.SG13Label);
            this.SpecGravTabPage.Controls.Add(this.SG12Label);
            this.SpecGravTabPage.Controls.Add(this.SG11Label);
            this.SpecGravTabPage.Controls.Add(this.SG10Label);
            this.SpecGravTabPage.Controls.Add(this.SG9Label);
            this.SpecGravTabPage.Controls.Add(this.SG8Label);
            this.SpecGravTabPage.Controls.Add(this.SG7Label);
            this.SpecGravTabPage.Controls.Add(this.SG6Label);
            this.SpecGravTabPage.Controls.Add(this.SG5Label);
            this.SpecGravTabPage.Controls.Add(this.SG4Label);
            this.SpecGravTabPage.Controls.Add(this.SG3Label);
            this.SpecGravTabPage.Controls.Add(this.SG2Label);
            this.SpecGravTabPage.Controls.Add(this.SG1Label);
            this.SpecGravTabPage.Controls.Add(this.SpecGravPercentTextBox);
            this.SpecGravTabPage.Controls.Add(this.SpecGravPercentTrackBar);
            this.SpecGravTabPage.Controls.Add(this.SpecGravPercentLabel2);
            this.SpecGravTabPage.Controls.Add(this.SpecGravPercentLabel1);
            this.SpecGravTabPage.Controls.Add(this.SpecGravPictureBox);
            this.SpecGravTabPage.Controls.Add(this.SpecGravTextBox);
            this.SpecGravTabPage.Controls.Add(this.SpecGravTrackBar);
            // SpecGravTopLabel carries the &G mnemonic, and a label's mnemonic moves focus to the
            // next control in tab order. With the TabIndex values set above, Alt+G lands on
            // SpecGravTextBox (11, after the label's 10). Likewise, SpecGravPercentLabel2 (12, &a)
            // hands focus to SpecGravPercentTextBox (13).
            this.SpecGravTabPage.Controls.Add(this.SpecGravTopLabel);
           
            
            //
            // SGAllow20Label
            //
            this.SGAllow20Label.AutoSize = true;
            //
            // SGAllow15Label
            //
            this.SGAllow15Label.AutoSize = true;
            //
            // SGAllow10Label
            //
            this.SGAllow10Label.AutoSize = true;
            //
            // SGAllow5Label
            //
            this.SGAllow5Label.AutoSize = true;
            //
            // SGAllow0Label
            //
            this.SGAllow0Label.AutoSize = true;
            //
            // SG13Label
            //
            this.SG13Label.AutoSize = true;
            //
            // SG12Label
            //
            this.SG12Label.AutoSize = true;
            //
            // SG11Label
            //
            this.SG11Label.AutoSize = true;
            //
            // SG10Label
            //
            this.SG10Label.AutoSize = true;
            //
            // SG9Label
            //
            this.SG9Label.AutoSize = true;
            //
            // SG8Label
            //
            this.SG8Label.AutoSize = true;
            //
            // SG7Label
            //
            this.SG7Label.AutoSize = true;
            //
            // SG6Label
            //
            this.SG6Label.AutoSize = true;
            //
            // SG5Label
            //
            this.SG5Label.AutoSize = true;
            //
            // SG4Label
            //
            this.SG4Label.AutoSize = true;
            //
            // SG3Label
            //
            this.SG3Label.AutoSize = true;
            //
            // SG2Label
            //
            this.SG2Label.AutoSize = true;
            //
            // SG1Label
            //
            this.SG1Label.AutoSize = true;
            //
            // SpecGravPercentTextBox
            //
            this.SpecGravPercentTextBox.TextChanged += new System.EventHandler(this.SpecGravPercentTextBox_TextChanged);
            // TextChanged fires on every edit of the percent box, while Leave fires once when
            // focus moves off it. This gives the handlers both a per-keystroke and a
            // finished-entry point.
            this.SpecGravPercentTextBox.Leave += new System.EventHandler(this.SpecGravPercentTextBox_Leave);
            //
            // SpecGravPercentTrackBar
            //
  
            this.SpecGravPercentTrackBar.Maximum = 20;
  
            // Minimum keeps its default 0, so the allowance bar has 21 positions, 0 to 20, with
            // the captions 0, 5, 10, 15 and 20 marking every fifth one. Its Value is never set
            // here, so it starts at 0 without raising ValueChanged.
            this.SpecGravPercentTrackBar.ValueChanged += new System.EventHandler(this.SpecGravPercentTrackBar_ValueChanged);
            //
            // SpecGravPercentLabel2
            //
            this.SpecGravPercentLabel2.AutoSize = true;
            //
            // SpecGravPercentLabel1
            //
            this.SpecGravPercentLabel1.AutoSize = true;
            //
            // SpecGravPictureBox
            //
            this.SpecGravPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            // The picture box is skipped by the Tab key. The AutoSize mode above makes it take the
            // size of its image, overriding the 139 by 196 set earlier.
            this.SpecGravPictureBox.TabStop = false;
            //
            // SpecGravTextBox
            //
            this.SpecGravTextBox.TextChanged += new System.EventHandler(this.SpecGravTextBox_TextChanged);
            // Same TextChanged and Leave pairing as for the percent box, here for the value entry.
            this.SpecGravTextBox.Leave += new System.EventHandler(this.SpecGravTextBox_Leave);
            //
            // SpecGravTrackBar
            //
            this.SpecGravTrackBar.LargeChange = 100;
            // The range runs from 90 to 1300 with a tick every 50 positions. PageUp, PageDown and
            // clicks on the track move the thumb by 100 positions.
            this.SpecGravTrackBar.Maximum = 1300;
            this.SpecGravTrackBar.Minimum = 90;
            this.SpecGravTrackBar.TickFrequency = 50;
            // The start value 1000 is set before the ValueChanged subscription on the next line,
            // so it raises no handler call. Moving the subscription above this line would run the
            // handler during setup.
            this.SpecGravTrackBar.Value = 1000;
            this.SpecGravTrackBar.ValueChanged += new System.EventHandler(this.SpecGravTrackBar_ValueChanged);
            //
            // SpecGravTopLabel
            //
            this.SpecGravTopLabel.AutoSize = true;
            ((System.ComponentModel.ISupportInitialize)(this.SpecGravPercentTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecGravPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecGravTrackBar)).EndInit();

        }

        /// <summary>
        /// Creates MainTabControl and its fifteen pages, orders them, and applies the shared
        /// tab-strip and page styling. Every page object is new on each call, so the sheet setup
        /// methods have to run afterwards to populate the pages that are actually shown.
        /// </summary>
        private void SetupTabPages()
        {
            MainTabControl = new TabControl();
            // Layout is suspended on the tab control here and on every page below while they are
            // configured, so property changes do not each trigger a relayout.
            MainTabControl.SuspendLayout();

            SpecGravTabPage = new TabPage();
            LocaleTabPage = new TabPage();
            UserNotesTabPage = new TabPage();
            MohsHardnessTabPage = new TabPage();
            ConductivityTabPage = new TabPage();
            RefractiveIndexTabPage = new TabPage();
            ColorTabPage = new TabPage();
            StreakTabPage = new TabPage();
            LusterTabPage = new TabPage();
            CrystalSystemTabPage = new TabPage();
            FormulaTabPage = new TabPage();
            GroupTabPage = new TabPage();
            TestsTabPage = new TabPage();
            BirefringenceTabPage = new TabPage();
            DispersionTabPage = new TabPage();
            SpecGravTabPage.SuspendLayout();
            LocaleTabPage.SuspendLayout();
            UserNotesTabPage.SuspendLayout();
            MohsHardnessTabPage.SuspendLayout();
            ConductivityTabPage.SuspendLayout();
            RefractiveIndexTabPage.SuspendLayout();
            ColorTabPage.SuspendLayout();
            StreakTabPage.SuspendLayout();
            LusterTabPage.SuspendLayout();
            CrystalSystemTabPage.SuspendLayout();
            FormulaTabPage.SuspendLayout();
            GroupTabPage.SuspendLayout();
            TestsTabPage.SuspendLayout();
            BirefringenceTabPage.SuspendLayout();
            DispersionTabPage.SuspendLayout();

            // Tabs appear in the order they are added here, from Specific Gravity first to User
            // Notes last. The creation order above differs and does not affect display.
            this.MainTabControl.Controls.Add(this.SpecGravTabPage);
            this.MainTabControl.Controls.Add(this.MohsHardnessTabPage);
            this.MainTabControl.Controls.Add(this.ConductivityTabPage);
            this.MainTabControl.Controls.Add(this.RefractiveIndexTabPage);
            this.MainTabControl.Controls.Add(this.BirefringenceTabPage);
            this.MainTabControl.Controls.Add(this.DispersionTabPage);
            this.MainTabControl.Controls.Add(this.ColorTabPage);
            this.MainTabControl.Controls.Add(this.StreakTabPage);
            this.MainTabControl.Controls.Add(this.LusterTabPage);
            this.MainTabControl.Controls.Add(this.CrystalSystemTabPage);
            this.MainTabControl.Controls.Add(this.FormulaTabPage);
            this.MainTabControl.Controls.Add(this.GroupTabPage);
            this.MainTabControl.Controls.Add(this.TestsTabPage);
            this.MainTabControl.Controls.Add(this.LocaleTabPage);
            this.MainTabControl.Controls.Add(this.UserNotesTabPage);
            
            // The TabIndex numbers 0 to 14 follow the insertion order above, so keyboard order and
            // display order agree.
            this.SpecGravTabPage.TabIndex = 0;
            //
            // MohsHardnessTabPage
            //
            this.MohsHardnessTabPage.TabIndex = 1;
            //
            // ConductivityTabPage
            //
            this.ConductivityTabPage.TabIndex = 2;
            //
            // RefractiveIndexTabPage
            //

            this.RefractiveIndexTabPage.TabIndex = 3;
            this.BirefringenceTabPage.TabIndex = 4;
            this.DispersionTabPage.TabIndex = 5;
            //
            // ColorTabPage
            //

            this.ColorTabPage.TabIndex = 6;
            //
            // StreakTabPage
            //
            this.StreakTabPage.TabIndex = 7;
            //
            // LusterTabPage
            //
            this.LusterTabPage.TabIndex = 8;
            //
            // CrystalSystemTabPage
            //
            this.CrystalSystemTabPage.TabIndex = 9;
            //
            // FormulaTabPage
            //

            
            this.FormulaTabPage.TabIndex = 10;
            //
            // GroupTabPage
            //
            this.GroupTabPage.TabIndex = 11;
            //
            // TestsTabPage
            //
            this.TestsTabPage.TabIndex = 12;
            this.LocaleTabPage.TabIndex = 13;
            this.UserNotesTabPage.TabIndex = 14;
            //
            // MainTabControl
            //
            this.MainTabControl.Multiline = true;
            // Index 0 is the Specific Gravity page, the first one added.
            this.MainTabControl.SelectedIndex = 0;
            // Multiline wraps the fifteen tabs onto several rows, and FillToRight stretches each
            // row's tabs to fill the control's width.
            this.MainTabControl.SizeMode = TabSizeMode.FillToRight;
            // The handler is attached after SelectedIndex is set, so the initial selection does
            // not invoke it.
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // Docked to fill its parent, so the Location and Size assigned below stop governing
            // its bounds once the parent lays it out.
            this.MainTabControl.Dock = DockStyle.Fill;
            this.MainTabControl.Appearance = TabAppearance.Normal;
            
            // With OwnerDrawFixed, the control no longer paints tab headers itself. DrawOnTab,
            // attached on the next line, draws each header through the DrawItem event.
            this.MainTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.MainTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawOnTab);
            this.MainTabControl.Location = new System.Drawing.Point(0, 70);
            this.MainTabControl.Size = new System.Drawing.Size(626, 452);
            // Sets the tab header height to 24 pixels.
            Size ItemSize = new Size(100,24);
            this.MainTabControl.ItemSize = ItemSize;
            //
            // MohsHardnessTabPage
            //
            this.MohsHardnessTabPage.Text = "Hardness";
            //
            // RefractiveIndexTabPage
            //
            this.RefractiveIndexTabPage.Text = "Refractive Index";
            this.BirefringenceTabPage.Text = "Birefringence";
            this.DispersionTabPage.Text = "Dispersion";
            //
            // LusterTabPage
            //
            this.LusterTabPage.Text = "Luster";
            //
            // CrystalSystemTabPage
            //
            this.CrystalSystemTabPage.Text = "Crystal System";
            //
            // FormulaTabPage
            //
            this.FormulaTabPage.Text = "Formula";
            //
            // TestsTabPage
            //
            this.TestsTabPage.Text = "Tests";
           
            this.UserNotesTabPage.Text = "User Notes";
            this.ConductivityTabPage.Text = "Conductivity";
            this.LocaleTabPage.Text = "Locale";
            this.GroupTabPage.Text = "Group";

            this.ColorTabPage.Text = "Color";
            this.StreakTabPage.Text = "Streak";
            this.SpecGravTabPage.Text = "Specific Gravity";

            // All fifteen pages receive the same VelvovexYellow background here and no border in
            // the block that follows.
            this.MohsHardnessTabPage.BackColor = VelvovexYellow;
            this.RefractiveIndexTabPage.BackColor = VelvovexYellow;
            this.LusterTabPage.BackColor = VelvovexYellow;
            this.CrystalSystemTabPage.BackColor = VelvovexYellow;

            this.FormulaTabPage.BackColor = VelvovexYellow;

            this.TestsTabPage.BackColor = VelvovexYellow;

            this.UserNotesTabPage.BackColor = VelvovexYellow;

            this.BirefringenceTabPage.BackColor = VelvovexYellow;
            this.DispersionTabPage.BackColor = VelvovexYellow;
            this.ConductivityTabPage.BackColor = VelvovexYellow;
            this.LocaleTabPage.BackColor = VelvovexYellow;
            this.GroupTabPage.BackColor = VelvovexYellow;

            this.ColorTabPage.BackColor = VelvovexYellow;
            this.StreakTabPage.BackColor = VelvovexYellow;
            this.SpecGravTabPage.BackColor = VelvovexYellow;
            this.SpecGravTabPage.BorderStyle = BorderStyle.None;
            this.LocaleTabPage.BorderStyle = BorderStyle.None;
            this.UserNotesTabPage.BorderStyle = BorderStyle.None;
            this.MohsHardnessTabPage.BorderStyle = BorderStyle.None;
            this.ConductivityTabPage.BorderStyle = BorderStyle.None;

            this.RefractiveIndexTabPage.BorderStyle = BorderStyle.None;
            this.ColorTabPage.BorderStyle = BorderStyle.None;
            this.StreakTabPage.BorderStyle = BorderStyle.None;

            this.LusterTabPage.BorderStyle = BorderStyle.None;

            this.CrystalSystemTabPage.BorderStyle = BorderStyle.None;

            this.FormulaTabPage.BorderStyle = BorderStyle.None;
            this.GroupTabPage.BorderStyle = BorderStyle.None;

            this.TestsTabPage.BorderStyle = BorderStyle.None;

            this.BirefringenceTabPage.BorderStyle = BorderStyle.None;
            this.DispersionTabPage.BorderStyle = BorderStyle.None;

            // Only the Locale and User Notes pages get Enter handlers, which run when focus moves
            // into those pages.
            this.LocaleTabPage.Enter += new System.EventHandler(this.LocaleTabPage_Enter);
            this.UserNotesTabPage.Enter += new System.EventHandler(this.UserNotesTabPage_Enter);
       }
       
        /// <summary>
        /// Creates the Hardness page's controls in the same pattern as the Specific Gravity page: a
        /// value bar with scale captions 1 to 10, an allowance bar with captions 0 to 3 in half
        /// steps, two text boxes and a picture box. All are added to MohsHardnessTabPage, which
        /// must already exist from SetupTabPages.
        /// </summary>
        private void SetupHardnessTabSheet()
        {
            HDAllow3Label =  new Label();
           HDAllow2P5Label = new Label();
           HDAllow2Label =  new Label();
           HardnessAllowTextBox =  new TextBox();
           HardnessTextBox =  new TextBox();
           HardnessLabel2 =  new Label();
           HD10Label =  new Label();
           HD9Label =  new Label();
           HD8Label =  new Label();
           HD7Label =  new Label();
           HD6Label =  new Label();
           HD5Label =  new Label();
           HD4Label =  new Label();
           HD3Label =  new Label();
           HD2Label = new Label();
           HD1Label = new Label();
            HDAllow1P5Label = new Label();
            HDAllow1Label = new Label();
            HDAllowP5Label= new Label();
            HDAllow0Label = new Label();
            HardnessAllowTrackBar = new TrackBar();
            HardnessLabel4 = new Label();
            HardnessLabel3 = new Label();
            HardnessTrackBar= new TrackBar();
            HardnessLabel1= new Label();
            HardnessPictureBox = new PictureBox();


            ((System.ComponentModel.ISupportInitialize)(this.HardnessAllowTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HardnessTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HardnessPictureBox)).BeginInit();
            //
            // HardnessAllowTextBox
            //
            this.HardnessAllowTextBox.Location = new System.Drawing.Point(512, 174);
            //
            // HardnessTextBox
            
            this.HardnessTextBox.Location = new System.Drawing.Point(510, 18);
            //
            // HardnessAllowTrackBar
            //
            this.HardnessAllowTrackBar.Location = new System.Drawing.Point(190, 218);
            //
            // HardnessTrackBar
            //
            this.HardnessTrackBar.Location = new System.Drawing.Point(185, 51);
            //
            // HardnessPictureBox
            //
            this.HardnessPictureBox.Location = new System.Drawing.Point(6, 9);
            //
            // HardnessLabel2
            //
            this.HardnessLabel2.Location = new System.Drawing.Point(188, 31);
            //
            // HardnessLabel4
            //
            this.HardnessLabel4.Location = new System.Drawing.Point(188, 188);
            //
            // HardnessLabel3
            //
            this.HardnessLabel3.Location = new System.Drawing.Point(188, 166);
            //
            // HardnessLabel1
            //
            this.HardnessLabel1.Location = new System.Drawing.Point(188, 14);
            //
            // HardnessLabel3
            //
            this.HardnessLabel3.Text = "Enter or select any desired point";
            //
            // HardnessLabel2
            //
            this.HardnessLabel2.Text = "value between 1.0 and 10.0.";
            //
            // HardnessLabel1
            //
            this.HardnessLabel1.Text = "Enter or select a &Hardness";
            //
            // HardnessLabel4
            //
            this.HardnessLabel4.Text = "&allowance for your search.";
            //
            // HD1Label
            //
            this.HD1Label.Text = "1";
            //
            // HD2Label
            //
            this.HD2Label.Text = "2";
            //
            // HD3Label
            //
            this.HD3Label.Text = "3";
            //
            // HD4Label
            //
            this.HD4Label.Text = "4";
            //
            // HD5Label
            //
            this.HD5Label.Text = "5";
            //
            // HD6Label
            //
            this.HD6Label.Text = "6";
            //
            // HD7Label
            //
            this.HD7Label.Text = "7";
            //
            // HD8Label
            //
            this.HD8Label.Text = "8";
            //
            // HD9Label
            //
            this.HD9Label.Text = "9";
            //
            // HD10Label
            //
            this.HD10Label.Text = "10";

            // Allowance captions step by .5 from 0 to 3, seven in all, one per position of
            // HardnessAllowTrackBar's 0 to 6 range set at the end of the method.
            this.HDAllow0Label.Text = "0";
            
            this.HDAllowP5Label.Text = ".5";
            
            this.HDAllow1Label.Text = "1";
           
            this.HDAllow1P5Label.Text = "1.5";
            
            this.HDAllow2Label.Text = "2";
            
            this.HDAllow2P5Label.Text = "2.5";
           
            this.HDAllow3Label.Text = "3";
           
            // 
            // HardnessLabel1 
            // 
            this.HardnessLabel1.TabIndex = 10;
            // 
            // HardnessTextBox
            // 
            this.HardnessTextBox.TabIndex = 11;
            // 
            // HardnessLabel4
            // 
            this.HardnessLabel4.TabIndex = 12;
            // 
            // HardnessAllowTextBox
            // 
            this.HardnessAllowTextBox.TabIndex = 13;


            // Scale row: label n (1 to 10) goes to x = 191 + 42 * (n - 1) at y = 100, so HD1 sits
            // at 191 and HD10 at 191 + 42 * 9 = 569. The row spans HardnessTrackBar, which runs
            // from x = 185 to 592, and labelPos is again a struct copied into each Location.
            Point labelPos = new Point();
            int labelTop = 100;
            int labelWidth = 42;
            int labelLeft = 191;
            labelPos.X = labelLeft;
            labelPos.Y = labelTop;
            this.HD1Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth;
            labelPos.Y = labelTop;
            this.HD2Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 2;
            labelPos.Y = labelTop;
            this.HD3Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 3;
            labelPos.Y = labelTop;
            this.HD4Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 4;
            labelPos.Y = labelTop;
            this.HD5Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 5;
            labelPos.Y = labelTop;
            this.HD6Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 6;
            labelPos.Y = labelTop;
            this.HD7Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 7;
            labelPos.Y = labelTop;
            this.HD8Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 8;
            labelPos.Y = labelTop;
            this.HD9Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 9;
            labelPos.Y = labelTop;
            this.HD10Label.Location = labelPos;

            // Allowance row at y = 270, with 63 pixels per half-point step from x = 196. For
            // example, HDAllow1P5Label lands at 196 + 63 * 3 = 385 and HDAllow3Label at 196 + 63 *
            // 6 = 574.
            labelWidth = 63;
            labelLeft = 196;
            labelTop = 270;

            labelPos.X = labelLeft;
            labelPos.Y = labelTop;
            this.HDAllow0Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth;
            labelPos.Y = labelTop;
            this.HDAllowP5Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 2;
            labelPos.Y = labelTop;
            this.HDAllow1Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 3;
            labelPos.Y = labelTop;
            this.HDAllow1P5Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 4;
            labelPos.Y = labelTop;
            this.HDAllow2Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 5;
            labelPos.Y = labelTop;
            this.HDAllow2P5Label.Location = labelPos;
            labelPos.X = labelLeft + labelWidth * 6;
            labelPos.Y = labelTop;
            this.HDAllow3Label.Location = labelPos;

            // Both text boxes are 84 by 22. The bars end at 185 + 407 = 592 and 190 + 403 = 593,
            // so they line up on the right.
            this.HardnessAllowTextBox.Size = new System.Drawing.Size(84, 22);
            this.HardnessTextBox.Size = new System.Drawing.Size(84, 22);
            this.HardnessAllowTrackBar.Size = new System.Drawing.Size(403, 56);
            this.HardnessTrackBar.Size = new System.Drawing.Size(407, 56);

            // No SizeMode is set for this picture box, so it keeps this fixed 174 by 303 size
            // whatever image it shows.
            this.HardnessPictureBox.Size = new System.Drawing.Size(174, 303);

            // Added first means frontmost. The scale labels at y = 100 overlap HardnessTrackBar (y
            // 51 to 107), and the allowance labels at y = 270 overlap HardnessAllowTrackBar (y 218
            // to 274). Each label is added before its bar so it stays visible over it.
            this.MohsHardnessTabPage.Controls.Add(this.HDAllow3Label);
            this.MohsHardnessTabPage.Controls.Add(this.HDAllow2P5Label);
            this.MohsHardnessTabPage.Controls.Add(this.HDAllow2Label);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessAllowTextBox);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessTextBox);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessLabel2);
            this.MohsHardnessTabPage.Controls.Add(this.HDAllow1P5Label);
            this.MohsHardnessTabPage.Controls.Add(this.HDAllow1Label);
            this.MohsHardnessTabPage.Controls.Add(this.HDAllowP5Label);
            this.MohsHardnessTabPage.Controls.Add(this.HDAllow0Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD10Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD9Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD8Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD7Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD6Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD5Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD4Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD3Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD2Label);
            this.MohsHardnessTabPage.Controls.Add(this.HD1Label);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessAllowTrackBar);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessLabel4);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessLabel3);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessTrackBar);
            // HardnessLabel1 (&Hardness, TabIndex 10) passes focus through its mnemonic to
            // HardnessTextBox (11). HardnessLabel4 (&allowance, 12) does the same for
            // HardnessAllowTextBox (13).
            this.MohsHardnessTabPage.Controls.Add(this.HardnessLabel1);
            this.MohsHardnessTabPage.Controls.Add(this.HardnessPictureBox);

            // Both text boxes get TextChanged for every edit and Leave for when focus moves off,
            // the same pairing used on the Specific Gravity page.
            this.HardnessAllowTextBox.TextChanged += new System.EventHandler(this.HardnessAllowTextBox_TextChanged);
            this.HardnessAllowTextBox.Leave += new System.EventHandler(this.HardnessAllowTextBox_Leave);

            this.HardnessTextBox.TextChanged += new System.EventHandler(this.HardnessTextBox_TextChanged);
            this.HardnessTextBox.Leave += new System.EventHandler(this.HardnessTextBox_Leave);

            this.HDAllow3Label.AutoSize = true;
            //
            // HDAllow2P5Label
            //
            this.HDAllow2P5Label.AutoSize = true;
            //
            // HDAllow2Label
            //
            this.HDAllow2Label.AutoSize = true;
            //
            // HardnessLabel4
            //
            this.HardnessLabel4.AutoSize = true;
            //
            // HardnessLabel3
            //
            this.HardnessLabel3.AutoSize = true;
            //
            // HardnessLabel2
            //
            this.HardnessLabel2.AutoSize = true;
            //
            // HDAllow1P5Label
            //
            this.HDAllow1P5Label.AutoSize = true;
            //
            // HDAllow1Label
            //
            this.HDAllow1Label.AutoSize = true;
            //
            // HDAllowP5Label
            //
            this.HDAllowP5Label.AutoSize = true;
            //
            // HDAllow0Label
            //
            this.HDAllow0Label.AutoSize = true;
            //
            // HD10Label
            //
            this.HD10Label.AutoSize = true;
            //
            // HD9Label
            //
            this.HD9Label.AutoSize = true;
            //
            // HD8Label
            //
            this.HD8Label.AutoSize = true;
            //
            // HD7Label
            //
            this.HD7Label.AutoSize = true;
            //
            // HD6Label
            //
            this.HD6Label.AutoSize = true;
            //
            // HD5Label
            //
            this.HD5Label.AutoSize = true;
            //
            // HD4Label
            //
            this.HD4Label.AutoSize = true;
            //
            // HD3Label
            //
            this.HD3Label.AutoSize = true;
            //
            // HD2Label
            //
            this.HD2Label.AutoSize = true;
            //
            // HD1Label
            //
            this.HD1Label.AutoSize = true;

            // Minimum stays at its default 0, giving seven positions, 0 to 6, which the seven
            // allowance captions mark one to one. Value is left at 0.
            this.HardnessAllowTrackBar.Maximum = 6;
            this.HardnessAllowTrackBar.ValueChanged += new System.EventHandler(this.HardnessAllowTrackBar_ValueChanged);
            //
            // HardnessTrackBar
            //
            this.HardnessTrackBar.Maximum = 20;
            // The range 2 to 20 gives nineteen positions under the ten captions 1 to 10. With the
            // default tick frequency of 1, every position gets a tick.
            this.HardnessTrackBar.Minimum = 2;
            // Starting at the maximum puts the thumb at the right end, toward the "10" caption.
            // Because ValueChanged is hooked on the next line, this start value raises no handler
            // call.
            this.HardnessTrackBar.Value = 20;
            this.HardnessTrackBar.ValueChanged += new System.EventHandler(this.HardnessTrackBar_ValueChanged);
            //
            // HardnessLabel1
            //
            this.HardnessLabel1.AutoSize = true;
            //
            // HardnessPictureBox
            //
            this.HardnessPictureBox.TabStop = false;
        }




    }
}
