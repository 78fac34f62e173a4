/*
 * Handles the main browse form's help, zoom, keyboard, sound, preferences and picture-click input.
 * The Zoom menu is built at runtime by AddZoomMenu, and both its items and the
 * Ctrl+Plus/Ctrl+Minus keys go through ScaleScreenUp and ScaleScreenDown, which resize the whole
 * form in 5% steps. The KeyDown handler maps paging keys onto the existing navigation button
 * handlers and moves DisplayStartAt by one for Ctrl+Left/Right. Each picture click first stores
 * its zero-based slot in MineralMenuIndex, then either opens the mineral view or pops up the
 * context menu. The context menu's View and Remove items later read that same field, so the slot
 * must be set before the menu is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable IDE0017
#pragma warning disable IDE0028
#pragma warning disable IDE1006
#pragma warning disable IDE0044
#pragma warning disable IDE0059
#pragma warning disable IDE0090
#pragma warning disable IDE0060
#pragma warning disable 0219

namespace MineralSearch
{
    public partial class MainBrowseForm : Form
    {
        #region Help_Menu
        /// <summary>
        /// Shows the browse guide as a modal dialog with fixed text; the using block disposes the
        /// dialog once ShowDialog returns.
        /// </summary>
        private void browseHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (GuideForm GForm = new GuideForm())
            {
                String mText = " To browse through these minerals, mouse-click on the navigation arrows\r\n" +
                               " and/or alphabet letters at the bottom of the screen, or use the Page Down/Up\r\n" +
                               " and Arrow keys on your keyboard.  The Home and End keys will also take you\r\n" +
                               " to the beginning and end of the list, respectively.\r\n" +
                               " \r\n" +
                               " To view the complete description of any one mineral, mouse-click on the\r\n" +
                               " corresponding mineral name or image.  If the mineral you may be seeking is\r\n" +
                               " not found on this browser, try looking for it using Name Search from the\r\n" +
                               " Main Menu.  The Name Search screen lists \"related\" mineral names, in\r\n" +
                               " addition to the primary mineral names which are found here on the browser.\r\n" +
                               " \r\n" +
                               " When the Browser is sorted by Dana Number, the Dana Number and Group\r\n" +
                               " displayed at the bottom of the Browser screen apply to the first, or top\r\n" +
                               " left mineral on the Browser screen, but not necessarily to every one of the\r\n" +
                               " eighteen minerals displayed on that Browser screen.  Selection of any one\r\n" +
                               " such mineral will take you to the complete mineral description of that\r\n" +
                               " mineral, where its Dana Number and Group can be found.\r\n" +
                               " \r\n" +
                               " On this Main screen Browser, note the header immediately above the first row\r\n" +
                               " of pictures that says: \"Common Minerals. Position 1 of 300\", or similar\r\n" +
                               " message.  That header confirms what database or sub-database with which\r\n" +
                               " you are working, between All, Common, or Gem, and also indicates whether\r\n" +
                               " the group of minerals displayed on the Browser before you are a product of a\r\n" +
                               " Property Search that you conducted.\r\n" +
                               " \r\n" +
                               " For instance, if you do a Property Search for Gem minerals with a Refractive\r\n" +
                               " Index of exactly 1.740, then that search will return 10 minerals, display them\r\n" +
                               " on this Browser, and update the header to read, \"Gem Minerals found on search\r\n" +
                               " Position 1 of 10\".  To clear the search, select the Clear Search button\r\n" +
                               " or menu at the top of the Browser, and note how the Browser once again\r\n" +
                               " displays the full listing of minerals in the database selected, in this example\r\n" +
                               " \"Common Minerals. Position 1 of 300\".";
                // The dialog is given its 506 by 240 size before the text is set and the button is
                // positioned.
                GForm.Size = new Size(506, 240);
                GForm.SetMainText(mText, "Guide Main Help", this, false);
                GForm.SetButtonPosition();
                GForm.ShowDialog();
                
            }
        }
        #endregion

        #region Zoom_Menu

        /// <summary>
        /// Shares ScaleScreenUp with the Ctrl+Plus key, so both paths apply the same fit check and
        /// 5% step.
        /// </summary>
        private void ZoomMenuPlus_Click(object sender, EventArgs e)
        {
            ScaleScreenUp();
        }

        /// <summary>
        /// Shares ScaleScreenDown with the Ctrl+Minus key, including its lower width limit.
        /// </summary>
        private void ZoomMenuMinus_Click(object sender, EventArgs e)
        {
            ScaleScreenDown();
        }

        private void ZoomHelpMenu_Click(object sender, EventArgs e)
        {
            String mText = "While this program is designed for a small screen, you can use this zoom menu to enlarge or reduce the program screen sizes. You can also use the Control + and Control - keys on your keyboard to zoom in or out.";
            MessageBox.Show(mText, MessageBoxTitle, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Each call appends another Zoom menu to MenuStrip1, so calling it more than once
        /// duplicates the menu.
        /// </summary>
        void AddZoomMenu()
        {
            ToolStripMenuItem zoomMenu = new ToolStripMenuItem();
            ToolStripMenuItem zoomInMenu = new ToolStripMenuItem();
            ToolStripMenuItem zoomOutMenu = new ToolStripMenuItem();
            ToolStripMenuItem zoomHelpMenu = new ToolStripMenuItem();
            // The leading spaces widen the top-level label in the strip, and each & makes the next
            // letter the item's Alt mnemonic.
            zoomMenu.Text = "             &Zoom";
            zoomInMenu.Text = "Zoom &In";
            zoomOutMenu.Text = "Zoom &Out";
            zoomHelpMenu.Text = "Zoom &Help";
            zoomInMenu.Click += new EventHandler(this.ZoomMenuPlus_Click);
            zoomOutMenu.Click += new EventHandler(this.ZoomMenuMinus_Click);
            zoomHelpMenu.Click += new EventHandler(this.ZoomHelpMenu_Click);
            MenuStrip1.Items.Add(zoomMenu);
            zoomMenu.DropDownItems.AddRange(new ToolStripItem[] { zoomInMenu, zoomOutMenu, zoomHelpMenu } );
        }
        // See if screen will fit after a scaled change in size
        private bool ScaleFitsInScreen(float ScaleBy)
        {
            // Treats the form's right and bottom edges (location plus size) as the values to
            // scale, then compares them with the working area's width and height. Example:
            // location (100,50) and size 800x600 give edges 900 and 650, which become 945 and
            // 682.5 at 1.05 and fit a 1920x1040 working area.
            Screen myScreen = Screen.PrimaryScreen;
            Rectangle screenRectangle = myScreen.WorkingArea;
            Size mySize = this.Size;
            Point myLocation = this.Location;
            // Because the location is scaled together with the size, a form placed further right
            // or down fails the check sooner than one near the top-left.
            float myWidth = myLocation.X + mySize.Width;
            float myHeigh = myLocation.Y + mySize.Height;
            float SizedHeight = myHeigh * ScaleBy;
            float SizedWidth = myWidth * ScaleBy;

            if (SizedHeight > screenRectangle.Height)   // if scaled height exceeds the screen limits
                return false;

            if (SizedWidth > screenRectangle.Width)     // if scaled width exceeds the screen limits
                return false; 

            // Equal values count as fitting; only a strictly larger scaled edge fails.
            return true;
        }

        /// <summary>
        /// Grows the form by 5% only when the result fits the primary screen, moving the form to
        /// the top-left first if that is what makes it fit.
        /// </summary>
        private void ScaleScreenUp()
        {
            Point myLocation = this.Location;

            Point TopLeft = new Point(1, 1);
            float ScaleBy = 1.05f;

            // Moving to (1,1) shrinks both edge sums, so the second check can pass where the first
            // failed. Example: location (400,300) and width 1500 give (1900 x 1.05) = 1995 > 1920,
            // but at (1,1) it gives 1501 x 1.05 ≈ 1576, which fits.
            if (!ScaleFitsInScreen(ScaleBy))
                this.Location = TopLeft;

            // If it still does not fit, nothing is scaled, but the form stays at the top-left
            // position set above.
            if (!ScaleFitsInScreen(ScaleBy))
                return;

            SizeF scale = new SizeF(ScaleBy, ScaleBy);
            // Form.Scale resizes the form and scales its child controls by the same factor.
            this.Scale(scale);
        }

        /// <summary>
        /// Shrinks the form by 5% unless its width is already below OriginalFormWidth. The test
        /// runs before shrinking, so the last step can go under it: with OriginalFormWidth 800, a
        /// width of 820 becomes 779 and later presses do nothing.
        /// </summary>
        private void ScaleScreenDown()
        {
            Size mySize = this.Size;

            if (mySize.Width < OriginalFormWidth)
                return;

            // 1.05 and 0.95 are not inverses (1.05 x 0.95 = 0.9975), so zooming in and back out
            // leaves the form slightly smaller, before any rounding of pixel sizes.
            SizeF scale = new SizeF(0.95F, 0.95F);
            this.Scale(scale);
        }
        #endregion

        private void MainBrowseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl - Alt - I (Import Data)
            if (e.Control && e.Alt && e.KeyCode == Keys.I)
            {
                ImportDataButton_Click(sender, e);
                return;
            }

            // Ctrl - +, Ctrl - -, Ctrl - Return, Ctrl - Right Arrow, Ctrl - Left Arrow
            if (e.Control)
            {
                // Keys.Oemplus is the main-keyboard plus/equals key; the numeric keypad plus
                // (Keys.Add) is not handled here.
                if (e.KeyCode == Keys.Oemplus)
                    ScaleScreenUp();
                if (e.KeyCode == Keys.OemMinus)
                    ScaleScreenDown();
                if (e.KeyCode == Keys.Return)
                {
                    // Opens slot 0 and also leaves MineralMenuIndex at 0, so later context-menu
                    // actions target the first slot.
                    MineralMenuIndex = 0;
                    ShowMineralViewScreen(MineralMenuIndex);
                }
                if (e.KeyCode == Keys.Right)
                {
                    // Moves the window forward by one mineral while the next start stays below
                    // SearchIndexLast. Example: with SearchIndexLast 300, a start of 298 moves to
                    // 299, and at 299 the test 300 < 300 fails, so it stays.
                    if (DisplayStartAt + 1 < MineralList.SearchIndexLast)
                    {
                        DisplayStartAt += 1;
                        DisplayMinerals();
                    }
                    return;
                }
                if (e.KeyCode == Keys.Left)
                {
                    // Stops at zero, so the window never starts before the first mineral.
                    if (DisplayStartAt > 0)
                    {
                        DisplayStartAt -= 1;
                        DisplayMinerals();
                    }
                    return;
                }
            }
            // Page Up, Page Down, Home, End
            if (e.KeyCode == Keys.Prior)
            {
                // Keys.Prior is Page Up and Keys.Next is Page Down; routing them to the button
                // handlers keeps keyboard and on-screen paging on the same logic.
                BackButton_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Next)
            {
                ForwardButton_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Home)
            {
                HomeButton_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.End)
                EndButton_Click(sender, e);
        }

        /// <summary>
        /// Plays a sound file asynchronously unless the "Play Sounds" setting is exactly "No". Any
        /// other value, including null, lets it play, and a missing file is skipped without a
        /// message.
        /// </summary>
        internal void PlaySound(String FileName)
        {
            String DoPlay = Config.GetValue("Play Sounds");
            if (DoPlay == "No") 
                return;

            if (!System.IO.File.Exists(FileName))
                return;

            try 
            { 
                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                player.SoundLocation = FileName;
                // Load reads the file synchronously, so a bad or unreadable file throws here and
                // is reported by the catch block instead of failing inside Play.
                player.Load();
                // SoundPlayer.Play returns at once and plays on another thread, so the caller is
                // not blocked while the sound plays.
                player.Play();
            }
            catch (Exception ex) 
            { 
                MessageBox.Show("Exception playing sound file: " + ex.Message, MessageBoxTitle, MessageBoxButtons.OK); 
            }
        }

        #region Main Menu stuff
        /// <summary>
        /// Runs the setup dialog. Cancel leaves all state untouched; otherwise the default database
        /// is checked again and the list is re-sorted. "Dana" selects the Dana Number sort, and any
        /// other value, including a missing one, falls back to the name sort.
        /// </summary>
        private void PreferencesMenuItem1_Click(object sender, EventArgs e)
        {
            using (UserSetupForm USetup = new UserSetupForm())
            {
                USetup.FirstSetup(this);
                DialogResult dlgResult = USetup.ShowDialog();
                if (dlgResult == DialogResult.Cancel)
                    return;
                CheckDefaultDatabase();
                String SortBy = Config.GetValue("Database Sort");
                if ("Dana" == SortBy)
                    sortByDanaNumberToolStripMenuItem_Click(sender, e);
                else
                    sortByNameToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Converts a point given relative to TopPanel into screen coordinates for the context
        /// menu. Example: form at (100,50), TopPanel at (0,24) and offset (150,90) give (100+0+150,
        /// 50+24+90+20) = (250,184).
        /// </summary>
        void ShowViewMineralMenu(int X, int Y)
        {
            Point TopLeft = TopPanel.Location;
            // Form.Location is the outer window corner, so the screen point includes the window
            // border and title bar offset as well.
            Point Pt = this.Location;   // this = main form here, Location relative to the screen top-left corner
            TopLeft.X = Pt.X +  TopLeft.X + X;
            TopLeft.Y = Pt.Y + TopLeft.Y + Y + 20; // +20 for toolStripMenu height
            MineralContextMenuStrip.Show(TopLeft);
        }

        /// <summary>
        /// Acts on whichever slot the last picture click stored in MineralMenuIndex before the menu
        /// opened.
        /// </summary>
        private void ViewMineralMenuItem_Click(object sender, EventArgs e)
        {
            ShowMineralViewScreen(MineralMenuIndex);
        }

        /// <summary>
        /// Removes the slot stored by the right-click that opened this menu, so it depends on
        /// MineralMenuIndex not changing while the menu is open.
        /// </summary>
        private void RemoveMineralMenuItem_Click(object sender, EventArgs e)
        {
            RemoveMineralFromSearch(MineralMenuIndex);
        }
        #endregion

        #region MouseClick Events
        // All 18 MouseClick events use the Panel locations, rather than the PictureBox itself, to get
        // very exact locations for the ContextMenuStrip, independent of the size
        // and placement of the PictureBox and zoom.

        private void Picture1PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The slot index is set before the button test, so both the context menu and the view
            // screen act on this picture. Slot indexes are zero-based: PictureN uses N-1.
            MineralMenuIndex = 0;
            if (e.Button == MouseButtons.Right)
            {
                // e.X and e.Y are relative to the PictureBox; adding the panel's location turns
                // them into TopPanel-relative coordinates for ShowViewMineralMenu.
                Point TopLeft = Picture1Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            // Every button other than the right one, including the middle button, opens the view
            // screen directly.
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture2PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Same pattern as Picture1 with slot 1; the eighteen handlers differ only in index and
            // panel.
            MineralMenuIndex = 1;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture2Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture3PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 2;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture3Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }           
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture4PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 3;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture4Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture5PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 4;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture5Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture6PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 5;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture6Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture7PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 6;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture7Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture8PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 7;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture8Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture9PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Slot 8 uses Picture9Panel; keeping each index paired with its own panel keeps the
            // menu over the clicked picture.
            MineralMenuIndex = 8;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture9Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture10PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 9;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture10Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture11PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 10;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture11Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture12PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 11;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture12Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture13PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 12;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture13Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture14PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 13;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture14Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture15PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 14;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture15Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture16PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 15;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture16Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture17PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            MineralMenuIndex = 16;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture17Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        private void Picture18PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Slot 17 is the last of the eighteen shown at once, the highest value
            // MineralMenuIndex gets from a picture click.
            MineralMenuIndex = 17;
            if (e.Button == MouseButtons.Right)
            {
                Point TopLeft = Picture18Panel.Location;
                ShowViewMineralMenu(TopLeft.X + e.X, TopLeft.Y + e.Y);
                return;
            }
            ShowMineralViewScreen(MineralMenuIndex);
        }

        #endregion // MouseClick Events
    }
}
