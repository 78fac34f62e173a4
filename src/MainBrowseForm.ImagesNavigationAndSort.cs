/*
 * Drives the browse screen's eighteen mineral picture slots. DisplayMineralImages fills the slots
 * starting at DisplayStartAt in the current search order. The paging, letter, Dana-number, search
 * and view-screen handlers each set DisplayStartAt and then call DisplayMinerals to redraw. The
 * shared state is DisplayStartAt, MineralList's SearchIndex and SearchIndexLast, and
 * CurrentSortBy, where 'N' means name order and any other value means Dana order. A change of
 * database or search re-runs the search and re-sorts by CurrentSortBy before choosing a new start.
 * Printing runs in two steps: CaptureScreen copies the form's on-screen pixels into ScreenImage,
 * and the PrintPage handler draws that bitmap and then disposes it; separately, the locale list is
 * imported from a text file and written to or read from a memory stream as length-prefixed UTF-8
 * strings ended by a marker string.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Printing;

namespace MineralSearch
{
    public partial class MainBrowseForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the eighteen picture slots with the first image of each mineral from position
        /// DisplayStartAt onward in the current search order. Every slot is set on each call, so no
        /// picture or label is left over from the previous page. For example, with SearchIndexLast
        /// 20 and DisplayStartAt 18, slots 1 and 2 show positions 18 and 19, and slots 3 to 18 have
        /// both picture and label hidden.
        /// </summary>
        private void DisplayMineralImages()
        {
            // The stream field is created on the first call, and the same instance is kept for
            // later calls.
            if(DisplayMemStream == null)
                DisplayMemStream = new MemoryStream();
            OneMineral TempMineral;
            string ImageName = "";
            Image TempImage;
            // NowAt is the absolute position in SearchIndex for the current slot. It is
            // incremented once before each slot after the first, so slot k covers position
            // DisplayStartAt + k - 1.
            int NowAt = DisplayStartAt;
            //image1
            if(NowAt < MineralList.SearchIndexLast)
            {
                // SearchIndex maps a position in the sorted, filtered result to the mineral's
                // index in the full list. SearchIndexLast is the count of valid positions, so any
                // position at or past it leaves the slot blank.
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                // If the lookup gives null, a new OneMineral built for this form stands in, so the
                // ImageNumbers check below runs on an object instead of a null reference.
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                // A mineral with no image list shows the "no image" label instead of a picture.
                // This keeps it distinct from a slot past the end of the list, where both the
                // picture and the label are hidden.
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage1Label.Visible = true;
                    Picture1PictureBox.Visible = false;
                }
                else
                {
                    // Only the first image number is used; for example, image number 42 gives the
                    // name MinImg42, which is passed to GetOneImage.
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    // A null result from GetOneImage is handled like a missing image list and
                    // shows the label.
                    if(TempImage != null)
                    {
                        Picture1PictureBox.Image = TempImage;
                        NoImage1Label.Visible = false;
                        Picture1PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage1Label.Visible = true;
                        Picture1PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                // Past the end of the search result both the picture and the label are hidden, so
                // the slot appears empty.
                Picture1PictureBox.Visible = false;
                NoImage1Label.Visible = false;
            }
            // Slots 2 to 18 repeat the same steps with their own picture box and label, each one
            // position further on.
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage2Label.Visible = true;
                    Picture2PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture2PictureBox.Image = TempImage;
                        NoImage2Label.Visible = false;
                        Picture2PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage2Label.Visible = true;
                        Picture2PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture2PictureBox.Visible = false;
                NoImage2Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage3Label.Visible = true;
                    Picture3PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture3PictureBox.Image = TempImage;
                        NoImage3Label.Visible = false;
                        Picture3PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage3Label.Visible = true;
                        Picture3PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture3PictureBox.Visible = false;
                NoImage3Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage4Label.Visible = true;
                    Picture4PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture4PictureBox.Image = TempImage;
                        NoImage4Label.Visible = false;
                        Picture4PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage4Label.Visible = true;
                        Picture4PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture4PictureBox.Visible = false;
                NoImage4Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage5Label.Visible = true;
                    Picture5PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture5PictureBox.Image = TempImage;
                        NoImage5Label.Visible = false;
                        Picture5PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage5Label.Visible = true;
                        Picture5PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture5PictureBox.Visible = false;
                NoImage5Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage6Label.Visible = true;
                    Picture6PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture6PictureBox.Image = TempImage;
                        NoImage6Label.Visible = false;
                        Picture6PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage6Label.Visible = true;
                        Picture6PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture6PictureBox.Visible = false;
                NoImage6Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage7Label.Visible = true;
                    Picture7PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture7PictureBox.Image = TempImage;
                        NoImage7Label.Visible = false;
                        Picture7PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage7Label.Visible = true;
                        Picture7PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture7PictureBox.Visible = false;
                NoImage7Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage8Label.Visible = true;
                    Picture8PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture8PictureBox.Image = TempImage;
                        NoImage8Label.Visible = false;
                        Picture8PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage8Label.Visible = true;
                        Picture8PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture8PictureBox.Visible = false;
                NoImage8Label.Visible = false;
            }
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage9Label.Visible = true;
                    Picture9PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture9PictureBox.Image = TempImage;
                        NoImage9Label.Visible = false;
                        Picture9PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage9Label.Visible = true;
                        Picture9PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture9PictureBox.Visible = false;
                NoImage9Label.Visible = false;
            }
            //image10
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage10Label.Visible = true;
                    Picture10PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture10PictureBox.Image = TempImage;
                        NoImage10Label.Visible = false;
                        Picture10PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage10Label.Visible = true;
                        Picture10PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture10PictureBox.Visible = false;
                NoImage10Label.Visible = false;
            }
            //image11
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage11Label.Visible = true;
                    Picture11PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture11PictureBox.Image = TempImage;
                        NoImage11Label.Visible = false;
                        Picture11PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage11Label.Visible = true;
                        Picture11PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture11PictureBox.Visible = false;
                NoImage11Label.Visible = false;
            }
            //image12
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage12Label.Visible = true;
                    Picture12PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture12PictureBox.Image = TempImage;
                        NoImage12Label.Visible = false;
                        Picture12PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage12Label.Visible = true;
                        Picture12PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture12PictureBox.Visible = false;
                NoImage12Label.Visible = false;
            }
            //image13
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage13Label.Visible = true;
                    Picture13PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture13PictureBox.Image = TempImage;
                        NoImage13Label.Visible = false;
                        Picture13PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage13Label.Visible = true;
                        Picture13PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture13PictureBox.Visible = false;
                NoImage13Label.Visible = false;
            }
            //image14
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage14Label.Visible = true;
                    Picture14PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture14PictureBox.Image = TempImage;
                        NoImage14Label.Visible = false;
                        Picture14PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage14Label.Visible = true;
                        Picture14PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture14PictureBox.Visible = false;
                NoImage14Label.Visible = false;
            }
            //image15
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage15Label.Visible = true;
                    Picture15PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture15PictureBox.Image = TempImage;
                        NoImage15Label.Visible = false;
                        Picture15PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage15Label.Visible = true;
                        Picture15PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture15PictureBox.Visible = false;
                NoImage15Label.Visible = false;
            }
            //image16
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage16Label.Visible = true;
                    Picture16PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture16PictureBox.Image = TempImage;
                        NoImage16Label.Visible = false;
                        Picture16PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage16Label.Visible = true;
                        Picture16PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture16PictureBox.Visible = false;
                NoImage16Label.Visible = false;
            }
            //image17
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage17Label.Visible = true;
                    Picture17PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture17PictureBox.Image = TempImage;
                        NoImage17Label.Visible = false;
                        Picture17PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage17Label.Visible = true;
                        Picture17PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture17PictureBox.Visible = false;
                NoImage17Label.Visible = false;
            }
            //image18
            NowAt ++;
            if(NowAt < MineralList.SearchIndexLast)
            {
                TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[NowAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                if(TempMineral.ImageNumbers == null)
                {
                    NoImage18Label.Visible = true;
                    Picture18PictureBox.Visible = false;
                }
                else
                {
                    ImageName = "MinImg" + TempMineral.ImageNumbers[0].ToString();
                    TempImage = GetOneImage( ImageName);
                    if(TempImage != null)
                    {
                        Picture18PictureBox.Image = TempImage;
                        NoImage18Label.Visible = false;
                        Picture18PictureBox.Visible = true;
                    }
                    else
                    {
                        NoImage18Label.Visible = true;
                        Picture18PictureBox.Visible = false;
                    }
                }
            }
            else
            {
                Picture18PictureBox.Visible = false;
                NoImage18Label.Visible = false;
            }
        }
        /// <summary>
        /// Advances a full page of 18 only when the next page would hold at least one entry. With
        /// 40 results the start goes 0, 18, 36; from 36 a click does nothing, because 54 is not
        /// below 40.
        /// </summary>
        private void ForwardButton_Click(object sender, System.EventArgs e)
        {
            if(DisplayStartAt + 18 >= MineralList.SearchIndexLast)
                return;
            DisplayStartAt += 18;
            DisplayMinerals();
        }

        /// <summary>
        /// Returns to the first position of the current search order.
        /// </summary>
        private void HomeButton_Click(object sender, System.EventArgs e)
        {
            DisplayStartAt = 0;
            DisplayMinerals();
        }

        /// <summary>
        /// Places the last full page at the end of the list. With 40 results the start becomes 22,
        /// so positions 22 to 39 fill every slot. With fewer than 18 results the negative value is
        /// clamped to 0.
        /// </summary>
        private void EndButton_Click(object sender, System.EventArgs e)
        {
            DisplayStartAt = MineralList.SearchIndexLast - 18;
            if(DisplayStartAt < 0)
                DisplayStartAt = 0;
            DisplayMinerals();
        }

        /// <summary>
        /// Moves back one page and clamps at 0, so a start of 10 goes to 0 rather than -8. After a
        /// letter or Dana jump the start need not be a multiple of 18.
        /// </summary>
        private void BackButton_Click(object sender, System.EventArgs e)
        {
            DisplayStartAt -= 18;
            if(DisplayStartAt < 0)
                DisplayStartAt = 0;
            DisplayMinerals();
        }
        /// <summary>
        /// Jumps to the first mineral whose name begins with the given letter.
        /// GetFirstLetterLocation returns int.MaxValue when there is no match; the method then
        /// shows a message and leaves the page unchanged.
        /// </summary>
        internal void ShowLetterAt(char Letter)
        {
            int NewDisplayStart;
            NewDisplayStart = MineralList.GetFirstLetterLocation(Letter);
            if(NewDisplayStart == int.MaxValue)
            {
                string WhatToSay = "No mineral starting with the letter " +
                    Letter.ToString().ToUpper() + " exists in the current list of minerals selected and/or for which you searched.";
                MessageBox.Show(WhatToSay, MessageBoxTitle, MessageBoxButtons.OK);
                return;
            }
            DisplayStartAt = NewDisplayStart;
            // The found position is pulled back if needed so that the page is full. For example,
            // with 40 results a match at 35 starts the page at 22, and the matching mineral then
            // appears in slot 14.
            SetValidDisplayStartAt();
            DisplayMinerals();
        }

        /// <summary>
        /// Each letter button passes its own uppercase letter to ShowLetterAt; the twenty-six
        /// handlers differ only in that letter.
        /// </summary>
        private void LetterAButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('A');
        }

        private void LetterBButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('B');
        }

        private void LetterCButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('C');
        }

        private void LetterDButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('D');
        }

        private void LetterEButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('E');
        }

        private void LetterFButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('F');
        }

        private void LetterGButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('G');
        }

        private void LetterHButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('H');
        }

        private void LetterIButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('I');
        }

        private void LetterJButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('J');
        }

        private void LetterKButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('K');
        }

        private void LetterLButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('L');
        }

        private void LetterMButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('M');
        }

        private void LetterNButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('N');
        }

        private void LetterOButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('O');
        }

        private void LetterPButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('P');
        }

        private void LetterQButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('Q');
        }

        private void LetterRButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('R');
        }

        private void LetterSButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('S');
        }

        private void LetterTButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('T');
        }

        private void LetterUButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('U');
        }

        private void LetterVButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('V');
        }

        private void LetterWButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('W');
        }

        private void LetterXButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('X');
        }

        private void LetterYButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('Y');
        }

        private void LetterZButton_Click(object sender, System.EventArgs e)
        {
            ShowLetterAt('Z');
        }
        /// <summary>
        /// Sets only the display text for the checked database button and leaves the search spec
        /// alone. If none of the three buttons is checked, the text keeps its previous value.
        /// </summary>
        private void UpdateDatabaseText()
        {
            if(CommonDatabaseRadioButton.Checked == true)
                CurrentDataBaseText = "Common";
            if(AllDatabaseRadioButton.Checked == true)
                CurrentDataBaseText = "All";
            if(GemDatabaseRadioButton.Checked == true)
                CurrentDataBaseText = "Gem";
        }
        /// <summary>
        /// Applies the checked database choice to the search spec as "c", an empty string or "g".
        /// It then re-runs the search, re-sorts, and tries to keep the view near where it was
        /// before the change.
        /// </summary>
        internal void UpdateDatabaseRadioButton()
        {
            if(CommonDatabaseRadioButton.Checked == true)
            {
                MineralList.SearchSpec.DatabaseType = "c";
                CurrentDataBaseText = "Common";
            }
            if(AllDatabaseRadioButton.Checked == true)
            {
                MineralList.SearchSpec.DatabaseType = "";
                CurrentDataBaseText = "All";
            }
            if(GemDatabaseRadioButton.Checked == true)
            {
                MineralList.SearchSpec.DatabaseType = "g";
                CurrentDataBaseText = "Gem";
            }

            // The first slot's name label and the first Dana number of the mineral at
            // DisplayStartAt are read before searching. The search and sort below replace
            // SearchIndex, after which the old position would point at a different mineral.
            string LineName = Picture1TopLabel.Text;
            int DanaTo = 0;
            // With an empty result there is no mineral to read, so DanaTo stays 0.
            if(MineralList.SearchIndexLast != 0)
            {
                OneMineral TempMineral = MineralList.GetMineralByIndex(MineralList.SearchIndex[DisplayStartAt]);
                if(TempMineral == null)
                    TempMineral = new OneMineral(this);
                DanaTo = TempMineral.DanaFirst;
            }

            // When the new search finds nothing, the method returns before sorting or redrawing,
            // leaving DisplayStartAt and the shown page as they were.
            if(MineralList.SearchByCurrentSpec() == 0)
                return;
            // CurrentSortBy 'N' selects name order and any other value selects Dana order. The
            // matching closest-match lookup then picks the new start from the value saved above.
            if(CurrentSortBy == 'N')
            {
                MineralList.SortByName();
                DisplayStartAt = MineralList.GetClosestNameMatch(LineName);
            }
            else
            {
                MineralList.SortByDanaNumber();
                DisplayStartAt = MineralList.GetClosestDanaMatch(DanaTo);
            }
            DisplayMinerals();
        }

        /// <summary>
        /// Each database radio button click runs the same update, which reads whichever button is
        /// checked rather than using the sender.
        /// </summary>
        private void CommonDatabaseRadioButton_Click(object sender, System.EventArgs e)
        {
            UpdateDatabaseRadioButton();
        }

        private void AllDatabaseRadioButton_Click(object sender, System.EventArgs e)
        {
            UpdateDatabaseRadioButton();
        }

        private void GemDatabaseRadioButton_Click(object sender, System.EventArgs e)
        {
            UpdateDatabaseRadioButton();
        }
 
        /// <summary>
        /// Switches to name order: it shows the letter buttons, hides the Dana number panel, sorts,
        /// and restarts at the top. The Dana handler below mirrors it with the panels swapped.
        /// </summary>
        private void sortByNameToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CurrentSortBy = 'N';
            DanaPanel.Visible = false;
            BottomLettersPanel.Visible = true;
            MineralList.SortByName();
            DisplayStartAt = 0;
            DisplayMinerals();
        }

        private void sortByDanaNumberToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CurrentSortBy = 'D';
            BottomLettersPanel.Visible = false;
            DanaPanel.Visible = true;
            MineralList.SortByDanaNumber();
            DisplayStartAt = 0;
            DisplayMinerals();
        }

        /// <summary>
        /// The second pair of sort menu items forwards to the first pair, so both menus behave the
        /// same way.
        /// </summary>
        private void sortByDanaNumberToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            sortByDanaNumberToolStripMenuItem_Click(sender, e);
        }

        private void sortByNameToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            sortByNameToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Opens the sort menu at a screen position found by adding the panel's location within the
        /// form to the form's screen location, plus fixed offsets of 14 and 40. For example, a form
        /// at (100, 50) with the panel at (0, 0) opens the menu at (114, 90).
        /// </summary>
        private void SortButton_Click(object sender, System.EventArgs e)
        {
            Point MenuPoint = TopPanel.Location;
            Point CurrentFormPoint = this.Location;
            MenuPoint.X = CurrentFormPoint.X + MenuPoint.X + 14;
            MenuPoint.Y = CurrentFormPoint.Y + MenuPoint.Y + 40;
            SortContextMenuStrip.Show(MenuPoint);
        }

        private void ClearSearchButton_Click(object sender, System.EventArgs e)
        {
            ClearSearch();
        }
        /// <summary>
        /// Returns the browse list to an unfiltered state. The specs are cleared before
        /// SearchByCurrentSpec, so the rebuilt index reflects the empty spec. The sort runs
        /// afterwards so that the new index is in the current sort order before the page resets to
        /// the top.
        /// </summary>
        internal void ClearSearch()
        {
            SearchIsShowing = false;
            RemoveMineralMenuItem.Visible = false;
            PropSearchForm.ClearSearch();
            MineralList.ClearSearchSpecs();
            MineralList.SearchByCurrentSpec();
            if(CurrentSortBy == 'N')
                MineralList.SortByName();
            else
                MineralList.SortByDanaNumber();
            DisplayStartAt = 0;
            DisplayMinerals();
        }

        /// <summary>
        /// Only the Enter key triggers the lookup; other keys just edit the box.
        /// </summary>
        private void DanaNoTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
                SetNearestDanaDisplay();
        }
        /// <summary>
        /// Reads a Dana number from the text box and jumps to the closest match, using only the
        /// part before the first dot. For example, "31.2.4" becomes "31" and is parsed to 31.
        /// </summary>
        private void SetNearestDanaDisplay()
        {
            string DanaString = DanaNoTextBox.Text.Trim();
            // An empty or blank box does nothing.
            if(DanaString == "")
                return;
            int DotLocation = DanaString.IndexOf(".");
            if(DotLocation >= 0)
                DanaString = DanaString.Remove(DotLocation);

            int DanaNo = 0;
            try
            {
                // The text is parsed as a double and truncated to int. Text that does not parse,
                // such as "abc" or the empty string left from ".5", makes the method return
                // without changing the page.
                DanaNo = (int) double.Parse(DanaString);
            }
            catch
            {
                return;
            }
            // The closest-match position becomes the page start directly, without the full-page
            // adjustment that letter jumps get.
            DisplayStartAt = MineralList.GetClosestDanaMatch(DanaNo);
            DisplayMinerals();
        }
        /// <summary>
        /// Keeps DisplayStartAt where a page is full if possible. With 18 or fewer results the
        /// start is 0; otherwise a start whose page would run past the end is pulled back to
        /// SearchIndexLast - 18. For example, 40 results and start 30 give 22, while start 10 stays
        /// 10.
        /// </summary>
        private void SetValidDisplayStartAt()
        {
            if(MineralList.SearchIndexLast <= 18)
                DisplayStartAt = 0;
            else
                if(DisplayStartAt + 18 > MineralList.SearchIndexLast)
                DisplayStartAt = MineralList.SearchIndexLast - 18;
            // Covers any negative start left by a caller.
            if(DisplayStartAt < 0)
                DisplayStartAt = 0;
        }
        /// <summary>
        /// Opens the single-mineral view for the slot at Offset, where 0 is the first slot. After
        /// that dialog closes, it moves the page so that the mineral the user finished on is
        /// visible.
        /// </summary>
        private void ShowMineralViewScreen(int Offset)
        {
            // An empty result, or a slot past the end of the result, opens nothing.
            if(MineralList.SearchIndexLast == 0)
                return;
            if(DisplayStartAt + Offset >= MineralList.SearchIndexLast)
                return;
            int MoveTo = DisplayStartAt + Offset;
            using (ViewMineralForm TempViewMineralForm = new ViewMineralForm())
            {
                // The second FirstTimeSetup argument is true for Dana order and false for name
                // order, following CurrentSortBy.
                if(CurrentSortBy == 'N')
                    TempViewMineralForm.FirstTimeSetup(this, false);
                else
                    TempViewMineralForm.FirstTimeSetup(this, true);
                TempViewMineralForm.SetToViewMode();
                TempViewMineralForm.ShowMineral(DisplayStartAt + Offset);
                // ShowDialog blocks until the view form closes. DisplayIndex is read afterwards
                // but still inside the using block, before the form is disposed.
                TempViewMineralForm.ShowDialog();
                MoveTo = TempViewMineralForm.DisplayIndex;
            }
            // If the final position lies outside the current page, DisplayStartAt to
            // DisplayStartAt + 17, the page starts at that position and is then clamped. For
            // example, with start 0 and 30 results, ending on 25 sets the start to 25, and
            // clamping moves it to 12; ending on 5 leaves the page unchanged.
            if(MoveTo > DisplayStartAt + 17)
                    DisplayStartAt = MoveTo;
    
            if(MoveTo < DisplayStartAt)
                    DisplayStartAt = MoveTo;
    
            SetValidDisplayStartAt();
            DisplayMinerals();
        }

        /// <summary>
        /// Closes this form.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Prints a picture of the form as it appears on screen. After the print dialog is
        /// confirmed, the form is brought to the front, repainted and given time to process pending
        /// messages. This clears the dialog away and makes the form's pixels current before
        /// capture. Choosing Cancel returns without capturing.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            printDocument1.DocumentName = "Mineral Search Browse Screen";
           
            if(DialogResult.Cancel == printDialog1.ShowDialog())
                return;
            this.BringToFront();
            this.Refresh();
            Application.DoEvents();
            CaptureScreen();
            printDocument1.DefaultPageSettings.Landscape = true;
            // Print raises PrintPage for the landscape page, which draws the bitmap captured just
            // above.
            printDocument1.Print();
        }
        /// <summary>
        /// Copies the screen area covered by the form, including its title bar and border, into
        /// ScreenImage. Anything overlapping the form on screen at that moment is copied as well.
        /// </summary>
        private void CaptureScreen()
        {
            using (Graphics graphics = this.CreateGraphics())
            {
                Size formSize = this.Size;
                // The bitmap is created from the form's Graphics, so it takes that display's
                // resolution.
                ScreenImage = new Bitmap(formSize.Width, formSize.Height, graphics);
                using (Graphics memoryGraphics = Graphics.FromImage(ScreenImage))
                {
                    memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, formSize);
                }
            }
        }

        /// <summary>
        /// Draws the captured bitmap on a single page and then disposes it, so each capture prints
        /// once. A later PrintPage with no new capture draws nothing.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if(ScreenImage == null)
                return;
            // Page bounds are in hundredths of an inch, so the 100-unit inset leaves a one-inch
            // margin on each side. On a landscape letter page of 1100 by 850, the image fills 900
            // by 650 starting at (100, 100), stretched without keeping the form's proportions.
            Rectangle TempRec = printDocument1.DefaultPageSettings.Bounds;
            
            TempRec.X += 100;
            TempRec.Y += 100;
            TempRec.Width -= 200;
            TempRec.Height -= 200;
            e.Graphics.DrawImage( ScreenImage, TempRec);
            ScreenImage.Dispose();
            ScreenImage = null;
        }
        /// <summary>
        /// Loads the locale list from a text file, one entry per non-blank line with surrounding
        /// spaces removed. It then serializes the list and stores it in the data file under the
        /// block name Locale. It shows a message and returns false if either reading or storing
        /// fails; after a read failure, LocaleList holds only the lines read before the error.
        /// </summary>
        private bool ImportLocaleFromTextFile(string FileName)
        {
            // The list is replaced rather than appended to, so a new import discards earlier
            // entries.
            LocaleList = new ArrayList();
            ShowStatus2("Reading Locale data.");
            try
            {
                // A StreamReader opened by path reads UTF-8 unless a byte-order mark in the file
                // indicates another encoding.
                using (StreamReader TempSR = new StreamReader(FileName))
                {
                    string SLine;
                    // Peek returns -1 at end of file, which ends the loop.
                    while (TempSR.Peek() >= 0)
                    {
                        SLine = TempSR.ReadLine().Trim();
                        if (SLine != null && SLine != "")
                        {
                            LocaleList.Add(SLine);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not read the Locale file: \r\n" + FileName + "\r\n" + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // The temporary stream is disposed only after WriteStreamToBlocks has used it.
                using (MemoryStream TempMemStream = new MemoryStream())
                {
                    WriteLocaleToMemStream(TempMemStream);
                    ECData.WriteStreamToBlocks(TempMemStream, "Locale");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not write the Locale to the data file: " + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Serializes LocaleList into MemStream as UTF-8 strings, each preceded by its length, and
        /// ends with the marker string that ReadLocaleFromMemStream looks for. The data is built in
        /// a separate stream first and copied into MemStream only after every string has been
        /// written.
        /// </summary>
        public bool WriteLocaleToMemStream(MemoryStream MemStream)
        {
            MemoryStream DestStream;
            UTF8Encoding MyEncoding;
            string OutString;
            try
            {
                 DestStream = new MemoryStream();
                MyEncoding = new UTF8Encoding();
                using (BinaryWriter DestBWriter = new BinaryWriter(DestStream, MyEncoding))
                {
                    // Entries are written in list order, and the reader keeps that order when it
                    // rebuilds the list.
                    foreach (string TempStr in LocaleList)
                    {
                        OutString = TempStr.ToString();
                        DestBWriter.Write(OutString);
                    }
                    // This marker must match the reader's string exactly. It follows the last
                    // entry so that the reader knows where the list stops.
                    DestBWriter.Write("Á That is the last of the Mohican's.Á");
                    // Cutting MemStream to one byte and writing from position 0 removes any longer
                    // previous contents. WriteTo copies all of DestStream from its start and
                    // overwrites that byte, so MemStream ends up holding exactly the new data.
                    MemStream.SetLength(1);
                    MemStream.Seek(0, SeekOrigin.Begin);
                    DestStream.Seek(0, SeekOrigin.Begin);
                    // The copy happens inside the using block because disposing the writer also
                    // closes DestStream.
                    DestStream.WriteTo(MemStream);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not write Locale to the memory stream: " + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds LocaleList from MemStream by reading length-prefixed UTF-8 strings from its
        /// start until it reaches the marker string, which is not added to the list.
        /// </summary>
        public bool ReadLocaleFromMemStream(MemoryStream MemStream)
        {
            try
            {
                // The list is replaced at the start, so after a failure it holds only the entries
                // read before it.
                LocaleList = new ArrayList();
                string TempStr;
                MemStream.Seek(0, SeekOrigin.Begin);
                UTF8Encoding MyEncoding = new UTF8Encoding();
                bool FoundEndMarker = false;
                // Disposing the reader also closes MemStream, so the caller cannot read that
                // stream again after this method returns.
                using (BinaryReader TempBReader = new BinaryReader(MemStream, MyEncoding))
                {
                    // At most 100000 strings are read, so data with no marker cannot keep the loop
                    // running indefinitely.
                    for (int Index = 0; Index < 100000; ++Index)
                    {
                        try
                        {
                            TempStr = TempBReader.ReadString();
                        }
                        catch (EndOfStreamException Ex)
                        {
                            // Running out of data before the marker reports how many strings were
                            // read and returns false.
                            MessageBox.Show("End of the stream: " + Index.ToString() + "  " + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK);
                            return false;
                        }
                        // The comparison is exact and case-sensitive; a stored entry equal to the
                        // marker text would end the list at that point.
                        if (TempStr == "Á That is the last of the Mohican's.Á")
                        {
                            FoundEndMarker = true;
                            break;
                        }
                        LocaleList.Add(TempStr);
                    }
                }
                // If the limit is reached without finding the marker, a message is shown, but the
                // method still returns true with the strings it read.
                if (FoundEndMarker == false)
                {
                    MessageBox.Show("Locale list is not valid.", MessageBoxTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not read the Locale from the memory stream: " + Ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stops the timer first so that it cannot tick again during shutdown, then ends the
        /// application.
        /// </summary>
        private void KillTimer_Tick(object sender, System.EventArgs e)
        {
            KillTimer.Stop();
            Application.Exit();

        }
    }
}
