/*
 * Sets up the View Mineral form's controls and handles its menu commands, chiefly adding, deleting
 * and re-captioning the images attached to the shown mineral. SetupComponents builds every control
 * and lays them out while layout is suspended, then positions the scrolling and name panels below
 * the menu strip and top panel. Image commands work on the shared MineralForImages record and
 * CurrentImageIndex, keep the catalog data in step through BrowseForm.ECData under keys "MinImg"
 * plus the image number, then redraw the picture. Most other menu items call the matching button
 * handler, so a menu click and a button click run the same code.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace MineralSearch
{
    // *******************************************************
    public partial class ViewMineralForm : Form
    {
        // *****************************
        private void SetupComponents()
        {
            // Controls are created first because every later setup step sets properties on them.
            MakeNewAllComponents();

            // Layout stays suspended until ResumeAllLayout at the end, so the many property, size
            // and location changes do not trigger a relayout each.
            SuspendAllLayout();
            SetupAllOtherComponentProperties();   // needed before size and location because that will be updated here
            SetAllComponentLocations();
            SetAllComponentSizes();
            SetAllComponentFonts();
            SetupAllComponentColors();
            SetupAllTabIndexes();
            AddAllComponents();


            this.Text = "View Mineral";

            Size mmss = ECMainMenuStrip.Size;            // ECMainMenuStrip height
            Size tttp = this.TopPanel.Size;              // TopPanel height
            // The scroll panel starts 36 pixels below the menu strip and top panel, e.g. a 24
            // pixel menu and a 40 pixel top panel give y = 100.
            int offtextsize = mmss.Height + tttp.Height + 36;
            ScrollPanel.Location = new Point(0, offtextsize);
            TallPanel.Location = new Point(0, 0);

            // The name panel sits 4 pixels below the same bars (68 in the example above), inside
            // the 36 pixel gap left above the scroll panel.
            offtextsize = mmss.Height + tttp.Height + 4;
            MineralNamePanel.Location = new Point(4, offtextsize);

            ResumeAllLayout();
        }

        // ***************************************************
        // ***************** Menu Items ***************************
        // ***

        // ***
        private void ViewImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowImageInViewer();
        }

        // ***
        private void AddImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddPicture();
        }

        // ***********************************************
        // ***
        // ***
        private void AddPicture()
        {
            // With no mineral loaded there is nothing to attach an image to, so the command does
            // nothing.
            if (MineralForImages == null)
            {
                return;
            }

            // A mineral that was not added by the user and already has original images gets no new
            // images; the command returns without a message.
            if (!MineralForImages.UserAdded)
            {
                if (MineralForImages.OriginalImageCount > 0)
                {
                    return;
                }
            }

            if (MineralForImages.ImageNumbers != null)
            {
                // Slot 9 is the last of ten image numbers, so a positive value there means all ten
                // slots are full.
                if (MineralForImages.ImageNumbers[9] > 0)
                {
                    MessageBox.Show("A maximum of 10 images can be added to the mineral record.", "Mineral Search", MessageBoxButtons.OK);
                    return;
                }
            }

            // ***
            // Find image
            OpenFileDialog findimage = new OpenFileDialog();
            findimage.Title = " ";
            findimage.InitialDirectory = BrowseForm.getDataFilePathUser();
            findimage.FileName = "";
            findimage.Filter = "Image files (*.jpg)|*.jpg|All files (*.*)|*.*";
            findimage.RestoreDirectory = false;

            // Cancelling the file dialog ends the command with no change.
            if (findimage.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!File.Exists(findimage.FileName))
            {
                MessageBox.Show("The file was not found:\r\n:" + findimage.FileName, "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            // ***
            // Image Editor form Caption and Locale
            string tempfilename = "";
            string caption = "";
            string locale = "";
            using (ImageEditorForm prop = new ImageEditorForm())
            {
                prop.FirstSetup(BrowseForm);          // set default font and colors

                // The temp file name is read while the editor form is alive, because the form is
                // disposed at the end of the using block and the file is checked and copied
                // afterwards.
                tempfilename = prop.TempFileName;     // file in temp that will be saved data from prop to

                // Image needs to be shrunk, and saved in temp.
                if (!prop.ShowFromFile(findimage.FileName, BrowseForm))
                {
                    // didn't load image
                    try
                    {
                        // When the editor could not load the picture its temp file is removed; any
                        // error from the delete is ignored.
                        File.Delete(prop.TempFileName);
                    }
                    catch
                    {
                    }

                    return;
                }

                caption = prop.ImageCaption;
                locale = prop.ImageLocale;
            }

            // *** 
            if (!File.Exists(tempfilename))
            {
                MessageBox.Show("The image file could not be found:\r\n" + tempfilename, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // *** 
            // Get next num for image
            int imageNum = BrowseForm.MineralList.GetNextImageNumber();

            // *** 
            // Add to at MineralForImages
            int imagenumberindex = MineralForImages.AddImage(imageNum, caption, locale);
            // A negative index from AddImage means the record did not take the image, so nothing
            // is written to the catalog data.
            if (imagenumberindex < 0)
            {
                MessageBox.Show("The image could not be added. Add Image returned < 0.", "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The new image becomes the current one so that it is shown straight away below.
            CurrentImageIndex = imagenumberindex;

            // ***
            // Write image to Mineral catalog
            BrowseForm.ECData.WriteImageToData(tempfilename, "MinImg" + imageNum.ToString());

            // Show image on the form
            ShowImageFromIndex(MineralForImages, CurrentImageIndex, MineralNameLabel.Text.Trim());

            // sound
            BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Photo.wav");

            // delete temp file
            try
            {
                // The temp copy is no longer needed once its data is written to the catalog; a
                // failed delete is ignored.
                File.Delete(tempfilename);
            }
            catch
            {
            }
        }

        // ***
        private void deleteImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion is permanent, so it runs only after the user answers Yes.
            if (DialogResult.Yes == MessageBox.Show("Are you sure you want to permanently delete the image from the database?", "Mineral Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                DeleteImage();
            }
        }

        // ***********************************
        // ***
        // ***
        private void DeleteImage()
        {
            if (MineralForImages == null)
            {
                return;
            }
            if (MineralForImages.ImageNumbers == null)
            {
                return;
            }

            // A number of zero or less in the current slot means there is no stored image to
            // delete.
            if (MineralForImages.ImageNumbers[CurrentImageIndex] <= 0)
            {
                MessageBox.Show("There is a bug in ViewMineralForm.DeleteImage(). Indexing an image that is <= 0.", "Mineral Search", MessageBoxButtons.OK);
                return;
            }

            // ***
            // Key from catalog file that made image. Needed to delete data files. 
            string keyformindel = "MinImg" + MineralForImages.ImageNumbers[CurrentImageIndex].ToString();

            // delete line via Mineral Form
            BrowseForm.ECData.ClearBlocksForFileName(keyformindel);

            // Delete MinImg from MineralForImages image list
            int oldCurrentImageIndex = CurrentImageIndex;
            int res = MineralForImages.DeleteImageAt(CurrentImageIndex);    // Call only after wrote data to data
            if (res < 0)
            {
                CurrentImageIndex = 0;                     // nothing should be shown since nothing is left, use 0
                ShowNoImage();
            }
            else
            {
                // A non-negative result is the index of the image to show next.
                CurrentImageIndex = res;
                ShowImageFromIndex(MineralForImages, CurrentImageIndex, MineralNameLabel.Text.Trim());
            }

            // file name portion
            string fileuserappend = "";
            // File names count from 1: position 0 maps to the bare mineral name plus ".jpg", and
            // position 2 gives 3, so the file is the name followed by "3.jpg".
            int oneMoreImageNumber = oldCurrentImageIndex + 1;
            if (oneMoreImageNumber == 1)
            {
                fileuserappend = BrowseForm.getDataFilePathUser() + "\\MyData\\UserAddedImages\\" + MineralNameLabel.Text.Trim() + ".jpg";
            }
            else
            {
                fileuserappend = BrowseForm.getDataFilePathUser() + "\\MyData\\UserAddedImages\\" + MineralNameLabel.Text.Trim() + oneMoreImageNumber.ToString() + ".jpg";
            }

            // file name with portion
            if (File.Exists(fileuserappend))
            {
                // A message naming the file is shown before it is removed, and another one below
                // when no such file exists.
                MessageBox.Show("Test: About to delete: " + fileuserappend, "Mineral Search", MessageBoxButtons.OK);
                File.Delete(fileuserappend);
            }
            else
            {
                MessageBox.Show("Test: Could not find the file to delete: " + fileuserappend, "Mineral Search", MessageBoxButtons.OK);
            }

            // sound
            BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Save.wav");
        }

        // ***
        private void editCaptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ***
            // Get Editor Form
            using (ImageEditorForm prop = new ImageEditorForm())
            {
                prop.FirstSetup(BrowseForm);

                // ***
                // Show form
                string showcaption = MineralForImages.GetCaption(CurrentImageIndex);
                string showlocale = MineralForImages.GetLocale(CurrentImageIndex);

                // show the form
                if (!prop.ShowFromImage(MainPictureBox.Image, showcaption, showlocale, BrowseForm))
                {
                    // return without changes
                    return;
                }


                // ***
                // Get data changes from Mineral Type Properties
                showcaption = prop.ImageCaption;
                showlocale = prop.ImageLocale;

                // set into data
                MineralForImages.UpdateImageCaptionLocale(CurrentImageIndex, showcaption, showlocale);

                // update data grid
                PictDescriptDataGridView.Rows[0].Cells[0].Value = showcaption;
                PictDescriptDataGridView.Rows[1].Cells[0].Value = showlocale;

                BrowseForm.PlaySound(BrowseForm.getProgramPath() + "\\Save.wav");
            }
        }

        // ***
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This and the following menu handlers pass their sender and arguments on to the
            // matching button handler, so each command has a single implementation.
            CloseButton_Click(sender, e);
        }

        // ***
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintButton_Click(sender, e);
        }

        // ***
        private void sortDatabaseByDanaNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SortByDanaMenuItem_Click(sender, e);
        }

        // ***
        private void sortDatabaseByNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SortByNameMenuItem_Click(sender, e);
        }

        // ***
        private void addAMineralToDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddMineralButton_Click(sender, e);
        }

        // ***
        private void addThisMineralToMyCatalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CatalogButton_Click(sender, e);
        }

        // ***
        private void glossaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlossaryButton_Click(sender, e);
        }

        // ***
        private void periodicTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PeriodicTableButton_Click(sender, e);
        }

        // ***
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThisHelpButton_Click(sender, e);
        }

        // ***
        // ***************** Windows stuff ***************************
        protected override void Dispose(bool disposing)
        {
            // Components held in the components container are disposed only when disposing is
            // true, that is on an explicit Dispose call rather than from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
