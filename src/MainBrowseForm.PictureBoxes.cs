/*
 * Builds eighteen clickable mineral picture tiles in three rows of six, then positions and
 * restyles the navigation, alphabetical and tool buttons. AddPictureBoxes creates three fonts once
 * and calls CreatePictureButton for each tile with a column, a row top, that tile's click handler
 * and the shared fonts. CreatePictureButton builds a fresh panel tree, wires the handler, adds the
 * tile to the form and returns each new control through out parameters into the form's members.
 * Those tile members stay unassigned until AddPictureBoxes has run, so any code that reads them
 * must run after it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class MainBrowseForm : Form
    {

        #region "Picture Buttons"

        /// <summary>
        /// Rows start at tops 88, 218 and 348, a step of 130 pixels. Each tile is 126 pixels tall,
        /// so rows are separated by a 4 pixel gap. Sizes use GraphicsUnit.Pixel, so the text keeps
        /// the same pixel height whatever the display DPI.
        /// </summary>
        private void AddPictureBoxes()
        {
            // fonts shared by all picture buttons
            Font topFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            Font noImageFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            Font propertyFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Pixel);

            // first row of pictures
            int top = 88;
            // Column indexes 0 to 5 give left edges 6, 137, 268, 399, 530 and 661. The last tile
            // therefore ends at 661 + 114 = 775.
            CreatePictureButton(0, top, Picture1PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture1Panel, out Picture1TopPanel, out Picture1CenterPanel, out Picture1BottomPanel,
                out Picture1PictureBox, out Picture1TopLabel, out Picture1HDLabel, out Picture1SGLabel, out NoImage1Label);
            CreatePictureButton(1, top, Picture2PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture2Panel, out Picture2TopPanel, out Picture2CenterPanel, out Picture2BottomPanel,
                out Picture2PictureBox, out Picture2TopLabel, out Picture2HDLabel, out Picture2SGLabel, out NoImage2Label);
            CreatePictureButton(2, top, Picture3PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture3Panel, out Picture3TopPanel, out Picture3CenterPanel, out Picture3BottomPanel,
                out Picture3PictureBox, out Picture3TopLabel, out Picture3HDLabel, out Picture3SGLabel, out NoImage3Label);
            CreatePictureButton(3, top, Picture4PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture4Panel, out Picture4TopPanel, out Picture4CenterPanel, out Picture4BottomPanel,
                out Picture4PictureBox, out Picture4TopLabel, out Picture4HDLabel, out Picture4SGLabel, out NoImage4Label);
            CreatePictureButton(4, top, Picture5PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture5Panel, out Picture5TopPanel, out Picture5CenterPanel, out Picture5BottomPanel,
                out Picture5PictureBox, out Picture5TopLabel, out Picture5HDLabel, out Picture5SGLabel, out NoImage5Label);
            CreatePictureButton(5, top, Picture6PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture6Panel, out Picture6TopPanel, out Picture6CenterPanel, out Picture6BottomPanel,
                out Picture6PictureBox, out Picture6TopLabel, out Picture6HDLabel, out Picture6SGLabel, out NoImage6Label);

            // second row of pictures
            top = 218;
            // The second row reuses the same six column indexes, so tiles 7 to 12 sit directly
            // below tiles 1 to 6.
            CreatePictureButton(0, top, Picture7PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture7Panel, out Picture7TopPanel, out Picture7CenterPanel, out Picture7BottomPanel,
                out Picture7PictureBox, out Picture7TopLabel, out Picture7HDLabel, out Picture7SGLabel, out NoImage7Label);
            CreatePictureButton(1, top, Picture8PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture8Panel, out Picture8TopPanel, out Picture8CenterPanel, out Picture8BottomPanel,
                out Picture8PictureBox, out Picture8TopLabel, out Picture8HDLabel, out Picture8SGLabel, out NoImage8Label);
            CreatePictureButton(2, top, Picture9PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture9Panel, out Picture9TopPanel, out Picture9CenterPanel, out Picture9BottomPanel,
                out Picture9PictureBox, out Picture9TopLabel, out Picture9HDLabel, out Picture9SGLabel, out NoImage9Label);
            CreatePictureButton(3, top, Picture10PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture10Panel, out Picture10TopPanel, out Picture10CenterPanel, out Picture10BottomPanel,
                out Picture10PictureBox, out Picture10TopLabel, out Picture10HDLabel, out Picture10SGLabel, out NoImage10Label);
            CreatePictureButton(4, top, Picture11PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture11Panel, out Picture11TopPanel, out Picture11CenterPanel, out Picture11BottomPanel,
                out Picture11PictureBox, out Picture11TopLabel, out Picture11HDLabel, out Picture11SGLabel, out NoImage11Label);
            CreatePictureButton(5, top, Picture12PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture12Panel, out Picture12TopPanel, out Picture12CenterPanel, out Picture12BottomPanel,
                out Picture12PictureBox, out Picture12TopLabel, out Picture12HDLabel, out Picture12SGLabel, out NoImage12Label);

            // third row of pictures
            top = 348;
            CreatePictureButton(0, top, Picture13PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture13Panel, out Picture13TopPanel, out Picture13CenterPanel, out Picture13BottomPanel,
                out Picture13PictureBox, out Picture13TopLabel, out Picture13HDLabel, out Picture13SGLabel, out NoImage13Label);
            CreatePictureButton(1, top, Picture14PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture14Panel, out Picture14TopPanel, out Picture14CenterPanel, out Picture14BottomPanel,
                out Picture14PictureBox, out Picture14TopLabel, out Picture14HDLabel, out Picture14SGLabel, out NoImage14Label);
            CreatePictureButton(2, top, Picture15PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture15Panel, out Picture15TopPanel, out Picture15CenterPanel, out Picture15BottomPanel,
                out Picture15PictureBox, out Picture15TopLabel, out Picture15HDLabel, out Picture15SGLabel, out NoImage15Label);
            CreatePictureButton(3, top, Picture16PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture16Panel, out Picture16TopPanel, out Picture16CenterPanel, out Picture16BottomPanel,
                out Picture16PictureBox, out Picture16TopLabel, out Picture16HDLabel, out Picture16SGLabel, out NoImage16Label);
            CreatePictureButton(4, top, Picture17PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture17Panel, out Picture17TopPanel, out Picture17CenterPanel, out Picture17BottomPanel,
                out Picture17PictureBox, out Picture17TopLabel, out Picture17HDLabel, out Picture17SGLabel, out NoImage17Label);
            CreatePictureButton(5, top, Picture18PictureBox_MouseClick, topFont, noImageFont, propertyFont,
                out Picture18Panel, out Picture18TopPanel, out Picture18CenterPanel, out Picture18BottomPanel,
                out Picture18PictureBox, out Picture18TopLabel, out Picture18HDLabel, out Picture18SGLabel, out NoImage18Label);

            // place the navigation buttons
            EndButton.Location = new Point(734, 0);
            // Each Dana button is given the same point as its partner (End, Forward, Back, Home),
            // so the two sets overlap in four slots. Changing one location without its partner
            // separates them.
            DanaEndButton.Location = new Point(734, 0);
            ForwardButton.Location = new Point(706, 0);
            DanaNextButton.Location = new Point(706, 0);
            BackButton.Location = new Point(30, 0);
            DanaPreviousButton.Location = new Point(30, 0);
            HomeButton.Location = new Point(2, 0);
            DanaHomeButton.Location = new Point(2, 0);

            // set the position and look of the alphabetical menu
            Button[] letterButtons = {
                LetterAButton, LetterBButton, LetterCButton, LetterDButton, LetterEButton, LetterFButton, LetterGButton,
                LetterHButton, LetterIButton, LetterJButton, LetterKButton, LetterLButton, LetterMButton, LetterNButton,
                LetterOButton, LetterPButton, LetterQButton, LetterRButton, LetterSButton, LetterTButton, LetterUButton,
                LetterVButton, LetterWButton, LetterXButton, LetterYButton, LetterZButton
            };
            // Letters start at x 73, just right of the Back button at 30, and advance 24 pixels
            // each. A lands at 73 and Z at 73 + 24 * 25 = 673, which is left of Forward at 706.
            const int LetterLeft = 73;
            const int LetterTop = 3;
            const int LetterSpacing = 24;
            for (int index = 0; index < letterButtons.Length; ++index)
            {
                Button letterButton = letterButtons[index];
                letterButton.Location = new Point(LetterLeft + LetterSpacing * index, LetterTop);
                // FlatAppearance settings such as the hover colour and border size take effect
                // only because FlatStyle is set to Flat in this same loop.
                letterButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
                letterButton.BackColor = Color.LightGreen;
                letterButton.FlatAppearance.BorderSize = 1;
                letterButton.FlatStyle = FlatStyle.Flat;
            }

            // remove the surrounding border and make the tool buttons flat
            Button[] toolButtons = {
                BackButton, HomeButton, PeriodicTableButton, GlossaryButton, AddMineralButton, CatalogButton,
                SearchPropertyButton, SearchNameButton, RaltelioWebSiteButton, CalculatorButton,
                EndButton, ForwardButton, DanaEndButton, DanaNextButton, DanaPreviousButton, DanaHomeButton,
                SortButton, ClearSearchButton, PrintButton
            };
            // BorderSize 0 together with the flat style removes the outline from every listed
            // button. None of the letter buttons is in this list, so their 1 pixel border is kept.
            foreach (Button toolButton in toolButtons)
            {
                toolButton.FlatAppearance.BorderSize = 0;
                toolButton.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// The column is used with no range check. Indexes 0 to 5 fit the layout above, and larger
        /// values place the tile further right. Every out control is newly created on each call,
        /// and the three fonts are shared with the other tiles rather than created per tile.
        /// </summary>
        private void CreatePictureButton(int column, int top, MouseEventHandler clickHandler,
            Font topFont, Font noImageFont, Font propertyFont,
            out Panel panel, out Panel topPanel, out Panel centerPanel, out Panel bottomPanel,
            out PictureBox pictureBox, out Label topLabel, out Label hdLabel, out Label sgLabel, out Label noImageLabel)
        {
            const int Left = 6;
            const int ColumnSpacing = 131;
            const int PanelWidth = 114;
            const int PanelHeight = 126;
            const int BarWidth = 112;
            const int TopBarHeight = 22;
            const int BottomBarHeight = 18;

            topLabel = new Label();
            topPanel = new Panel();
            centerPanel = new Panel();
            bottomPanel = new Panel();
            panel = new Panel();
            pictureBox = new PictureBox();
            hdLabel = new Label();
            sgLabel = new Label();
            noImageLabel = new Label();

            // Layout is suspended on every new control so that the property changes and child
            // additions below do not each trigger a layout pass. Each one is resumed at the end of
            // the method.
            panel.SuspendLayout();
            pictureBox.SuspendLayout();
            topPanel.SuspendLayout();
            centerPanel.SuspendLayout();
            bottomPanel.SuspendLayout();
            hdLabel.SuspendLayout();
            sgLabel.SuspendLayout();
            noImageLabel.SuspendLayout();
            topLabel.SuspendLayout();

            // outer frame of the picture button
            panel.BorderStyle = BorderStyle.FixedSingle;
            // For column 3 at top 218, the frame lands at (6 + 131 * 3, 218) = (399, 218).
            panel.Location = new Point(Left + ColumnSpacing * column, top);
            panel.Size = new Size(PanelWidth, PanelHeight);
            panel.TabIndex = 1;
            panel.BackColor = Color.Black;

            // shown when the mineral has no picture
            noImageLabel.Font = noImageFont;
            // AutoSize is turned off so that Dock Fill, rather than the text length, decides the
            // notice's size.
            noImageLabel.AutoSize = false;
            noImageLabel.Text = "No Image Available";
            noImageLabel.TextAlign = ContentAlignment.MiddleCenter;
            noImageLabel.BackColor = Color.Black;
            noImageLabel.ForeColor = VelvovexYellow;
            // The notice and the picture box both fill centerPanel. The picture box is added to
            // centerPanel first, which puts it in front of the notice in the z-order.
            noImageLabel.Dock = DockStyle.Fill;

            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Image = null;
            // StretchImage scales each image to the box size without keeping its aspect ratio.
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

            // mineral name bar
            topPanel.BorderStyle = BorderStyle.FixedSingle;
            // With Dock Top, the Location set below is overridden by docking. Only the 22 pixel
            // height from Size is kept.
            topPanel.Dock = DockStyle.Top;
            topPanel.Location = new Point(0, 0);
            topPanel.Size = new Size(BarWidth, TopBarHeight);
            topPanel.BackColor = Color.Maroon;
            topPanel.ForeColor = VelvovexYellow;

            topLabel.AutoSize = false;
            topLabel.Font = topFont;
            topLabel.Location = new Point(2, 0);
            topLabel.TextAlign = ContentAlignment.MiddleCenter;
            topLabel.Dock = DockStyle.Fill;

            // hardness and specific gravity bar
            bottomPanel.BorderStyle = BorderStyle.FixedSingle;
            // Dock Bottom keeps the 18 pixel height and stretches the bar across the frame's
            // width.
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Size = new Size(BarWidth, BottomBarHeight);
            bottomPanel.BackColor = VelvovexYellow;

            // With Dock Fill, centerPanel takes whatever space the top and bottom bars leave, so
            // the Location (0, 106) set below has no lasting effect.
            centerPanel.BorderStyle = BorderStyle.None;
            centerPanel.Dock = DockStyle.Fill;
            centerPanel.Location = new Point(0, 106);
            centerPanel.BackColor = Color.Black;

            // AutoSize is on, so the label resizes to fit its text and the Size set here serves
            // only as a starting value.
            hdLabel.AutoSize = true;
            hdLabel.Font = propertyFont;
            hdLabel.Size = new Size(47, 15);
            hdLabel.TabIndex = 3;

            sgLabel.AutoSize = true;
            sgLabel.Font = propertyFont;
            sgLabel.Size = new Size(47, 15);
            sgLabel.TabIndex = 2;

            // clicking anywhere on the picture, name or notice selects the mineral
            pictureBox.MouseClick += clickHandler;
            topLabel.MouseClick += clickHandler;
            noImageLabel.MouseClick += clickHandler;

            topPanel.Controls.Add(topLabel);
            centerPanel.Controls.Add(pictureBox);
            centerPanel.Controls.Add(noImageLabel);
            // Docking is processed from the back of the z-order to the front. Adding centerPanel
            // before bottomPanel and topPanel puts it at the front, so it is docked last and fills
            // only the space between the two bars. Changing this order would let the fill panel
            // cover a bar.
            panel.Controls.Add(centerPanel);
            panel.Controls.Add(bottomPanel);
            panel.Controls.Add(topPanel);
            bottomPanel.Controls.Add(hdLabel);
            bottomPanel.Controls.Add(sgLabel);
            // Adding the frame to the form's own Controls is what makes the tile visible. The rest
            // of the tree is already attached beneath it.
            this.Controls.Add(panel);

            // The labels are placed after being added to the bar. The gravity label sits at x 2
            // and the hardness label at x 58, roughly halfway along the 112 pixel bar.
            hdLabel.Location = new Point(58, 2);
            sgLabel.Location = new Point(2, 2);

            // The hand cursor is set only on the picture and the name label. The notice is also
            // clickable but keeps the default cursor.
            pictureBox.Cursor = Cursors.Hand;
            topLabel.Cursor = Cursors.Hand;

            // ResumeLayout(false) re-enables layout without forcing an immediate pass. The pending
            // docking is applied at the next layout of the form.
            panel.ResumeLayout(false);
            topPanel.ResumeLayout(false);
            bottomPanel.ResumeLayout(false);
            centerPanel.ResumeLayout(false);
            pictureBox.ResumeLayout(false);
            hdLabel.ResumeLayout(false);
            sgLabel.ResumeLayout(false);
            noImageLabel.ResumeLayout(false);
            topLabel.ResumeLayout(false);
        }

        #endregion
    }
}
